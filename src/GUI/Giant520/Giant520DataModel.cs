/*
 * Defines the fixed numeric vocabulary for a Giant520 weighing module. It has three kinds of
 * members: option codes, register addresses grouped into blocks with a count per block, and
 * labelled option lists built from those codes. The static constructor fills each public ArrayList
 * once. Every element is a DataItem that pairs a display name with a code.
 * Settings.Default.LANGUAGE_IDX decides whether the names are Chinese or English. Both language
 * branches add the same codes in the same order, so a list position means the same setting in
 * either language. Everything is static, so every caller shares the lists, and they are built the
 * first time any member of the type is touched.
 */
using System.Collections;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant520
{
    /// <summary>
    /// Has no instance members, so everything is reached through the type name. The option lists
    /// are empty ArrayLists until the static constructor at the bottom fills them. The constants
    /// are a mix of two things: codes that select an option, and register addresses, most with a
    /// matching _NUM count of consecutive registers.
    /// </summary>
    public class Giant520DataModel
    {
        /// <summary>
        /// Serial-link option lists. Each entry's value is a SERCOMM_ code, not the physical
        /// setting; for example, the 9600bps entry carries code 3. In commBaudrate an entry's
        /// position equals its code, because the codes 0..7 are added in order.
        /// </summary>
        public static ArrayList commBaudrate = new ArrayList();
        /// <summary>
        /// Receives two entries in both languages: Modbus-RTU with code 0 and Modbus-ASCII with
        /// code 1. The two ADAM protocol codes defined further down get no entry.
        /// </summary>
        public static ArrayList commProtocol = new ArrayList();
        public static ArrayList commParity = new ArrayList();
        /// <summary>
        /// Receives one entry, 8 bits with code 1, at position 0. Here position and code differ, so
        /// a selected index cannot be sent as the code.
        /// </summary>
        public static ArrayList commDatabits = new ArrayList();
        /// <summary>
        /// Receives 1 stop bit as code 0 and 2 stop bits as code 1, so position equals code.
        /// </summary>
        public static ArrayList commStopbits = new ArrayList();

        /// <summary>
        /// Built by a loop bounded by CHANNEL_TOTALNUM_WEIGHT. With that constant at 1 it holds one
        /// entry, whose value is 0. Raising the constant adds one entry per channel, with value
        /// equal to position.
        /// </summary>
        public static ArrayList weightCHNL = new ArrayList();
        /// <summary>
        /// Net (code 0) is added before Gross (code 1), so position equals code even though the
        /// constants are declared in the opposite order.
        /// </summary>
        public static ArrayList weightTAS = new ArrayList();
        public static ArrayList weightFMD = new ArrayList();
        /// <summary>
        /// Ends with 256 entries: a disabled entry for 0, then one entry per value from 1 to 255.
        /// Position equals value; for example, entry 12 has value 12, labelled "12次" in Chinese or
        /// "12" in English.
        /// </summary>
        public static ArrayList weightASF = new ArrayList();
        /// <summary>
        /// Ends with 256 entries for values 0..255, each labelled with its own number. Unlike
        /// weightASF, 0 gets no separate disabled label.
        /// </summary>
        public static ArrayList weightADI = new ArrayList();
        /// <summary>
        /// Starts at 1, so it ends with 255 entries and position = value − 1; value 25 sits at
        /// position 24.
        /// </summary>
        public static ArrayList weightCOC = new ArrayList();
        public static ArrayList weightUBS = new ArrayList();
        /// <summary>
        /// Holds eight codes, 0..7. Each code halves the labelled rate starting from 400Hz, so code
        /// 3 is 400 / 2³ = 50Hz.
        /// </summary>
        public static ArrayList weightICR = new ArrayList();
        /// <summary>
        /// Enable (code 1) is added before Disable (code 0). Position 0 therefore carries value 1,
        /// and callers must map a selection through the item's value, never its position.
        /// </summary>
        public static ArrayList weightCEN = new ArrayList();
        public static ArrayList weightZTR = new ArrayList();
        public static ArrayList weightZTS = new ArrayList();
        /// <summary>
        /// Holds only codes 0, 1 and 2. The WEIGHT_ZCR_FFFF constant (65535) has no entry in it.
        /// </summary>
        public static ArrayList weightZCR = new ArrayList();
        public static ArrayList weightZSE = new ArrayList();
        public static ArrayList weightVSR = new ArrayList();
        /// <summary>
        /// Ends with 100 entries: 0 labelled as disabled, then values 1..99 labelled value × 100
        /// milliseconds. For example, WEIGHT_VST_30 appears as 3000 ms.
        /// </summary>
        public static ArrayList weightVST = new ArrayList();
        /// <summary>
        /// Values are codes 0..7, not division counts; code 4 is labelled "20d".
        /// </summary>
        public static ArrayList weightDIV = new ArrayList();
        /// <summary>
        /// Holds the three commands also listed in the comment on MBR_WEIGHT0_TDD: reload defaults,
        /// save, and read back.
        /// </summary>
        public static ArrayList weightTDD = new ArrayList();
        /// <summary>
        /// Codes 0, 1 and 2 are labelled 1, 2 and 4 mV/V, so each step doubles the range.
        /// </summary>
        public static ArrayList weightGAIN = new ArrayList();
        /// <summary>
        /// Gross is 1 and Net is 0. The declaration order is the reverse of the numeric order that
        /// weightTAS is built in.
        /// </summary>
        public static readonly ushort WEIGHT_TAS_GROSS = 1;
        public static readonly ushort WEIGHT_TAS_NET = 0;
        /// <summary>
        /// Standard filter is 0 and FIR filter is 1, matching the FMD bit described on
        /// MBR_WEIGHT0_STAT_FMD.
        /// </summary>
        public static readonly ushort WEIGHT_FMD_STANDARD = 0;
        public static readonly ushort WEIGHT_FMD_FIR = 1;
        /// <summary>
        /// Only 0..16 and 255 have named constants. The constructor's loop adds every value 0..255,
        /// so the named ones appear in the list only as loop values. WEIGHT_ASF_255 serves as the
        /// loop's upper bound.
        /// </summary>
        public static readonly ushort WEIGHT_ASF_0 = 0;
        public static readonly ushort WEIGHT_ASF_1 = 1;
        public static readonly ushort WEIGHT_ASF_2 = 2;
        public static readonly ushort WEIGHT_ASF_3 = 3;
        public static readonly ushort WEIGHT_ASF_4 = 4;
        public static readonly ushort WEIGHT_ASF_5 = 5;
        public static readonly ushort WEIGHT_ASF_6 = 6;
        public static readonly ushort WEIGHT_ASF_7 = 7;
        public static readonly ushort WEIGHT_ASF_8 = 8;
        public static readonly ushort WEIGHT_ASF_9 = 9;
        public static readonly ushort WEIGHT_ASF_10 = 10;
        public static readonly ushort WEIGHT_ASF_11 = 11;
        public static readonly ushort WEIGHT_ASF_12 = 12;
        public static readonly ushort WEIGHT_ASF_13 = 13;
        public static readonly ushort WEIGHT_ASF_14 = 14;
        public static readonly ushort WEIGHT_ASF_15 = 15;
        public static readonly ushort WEIGHT_ASF_16 = 16;
        public static readonly ushort WEIGHT_ASF_255 = 255;
        /// <summary>
        /// Only four points of the 0..255 range are named. WEIGHT_ADI_255 is the inclusive upper
        /// bound of the weightADI loop.
        /// </summary>
        public static readonly ushort WEIGHT_ADI_0 = 0;
        public static readonly ushort WEIGHT_ADI_10 = 10;
        public static readonly ushort WEIGHT_ADI_20 = 20;
        public static readonly ushort WEIGHT_ADI_255 = 255;
        /// <summary>
        /// WEIGHT_COC_1 and WEIGHT_COC_255 are the inclusive bounds of the weightCOC loop.
        /// WEIGHT_COC_25 is not referenced by the constructor.
        /// </summary>
        public static readonly ushort WEIGHT_COC_1 = 1;
        public static readonly ushort WEIGHT_COC_25 = 25;
        public static readonly ushort WEIGHT_COC_255 = 255;
        /// <summary>
        /// No option list is built for these two codes.
        /// </summary>
        public static readonly ushort WEIGHT_TAR_UNTAR = 0;
        public static readonly ushort WEIGHT_TAR_TAR = 1;
        /// <summary>
        /// Code 0 is labelled bipolar and code 1 unipolar, the same meaning given for bit 0 on
        /// MBR_WEIGHT0_ADCCFG_UBS.
        /// </summary>
        public static readonly ushort WEIGHT_UBS_0 = 0;
        public static readonly ushort WEIGHT_UBS_1 = 1;
        /// <summary>
        /// Eight codes 0..7, matching the 000~111 range given for the ICR register.
        /// </summary>
        public static readonly ushort WEIGHT_ICR_0 = 0;
        public static readonly ushort WEIGHT_ICR_1 = 1;
        public static readonly ushort WEIGHT_ICR_2 = 2;
        public static readonly ushort WEIGHT_ICR_3 = 3;
        public static readonly ushort WEIGHT_ICR_4 = 4;
        public static readonly ushort WEIGHT_ICR_5 = 5;
        public static readonly ushort WEIGHT_ICR_6 = 6;
        public static readonly ushort WEIGHT_ICR_7 = 7;
        /// <summary>
        /// Code 1 enables the channel and 0 disables it, per the comment on MBR_WEIGHT0_ADCCFG_CEN.
        /// </summary>
        public static readonly ushort WEIGHT_CEN_0 = 0;
        public static readonly ushort WEIGHT_CEN_1 = 1;
        public static readonly ushort WEIGHT_GAIN_0 = 0;
        public static readonly ushort WEIGHT_GAIN_1 = 1;
        public static readonly ushort WEIGHT_GAIN_2 = 2;
        /// <summary>
        /// The suffix is the division count and the value is the code; for example, WEIGHT_DIV_10
        /// is code 3. Code = position in weightDIV.
        /// </summary>
        public static readonly ushort WEIGHT_DIV_1 = 0;
        public static readonly ushort WEIGHT_DIV_2 = 1;
        public static readonly ushort WEIGHT_DIV_5 = 2;
        public static readonly ushort WEIGHT_DIV_10 = 3;
        public static readonly ushort WEIGHT_DIV_20 = 4;
        public static readonly ushort WEIGHT_DIV_50 = 5;
        public static readonly ushort WEIGHT_DIV_100 = 6;
        public static readonly ushort WEIGHT_DIV_200 = 7;
        /// <summary>
        /// Code 0 disables the setting; codes 1..4 step through ±0.5d, ±1d, ±2d and ±4d in
        /// weightZTR.
        /// </summary>
        public static readonly ushort WEIGHT_ZTR_0 = 0;
        public static readonly ushort WEIGHT_ZTR_1 = 1;
        public static readonly ushort WEIGHT_ZTR_2 = 2;
        public static readonly ushort WEIGHT_ZTR_3 = 3;
        public static readonly ushort WEIGHT_ZTR_4 = 4;
        /// <summary>
        /// Eight codes mapped in weightZTS to 0.25 through 6.0 d/s. No code here means "disabled".
        /// </summary>
        public static readonly ushort WEIGHT_ZTS_0 = 0;
        public static readonly ushort WEIGHT_ZTS_1 = 1;
        public static readonly ushort WEIGHT_ZTS_2 = 2;
        public static readonly ushort WEIGHT_ZTS_3 = 3;
        public static readonly ushort WEIGHT_ZTS_4 = 4;
        public static readonly ushort WEIGHT_ZTS_5 = 5;
        public static readonly ushort WEIGHT_ZTS_6 = 6;
        public static readonly ushort WEIGHT_ZTS_7 = 7;
        public static readonly ushort WEIGHT_ZCR_0 = 0;
        public static readonly ushort WEIGHT_ZCR_1 = 1;
        public static readonly ushort WEIGHT_ZCR_2 = 2;
        /// <summary>
        /// 65535 is the largest ushort value, i.e. all sixteen bits set.
        /// </summary>
        public static readonly ushort WEIGHT_ZCR_FFFF = 65535;
        public static readonly ushort WEIGHT_ZSE_0 = 0;
        public static readonly ushort WEIGHT_ZSE_1 = 1;
        public static readonly ushort WEIGHT_ZSE_2 = 2;
        public static readonly ushort WEIGHT_ZSE_3 = 3;
        public static readonly ushort WEIGHT_ZSE_4 = 4;
        /// <summary>
        /// Eight codes 0..7 mapped in weightVSR to ±1d through ±20d.
        /// </summary>
        public static readonly ushort WEIGHT_VSR_0 = 0;
        public static readonly ushort WEIGHT_VSR_1 = 1;
        public static readonly ushort WEIGHT_VSR_2 = 2;
        public static readonly ushort WEIGHT_VSR_3 = 3;
        public static readonly ushort WEIGHT_VSR_4 = 4;
        public static readonly ushort WEIGHT_VSR_5 = 5;
        public static readonly ushort WEIGHT_VSR_6 = 6;
        public static readonly ushort WEIGHT_VSR_7 = 7;
        /// <summary>
        /// WEIGHT_VST_99 bounds the weightVST loop. The constructor writes the literal 0 for the
        /// disabled entry rather than WEIGHT_VST_0, which has the same value.
        /// </summary>
        public static readonly ushort WEIGHT_VST_0 = 0;
        public static readonly ushort WEIGHT_VST_30 = 30;
        public static readonly ushort WEIGHT_VST_99 = 99;
        /// <summary>
        /// The suffixes name the action taken for each code; weightTDD adds them in code order 0,
        /// 1, 2.
        /// </summary>
        public static readonly ushort WEIGHT_TDD_0_RELOADDEFAULT = 0;
        public static readonly ushort WEIGHT_TDD_1_SAVETOEEPROM = 1;
        public static readonly ushort WEIGHT_TDD_2_READFROMEEPROM = 2;
        public static readonly ushort MODULEINFO_PRODUCT_SERIES = 512;
        /// <summary>
        /// Declared const while its neighbours are static readonly. As a const it can appear in
        /// switch case labels and attribute arguments. Its value is also copied into any assembly
        /// that references it, so those assemblies must be rebuilt after a change.
        /// </summary>
        public const ushort MODULEINFO_PRODUCT_NUMBER = 520;
        public static readonly ushort MODULEINFO_VERSION_HARDWARE = 256;
        public static readonly ushort MODULEINFO_VERSION_SOFTWARE = 256;
        /// <summary>
        /// No option list is built for LIE or LIN; a maintainer setting them must use these
        /// constants directly.
        /// </summary>
        public static readonly ushort WEIGHT_LIE_DISABLED = 0;
        public static readonly ushort WEIGHT_LIE_ENABLED = 1;
        /// <summary>
        /// Codes 3..8 match the segment range of 3 to 8 given in the comment on MBR_WEIGHT0_LIN.
        /// </summary>
        public static readonly ushort WEIGHT_LIN_3 = 3;
        public static readonly ushort WEIGHT_LIN_4 = 4;
        public static readonly ushort WEIGHT_LIN_5 = 5;
        public static readonly ushort WEIGHT_LIN_6 = 6;
        public static readonly ushort WEIGHT_LIN_7 = 7;
        public static readonly ushort WEIGHT_LIN_8 = 8;

        /// <summary>
        /// Per-channel addresses sit at base + channel: measured value at 0x300/0x301 and
        /// calibration at 0x310/0x311.
        /// </summary>
        public static readonly ushort MBR_TEMPMEASVALUE_CHN0 = 0x300;
        public static readonly ushort MBR_TEMPMEASVALUE_CHN1 = 0x301;
        public static readonly ushort MBR_TEMPENGCALIB_CHN0 = 0x310;
        public static readonly ushort MBR_TEMPENGCALIB_CHN1 = 0x311;
        public static readonly ushort MBR_DEVICE_RESET = 0x320;
        /// <summary>
        /// A one-register block at 0x400.
        /// </summary>
        public static readonly ushort MBR_DQCFGCOMMON_NUM = 1;
        public static readonly ushort MBR_DQCFGCOMMON_COMMTIMEOUT = 0x400;
        /// <summary>
        /// Four channels, with matching address runs in three places: config 0x410..0x413, alarm
        /// config 0xF0..0xF3, and coils 0..3. Channel 2's config, for example, is 0x410 + 2 =
        /// 0x412.
        /// </summary>
        public static readonly ushort DQ_TOTALNUM = 4;
        public static readonly ushort MBR_DQCONFIG_CHN0 = 0x410;
        public static readonly ushort MBR_DQCONFIG_CHN1 = 0x411;
        public static readonly ushort MBR_DQCONFIG_CHN2 = 0x412;
        public static readonly ushort MBR_DQCONFIG_CHN3 = 0x413;
        public static readonly ushort MBR_DQALARMCONFIG_CHN0 = 0xF0;
        public static readonly ushort MBR_DQALARMCONFIG_CHN1 = 0xF1;
        public static readonly ushort MBR_DQALARMCONFIG_CHN2 = 0xF2;
        public static readonly ushort MBR_DQALARMCONFIG_CHN3 = 0xF3;
        /// <summary>
        /// Eight registers, so the run starting at MBR_USART_ADDRESS ends at 0x200 + 7 = 0x207,
        /// exactly the last address listed below.
        /// </summary>
        public static readonly ushort MBR_USART_NUM = 8;
        public static readonly ushort MBR_USART_ADDRESS = 0x200;
        public static readonly ushort MBR_USART_BAUDRATE = 0x201;
        public static readonly ushort MBR_USART_PROTOCOL = 0x202;
        public static readonly ushort MBR_USART_PARITY = 0x203;
        public static readonly ushort MBR_USART_DATABITS = 0x204;
        public static readonly ushort MBR_USART_STOPBITS = 0x205;
        public static readonly ushort MBR_USART_RESPONSEDELAY = 0x206;
        public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x207;
        /// <summary>
        /// Four consecutive registers, 0x210 through 0x213: two for the module name and two for the
        /// version.
        /// </summary>
        public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 4;
        public static readonly ushort MBR_DEVICE_MODULENAME1 = 0x210;
        public static readonly ushort MBR_DEVICE_MODULENAME2 = 0x211;
        public static readonly ushort MBR_DEVICE_VERSION1 = 0x212;
        public static readonly ushort MBR_DEVICE_VERSION2 = 0x213;
        
        /// <summary>
        /// A count of 1, declared beside the single register at 0xEF00, which lies outside the
        /// other blocks.
        /// </summary>
        public static readonly ushort MBR_ADDTCFG_NUM = 1; 
        public static readonly ushort MBR_USART_SWITCHADDRESS = 0xEF00;
        /// <summary>
        /// Four registers, 0xF000 through 0xF003, the last holding the product id.
        /// </summary>
        public static readonly ushort MBR_D_MODINFO_NUM = 4;
        public static readonly ushort MBR_D_MODINFO_YYYY = 0xF000;
        public static readonly ushort MBR_D_MODINFO_MMDD = 0xF001;
        public static readonly ushort MBR_D_MODINFO_HHMM = 0xF002;
        public static readonly ushort MBR_D_MODINFO_PRODUCTID = 0xF003;

        /// <summary>
        /// Single registers at 0xF010..0xF012. The password pair follows directly at 0xF013/0xF014,
        /// which its count of 2 covers.
        /// </summary>
        public static readonly ushort MBR_D_MEASUREMODE = 0xF010;
        public static readonly ushort MBR_D_RESTART = 0xF011;
        public static readonly ushort MBR_D_SYSTEMOFFSET = 0xF012;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 2;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1 = 0xF013;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2 = 0xF014;

        /// <summary>
        /// Coil addresses 0..3, one per DQ channel, so coil = channel index.
        /// </summary>
        public static readonly ushort MBR_COILS_DQ0_0 = 0;
        public static readonly ushort MBR_COILS_DQ0_1 = 1;
        public static readonly ushort MBR_COILS_DQ0_2 = 2;
        public static readonly ushort MBR_COILS_DQ0_3 = 3;

        /// <summary>
        /// Codes 0..7 in ascending rate order. Rates double from 1200 up to 38400, then continue to
        /// 57600 and 115200. Code 3 is 9600 and equals that entry's position in commBaudrate.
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
        /// commProtocol uses only the first two codes.
        /// </summary>
        public static readonly ushort SERCOMM_PROTOCOL_MODRTU = 0;
        public static readonly ushort SERCOMM_PROTOCOL_MODASC = 1;
        public static readonly ushort SERCOMM_PROTOCOL_ADAM = 2;
        public static readonly ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 3;
        
        public static readonly ushort SERCOMM_PARITY_NONE = 0;
        public static readonly ushort SERCOMM_PARITY_EVEN = 1;
        public static readonly ushort SERCOMM_PARITY_ODD = 2;
        
        /// <summary>
        /// Code 0 is 7 data bits and code 1 is 8; only code 1 is offered in commDatabits.
        /// </summary>
        public static readonly ushort SERCOMM_DATABITS_7 = 0;
        public static readonly ushort SERCOMM_DATABITS_8 = 1;
        
        public static readonly ushort SERCOMM_STOPBITS_1 = 0;
        public static readonly ushort SERCOMM_STOPBITS_2 = 1;

        /// <summary>
        /// Upper bound, exclusive, of the loop that fills weightCHNL in both languages.
        /// </summary>
        public static readonly ushort CHANNEL_TOTALNUM_WEIGHT = 1;

        /// <summary>
        /// Eight registers, 0x10 through 0x17, holding four 32-bit quantities as low-word/high-word
        /// pairs with the low word at the lower address. For example, 100000 (0x000186A0) would be
        /// 0x86A0 at 0x10 and 0x0001 at 0x11. Channel 1 repeats the whole channel-0 layout 0x100
        /// higher, so 0x10 becomes 0x110 and 0x66 becomes 0x166.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_USERCALIB_NUM = 8;
        /**
        线性化标定载荷砝码重量0 低字*/ 
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LDW0 = 0x10;
        /**5 线性化标定载荷砝码重量0 高字*/ 
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LDW1 = 0x11;
        /**6 线性化标定实际重量0 低字*/ 
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LWT0 = 0x12;
        /**7 线性化标定实际重量0 高字*/ 
        public static readonly ushort MBR_WEIGHT0_USERCALIB_LWT1 = 0x13;
        /**8 通道0定义为空载重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_USERCALIB_NOV0 = 0x14;
        /**9 通道0定义为空载重量 高字*/
        public static readonly ushort MBR_WEIGHT0_USERCALIB_NOV1 = 0x15;
        /**10 通道0定义为满载重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_USERCALIB_FUS0 = 0x16;
        /**11 通道0定义为满载重量 高字*/ 
        public static readonly ushort MBR_WEIGHT0_USERCALIB_FUS1 = 0x17;
        
        /// <summary>
        /// Five registers; a run of that length starting at 0x22 covers 0x22 through 0x26.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_STAT_NUM = 5;
        /**12 传感器状态字 TAS[1] 1毛重0净重*/ 
        public static readonly ushort MBR_WEIGHT0_STAT_TAS = 0x22;
        /**13 FMD[1] 1 FIRFilter, 0标准滤波器*/ 
        public static readonly ushort MBR_WEIGHT0_STAT_FMD = 0x23;
        /**14 ASF[4-0] 0-31 AutoStableFaultTimes*/
        public static readonly ushort MBR_WEIGHT0_STAT_ASF = 0x24;
        /**15 ADI[7-0] ADC Timeout (n/24mS, 0 - Disable AutoSleep), ReWake-up after ADCTimeout*/ 
        public static readonly ushort MBR_WEIGHT0_STAT_ADI = 0x25;
        /**16 COC[7-0] ADC工作周期(n/24mS, n<=0，输出Gross值及状态字，不缓存，不做平均)*/ 
        public static readonly ushort MBR_WEIGHT0_STAT_COC = 0x26;
        /**17TAR[1] is TARred(则为0)*/
        public static readonly ushort MBR_WEIGHT0_STAT_TAR = 0x27;
        
        /// <summary>
        /// Three registers: the 32-bit weight as a low/high pair at 0x28/0x29, then its status word
        /// at 0x2A.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_VALUE_NUM = 3;
        /**18 通道0重量值寄存器 低字*/ 
        public static readonly ushort MBR_WEIGHT0_VALUE_MSV0 = 0x28;
        /**26 通道0重量值寄存器 高字*/ 
        public static readonly ushort MBR_WEIGHT0_VALUE_MSV1 = 0x29;
        /**27 通道0重量值状态字寄存器*/
        public static readonly ushort MBR_WEIGHT0_VALUE_STAT = 0x2A;

        /// <summary>
        /// A single register at 0x30 that takes one of the WEIGHT_TDD_ codes.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_TDD_NUM = 1;
        /**0恢复为出厂参数，1保存参数，2恢复参数*/ 
        public static readonly ushort MBR_WEIGHT0_TDD = 0x30;
        
        /// <summary>
        /// Four registers, 0x40 through 0x43: UBS, ICR, CEN and GAIN in that order.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_ADCCFG_NUM = 4;
        /**32 通道0 ADC参数定义字，UBS, bit0 双极性0，1单极性*/ 
        public static readonly ushort MBR_WEIGHT0_ADCCFG_UBS = 0x40;
        /**33 通道0 ADC参数定义字，ICR, bit7~bit0 000~111*/ 
        public static readonly ushort MBR_WEIGHT0_ADCCFG_ICR = 0x41;
        /**34 通道0 ADC参数定义字，CEN, bit0 通道使能1*/ 
        public static readonly ushort MBR_WEIGHT0_ADCCFG_CEN = 0x42;
        /**35 通道0 ADC参数定义字，GAIN, bit7~bit0 000~111*/
        public static readonly ushort MBR_WEIGHT0_ADCCFG_GAIN = 0x43;
        
        /// <summary>
        /// Two registers forming the 32-bit tare as a low/high pair at 0x50/0x51.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_TAV_NUM = 2;
        /**36 通道0皮重 低字*/ 
        public static readonly ushort MBR_WEIGHT0_TAV_TAV0 = 0x50;
        /**37 通道0皮重 高字*/ 
        public static readonly ushort MBR_WEIGHT0_TAV_TAV1 = 0x51;
        
        /// <summary>
        /// Seven registers, 0x60 through 0x66, one per zero-operation coefficient, ending with DIV.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_ZEROOPER_NUM = 7;

        /**38 ZTR系数*/
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZTR = 0x060;
        /**39 ZTS系数*/ 
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZTS = 0x061;
        /**40 ZCR系数*/ 
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZCR = 0x062;
        /**41 ZSE系数*/ 
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZSE = 0x063;
        /**42 VSR系数*/ 
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_VSR = 0x064;
        /**43 VST系数*/ 
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_VST = 0x065;
        /**44 DIV系数*/
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_DIV = 0x66;
        
        /// <summary>
        /// Two registers at 0x6E/0x6F, placed directly before the LIC block at 0x70.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_LI_NUM = 2;
        /**45 LIE, 线性化使用禁止，1使用*/ 
        public static readonly ushort MBR_WEIGHT0_LIE = 0x6E;
        /**46 LIN, 分段数 3-8 段*/ 
        public static readonly ushort MBR_WEIGHT0_LIN = 0x6F;
        
        /// <summary>
        /// Thirty-two registers, 0x70 through 0x8F. Pair n has WTEn at 0x70 + 4n and WTAn at 0x72 +
        /// 4n, and each value's high word follows at +1. For n = 5 that gives 0x84 and 0x86, so
        /// eight pairs of two 32-bit values fill 8 × 4 = 32 registers.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_LIC_NUM =32;
        /**47 WTE0, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE0 = 0x70;
        /**49 WTA0, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA0 = 0x72;

        /**51 WTE1, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE1 = 0x74;
        /**53 WTA1, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA1 = 0x76;

        /**55 WTE2, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE2 = 0x78;
        /**57 WTA2, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA2 = 0x7A;

        /**59 WTE3, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE3 = 0x7C;
        /**61 WTA3, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA3 = 0x7E;

        /**63 WTE4, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE4 = 0x80;
        /**65 WTA4, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA4 = 0x82;

        /**67 WTE5, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE5 = 0x84;
        /**69 WTA5, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA5 = 0x86;

        /**71 WTE6, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE6 = 0x88;
        /**73 WTA6, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA6 = 0x8A;

        /**75 WTE7, 标定砝码重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTE7 = 0x8C;
        /**77 WTA7, 标定实际重量 低字*/ 
        public static readonly ushort MBR_WEIGHT0_LIC_WTA7 = 0x8E;

        /**
        线性化标定载荷砝码重量1 低字*/ 
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LDW0 = 0x110;
        /**5 线性化标定载荷砝码重量1 高字*/ 
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LDW1 = 0x111;
        /**6 线性化标定实际重量1 低字*/ 
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LWT0 = 0x112;
        /**7 线性化标定实际重量1 高字*/ 
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LWT1 = 0x113;
        /**8 通道1定义为空载重量 低字*/ 
        public static readonly ushort MBR_WEIGHT1_USERCALIB_NOV0 = 0x114;
        /**9 通道1定义为空载重量 高字*/
        public static readonly ushort MBR_WEIGHT1_USERCALIB_NOV1 = 0x115;
        /**10 通道1定义为满载重量 低字*/ 
        public static readonly ushort MBR_WEIGHT1_USERCALIB_FUS0 = 0x116;
        /**11 通道1定义为满载重量 高字*/ 
        public static readonly ushort MBR_WEIGHT1_USERCALIB_FUS1 = 0x117;
        /**12 传感器状态字 TAS[1] 1毛重0净重*/ 
        public static readonly ushort MBR_WEIGHT1_STAT_TAS = 0x122;
        /**13 FMD[1] 1 FIRFilter, 0标准滤波器*/ 
        public static readonly ushort MBR_WEIGHT1_STAT_FMD = 0x123;
        /**14 ASF[4-0] 0-31 AutoStableFaultTimes*/
        public static readonly ushort MBR_WEIGHT1_STAT_ASF = 0x124;
        /**15 ADI[7-0] ADC Timeout (n/24mS, 0 - Disable AutoSleep), ReWake-up after ADCTimeout*/ 
        public static readonly ushort MBR_WEIGHT1_STAT_ADI = 0x125;
        /**16 COC[7-0] ADC工作周期(n/24mS, n<=0，输出Gross值及状态字，不缓存，不做平均)*/ 
        public static readonly ushort MBR_WEIGHT1_STAT_COC = 0x126;
        /**17TAR[1] is TARred(则为0)*/
        public static readonly ushort MBR_WEIGHT1_STAT_TAR = 0x127;
        /**18 通道1重量值寄存器 低字*/ 
        public static readonly ushort MBR_WEIGHT1_VALUE_MSV0 = 0x128;
        /**26 通道1重量值寄存器 高字*/ 
        public static readonly ushort MBR_WEIGHT1_VALUE_MSV1 = 0x129;
        /**27 通道1重量值状态字寄存器*/
        public static readonly ushort MBR_WEIGHT1_VALUE_STAT = 0x12A;
        /**0恢复为出厂参数，1保存参数，2恢复参数*/ 
        public static readonly ushort MBR_WEIGHT1_TDD = 0x130;
        /**32 通道1 ADC参数定义字，UBS, bit0 双极性0，1单极性*/ 
        public static readonly ushort MBR_WEIGHT1_ADCCFG_UBS = 0x140;
        /**33 通道1 ADC参数定义字，ICR, bit7~bit0 000~111*/ 
        public static readonly ushort MBR_WEIGHT1_ADCCFG_ICR = 0x141;
        /**34 通道1 ADC参数定义字，CEN, bit0 通道使能1*/ 
        public static readonly ushort MBR_WEIGHT1_ADCCFG_CEN = 0x142;
        /**35 通道1 ADC参数定义字，GAIN, bit7~bit0 000~111*/
        public static readonly ushort MBR_WEIGHT1_ADCCFG_GAIN = 0x143;
        /**36 通道1皮重 低字*/ 
        public static readonly ushort MBR_WEIGHT1_TAV_TAV0 = 0x150;
        /**37 通道1皮重 高字*/ 
        public static readonly ushort MBR_WEIGHT1_TAV_TAV1 = 0x151;
        /**38 ZTR系数*/
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZTR = 0x160;
        /**39 ZTS系数*/ 
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZTS = 0x161;
        /**40 ZCR系数*/ 
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZCR = 0x162;
        /**41 ZSE系数*/ 
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZSE = 0x163;
        /**42 VSR系数*/ 
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_VSR = 0x164;
        /**43 VST系数*/ 
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_VST = 0x165;
        /**44 DIV系数*/
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_DIV = 0x166;

        /// <summary>
        /// Two DI registers follow at 0x40 and 0x41.
        /// </summary>
        public static readonly ushort DI_TOTALNUM = 2;
        /// <summary>
        /// Shares the number 0x40 with MBR_WEIGHT0_ADCCFG_UBS, and 0x41 with
        /// MBR_WEIGHT0_ADCCFG_ICR, so the numeric value alone does not tell these registers apart.
        /// </summary>
        public static readonly ushort MBR_DI_DI0_0 = 0x40;
        public static readonly ushort MBR_DI_DI0_1 = 0x41;

        /// <summary>
        /// Runs once, before the first access to any static member, and after the field
        /// initializers have created the empty lists it adds to. The language is read only here.
        /// Changing LANGUAGE_IDX later leaves the labels in place for the rest of the process, and
        /// the lists are never cleared or refilled.
        /// </summary>
        static Giant520DataModel()
        {
            // DataItem is a reference type, since it is initialised to null. Each Add therefore
            // stores a reference, which is why a fresh DataItem is created before every Add.
            // Reusing one object would make every entry in a list the same item.
            DataItem item = null;
            // Index 0 selects Chinese labels. Every other value, including negative or unexpected
            // ones, falls through to the English branch.
            int language = Settings.Default.LANGUAGE_IDX;
            if (language == 0) // 简体中文
            {

                // Baud-rate labels are identical in both branches because they carry no
                // language-specific text.
                item = new DataItem(); item.name = "1200bps"; item.value = SERCOMM_BAUDRATE_1200;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "2400bps"; item.value = SERCOMM_BAUDRATE_2400;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "4800bps"; item.value = SERCOMM_BAUDRATE_4800;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "9600bps"; item.value = SERCOMM_BAUDRATE_9600;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "19200bps"; item.value = SERCOMM_BAUDRATE_19200;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "38400bps"; item.value = SERCOMM_BAUDRATE_38400;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "57600bps"; item.value = SERCOMM_BAUDRATE_57600;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "115200bps"; item.value = SERCOMM_BAUDRATE_115200;
                commBaudrate.Add(item);

                item = new DataItem(); item.name = "Modbus-RTU"; item.value = SERCOMM_PROTOCOL_MODRTU;
                commProtocol.Add(item);
                item = new DataItem(); item.name = "Modbus-ASCII"; item.value = SERCOMM_PROTOCOL_MODASC;
                commProtocol.Add(item);

                // Parity entries are added in code order 0, 1, 2, so position equals code here.
                item = new DataItem(); item.name = "无校验"; item.value = SERCOMM_PARITY_NONE;
                commParity.Add(item);
                item = new DataItem(); item.name = "偶校验"; item.value = SERCOMM_PARITY_EVEN;
                commParity.Add(item);
                item = new DataItem(); item.name = "奇校验"; item.value = SERCOMM_PARITY_ODD;
                commParity.Add(item);

                // A single data-bits entry (code 1, shown as 8 bits) precedes the two stop-bit
                // entries (codes 0 and 1).
                item = new DataItem(); item.name = "8位"; item.value = SERCOMM_DATABITS_8;
                commDatabits.Add(item);
                item = new DataItem(); item.name = "1位"; item.value = SERCOMM_STOPBITS_1;
                commStopbits.Add(item);
                item = new DataItem(); item.name = "2位"; item.value = SERCOMM_STOPBITS_2;
                commStopbits.Add(item);
                // With CHANNEL_TOTALNUM_WEIGHT at 1, this runs once and adds "第0通道" with value 0.
                for (int i = 0; i < CHANNEL_TOTALNUM_WEIGHT; i++)
                {
                    item = new DataItem();
                    string name = string.Format("第{0}通道", i);
                    item.name = name; item.value = i;
                    weightCHNL.Add(item);
                }
                // Net weight goes in first as code 0, then gross weight as code 1.
                item = new DataItem(); item.name = "净重"; item.value = WEIGHT_TAS_NET; 	
                weightTAS.Add(item);
                item = new DataItem(); item.name = "毛重"; item.value = WEIGHT_TAS_GROSS;
                weightTAS.Add(item);

                item = new DataItem(); item.name = "标准滤波器"; item.value = WEIGHT_FMD_STANDARD;
                weightFMD.Add(item);
                item = new DataItem(); item.name = "FIR滤波器"; item.value = WEIGHT_FMD_FIR;
                weightFMD.Add(item);

                // The zero entry gets its own "off" label; the loop then covers 1..255 inclusive,
                // each label suffixed with "次".
                item = new DataItem(); item.name = "关闭"; item.value = WEIGHT_ASF_0;
                weightASF.Add(item);
                for (int i = 1; i <= WEIGHT_ASF_255; i++)
                {
                    item = new DataItem();
                    string name = string.Format("{0}次", i);
                    item.name = name; item.value = i;
                    weightASF.Add(item);
                }

                // Inclusive of 255, so this adds 256 entries with labels equal to their values.
                for (int i = 0; i <= WEIGHT_ADI_255; i++)
                {
                    item = new DataItem();
                    string name = string.Format("{0}", i);
                    item.name = name; item.value = i;
                    weightADI.Add(item);
                }

                // The ushort bound widens to int for the loop variable. Starting at 1 gives 255
                // entries and position = value − 1.
                for (int i = WEIGHT_COC_1; i <= WEIGHT_COC_255; i++)
                {
                    item = new DataItem();
                    string name = string.Format("{0}", i);
                    item.name = name; item.value = i;
                    weightCOC.Add(item);
                }
                item = new DataItem(); item.name = "双极性"; item.value = WEIGHT_UBS_0;
                weightUBS.Add(item);
                item = new DataItem(); item.name = "单极性"; item.value = WEIGHT_UBS_1;
                weightUBS.Add(item);
                // ICR codes run 0..7 with the rate halving at each step, so the last, code 7, is
                // 400 / 128 = 3.125Hz.
                item = new DataItem(); item.name = "400Hz"; item.value = WEIGHT_ICR_0;
                weightICR.Add(item);
                item = new DataItem(); item.name = "200Hz"; item.value = WEIGHT_ICR_1;
                weightICR.Add(item);
                item = new DataItem(); item.name = "100Hz"; item.value = WEIGHT_ICR_2;
                weightICR.Add(item);
                item = new DataItem(); item.name = "50Hz"; item.value = WEIGHT_ICR_3;
                weightICR.Add(item);
                item = new DataItem(); item.name = "25Hz"; item.value = WEIGHT_ICR_4;
                weightICR.Add(item);
                item = new DataItem(); item.name = "12.5Hz"; item.value = WEIGHT_ICR_5;
                weightICR.Add(item);
                item = new DataItem(); item.name = "6.25Hz"; item.value = WEIGHT_ICR_6;
                weightICR.Add(item);
                item = new DataItem(); item.name = "3.125Hz"; item.value = WEIGHT_ICR_7;
                weightICR.Add(item);
                // Enable is added first, with code 1, so position and code differ in this list.
                item = new DataItem(); item.name = "通道使能"; item.value = WEIGHT_CEN_1;
                weightCEN.Add(item);
                item = new DataItem(); item.name = "通道禁止"; item.value = WEIGHT_CEN_0;
                weightCEN.Add(item);
                item = new DataItem(); item.name = "1mV/V"; item.value = WEIGHT_GAIN_0;
                weightGAIN.Add(item);
                item = new DataItem(); item.name = "2mV/V"; item.value = WEIGHT_GAIN_1;
                weightGAIN.Add(item);
                item = new DataItem(); item.name = "4mV/V"; item.value = WEIGHT_GAIN_2;
                weightGAIN.Add(item);
                // Zero-tracking range: code 0 is "禁止", then ±0.5d, ±1d, ±2d, ±4d.
                item = new DataItem(); item.name = "禁止"; item.value = WEIGHT_ZTR_0;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-0.5d"; item.value = WEIGHT_ZTR_1;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-1.0d"; item.value = WEIGHT_ZTR_2;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-2.0d"; item.value = WEIGHT_ZTR_3;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-4.0d"; item.value = WEIGHT_ZTR_4;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "0.25d/s"; item.value = WEIGHT_ZTS_0;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "0.5d/s"; item.value = WEIGHT_ZTS_1;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "1.0d/s"; item.value = WEIGHT_ZTS_2;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "1.5d/s"; item.value = WEIGHT_ZTS_3;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "2.0d/s"; item.value = WEIGHT_ZTS_4;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "3.0d/s"; item.value = WEIGHT_ZTS_5;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "4.0d/s"; item.value = WEIGHT_ZTS_6;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "6.0d/s"; item.value = WEIGHT_ZTS_7;
                weightZTS.Add(item);
                // The ZCR and ZSE lists each start with a disabled entry at code 0.
                item = new DataItem(); item.name = "禁止"; item.value = WEIGHT_ZCR_0;
                weightZCR.Add(item);
                item = new DataItem(); item.name = "+/-4%MAX"; item.value = WEIGHT_ZCR_1;
                weightZCR.Add(item);
                item = new DataItem(); item.name = "+/-50%MAX"; item.value = WEIGHT_ZCR_2;
                weightZCR.Add(item);
                item = new DataItem(); item.name = "禁止"; item.value = WEIGHT_ZSE_0;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-2%MAX"; item.value = WEIGHT_ZSE_1;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-5%MAX"; item.value = WEIGHT_ZSE_2;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-10%MAX"; item.value = WEIGHT_ZSE_3;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-20%MAX"; item.value = WEIGHT_ZSE_4;
                weightZSE.Add(item);
                // Unlike ZTR and ZCR, VSR has no disabled entry; code 0 is already ±1.0d.
                item = new DataItem(); item.name = "+/-1.0d"; item.value = WEIGHT_VSR_0;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-2.0d"; item.value = WEIGHT_VSR_1;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-4.0d"; item.value = WEIGHT_VSR_2;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-5.0d"; item.value = WEIGHT_VSR_3;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-6.0d"; item.value = WEIGHT_VSR_4;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-8.0d"; item.value = WEIGHT_VSR_5;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-10.0d"; item.value = WEIGHT_VSR_6;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-20.0d"; item.value = WEIGHT_VSR_7;
                weightVSR.Add(item);
                // The disabled entry uses the literal 0, the same value as WEIGHT_VST_0.
                string name2 = "禁止";
                item = new DataItem(); item.name = name2; item.value = 0;
                weightVST.Add(item);
                for (int i = 1; i <= WEIGHT_VST_99; i++)
                {
                    item = new DataItem();
                    // Labels count milliseconds as value × 100, so value 5 is labelled "500毫秒".
                    string name = string.Format("{0}毫秒", i * 100);
                    item.name = name; item.value = i;
                    weightVST.Add(item);
                }
                // Division codes 0..7 are added in order, so position equals code.
                item = new DataItem(); item.name = "1d"; item.value = WEIGHT_DIV_1;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "2d"; item.value = WEIGHT_DIV_2;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "5d"; item.value = WEIGHT_DIV_5;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "10d"; item.value = WEIGHT_DIV_10;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "20d"; item.value = WEIGHT_DIV_20;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "50d"; item.value = WEIGHT_DIV_50;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "100d"; item.value = WEIGHT_DIV_100;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "200d"; item.value = WEIGHT_DIV_200;
                weightDIV.Add(item);
                // The TDD entries follow code order 0, 1, 2, so position equals code.
                item = new DataItem(); item.name = "恢复为出厂参数"; item.value = WEIGHT_TDD_0_RELOADDEFAULT;
                weightTDD.Add(item);
                item = new DataItem(); item.name = "保存参数"; item.value = WEIGHT_TDD_1_SAVETOEEPROM;
                weightTDD.Add(item);
                item = new DataItem(); item.name = "恢复参数"; item.value = WEIGHT_TDD_2_READFROMEEPROM;
                weightTDD.Add(item);
            }
            else
            {
                // Mirrors the Chinese branch entry for entry. Only the labels differ, so positions
                // and codes match across languages.
                item = new DataItem(); item.name = "1200bps"; item.value = SERCOMM_BAUDRATE_1200;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "2400bps"; item.value = SERCOMM_BAUDRATE_2400;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "4800bps"; item.value = SERCOMM_BAUDRATE_4800;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "9600bps"; item.value = SERCOMM_BAUDRATE_9600;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "19200bps"; item.value = SERCOMM_BAUDRATE_19200;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "38400bps"; item.value = SERCOMM_BAUDRATE_38400;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "57600bps"; item.value = SERCOMM_BAUDRATE_57600;
                commBaudrate.Add(item);
                item = new DataItem(); item.name = "115200bps"; item.value = SERCOMM_BAUDRATE_115200;
                commBaudrate.Add(item);


                item = new DataItem(); item.name = "Modbus-RTU"; item.value = SERCOMM_PROTOCOL_MODRTU;
                commProtocol.Add(item);
                item = new DataItem(); item.name = "Modbus-ASCII"; item.value = SERCOMM_PROTOCOL_MODASC;
                commProtocol.Add(item);
                
                item = new DataItem(); item.name = "None"; item.value = SERCOMM_PARITY_NONE;
                commParity.Add(item);
                item = new DataItem(); item.name = "Even"; item.value = SERCOMM_PARITY_EVEN;
                commParity.Add(item);
                item = new DataItem(); item.name = "Odd"; item.value = SERCOMM_PARITY_ODD;
                commParity.Add(item);
                
                // As in the other branch, only the 8-bit code is offered for data bits.
                item = new DataItem(); item.name = "8Bit"; item.value = SERCOMM_DATABITS_8;
                commDatabits.Add(item);
                item = new DataItem(); item.name = "1Bit"; item.value = SERCOMM_STOPBITS_1;
                commStopbits.Add(item);
                item = new DataItem(); item.name = "2Bit"; item.value = SERCOMM_STOPBITS_2;
                commStopbits.Add(item);
                // Same single-iteration loop as before, producing the label "Chnl0".
                for (int i = 0; i < CHANNEL_TOTALNUM_WEIGHT; i++)
                {
                    item = new DataItem();
                    string name = string.Format("Chnl{0}", i);
                    item.name = name; item.value = i;
                    weightCHNL.Add(item);
                }
                item = new DataItem(); item.name = "Net Weight"; item.value = WEIGHT_TAS_NET;
                weightTAS.Add(item);
                item = new DataItem(); item.name = "Gross Weight"; item.value = WEIGHT_TAS_GROSS;
                weightTAS.Add(item);
                
                item = new DataItem(); item.name = "Standard Filter"; item.value = WEIGHT_FMD_STANDARD;
                weightFMD.Add(item);
                item = new DataItem(); item.name = "FIR Filter"; item.value = WEIGHT_FMD_FIR;
                weightFMD.Add(item);
                
                // English ASF labels are bare numbers with no unit suffix; the zero entry is
                // "Disabled".
                item = new DataItem(); item.name = "Disabled"; item.value = WEIGHT_ASF_0;
                weightASF.Add(item);
                for (int i = 1; i <= WEIGHT_ASF_255; i++)
                {
                    item = new DataItem();
                    string name = string.Format("{0}", i);
                    item.name = name; item.value = i;
                    weightASF.Add(item);
                }

                for (int i = 0; i <= WEIGHT_ADI_255; i++)
                {
                    item = new DataItem();
                    string name = string.Format("{0}", i);
                    item.name = name; item.value = i;
                    weightADI.Add(item);
                }
            
                for (int i = WEIGHT_COC_1; i <= WEIGHT_COC_255; i++)
                {
                    item = new DataItem();
                    string name = string.Format("{0}", i);
                    item.name = name; item.value = i;
                    weightCOC.Add(item);
                }
                item = new DataItem(); item.name = "Bi-polar"; item.value = WEIGHT_UBS_0;
                weightUBS.Add(item);
                item = new DataItem(); item.name = "Uni-polar"; item.value = WEIGHT_UBS_1;
                weightUBS.Add(item);
                item = new DataItem(); item.name = "400Hz"; item.value = WEIGHT_ICR_0;
                weightICR.Add(item);
                item = new DataItem(); item.name = "200Hz"; item.value = WEIGHT_ICR_1;
                weightICR.Add(item);
                item = new DataItem(); item.name = "100Hz"; item.value = WEIGHT_ICR_2;
                weightICR.Add(item);
                item = new DataItem(); item.name = "50Hz"; item.value = WEIGHT_ICR_3;
                weightICR.Add(item);
                item = new DataItem(); item.name = "25Hz"; item.value = WEIGHT_ICR_4;
                weightICR.Add(item);
                item = new DataItem(); item.name = "12.5Hz"; item.value = WEIGHT_ICR_5;
                weightICR.Add(item);
                item = new DataItem(); item.name = "6.25Hz"; item.value = WEIGHT_ICR_6;
                weightICR.Add(item);
                item = new DataItem(); item.name = "3.125Hz"; item.value = WEIGHT_ICR_7;
                weightICR.Add(item);
                // Enable (code 1) again precedes Disable (code 0), keeping the same order as the
                // Chinese list.
                item = new DataItem(); item.name = "Enable"; item.value = WEIGHT_CEN_1;
                weightCEN.Add(item);
                item = new DataItem(); item.name = "Disable"; item.value = WEIGHT_CEN_0;
                weightCEN.Add(item);
                item = new DataItem(); item.name = "1mV/V"; item.value = WEIGHT_GAIN_0;
                weightGAIN.Add(item);
                item = new DataItem(); item.name = "2mV/V"; item.value = WEIGHT_GAIN_1;
                weightGAIN.Add(item);
                item = new DataItem(); item.name = "4mV/V"; item.value = WEIGHT_GAIN_2;
                weightGAIN.Add(item);
                item = new DataItem(); item.name = "Disable"; item.value = WEIGHT_ZTR_0;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-0.5d"; item.value = WEIGHT_ZTR_1;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-1.0d"; item.value = WEIGHT_ZTR_2;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-2.0d"; item.value = WEIGHT_ZTR_3;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "+/-4.0d"; item.value = WEIGHT_ZTR_4;
                weightZTR.Add(item);
                item = new DataItem(); item.name = "0.25d/s"; item.value = WEIGHT_ZTS_0;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "0.5d/s"; item.value = WEIGHT_ZTS_1;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "1.0d/s"; item.value = WEIGHT_ZTS_2;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "1.5d/s"; item.value = WEIGHT_ZTS_3;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "2.0d/s"; item.value = WEIGHT_ZTS_4;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "3.0d/s"; item.value = WEIGHT_ZTS_5;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "4.0d/s"; item.value = WEIGHT_ZTS_6;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "6.0d/s"; item.value = WEIGHT_ZTS_7;
                weightZTS.Add(item);
                item = new DataItem(); item.name = "Disable"; item.value = WEIGHT_ZCR_0;
                weightZCR.Add(item);
                item = new DataItem(); item.name = "+/-4%MAX"; item.value = WEIGHT_ZCR_1;
                weightZCR.Add(item);
                item = new DataItem(); item.name = "+/-50%MAX"; item.value = WEIGHT_ZCR_2;
                weightZCR.Add(item);
                item = new DataItem(); item.name = "Disable"; item.value = WEIGHT_ZSE_0;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-2%MAX"; item.value = WEIGHT_ZSE_1;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-5%MAX"; item.value = WEIGHT_ZSE_2;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-10%MAX"; item.value = WEIGHT_ZSE_3;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-20%MAX"; item.value = WEIGHT_ZSE_4;
                weightZSE.Add(item);
                item = new DataItem(); item.name = "+/-1.0d"; item.value = WEIGHT_VSR_0;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-2.0d"; item.value = WEIGHT_VSR_1;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-4.0d"; item.value = WEIGHT_VSR_2;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-5.0d"; item.value = WEIGHT_VSR_3;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-6.0d"; item.value = WEIGHT_VSR_4;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-8.0d"; item.value = WEIGHT_VSR_5;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-10.0d"; item.value = WEIGHT_VSR_6;
                weightVSR.Add(item);
                item = new DataItem(); item.name = "+/-20.0d"; item.value = WEIGHT_VSR_7;
                weightVSR.Add(item);
                // Same literal 0 as in the Chinese branch, here with the label "Disable".
                string name2 = "Disable";
                item = new DataItem(); item.name = name2; item.value = 0;
                weightVST.Add(item);
                for (int i = 1; i <= WEIGHT_VST_99; i++)
                {
                    item = new DataItem();
                    // Same value × 100 rule; value 12 becomes "1200 milliseconds".
                    string name = string.Format("{0} milliseconds", i*100);
                    item.name = name; item.value = i;
                    weightVST.Add(item);
                }
                item = new DataItem(); item.name = "1d"; item.value = WEIGHT_DIV_1;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "2d"; item.value = WEIGHT_DIV_2;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "5d"; item.value = WEIGHT_DIV_5;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "10d"; item.value = WEIGHT_DIV_10;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "20d"; item.value = WEIGHT_DIV_20;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "50d"; item.value = WEIGHT_DIV_50;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "100d"; item.value = WEIGHT_DIV_100;
                weightDIV.Add(item);
                item = new DataItem(); item.name = "200d"; item.value = WEIGHT_DIV_200;
                weightDIV.Add(item);
                // The save and restore labels spell out the direction of the copy between RAM and
                // EEPROM; codes stay 0, 1, 2.
                item = new DataItem(); item.name = "Restore Factory Setting"; item.value = WEIGHT_TDD_0_RELOADDEFAULT;
                weightTDD.Add(item);
                item = new DataItem(); item.name = "Save Params(RAM->EEPROM)"; item.value = WEIGHT_TDD_1_SAVETOEEPROM;
                weightTDD.Add(item);
                item = new DataItem(); item.name = "Restore Params(EEPROM->RAM)"; item.value = WEIGHT_TDD_2_READFROMEEPROM;
                weightTDD.Add(item);

            }

        }
    }
}
