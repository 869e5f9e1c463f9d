/*
 * Holds the register map and option tables for a two-channel weighing module reached over serial
 * Modbus registers. Readonly ushort fields give register addresses, block lengths, channel status
 * bit masks and the codes each setting register accepts. A static constructor runs once, before
 * the first use of any static member, and fills the public ArrayLists with DataItem entries, each
 * pairing a display label with the register code it stands for. Two label sets exist, and
 * Settings.Default.LANGUAGE_IDX picks one at that moment. Channel 1 addresses are derived from
 * channel 0's by a fixed offset, and several fields are computed from fields above them, so the
 * order of declarations matters.
 */
using System;
using System.Collections;
using System.Windows.Forms;



using Com.DrasaRen.GiantOneSet.Properties;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant522
{
    /// <summary>
    /// Data model.
    /// </summary>

    public class Giant522DataModel
    {
        /// <summary>
        /// Has only NATIONAL = 0. The constructor casts it to int and compares it with the stored
        /// language index, so index 0 selects the national label set. Every other value, including
        /// negative ones, falls to the English branch.
        /// </summary>
        private enum Language { NATIONAL = 0 }
       
        /// <summary>
        /// Option tables for the serial-port settings. Each entry's value is a SERCOMM_* code, not
        /// the physical quantity: the 9600bps entry carries 3. The fields are public, static and
        /// not readonly, so all users share the same instances, and anything that adds to or
        /// replaces them changes what everyone sees.
        /// </summary>
        public static ArrayList commBaudrate = new ArrayList();
        public static ArrayList commProtocol = new ArrayList();
        public static ArrayList commParity = new ArrayList();
        public static ArrayList commDatabits = new ArrayList();
        public static ArrayList commStopbits = new ArrayList();

        /// <summary>
        /// Option tables for the weighing-channel settings, one per setting. In most of them the
        /// entry at index n carries code n. weightCOC (index n holds n + 1) and weightCEN (enable
        /// first, code 1) break that pattern, so take the code from the entry rather than from its
        /// position.
        /// </summary>
        public static ArrayList weightCHNL = new ArrayList();
        public static ArrayList weightTAS = new ArrayList();
        public static ArrayList weightFMD = new ArrayList();
        public static ArrayList weightFILTER1 = new ArrayList();
        public static ArrayList weightFILTER2 = new ArrayList();
        public static ArrayList weightCOC = new ArrayList();
        public static ArrayList weightUBS = new ArrayList();
        public static ArrayList weightICR = new ArrayList();
        public static ArrayList weightCEN = new ArrayList();
        public static ArrayList weightZTR = new ArrayList();
        public static ArrayList weightZTS = new ArrayList();
        public static ArrayList weightZCR = new ArrayList();
        public static ArrayList weightZSE = new ArrayList();
        public static ArrayList weightVSR = new ArrayList();
        public static ArrayList weightVST = new ArrayList();
        public static ArrayList weightDIV = new ArrayList();
        public static ArrayList weightTDD = new ArrayList();
     

        public static ArrayList weightGAIN = new ArrayList();
        /// <summary>
        /// TAS codes: gross is 1 and net is 0, the reverse of declaration order. The constructor
        /// adds net first, so weightTAS index 0 is net and index equals code.
        /// </summary>
        public static readonly ushort WEIGHT_TAS_GROSS = 1;
        public static readonly ushort WEIGHT_TAS_NET = 0;
 
        /// <summary>
        /// FMD codes: 0 is the standard filter and 1 the FIR filter, added to weightFMD in that
        /// order.
        /// </summary>
        public static readonly ushort WEIGHT_FMD_STANDARD = 0;
        public static readonly ushort WEIGHT_FMD_FIR = 1;

        /// <summary>
        /// FILTER1 codes run 0 to 9. Code 0 is listed as the disabled entry, and 1 to 9 are
        /// labelled with their own digit. The constructor's loop stops at WEIGHT_FILTER1_9, so a
        /// larger value there lengthens weightFILTER1 with no other edit.
        /// </summary>
        public static readonly ushort WEIGHT_FILTER1_0 = 0;
        public static readonly ushort WEIGHT_FILTER1_1 = 1;
        public static readonly ushort WEIGHT_FILTER1_2 = 2;
        public static readonly ushort WEIGHT_FILTER1_3 = 3;
        public static readonly ushort WEIGHT_FILTER1_4 = 4;
        public static readonly ushort WEIGHT_FILTER1_5 = 5;
        public static readonly ushort WEIGHT_FILTER1_6 = 6;
        public static readonly ushort WEIGHT_FILTER1_7 = 7;
        public static readonly ushort WEIGHT_FILTER1_8 = 8;
        public static readonly ushort WEIGHT_FILTER1_9 = 9;

        /// <summary>
        /// Same layout as FILTER1: code 0 is the disabled entry and 1 to 9 are numbered. The loop
        /// bound for weightFILTER2 is WEIGHT_FILTER2_9.
        /// </summary>
        public static readonly ushort WEIGHT_FILTER2_0 = 0;
        public static readonly ushort WEIGHT_FILTER2_1 = 1;
        public static readonly ushort WEIGHT_FILTER2_2 = 2;
        public static readonly ushort WEIGHT_FILTER2_3 = 3;
        public static readonly ushort WEIGHT_FILTER2_4 = 4;
        public static readonly ushort WEIGHT_FILTER2_5 = 5;
        public static readonly ushort WEIGHT_FILTER2_6 = 6;
        public static readonly ushort WEIGHT_FILTER2_7 = 7;
        public static readonly ushort WEIGHT_FILTER2_8 = 8;
        public static readonly ushort WEIGHT_FILTER2_9 = 9;

        /// <summary>
        /// These COC codes are the numbers themselves, not indexes. weightCOC is filled with every
        /// integer from WEIGHT_COC_1 to WEIGHT_COC_100, so 25 sits at index 24.
        /// </summary>
        public static readonly ushort WEIGHT_COC_1 = 1;
        public static readonly ushort WEIGHT_COC_25 = 25;
        public static readonly ushort WEIGHT_COC_100 = 100;

        public static readonly ushort WEIGHT_TAR_UNTAR = 0;
        public static readonly ushort WEIGHT_TAR_TAR = 1;


        /// <summary>
        /// UBS codes: per the constructor labels, 0 is bipolar and 1 is unipolar. weightUBS lists
        /// them in that order.
        /// </summary>
        public static readonly ushort WEIGHT_UBS_0 = 0;
        public static readonly ushort WEIGHT_UBS_1 = 1;
     

        /// <summary>
        /// ICR codes 0 to 4 stand for rates that halve at each step from 100Hz. Code 3 gives 100 /
        /// 2^3 = 12.5Hz, matching the constructor's label for WEIGHT_ICR_3.
        /// </summary>
        public static readonly ushort WEIGHT_ICR_0 = 0;
        public static readonly ushort WEIGHT_ICR_1 = 1;
        public static readonly ushort WEIGHT_ICR_2 = 2;
        public static readonly ushort WEIGHT_ICR_3 = 3;
        public static readonly ushort WEIGHT_ICR_4 = 4;

        /// <summary>
        /// CEN codes: per the constructor labels, 1 enables the channel and 0 disables it. Note
        /// that the table lists enable first.
        /// </summary>
        public static readonly ushort WEIGHT_CEN_0 = 0;
        public static readonly ushort WEIGHT_CEN_1 = 1;
         

        /// <summary>
        /// GAIN codes double from 1mV/V: code n is 2^n mV/V, so code 2 is 4mV/V, the last entry in
        /// weightGAIN.
        /// </summary>
        public static readonly ushort WEIGHT_GAIN_0 = 0;
        public static readonly ushort WEIGHT_GAIN_1 = 1;
        public static readonly ushort WEIGHT_GAIN_2 = 2;
         
        /// <summary>
        /// The DIV constants are named after the step they select but hold its position.
        /// WEIGHT_DIV_10 is 3, because code n picks the n-th step in 1, 2, 5, 10, 20, 50.
        /// </summary>
        public static readonly ushort WEIGHT_DIV_1 = 0;
        public static readonly ushort WEIGHT_DIV_2 = 1;
        public static readonly ushort WEIGHT_DIV_5 = 2;
        public static readonly ushort WEIGHT_DIV_10 = 3;
        public static readonly ushort WEIGHT_DIV_20 = 4;
        public static readonly ushort WEIGHT_DIV_50 = 5;

        /// <summary>
        /// ZTR code 0 is disabled. Codes 1 to 7 select +/-1, 2, 5, 10, 20, 50 or 100d, so code 4 is
        /// +/-10d.
        /// </summary>
        public static readonly ushort WEIGHT_ZTR_0 = 0;
        public static readonly ushort WEIGHT_ZTR_1 = 1;
        public static readonly ushort WEIGHT_ZTR_2 = 2;
        public static readonly ushort WEIGHT_ZTR_3 = 3;
        public static readonly ushort WEIGHT_ZTR_4 = 4;
        public static readonly ushort WEIGHT_ZTR_5 = 5;
        public static readonly ushort WEIGHT_ZTR_6 = 6;
        public static readonly ushort WEIGHT_ZTR_7 = 7;


        /// <summary>
        /// ZTS codes 0 to 27 cover every pair of seven steps (1, 2, 5, 10, 20, 50, 100d) and four
        /// intervals (0.1, 0.2, 0.5, 1s), interval first: code = 7 × interval index + step index.
        /// Code 10 is 7 × 1 + 3, that is 10d per 0.2s, which is the label the constructor gives
        /// WEIGHT_ZTS_10. There is no disabled code.
        /// </summary>
        public static readonly ushort WEIGHT_ZTS_0 = 0;
        public static readonly ushort WEIGHT_ZTS_1 = 1;
        public static readonly ushort WEIGHT_ZTS_2 = 2;
        public static readonly ushort WEIGHT_ZTS_3 = 3;
        public static readonly ushort WEIGHT_ZTS_4 = 4;
        public static readonly ushort WEIGHT_ZTS_5 = 5;
        public static readonly ushort WEIGHT_ZTS_6 = 6;
        public static readonly ushort WEIGHT_ZTS_7 = 7;
        public static readonly ushort WEIGHT_ZTS_8 = 8;
        public static readonly ushort WEIGHT_ZTS_9 = 9;
        public static readonly ushort WEIGHT_ZTS_10 = 10;
        public static readonly ushort WEIGHT_ZTS_11 = 11;
        public static readonly ushort WEIGHT_ZTS_12 = 12;
        public static readonly ushort WEIGHT_ZTS_13 = 13;
        public static readonly ushort WEIGHT_ZTS_14 = 14;
        public static readonly ushort WEIGHT_ZTS_15 = 15;
        public static readonly ushort WEIGHT_ZTS_16 = 16;
        public static readonly ushort WEIGHT_ZTS_17 = 17;
        public static readonly ushort WEIGHT_ZTS_18 = 18;
        public static readonly ushort WEIGHT_ZTS_19 = 19;
        public static readonly ushort WEIGHT_ZTS_20 = 20;
        public static readonly ushort WEIGHT_ZTS_21 = 21;
        public static readonly ushort WEIGHT_ZTS_22 = 22;
        public static readonly ushort WEIGHT_ZTS_23 = 23;
        public static readonly ushort WEIGHT_ZTS_24 = 24;
        public static readonly ushort WEIGHT_ZTS_25 = 25;
        public static readonly ushort WEIGHT_ZTS_26 = 26;
        public static readonly ushort WEIGHT_ZTS_27 = 27;

        /// <summary>
        /// ZCR codes 0 to 2 are disabled, +/-4% NOV and +/-50% NOV. WEIGHT_ZCR_FFFF is 65535, the
        /// largest ushort value, and no entry in weightZCR carries it.
        /// </summary>
        public static readonly ushort WEIGHT_ZCR_0 = 0;
        public static readonly ushort WEIGHT_ZCR_1 = 1;
        public static readonly ushort WEIGHT_ZCR_2 = 2;
        public static readonly ushort WEIGHT_ZCR_FFFF = 65535;

        /// <summary>
        /// ZSE code 0 is disabled. Codes 1 to 4 are +/-2, 5, 10 and 20% NOV, in that order in
        /// weightZSE.
        /// </summary>
        public static readonly ushort WEIGHT_ZSE_0 = 0;
        public static readonly ushort WEIGHT_ZSE_1 = 1;
        public static readonly ushort WEIGHT_ZSE_2 = 2;
        public static readonly ushort WEIGHT_ZSE_3 = 3;
        public static readonly ushort WEIGHT_ZSE_4 = 4;

        /// <summary>
        /// VSR code 0 is disabled. Codes 1 to 4 are +/-1, 2, 5 and 10d, the first four steps of the
        /// ZTR scale.
        /// </summary>
        public static readonly ushort WEIGHT_VSR_0 = 0;
        public static readonly ushort WEIGHT_VSR_1 = 1;
        public static readonly ushort WEIGHT_VSR_2 = 2;
        public static readonly ushort WEIGHT_VSR_3 = 3;
        public static readonly ushort WEIGHT_VSR_4 = 4; 


        /// <summary>
        /// VST codes 0 to 5 are 0.1, 0.2, 0.5, 1, 2 and 5s. Like ZTS, VST has no disabled code.
        /// </summary>
        public static readonly ushort WEIGHT_VST_0 = 0;
        public static readonly ushort WEIGHT_VST_1 = 1;
        public static readonly ushort WEIGHT_VST_2 = 2;
        public static readonly ushort WEIGHT_VST_3 = 3;
        public static readonly ushort WEIGHT_VST_4 = 4;
        public static readonly ushort WEIGHT_VST_5 = 5;

        /// <summary>
        /// TDD codes name actions rather than stored settings: per the labels, 0 restores factory
        /// settings, 1 saves RAM to EEPROM and 2 recalls EEPROM into RAM. MBR_WEIGHT0_TDD below is
        /// a block of one register.
        /// </summary>
        public static readonly ushort WEIGHT_TDD_0_RELOADDEFAULT = 0;
        public static readonly ushort WEIGHT_TDD_1_SAVETOEEPROM = 1;
        public static readonly ushort WEIGHT_TDD_2_READFROMEEPROM = 2;

        /// <summary>
        /// The product number is a const, so 522 is copied into any code that uses it at compile
        /// time and can appear as a switch case. The other three are static readonly and are read
        /// when this class initializes.
        /// </summary>
        public static readonly ushort MODULEINFO_PRODUCT_SERIES = 512; 
        public const ushort MODULEINFO_PRODUCT_NUMBER = 522;
        public static readonly ushort MODULEINFO_VERSION_HARDWARE = 256; 
        public static readonly ushort MODULEINFO_VERSION_SOFTWARE = 256; 

        /// <summary>
        /// LIE is an on/off pair, and LIN is a run of codes from 3 to 8. The constructor builds no
        /// table from either.
        /// </summary>
        public static readonly ushort WEIGHT_LIE_DISABLED = 0;
        public static readonly ushort WEIGHT_LIE_ENABLED = 1; 
        public static readonly ushort WEIGHT_LIN_3 = 3;
        public static readonly ushort WEIGHT_LIN_4 = 4;
        public static readonly ushort WEIGHT_LIN_5 = 5;
        public static readonly ushort WEIGHT_LIN_6 = 6; 
        public static readonly ushort WEIGHT_LIN_7 = 7;
        public static readonly ushort WEIGHT_LIN_8 = 8;

       //ushort  mbr_t area의 변수들을 표현한다.
       public static readonly ushort SENSOR_CHANNEL_NUM = 2;
       /// <summary>
       /// Zero-based channel indexes. SENSOR_CHANNEL_IDXEND is computed as 2 - 1 = 1, equal to
       /// SENSOR_CHANNEL_IDX1. Static initializers run in textual order, so SENSOR_CHANNEL_NUM must
       /// stay above it. If it were moved below, it would still read 0 here and the cast would give
       /// 65535.
       /// </summary>
       public static readonly ushort SENSOR_CHANNEL_IDX0 = 0;
       public static readonly ushort SENSOR_CHANNEL_IDX1 = 1;
       public static readonly ushort SENSOR_CHANNEL_IDXEND = (ushort)(SENSOR_CHANNEL_NUM - 1);

       /// <summary>
       /// Single-bit masks for a channel status word, one distinct bit each from 0x0001 to 0x0200;
       /// test a flag with (status &amp; mask) != 0. A status of 0x0081 has WEIGH_STABLE (0x0001)
       /// and WEIGH_NET_GROSS_FLAG (0x0080) set and none of the others.
       /// </summary>
       public static readonly ushort CHNLSTATUS_WEIGH_STABLE = 0x0001;
       public static readonly ushort CHNLSTATUS_AD_HARDWARE_FAIL = 0x0002;
       public static readonly ushort CHNLSTATUS_AD_OVERRANGE = 0x0004;
       public static readonly ushort CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE = 0x0008;
       public static readonly ushort CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE = 0x0010;
       public static readonly ushort CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE = 0x0020; 
       public static readonly ushort CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL = 0x0040;
       public static readonly ushort CHNLSTATUS_WEIGH_NET_GROSS_FLAG = 0x0080;
       public static readonly ushort CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE = 0x0100;
       public static readonly ushort CHNLSTATUS_WEIGH_DATAREADY = 0x0200;

        // mbr_t
        //  device level
        public static readonly ushort MBR_DEVICE_RESET = 800;  // 0x0320
        // weight level
        public static readonly ushort MBR_WEIGHT_VALUEINTG_NUM = 6;
        //  weight
        public static readonly ushort MBR_WEIGHT0_VALUEINTG_MSV0 = 0x1000;  //4096;
        /// <summary>
        /// Channel 0's VALUEINTG group is MSV0 and MSV1 on adjacent addresses, followed by STAT.
        /// Channel 1's group follows straight after at 0x1003, a stride of 3 rather than
        /// CHANNEL_MBR_INTERVAL. As a result, MBR_WEIGHT_VALUEINTG_NUM = 6 spans both channels in
        /// one run from 0x1000 to 0x1005.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_VALUEINTG_MSV1 = 0x1001;  // 4097;
        public static readonly ushort MBR_WEIGHT0_VALUEINTG_STAT = 0x1002;  //4098;
        //  weight
        public static readonly ushort MBR_WEIGHT1_VALUEINTG_MSV0 = 0x1003;  // 4099;
        public static readonly ushort MBR_WEIGHT1_VALUEINTG_MSV1 = 0x1004;  //4100;
        public static readonly ushort MBR_WEIGHT1_VALUEINTG_STAT = 0x1005;  //4101;

        /// <summary>
        /// Length of the USART block that starts at MBR_USART_ADDRESS: 0x1200 plus 8 registers ends
        /// at 0x1207, the ACTIVEOUTPUTINTERVAL address.
        /// </summary>
        public static readonly ushort MBR_USART_NUM = 8;

        // Modbus变量
        public static readonly ushort MBR_USART_ADDRESS = 0x1200;
        /// <summary>
        /// The comm* tables carry SERCOMM_* codes for these settings, not raw baud rates or bit
        /// counts.
        /// </summary>
        public static readonly ushort MBR_USART_BAUDRATE = 0x1201;
        public static readonly ushort MBR_USART_PROTOCOL = 0x1202;
        public static readonly ushort MBR_USART_PARITY = 0x1203;
        public static readonly ushort MBR_USART_DATABITS = 0x1204;
        public static readonly ushort MBR_USART_STOPBITS = 0x1205;
        public static readonly ushort MBR_USART_RESPONSEDELAY = 0x1206;
        public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x1207;

        /// <summary>
        /// Block length for the four registers 0xEFF0 to 0xEFF3 below: two for the module name and
        /// two for the version.
        /// </summary>
        public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 4;

        public static readonly ushort MBR_DEVICE_MODULENAME1 = 0xEFF0;
        public static readonly ushort MBR_DEVICE_MODULENAME2 = 0xEFF1;
        public static readonly ushort MBR_DEVICE_VERSION1    = 0xEFF2;
        public static readonly ushort MBR_DEVICE_VERSION2    = 0xEFF3;


        /// <summary>
        /// Block length of a single register.
        /// </summary>
        public static readonly ushort MBR_ADDTCFG_NUM = 1;

        public static readonly ushort MBR_USART_SWITCHADDRESS = 0xEF00;  // mbr_t
   
        /// <summary>
        /// Four registers from 0xF000 to 0xF003: YYYY, MMDD, HHMM and PRODUCTID, declared below in
        /// that order.
        /// </summary>
        public static readonly ushort MBR_D_MODINFO_NUM = 4;  


        //mdlinfo_t  product specific format
        //  ( 61440 =65535-4096+1)
        public static readonly ushort MBR_D_MODINFO_YYYY = 0xF000;  //61440;
        public static readonly ushort MBR_D_MODINFO_MMDD = 0xF001;  //61441;
        public static readonly ushort MBR_D_MODINFO_HHMM = 0xF002;  //61442;
        public static readonly ushort MBR_D_MODINFO_PRODUCTID = 0xF003;  //61443;       
 
        // d0
        public static readonly ushort MBR_D_MEASUREMODE = 0xF010;  // 61456;
        public static readonly ushort MBR_D_RESTART = 0xF011;  //61457;
        public static readonly ushort MBR_D_SYSTEMOFFSET = 0xF012;  //61458;

        /// <summary>
        /// The debug-enable password spans the two adjacent registers 0xF013 and 0xF014, right
        /// after the single d0 registers at 0xF010 to 0xF012.
        /// </summary>
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 0x0002;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1 = 0xF013;  //61459;    
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2 = 0xF014;  //61460;  

     
        /// <summary>
        /// Baud rate codes 0 to 7. Up to code 5 the rate is 1200 × 2^code, so code 3 gives 1200 × 8
        /// = 9600. Code 6 is 57600, not 76800, so the rate has to be looked up, as commBaudrate
        /// does, rather than computed.
        /// </summary>
        public static readonly ushort SERCOMM_BAUDRATE_1200 = 0;
        public static readonly ushort SERCOMM_BAUDRATE_2400 = 1;
        public static readonly ushort SERCOMM_BAUDRATE_4800 = 2;
        public static readonly ushort SERCOMM_BAUDRATE_9600 = 3;
        public static readonly ushort SERCOMM_BAUDRATE_19200 = 4;
        public static readonly ushort SERCOMM_BAUDRATE_38400 = 5;
        public static readonly ushort SERCOMM_BAUDRATE_57600 = 6;
        public static readonly ushort SERCOMM_BAUDRATE_115200 = 7;

        /// <summary>
        /// Protocol codes 0 to 3. Of these, commProtocol is filled with code 0 alone.
        /// </summary>
        public static readonly ushort SERCOMM_PROTOCOL_MODRTU = 0; 
        public static readonly ushort SERCOMM_PROTOCOL_MODASC = 1;
        public static readonly ushort SERCOMM_PROTOCOL_ADAM = 2; 
        public static readonly ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 3; 

        /// <summary>
        /// Parity codes: 0 none, 1 even, 2 odd, added to commParity in that order.
        /// </summary>
        public static readonly ushort SERCOMM_PARITY_NONE= 0; 
        public static readonly ushort SERCOMM_PARITY_EVEN = 1;
        public static readonly ushort SERCOMM_PARITY_ODD = 2;
 
        /// <summary>
        /// Data-bit and stop-bit codes are positions, not counts. SERCOMM_DATABITS_8 is 1 and
        /// SERCOMM_STOPBITS_2 is 1, so writing the literal bit count would select a different
        /// option or none.
        /// </summary>
        public static readonly ushort SERCOMM_DATABITS_7 = 0; 
        public static readonly ushort SERCOMM_DATABITS_8 = 1; 

        public static readonly ushort SERCOMM_STOPBITS_1 = 0; 
        public static readonly ushort SERCOMM_STOPBITS_2 = 1; 

        //weighttdd
        public static readonly ushort CHANNEL_TOTALNUM_WEIGHT = 2;
        /// <summary>
        /// Channel 1 registers sit exactly 0x100 above channel 0's. Every MBR_WEIGHT1_* field
        /// declared after this one is built as the channel 0 address plus this value.
        /// CHANNEL_TOTALNUM_WEIGHT = 2 above also sets how many weightCHNL entries the constructor
        /// makes.
        /// </summary>
        public static readonly ushort CHANNEL_MBR_INTERVAL = 0x100;
        /// <summary>
        /// Eight consecutive registers from 0x0010 to 0x0017: LDW, LWT, NOV and FUS, each as a pair
        /// with 0 and 1 suffixes on adjacent addresses.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_USERCALIB_NUM = 8;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LDW0 = 0x0010;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LDW1 = 0x0011;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LWT0 = 0x0012;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LWT1 = 0x0013;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_NOV0 = 0x0014;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_NOV1 = 0x0015;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_FUS0 = 0x0016;
        public static readonly ushort MBR_WEIGHT0_USERCALIB_FUS1 = 0x0017;

        public static readonly ushort MBR_WEIGHT_STAT_NUM = 5;
        /// <summary>
        /// The STAT registers are single addresses running from TAS at 0x0022 to TAR at 0x0027.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_STAT_TAS = 0x0022;
        public static readonly ushort MBR_WEIGHT0_STAT_FMD = 0x0023;
        public static readonly ushort MBR_WEIGHT0_STAT_FILTER1 = 0x0024;
        public static readonly ushort MBR_WEIGHT0_STAT_FILTER2 = 0x0025;
        public static readonly ushort MBR_WEIGHT0_STAT_COC = 0x0026;
        public static readonly ushort MBR_WEIGHT0_STAT_TAR = 0x0027;

        public static readonly ushort MBR_WEIGHT_VALUE_NUM = 3;
        /// <summary>
        /// Three registers, 0x0028 to 0x002a: MSV0 and MSV1, then STAT, the same layout as each
        /// channel's VALUEINTG group.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_VALUE_MSV0 = 0x0028;
        public static readonly ushort MBR_WEIGHT0_VALUE_MSV1 = 0x0029;
        public static readonly ushort MBR_WEIGHT0_VALUE_STAT = 0x002a;

        public static readonly ushort MBR_WEIGHT_TDD_NUM = 1;
        /// <summary>
        /// TDD is a single register, the one the weightTDD codes go with.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_TDD = 0x0030;

        public static readonly ushort MBR_WEIGHT_ADCCFG_NUM = 4;
        /// <summary>
        /// ADCCFG is four single registers, 0x0040 to 0x0043, in the order UBS, ICR, CEN and GAIN.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_ADCCFG_UBS = 0x0040;
        public static readonly ushort MBR_WEIGHT0_ADCCFG_ICR = 0x0041;
        public static readonly ushort MBR_WEIGHT0_ADCCFG_CEN = 0x0042;
        public static readonly ushort MBR_WEIGHT0_ADCCFG_GAIN = 0x0043;

        public static readonly ushort MBR_WEIGHT_TAV_NUM = 2;
        /// <summary>
        /// TAV is a pair of adjacent registers, 0x0050 and 0x0051.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_TAV_TAV0 = 0x0050;
        public static readonly ushort MBR_WEIGHT0_TAV_TAV1 = 0x0051;

        public static readonly ushort MBR_WEIGHT_ZEROOPER_NUM = 7;
        /// <summary>
        /// Seven single registers from ZTR at 0x0060 to DIV at 0x0066, matching
        /// MBR_WEIGHT_ZEROOPER_NUM.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZTR = 0x0060;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZTS = 0x0061;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZCR = 0x0062;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZSE = 0x0063;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_VSR = 0x0064;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_VST = 0x0065;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_DIV = 0x0066;

        /// <summary>
        /// Seven values spaced two registers apart, DISP at 0x0070 through STATUS at 0x007c. The
        /// block therefore spans 7 × 2 = 14 registers, 0x0070 to 0x007d, and each value takes two
        /// registers.
        /// </summary>
        public static readonly ushort MBR_WEIGHT0_VALUE_NUM = 14;
        public static readonly ushort MBR_WEIGHT0_VALUE_DISP = 0x0070;
        public static readonly ushort MBR_WEIGHT0_VALUE_GROSS = 0x0072;
        public static readonly ushort MBR_WEIGHT0_VALUE_NET = 0x0074;
        public static readonly ushort MBR_WEIGHT0_VALUE_TAV = 0x0076;
        public static readonly ushort MBR_WEIGHT0_VALUE_ADC = 0x0078;
        public static readonly ushort MBR_WEIGHT0_VALUE_MV = 0x007a;
        public static readonly ushort MBR_WEIGHT0_VALUE_STATUS = 0x007c;

        /// <summary>
        /// Each channel 1 copy is the channel 0 address plus 0x100, so LDW0 at 0x0010 becomes
        /// 0x0110. The (ushort) cast is needed because adding two ushorts yields int in C#. These
        /// initializers read fields declared above them; if CHANNEL_MBR_INTERVAL moved below, it
        /// would read 0 here and channel 1's address would equal channel 0's.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LDW0 = (ushort)(MBR_WEIGHT0_USERCALIB_LDW0 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LDW1 = (ushort)(MBR_WEIGHT0_USERCALIB_LDW1 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LWT0 = (ushort)(MBR_WEIGHT0_USERCALIB_LWT0 + CHANNEL_MBR_INTERVAL);
        /// <summary>
        /// Like its neighbours this address is channel 0's address plus CHANNEL_MBR_INTERVAL.
        /// Channel 0's LWT1 (0x0013) plus 0x100 gives 0x0113, which is 275. Anything that reads or
        /// writes channel 1's calibration block as a run of MBR_WEIGHT_USERCALIB_NUM registers
        /// starting at LDW0 covers 0x0110..0x0117, which includes this address.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LWT1 = (ushort)(MBR_WEIGHT0_USERCALIB_LWT1 + CHANNEL_MBR_INTERVAL);

        public static readonly ushort MBR_WEIGHT1_USERCALIB_NOV0 = (ushort)(MBR_WEIGHT0_USERCALIB_NOV0 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_USERCALIB_NOV1 = (ushort)(MBR_WEIGHT0_USERCALIB_NOV1 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_USERCALIB_FUS0 = (ushort)(MBR_WEIGHT0_USERCALIB_FUS0 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_USERCALIB_FUS1 = (ushort)(MBR_WEIGHT0_USERCALIB_FUS1 + CHANNEL_MBR_INTERVAL);

        /// <summary>
        /// Channel 1 STAT registers: 0x0022 + 0x100 = 0x0122 for TAS, through 0x0127 for TAR.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_STAT_TAS = (ushort)(MBR_WEIGHT0_STAT_TAS + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_STAT_FMD = (ushort)(MBR_WEIGHT0_STAT_FMD + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_STAT_FILTER1 = (ushort)(MBR_WEIGHT0_STAT_FILTER1 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_STAT_FILTER2 = (ushort)(MBR_WEIGHT0_STAT_FILTER2 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_STAT_COC = (ushort)(MBR_WEIGHT0_STAT_COC + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_STAT_TAR = (ushort)(MBR_WEIGHT0_STAT_TAR + CHANNEL_MBR_INTERVAL);

        /// <summary>
        /// Channel 1's VALUE block sits at 0x0128 to 0x012a. It is separate from channel 1's
        /// VALUEINTG group at 0x1003, which uses its own stride.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_VALUE_MSV0 = (ushort)(MBR_WEIGHT0_VALUE_MSV0 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_VALUE_MSV1 = (ushort)(MBR_WEIGHT0_VALUE_MSV1 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_VALUE_STAT = (ushort)(MBR_WEIGHT0_VALUE_STAT + CHANNEL_MBR_INTERVAL);

        /// <summary>
        /// Channel 1's TDD register: 0x0030 + 0x100 = 0x0130.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_TDD = (ushort)(MBR_WEIGHT0_TDD + CHANNEL_MBR_INTERVAL);

        /// <summary>
        /// Channel 1's ADCCFG registers are 0x0140 to 0x0143, in the same UBS, ICR, CEN, GAIN
        /// order.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_ADCCFG_UBS = (ushort)(MBR_WEIGHT0_ADCCFG_UBS + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ADCCFG_ICR = (ushort)(MBR_WEIGHT0_ADCCFG_ICR + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ADCCFG_CEN = (ushort)(MBR_WEIGHT0_ADCCFG_CEN + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ADCCFG_GAIN = (ushort)(MBR_WEIGHT0_ADCCFG_GAIN + CHANNEL_MBR_INTERVAL);

        /// <summary>
        /// Channel 1's TAV pair sits at 0x0150 and 0x0151.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_TAV_TAV0 = (ushort)(MBR_WEIGHT0_TAV_TAV0 + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_TAV_TAV1 = (ushort)(MBR_WEIGHT0_TAV_TAV1 + CHANNEL_MBR_INTERVAL);

        /// <summary>
        /// Channel 1's ZEROOPER registers run from 0x0160 (ZTR) to 0x0166 (DIV).
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZTR = (ushort)(MBR_WEIGHT0_ZEROOPER_ZTR + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZTS = (ushort)(MBR_WEIGHT0_ZEROOPER_ZTS + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZCR = (ushort)(MBR_WEIGHT0_ZEROOPER_ZCR + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZSE = (ushort)(MBR_WEIGHT0_ZEROOPER_ZSE + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_VSR = (ushort)(MBR_WEIGHT0_ZEROOPER_VSR + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_VST = (ushort)(MBR_WEIGHT0_ZEROOPER_VST + CHANNEL_MBR_INTERVAL);
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_DIV = (ushort)(MBR_WEIGHT0_ZEROOPER_DIV + CHANNEL_MBR_INTERVAL);


        // -*-*- daq read-only variables
        public static readonly ushort MBR_D_SYSTEMSTATUS_NUM = 4;
        /// <summary>
        /// Four read-only registers from 0xF100 to 0xF103: two for AD0 and two for AD1, with 0 and
        /// 1 suffixes on adjacent addresses.
        /// </summary>
        public static readonly ushort MBR_D_SYSTEMSTATUS_AD0FAILCNT0 = 0xF100; //61696;
        public static readonly ushort MBR_D_SYSTEMSTATUS_AD0FAILCNT1 = 0xF101; //61697;
        public static readonly ushort MBR_D_SYSTEMSTATUS_AD1FAILCNT0 = 0xF102; //61698;
        public static readonly ushort MBR_D_SYSTEMSTATUS_AD1FAILCNT1 = 0xF103; //61699;

        public static readonly ushort MBR_D_SYSTEMSTATUS1_NUM = 8;
        /// <summary>
        /// Eight registers from 0xF120 to 0xF127. The last four are named RESERVED but still count
        /// toward MBR_D_SYSTEMSTATUS1_NUM, so a block read of that length covers them.
        /// </summary>
        public static readonly ushort MBR_D_SYSTEMSTATUS1_RS485_OR_CTR = 0xF120; //61728;
        public static readonly ushort MBR_D_SYSTEMSTATUS1_EEPROM_CHECKFAIL = 0xF121; //61729;
        public static readonly ushort MBR_D_SYSTEMSTATUS1_RESET_COUNTER = 0xF122; //61730;
        public static readonly ushort MBR_D_SYSTEMSTATUS1_RESET_REASON = 0xF123; //61731;
        public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED0 = 0xF124; //61732;
        public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED1 = 0xF125; //61733;
        public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED2 = 0xF126; //61734;
        public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED3 = 0xF127; //61735;





        #region Constructor.
        /// <summary>
        /// Runs once per application domain, after every static field initializer above and before
        /// the first access to any static member. By then the ArrayLists exist and every code
        /// constant is set. The tables are only appended to here and nothing clears them, so each
        /// entry appears once, in the order added. An exception thrown here, for example while
        /// reading the settings, leaves the type unusable for the rest of the process.
        /// </summary>
        static Giant522DataModel()
        {
            // The variable is reused, but a new DataItem is made before each Add so each entry
            // keeps its own name and value.
            DataItem dataItem;

            // commBaudrate gets all eight codes in ascending order, so index and code agree: index
            // 3 is 9600bps with code 3.
            dataItem = new DataItem();
            dataItem.name = "1200bps";
            dataItem.value = SERCOMM_BAUDRATE_1200;
            commBaudrate.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2400bps";
            dataItem.value = SERCOMM_BAUDRATE_2400;
            commBaudrate.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "4800bps";
            dataItem.value = SERCOMM_BAUDRATE_4800;
            commBaudrate.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "9600bps";
            dataItem.value = SERCOMM_BAUDRATE_9600;
            commBaudrate.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "19200bps";
            dataItem.value = SERCOMM_BAUDRATE_19200;
            commBaudrate.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "38400bps";
            dataItem.value = SERCOMM_BAUDRATE_38400;
            commBaudrate.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "57600bps";
            dataItem.value = SERCOMM_BAUDRATE_57600;
            commBaudrate.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "115200bps";
            dataItem.value = SERCOMM_BAUDRATE_115200;
            commBaudrate.Add(dataItem);

            // commProtocol gets one entry only: Modbus-RTU with code 0.
            dataItem = new DataItem();
            dataItem.name = "Modbus-RTU";
            dataItem.value = SERCOMM_PROTOCOL_MODRTU;
            commProtocol.Add(dataItem);

            // Three parity entries added in code order, so index equals code.
            dataItem = new DataItem();
            dataItem.name = "NONE";
            dataItem.value = SERCOMM_PARITY_NONE;
            commParity.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "EVEN";
            dataItem.value = SERCOMM_PARITY_EVEN;
            commParity.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "ODD";
            dataItem.value = SERCOMM_PARITY_ODD;
            commParity.Add(dataItem);

            // commDatabits gets one entry only, 8Bits with code 1. Index 0 therefore carries code
            // 1, and the selected index cannot stand in for the code.
            dataItem = new DataItem();
            dataItem.name = "8Bits";
            dataItem.value = SERCOMM_DATABITS_8;
            commDatabits.Add(dataItem);

            // Two stop-bit entries in code order: index 0 is 1Bit (code 0) and index 1 is 2Bits
            // (code 1).
            dataItem = new DataItem();
            dataItem.name = "1Bit";
            dataItem.value = SERCOMM_STOPBITS_1;
            commStopbits.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2Bits";
            dataItem.value = SERCOMM_STOPBITS_2;
            commStopbits.Add(dataItem);
          
            // The language index is read once, here. The constructor never runs again, so changing
            // LANGUAGE_IDX later leaves the labels in the language chosen at first use until the
            // process restarts. Only tables with words in their labels branch on it; numeric and
            // unit labels are shared by both languages.
            int languageIdx = Settings.Default.LANGUAGE_IDX;
          
           // Channel labels are zero-based. With CHANNEL_TOTALNUM_WEIGHT = 2 the loop adds codes 0
           // and 1, each labelled with its channel number in the national format.
           if (languageIdx == (int)( Language.NATIONAL ))
            {
                for (int i = 0; i < CHANNEL_TOTALNUM_WEIGHT; ++i)
                {
                    dataItem = new DataItem();
                    String clName = String.Format("第{0}通道", i);
                    dataItem.name = clName;
                    dataItem.value = i;
                   
                    weightCHNL.Add(dataItem);
                }
            }
            else
            {
                // English labels are "Chnl 0" and "Chnl 1", with codes 0 and 1, so index equals
                // code.
                for (int i = 0; i < CHANNEL_TOTALNUM_WEIGHT; ++i)
                {
                    dataItem = new DataItem();
                    String clName = String.Format("Chnl {0}", i);
                    dataItem.name = clName;                   
                    dataItem.value = i;                  
                  
                    weightCHNL.Add(dataItem);
                }
            }
            // Both branches add the same codes in the same order, so a stored index means the same
            // setting in either language. Net (0) comes before gross (1), and standard (0) before
            // FIR (1).
            if (languageIdx == (int)(Language.NATIONAL ))
            {
                dataItem = new DataItem();
                dataItem.name = "净重";
                dataItem.value = WEIGHT_TAS_NET;
                weightTAS.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "毛重";
                dataItem.value = WEIGHT_TAS_GROSS;
                weightTAS.Add(dataItem);

                dataItem = new DataItem();
                dataItem.name = "标准滤波器";
                dataItem.value = WEIGHT_FMD_STANDARD;
                weightFMD.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "FIR滤波器";
                dataItem.value = WEIGHT_FMD_FIR;
                weightFMD.Add(dataItem);             
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "NET";
                dataItem.value = WEIGHT_TAS_NET;
                weightTAS.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "GROSS";
                dataItem.value = WEIGHT_TAS_GROSS;
                weightTAS.Add(dataItem);

                dataItem = new DataItem();
                dataItem.name = "Standard Filter";
                dataItem.value = WEIGHT_FMD_STANDARD;
                weightFMD.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "FIR Filter";
                dataItem.value = WEIGHT_FMD_FIR;
                weightFMD.Add(dataItem);             
            }
           // The first filter 1 entry, code 0, is the only one whose label depends on the
           // language.
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "关闭";
                dataItem.value = WEIGHT_FILTER1_0;
                weightFILTER1.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Disabled";
                dataItem.value = WEIGHT_FILTER1_0;
                weightFILTER1.Add(dataItem);
            }
           // Adds codes 1 to 9, labelled with their own digits. i is int and WEIGHT_FILTER1_9 is
           // ushort, so the comparison widens without loss. Together with the disabled entry the
           // table has 10 entries, and index equals code.
           for (int i = 1; i <= WEIGHT_FILTER1_9; ++i)
            {               
                dataItem = new DataItem();
                String clName = String.Format("{0}", i);
                dataItem.name = clName;    
                dataItem.value = i;      
                weightFILTER1.Add(dataItem);
            } 

           // Same pattern as filter 1: a language-dependent disabled entry with code 0, then the
           // numbered codes.
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "关闭";
                dataItem.value = WEIGHT_FILTER2_0;
                weightFILTER2.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Disabled";
                dataItem.value = WEIGHT_FILTER2_0;
                weightFILTER2.Add(dataItem);
            }
           // Adds filter 2 codes 1 to 9, bounded by WEIGHT_FILTER2_9, giving 10 entries in all.
           for (int i = 1; i <= WEIGHT_FILTER2_9; ++i)
            {              
                dataItem = new DataItem();
                String clName = String.Format("{0}", i);
                dataItem.name = clName;    
                dataItem.value = i;      
                weightFILTER2.Add(dataItem);
            }

            // Adds every code from 1 to 100 inclusive: 100 entries where index n holds code n + 1.
            // Index 24 is code 25 (WEIGHT_COC_25) and index 99 is code 100.
            for (int i = WEIGHT_COC_1; i <= WEIGHT_COC_100; ++i)
            {      
                
                dataItem = new DataItem();
                String clName = String.Format("{0}", i);
                dataItem.name = clName;                
                dataItem.value = i;
                weightCOC.Add(dataItem);
            }
           
           // Bipolar (code 0) is added before unipolar (code 1) in both branches, so index equals
           // code.
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "双极性";
                dataItem.value = WEIGHT_UBS_0;
                weightUBS.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "单极性";
                dataItem.value = WEIGHT_UBS_1;
                weightUBS.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Bipolar";
                dataItem.value = WEIGHT_UBS_0;
                weightUBS.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "Unipolar";
                dataItem.value = WEIGHT_UBS_1;
                weightUBS.Add(dataItem);
            }

            // Five ICR entries in code order, each rate half the one before: 100, 50, 25, 12.5 and
            // 6.25Hz.
            dataItem = new DataItem();
            dataItem.name = "100Hz";
            dataItem.value = WEIGHT_ICR_0;
            weightICR.Add(dataItem);
            dataItem = new DataItem();
            dataItem.name = "50Hz";
            dataItem.value = WEIGHT_ICR_1;
            weightICR.Add(dataItem);
            dataItem = new DataItem();
            dataItem.name = "25Hz";
            dataItem.value = WEIGHT_ICR_2;
            weightICR.Add(dataItem);
            dataItem = new DataItem();
            dataItem.name = "12.5Hz";
            dataItem.value = WEIGHT_ICR_3;
            weightICR.Add(dataItem);
            dataItem = new DataItem();
            dataItem.name = "6.25Hz";
            dataItem.value = WEIGHT_ICR_4;
            weightICR.Add(dataItem);

           // Enable is added first with code 1, and disable second with code 0. Index 0 holds code
           // 1 and index 1 holds code 0, so a selection must be turned into the entry's value
           // before use, and a code must be searched for to find its entry.
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "通道使能";
                dataItem.value = WEIGHT_CEN_1;
                weightCEN.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "通道禁止";
                dataItem.value = WEIGHT_CEN_0;
                weightCEN.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Channel Enable";
                dataItem.value = WEIGHT_CEN_1;
                weightCEN.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "Channel Disable";
                dataItem.value = WEIGHT_CEN_0;
                weightCEN.Add(dataItem);
            }

            // Three gain entries in code order, 1, 2 and 4mV/V, so index equals code.
            dataItem = new DataItem();
            dataItem.name = "1mV/V";
            dataItem.value = WEIGHT_GAIN_0;
            weightGAIN.Add(dataItem);
            dataItem = new DataItem();
            dataItem.name = "2mV/V";
            dataItem.value = WEIGHT_GAIN_1;
            weightGAIN.Add(dataItem);
            dataItem = new DataItem();
            dataItem.name = "4mV/V";
            dataItem.value = WEIGHT_GAIN_2;
            weightGAIN.Add(dataItem);

           // The ZTR disabled entry (code 0) is the only language-dependent one. The seven ranges
           // that follow share their labels across languages.
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "禁止";
                dataItem.value = WEIGHT_ZTR_0;
                weightZTR.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Disabled";
                dataItem.value = WEIGHT_ZTR_0;
                weightZTR.Add(dataItem);
            }
            // Codes 1 to 7 follow the 1, 2, 5, 10, 20, 50, 100 step scale: +/-1d is code 1 and
            // +/-100d is code 7.
            dataItem = new DataItem();
            dataItem.name = "+/-1d";
            dataItem.value = WEIGHT_ZTR_1;
            weightZTR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-2d";
            dataItem.value = WEIGHT_ZTR_2;
            weightZTR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-5d";
            dataItem.value = WEIGHT_ZTR_3;
            weightZTR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-10d";
            dataItem.value = WEIGHT_ZTR_4;
            weightZTR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-20d";
            dataItem.value = WEIGHT_ZTR_5;
            weightZTR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-50d";
            dataItem.value = WEIGHT_ZTR_6;
            weightZTR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-100d";
            dataItem.value = WEIGHT_ZTR_7;
            weightZTR.Add(dataItem);

            // All 28 ZTS entries are added in code order, 0 to 27, so index equals code. Within
            // each interval the step runs 1, 2, 5, 10, 20, 50, 100d before the interval moves up.
            dataItem = new DataItem();
            dataItem.name = "1d/0.1s";
            dataItem.value = WEIGHT_ZTS_0;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2d/0.1s";
            dataItem.value = WEIGHT_ZTS_1;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "5d/0.1s";
            dataItem.value = WEIGHT_ZTS_2;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "10d/0.1s";
            dataItem.value = WEIGHT_ZTS_3;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "20d/0.1s";
            dataItem.value = WEIGHT_ZTS_4;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "50d/0.1s";
            dataItem.value = WEIGHT_ZTS_5;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "100d/0.1s";
            dataItem.value = WEIGHT_ZTS_6;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "1d/0.2s";
            dataItem.value = WEIGHT_ZTS_7;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2d/0.2s";
            dataItem.value = WEIGHT_ZTS_8;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "5d/0.2s";
            dataItem.value = WEIGHT_ZTS_9;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "10d/0.2s";
            dataItem.value = WEIGHT_ZTS_10;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "20d/0.2s";
            dataItem.value = WEIGHT_ZTS_11;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "50d/0.2s";
            dataItem.value = WEIGHT_ZTS_12;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "100d/0.2s";
            dataItem.value = WEIGHT_ZTS_13;
            weightZTS.Add(dataItem);

            // The 0.5s group starts at code 14 = 7 × 2 + 0, which is 1d/0.5s.
            dataItem = new DataItem();
            dataItem.name = "1d/0.5s";
            dataItem.value = WEIGHT_ZTS_14;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2d/0.5s";
            dataItem.value = WEIGHT_ZTS_15;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "5d/0.5s";
            dataItem.value = WEIGHT_ZTS_16;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "10d/0.5s";
            dataItem.value = WEIGHT_ZTS_17;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "20d/0.5s";
            dataItem.value = WEIGHT_ZTS_18;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "50d/0.5s";
            dataItem.value = WEIGHT_ZTS_19;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "100d/0.5s";
            dataItem.value = WEIGHT_ZTS_20;
            weightZTS.Add(dataItem);

            // The 1s group, codes 21 to 27: 21 = 7 × 3 + 0 gives 1d/1s, and 27 = 7 × 3 + 6 gives
            // 100d/1s, the last ZTS entry.
            dataItem = new DataItem();
            dataItem.name = "1d/1s";
            dataItem.value = WEIGHT_ZTS_21;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2d/1s";
            dataItem.value = WEIGHT_ZTS_22;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "5d/1s";
            dataItem.value = WEIGHT_ZTS_23;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "10d/1s";
            dataItem.value = WEIGHT_ZTS_24;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "20d/1s";
            dataItem.value = WEIGHT_ZTS_25;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "50d/1s";
            dataItem.value = WEIGHT_ZTS_26;
            weightZTS.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "100d/1s";
            dataItem.value = WEIGHT_ZTS_27;
            weightZTS.Add(dataItem);

           // Three ZCR entries, codes 0 to 2. No entry carries 65535 (WEIGHT_ZCR_FFFF).
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "禁止";
                dataItem.value = WEIGHT_ZCR_0;
                weightZCR.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Disabled";
                dataItem.value = WEIGHT_ZCR_0;
                weightZCR.Add(dataItem);
            }
            // Codes 1 and 2 share their labels across languages: +/-4% and +/-50% of NOV.
            dataItem = new DataItem();
            dataItem.name = "+/-4% NOV";
            dataItem.value = WEIGHT_ZCR_1;
            weightZCR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-50% NOV";
            dataItem.value = WEIGHT_ZCR_2;
            weightZCR.Add(dataItem);

           // Five ZSE entries in code order: disabled, then +/-2, 5, 10 and 20% of NOV.
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "禁止";
                dataItem.value = WEIGHT_ZSE_0;
                weightZSE.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Disabled";
                dataItem.value = WEIGHT_ZSE_0;
                weightZSE.Add(dataItem);
            }
            dataItem = new DataItem();
            dataItem.name = "+/-2% NOV";
            dataItem.value = WEIGHT_ZSE_1;
            weightZSE.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-5% NOV";
            dataItem.value = WEIGHT_ZSE_2;
            weightZSE.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-10% NOV";
            dataItem.value = WEIGHT_ZSE_3;
            weightZSE.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-20% NOV";
            dataItem.value = WEIGHT_ZSE_4;
            weightZSE.Add(dataItem);

           // Five VSR entries in code order: disabled, then +/-1, 2, 5 and 10d.
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "关闭";
                dataItem.value = WEIGHT_VSR_0;
                weightVSR.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Disabled";
                dataItem.value = WEIGHT_VSR_0;
                weightVSR.Add(dataItem);
            }
            dataItem = new DataItem();
            dataItem.name = "+/-1d";
            dataItem.value = WEIGHT_VSR_1;
            weightVSR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-2d";
            dataItem.value = WEIGHT_VSR_2;
            weightVSR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-5d";
            dataItem.value = WEIGHT_VSR_3;
            weightVSR.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "+/-10d";
            dataItem.value = WEIGHT_VSR_4;
            weightVSR.Add(dataItem);

            // Six VST entries, codes 0 to 5, with no disabled entry. Index equals code, so index 3
            // is 1s.
            dataItem = new DataItem();
            dataItem.name = "0.1s";
            dataItem.value = WEIGHT_VST_0;
            weightVST.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "0.2s";
            dataItem.value = WEIGHT_VST_1;
            weightVST.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "0.5s";
            dataItem.value = WEIGHT_VST_2;
            weightVST.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "1s";
            dataItem.value = WEIGHT_VST_3;
            weightVST.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2s";
            dataItem.value = WEIGHT_VST_4;
            weightVST.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "5s";
            dataItem.value = WEIGHT_VST_5;
            weightVST.Add(dataItem);

            // Six DIV entries in code order. Code 3 is labelled 10d, matching WEIGHT_DIV_10.
            dataItem = new DataItem();
            dataItem.name = "1d";
            dataItem.value = WEIGHT_DIV_1;
            weightDIV.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "2d";
            dataItem.value = WEIGHT_DIV_2;
            weightDIV.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "5d";
            dataItem.value = WEIGHT_DIV_5;
            weightDIV.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "10d";
            dataItem.value = WEIGHT_DIV_10;
            weightDIV.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "20d";
            dataItem.value = WEIGHT_DIV_20;
            weightDIV.Add(dataItem);

            dataItem = new DataItem();
            dataItem.name = "50d";
            dataItem.value = WEIGHT_DIV_50;
            weightDIV.Add(dataItem);

           // The three TDD commands are added in code order in both languages: restore factory
           // settings (0), save RAM to EEPROM (1), recall EEPROM into RAM (2).
           if (languageIdx == (int)(Language.NATIONAL))
            {
                dataItem = new DataItem();
                dataItem.name = "恢复为出厂参数";
                dataItem.value = WEIGHT_TDD_0_RELOADDEFAULT;
                weightTDD.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "保存参数(RAM->EEPROM)";
                dataItem.value = WEIGHT_TDD_1_SAVETOEEPROM;
                weightTDD.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "恢复参数(EEPROM->RAM)";
                dataItem.value = WEIGHT_TDD_2_READFROMEEPROM;
                weightTDD.Add(dataItem);
            }
            else
            {
                dataItem = new DataItem();
                dataItem.name = "Restore Factory Settings";
                dataItem.value = WEIGHT_TDD_0_RELOADDEFAULT;
                weightTDD.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "Save(RAM->EEPROM)";
                dataItem.value = WEIGHT_TDD_1_SAVETOEEPROM;
                weightTDD.Add(dataItem);
                dataItem = new DataItem();
                dataItem.name = "Recall(EEPROM->RAM)";
                dataItem.value = WEIGHT_TDD_2_READFROMEEPROM;
                weightTDD.Add(dataItem);
            }



        }


        #endregion
    }


}
