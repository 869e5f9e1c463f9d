/*
 * Defines the numeric codes, hex address constants and status flag bits for a four-channel
 * weighing device, and fills shared ArrayLists of DataItem entries that each pair a display label
 * with one of those codes. Each list entry's value comes from the matching constant group, so a
 * label chosen from a list maps directly to the code that group defines. The static constructor
 * fills all twenty-four lists once, during type initialization. It reads the LANGUAGE_IDX setting
 * then: 0 selects Chinese labels, and any other value selects English ones for the lists that have
 * both. The labels therefore stay in whichever language was set when the type was first used.
 */
using System;
using System.Collections;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204
{
    /// <summary>
    /// Every member is static, so one set of lists and constants is shared by all code that touches
    /// this class; nothing here is per-instance.
    /// </summary>
    public class Giant204DataModel
    {
        /// <summary>
        /// Filled with RS485 and RS232 entries, and their values 0 and 1 are written as literals in
        /// the constructor rather than taken from named constants.
        /// </summary>
        public static ArrayList devicePort = new ArrayList();
        /// <summary>
        /// Holds eight entries added in ascending rate order, so list position equals the code; for
        /// example, index 3 is "9600bps" with code 3.
        /// </summary>
        public static ArrayList commBaudrate = new ArrayList();
        /// <summary>
        /// Holds a single entry, "Modbus-RTU", with code SERCOMM_PROTOCOL_MODRTU (0).
        /// </summary>
        public static ArrayList commProtocol = new ArrayList();
        /// <summary>
        /// Entries are NONE, EVEN and ODD at indices 0 to 2, and each index equals its
        /// SERCOMM_PARITY code.
        /// </summary>
        public static ArrayList commParity = new ArrayList();
        /// <summary>
        /// Holds one entry, "8Bits", with code SERCOMM_DATABITS_8 (1) at index 0, so for this list
        /// the position and the code differ.
        /// </summary>
        public static ArrayList commDatabits = new ArrayList();
        /// <summary>
        /// "1Bit" sits at index 0 with code 0 and "2Bits" at index 1 with code 1, so position
        /// equals code.
        /// </summary>
        public static ArrayList commStopbits = new ArrayList();

		/// <summary>
		/// Gets one entry per weighing channel, with values counted from 0 and a label that shows
		/// the same zero-based number.
		/// </summary>
		public static ArrayList weightCHNL  = new ArrayList();	//通道号
        /// <summary>
        /// The NET entry (code 0) is added before GROSS (code 1), so list position equals code even
        /// though the GROSS constant is declared first.
        /// </summary>
        public static ArrayList weightTAS = new ArrayList();	//当前重量：总重或净重
        public static ArrayList weightFMD = new ArrayList();	//滤波器算法模式：标准、FIR
        /// <summary>
        /// Index 0 holds a localized "off" label with code 0, followed by the plain numbers 1 to 9;
        /// the label, index and code match for every entry after the first.
        /// </summary>
        public static ArrayList weightFILTER1 = new ArrayList();//滤波器1之周期数
        public static ArrayList weightFILTER2 = new ArrayList();//滤波器2之周期数
        /// <summary>
        /// Holds ten entries for codes 0 to 9, each labeled with its own number, and has no
        /// language branch.
        /// </summary>
        public static ArrayList weightADI = new ArrayList();	//ADC输入增益
        public static ArrayList weightUBS = new ArrayList();	//双极性或单极性输入
        /// <summary>
        /// Holds five rates in halving order: code k is labeled 100/2^k Hz, so code 3 gives 100/8 =
        /// 12.5Hz.
        /// </summary>
        public static ArrayList weightICR = new ArrayList();	//ADC转换速率
        public static ArrayList weightCALIBMOD = new ArrayList();//标定模式：参数、数字
        /// <summary>
        /// Holds 17 entries: code 0 is a localized "off" label, and codes 1 to 16 carry "Nd-Ts"
        /// labels built from four counts and four times (see the fill code).
        /// </summary>
        public static ArrayList weightZTR = new ArrayList();	//自动零点跟踪范围
        /// <summary>
        /// Holds 28 entries, codes 0 to 27, with no "off" entry; the labels take the form "Nd/Ts".
        /// </summary>
        public static ArrayList weightZTS = new ArrayList();	//自动零点跟踪速度
        /// <summary>
        /// Holds a localized "off" entry at code 0, then codes 1 to 10 labeled as ±10% to ±100% of
        /// FUS.
        /// </summary>
        public static ArrayList weightZCR = new ArrayList();	//开机置零范围
        /// <summary>
        /// Uses the same eleven labels and code layout as weightZCR.
        /// </summary>
        public static ArrayList weightZSE = new ArrayList();	//偏离零点启动
        /// <summary>
        /// Uses the same 17-entry label layout as weightZTR.
        /// </summary>
        public static ArrayList weightVSR = new ArrayList();	//零点稳定范围
        /// <summary>
        /// Each entry's code equals the number of decimal places shown in its label, from 0 to 4.
        /// </summary>
        public static ArrayList weightDCM = new ArrayList();	//小数位个数
        /// <summary>
        /// Holds six entries whose codes 0 to 5 index the step sizes 1, 2, 5, 10, 20 and 50, so the
        /// code is not the step itself.
        /// </summary>
        public static ArrayList weightDIV = new ArrayList();	//内码步进
        /// <summary>
        /// Holds three localized command entries with codes 0 to 2.
        /// </summary>
        public static ArrayList weightTDD = new ArrayList();	//TDD设置项
        /// <summary>
        /// Holds 21 entries for codes 1 to 21, so list position equals code minus one.
        /// </summary>
        public static ArrayList weightFUS = new ArrayList();	//称量最大值, 如1.5ton=1500kg
        
		/// <summary>
		/// Gross is coded 1 and net 0; the list order in weightTAS is the reverse of this
		/// declaration order.
		/// </summary>
		public static readonly ushort WEIGHT_TAS_GROSS		= 1;
		public static readonly ushort WEIGHT_TAS_NET		= 0;
		public static readonly ushort WEIGHT_FMD_STANDARD	= 0;
		public static readonly ushort WEIGHT_FMD_FIR		= 1;
		/// <summary>
		/// Each filter code from 0 to 9 equals the number in its constant name, and the same holds
		/// for the WEIGHT_FILTER2 group below.
		/// </summary>
		public static readonly ushort WEIGHT_FILTER1_0	= 0;
		public static readonly ushort WEIGHT_FILTER1_1	= 1;
		public static readonly ushort WEIGHT_FILTER1_2	= 2;
		public static readonly ushort WEIGHT_FILTER1_3	= 3;
		public static readonly ushort WEIGHT_FILTER1_4	= 4;
		public static readonly ushort WEIGHT_FILTER1_5	= 5;
		public static readonly ushort WEIGHT_FILTER1_6	= 6;
		public static readonly ushort WEIGHT_FILTER1_7	= 7;
		public static readonly ushort WEIGHT_FILTER1_8	= 8;
		public static readonly ushort WEIGHT_FILTER1_9	= 9;
		public static readonly ushort WEIGHT_FILTER2_0	= 0;
		public static readonly ushort WEIGHT_FILTER2_1	= 1;
		public static readonly ushort WEIGHT_FILTER2_2	= 2;
		public static readonly ushort WEIGHT_FILTER2_3	= 3;
		public static readonly ushort WEIGHT_FILTER2_4	= 4;
		public static readonly ushort WEIGHT_FILTER2_5	= 5;
		public static readonly ushort WEIGHT_FILTER2_6	= 6;
		public static readonly ushort WEIGHT_FILTER2_7	= 7;
		public static readonly ushort WEIGHT_FILTER2_8	= 8;
		public static readonly ushort WEIGHT_FILTER2_9	= 9;
		/// <summary>
		/// Codes 0 to 9 equal the suffix in each constant name; weightADI uses them both as values
		/// and, through string formatting, as labels.
		/// </summary>
		public static readonly ushort WEIGHT_ADI_0		= 0;
		public static readonly ushort WEIGHT_ADI_1		= 1;
		public static readonly ushort WEIGHT_ADI_2		= 2;
		public static readonly ushort WEIGHT_ADI_3		= 3;
		public static readonly ushort WEIGHT_ADI_4		= 4;
		public static readonly ushort WEIGHT_ADI_5		= 5;
		public static readonly ushort WEIGHT_ADI_6		= 6;
		public static readonly ushort WEIGHT_ADI_7		= 7;
		public static readonly ushort WEIGHT_ADI_8		= 8;
		public static readonly ushort WEIGHT_ADI_9		= 9;
		public static readonly ushort WEIGHT_TAR_UNTAR	= 0;
		public static readonly ushort WEIGHT_TAR_TAR	= 1;
		public static readonly ushort WEIGHT_UBS_0		= 0;
		public static readonly ushort WEIGHT_UBS_1		= 1;
		/// <summary>
		/// Each code from 0 to 4 selects one of the five rates listed in weightICR.
		/// </summary>
		public static readonly ushort WEIGHT_ICR_0		= 0;
		public static readonly ushort WEIGHT_ICR_1		= 1;
		public static readonly ushort WEIGHT_ICR_2		= 2;
		public static readonly ushort WEIGHT_ICR_3		= 3;
		public static readonly ushort WEIGHT_ICR_4		= 4;
		public static readonly ushort WEIGHT_CALIBMOD_LOADCELL	= 0;//参数
		public static readonly ushort WEIGHT_CALIBMOD_DIGITAL	= 1;//数字
		public static readonly ushort WEIGHT_GAIN_0		= 0;
		public static readonly ushort WEIGHT_GAIN_1		= 1;
		public static readonly ushort WEIGHT_GAIN_2		= 2;
		/// <summary>
		/// These suffixes are step sizes and the values are positions, so they differ:
		/// WEIGHT_DIV_10 has code 3, and WEIGHT_DIV_50 has code 5.
		/// </summary>
		public static readonly ushort WEIGHT_DIV_1		= 0;
		public static readonly ushort WEIGHT_DIV_2		= 1;
		public static readonly ushort WEIGHT_DIV_5		= 2;
		public static readonly ushort WEIGHT_DIV_10		= 3;
		public static readonly ushort WEIGHT_DIV_20		= 4;
		public static readonly ushort WEIGHT_DIV_50		= 5;
		/// <summary>
		/// Code 0 is the "off" entry, and codes 1 to 16 follow the count-major, time-minor layout
		/// described in the constructor.
		/// </summary>
		public static readonly ushort WEIGHT_ZTR_0		= 0;
		public static readonly ushort WEIGHT_ZTR_1		= 1;
		public static readonly ushort WEIGHT_ZTR_2		= 2;
		public static readonly ushort WEIGHT_ZTR_3		= 3;
		public static readonly ushort WEIGHT_ZTR_4		= 4;
		public static readonly ushort WEIGHT_ZTR_5		= 5;
		public static readonly ushort WEIGHT_ZTR_6		= 6;
		public static readonly ushort WEIGHT_ZTR_7		= 7;
		public static readonly ushort WEIGHT_ZTR_8		= 8;
		public static readonly ushort WEIGHT_ZTR_9		= 9;
		public static readonly ushort WEIGHT_ZTR_10		= 10;
		public static readonly ushort WEIGHT_ZTR_11		= 11;
		public static readonly ushort WEIGHT_ZTR_12		= 12;
		public static readonly ushort WEIGHT_ZTR_13		= 13;
		public static readonly ushort WEIGHT_ZTR_14		= 14;
		public static readonly ushort WEIGHT_ZTR_15		= 15;
		public static readonly ushort WEIGHT_ZTR_16		= 16;
		/// <summary>
		/// Codes 0 to 27 follow a time-major, count-minor layout, which is the opposite nesting
		/// from the ZTR codes.
		/// </summary>
		public static readonly ushort WEIGHT_ZTS_0		= 0;
		public static readonly ushort WEIGHT_ZTS_1		= 1;
		public static readonly ushort WEIGHT_ZTS_2		= 2;
		public static readonly ushort WEIGHT_ZTS_3		= 3;
		public static readonly ushort WEIGHT_ZTS_4		= 4;
		public static readonly ushort WEIGHT_ZTS_5		= 5;
		public static readonly ushort WEIGHT_ZTS_6		= 6;
		public static readonly ushort WEIGHT_ZTS_7		= 7;
		public static readonly ushort WEIGHT_ZTS_8		= 8;
		public static readonly ushort WEIGHT_ZTS_9		= 9;
		public static readonly ushort WEIGHT_ZTS_10		= 10;
		public static readonly ushort WEIGHT_ZTS_11		= 11;
		public static readonly ushort WEIGHT_ZTS_12		= 12;
		public static readonly ushort WEIGHT_ZTS_13		= 13;
		public static readonly ushort WEIGHT_ZTS_14		= 14;
		public static readonly ushort WEIGHT_ZTS_15		= 15;
		public static readonly ushort WEIGHT_ZTS_16		= 16;
		public static readonly ushort WEIGHT_ZTS_17		= 17;
		public static readonly ushort WEIGHT_ZTS_18		= 18;
		public static readonly ushort WEIGHT_ZTS_19		= 19;
		public static readonly ushort WEIGHT_ZTS_20		= 20;
		public static readonly ushort WEIGHT_ZTS_21		= 21;
		public static readonly ushort WEIGHT_ZTS_22		= 22;
		public static readonly ushort WEIGHT_ZTS_23		= 23;
		public static readonly ushort WEIGHT_ZTS_24		= 24;
		public static readonly ushort WEIGHT_ZTS_25		= 25;
		public static readonly ushort WEIGHT_ZTS_26		= 26;
		public static readonly ushort WEIGHT_ZTS_27		= 27;
		/// <summary>
		/// Code k, for k from 1 to 10, stands for a band of ±10·k percent of FUS, and code 0 turns
		/// it off; the ZSE codes below use the same scheme.
		/// </summary>
		public static readonly ushort WEIGHT_ZCR_0		= 0;
		public static readonly ushort WEIGHT_ZCR_1		= 1;
		public static readonly ushort WEIGHT_ZCR_2		= 2;
		public static readonly ushort WEIGHT_ZCR_3		= 3;
		public static readonly ushort WEIGHT_ZCR_4		= 4;
		public static readonly ushort WEIGHT_ZCR_5		= 5;
		public static readonly ushort WEIGHT_ZCR_6		= 6;
		public static readonly ushort WEIGHT_ZCR_7		= 7;
		public static readonly ushort WEIGHT_ZCR_8		= 8;
		public static readonly ushort WEIGHT_ZCR_9		= 9;
		public static readonly ushort WEIGHT_ZCR_10		= 10;
		public static readonly ushort WEIGHT_ZSE_0		= 0;
		public static readonly ushort WEIGHT_ZSE_1		= 1;
		public static readonly ushort WEIGHT_ZSE_2		= 2;
		public static readonly ushort WEIGHT_ZSE_3		= 3;
		public static readonly ushort WEIGHT_ZSE_4		= 4;
		public static readonly ushort WEIGHT_ZSE_5		= 5;
		public static readonly ushort WEIGHT_ZSE_6		= 6;
		public static readonly ushort WEIGHT_ZSE_7		= 7;
		public static readonly ushort WEIGHT_ZSE_8		= 8;
		public static readonly ushort WEIGHT_ZSE_9		= 9;
		public static readonly ushort WEIGHT_ZSE_10		= 10;
		/// <summary>
		/// Uses the same 0 to 16 layout as the ZTR codes.
		/// </summary>
		public static readonly ushort WEIGHT_VSR_0		= 0;
		public static readonly ushort WEIGHT_VSR_1		= 1;
		public static readonly ushort WEIGHT_VSR_2		= 2;
		public static readonly ushort WEIGHT_VSR_3		= 3;
		public static readonly ushort WEIGHT_VSR_4		= 4;
		public static readonly ushort WEIGHT_VSR_5		= 5;
		public static readonly ushort WEIGHT_VSR_6		= 6;
		public static readonly ushort WEIGHT_VSR_7		= 7;
		public static readonly ushort WEIGHT_VSR_8		= 8;
		public static readonly ushort WEIGHT_VSR_9		= 9;
		public static readonly ushort WEIGHT_VSR_10		= 10;
		public static readonly ushort WEIGHT_VSR_11		= 11;
		public static readonly ushort WEIGHT_VSR_12		= 12;
		public static readonly ushort WEIGHT_VSR_13		= 13;
		public static readonly ushort WEIGHT_VSR_14		= 14;
		public static readonly ushort WEIGHT_VSR_15		= 15;
		public static readonly ushort WEIGHT_VSR_16		= 16;
		/// <summary>
		/// Each code equals the number of decimal places.
		/// </summary>
		public static readonly ushort WEIGHT_DCM_0		= 0;
		public static readonly ushort WEIGHT_DCM_1		= 1;
		public static readonly ushort WEIGHT_DCM_2		= 2;
		public static readonly ushort WEIGHT_DCM_3		= 3;
		public static readonly ushort WEIGHT_DCM_4		= 4;
		/// <summary>
		/// Codes rise with the capacity in their names, from 0 to 21.
		/// </summary>
		public static readonly ushort WEIGHT_FUS_500	= 0;
		public static readonly ushort WEIGHT_FUS_1000	= 1;
		public static readonly ushort WEIGHT_FUS_1200	= 2;
		public static readonly ushort WEIGHT_FUS_1500	= 3;
		public static readonly ushort WEIGHT_FUS_2000	= 4;
		public static readonly ushort WEIGHT_FUS_2500	= 5;
		public static readonly ushort WEIGHT_FUS_3000	= 6;
		public static readonly ushort WEIGHT_FUS_4000	= 7;
		public static readonly ushort WEIGHT_FUS_5000	= 8;
		public static readonly ushort WEIGHT_FUS_6000	= 9;
		public static readonly ushort WEIGHT_FUS_8000	= 10;
		public static readonly ushort WEIGHT_FUS_10000	= 11;
		public static readonly ushort WEIGHT_FUS_12000	= 12;
		public static readonly ushort WEIGHT_FUS_15000	= 13;
		public static readonly ushort WEIGHT_FUS_20000	= 14;
		public static readonly ushort WEIGHT_FUS_25000	= 15;
		public static readonly ushort WEIGHT_FUS_30000	= 16;
		public static readonly ushort WEIGHT_FUS_40000	= 17;
		public static readonly ushort WEIGHT_FUS_50000	= 18;
		public static readonly ushort WEIGHT_FUS_60000	= 19;
		public static readonly ushort WEIGHT_FUS_80000	= 20;
		public static readonly ushort WEIGHT_FUS_100000	= 21;
		/// <summary>
		/// These three codes are the command values listed in weightTDD.
		/// </summary>
		public static readonly ushort WEIGHT_TDD_0_RELOADDEFAULT	= 0;
		public static readonly ushort WEIGHT_TDD_1_SAVETOEEPROM		= 1;
		public static readonly ushort WEIGHT_TDD_2_READFROMEEPROM	= 2;

		public static readonly ushort MODULEINFO_PRODUCT_SERIES		= 512;
		/// <summary>
		/// Declared const, unlike its neighbours, so its value is copied into any referencing
		/// assembly at compile time rather than read at run time.
		/// </summary>
		public const ushort MODULEINFO_PRODUCT_NUMBER				= 524;
		public static readonly ushort MODULEINFO_VERSION_HARDWARE	= 256;
		public static readonly ushort MODULEINFO_VERSION_SOFTWARE	= 256;

		/// <summary>
		/// Sets the channel count; CHANNEL_TOTALNUM_WEIGHT is copied from it, so it drives how many
		/// entries weightCHNL gets.
		/// </summary>
		public static readonly ushort SENSOR_CHANNEL_NUM	= 4;
		public static readonly ushort SENSOR_CHANNEL_IDX0	= 0;
		public static readonly ushort SENSOR_CHANNEL_IDX1	= 1;
		public static readonly ushort SENSOR_CHANNEL_IDX2	= 2;
		public static readonly ushort SENSOR_CHANNEL_IDX3	= 3;
        /// <summary>
        /// Evaluates to 3 because static readonly fields initialize in declaration order and
        /// SENSOR_CHANNEL_NUM comes first. If this line moved above that field, it would read 0,
        /// and the cast would wrap 0 - 1 to 65535.
        /// </summary>
        public static readonly ushort SENSOR_CHANNEL_IDXEND = (ushort)(SENSOR_CHANNEL_NUM - 1);

		/// <summary>
		/// Each status value is a distinct power of two from 1 to 1024, so several can be combined
		/// in one word and tested with bitwise AND. For example, a status of 513 means DATAREADY
		/// (512) together with WEIGHT_STABLE (1).
		/// </summary>
		public static readonly ushort CHNLSTATUS_WEIGH_STABLE					= 1;
		public static readonly ushort CHNLSTATUS_AD_HARDWARE_FAIL				= 2;
		public static readonly ushort CHNLSTATUS_AD_OVERRANGE					= 4;
		public static readonly ushort CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE		= 8;
		public static readonly ushort CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE		= 16;
		public static readonly ushort CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE			= 32;
		public static readonly ushort CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL			= 64;
		public static readonly ushort CHNLSTATUS_WEIGH_NET_GROSS_FLAG			= 128;
		public static readonly ushort CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE			= 256;
		public static readonly ushort CHNLSTATUS_WEIGH_DATAREADY				= 512;
		public static readonly ushort CHNLSTATUS_WEIGH_ZEROPOINT				= 1024;
      	/// <summary>
		/// 整形直接发送数值
		/// </summary>
		public static readonly ushort MBR_WEIGHT_VALUEINTG_NUM	= 16;
		/// <summary>
		/// Each channel has four consecutive addresses starting at 0x1000 + 4·n, so channel 3
		/// starts at 0x100C. The four channels span 0x1000 to 0x100F, which matches
		/// MBR_WEIGHT_VALUEINTG_NUM = 16.
		/// </summary>
		public static readonly ushort MBR_WEIGHT0_VALUEINTG_MSV0=0x1000;	public static readonly ushort MBR_WEIGHT0_VALUEINTG_MSV1=0x1001;	public static readonly ushort MBR_WEIGHT0_VALUEINTG_STAT0=0x1002;	public static readonly ushort MBR_WEIGHT0_VALUEINTG_STAT1=0x1003;
		public static readonly ushort MBR_WEIGHT1_VALUEINTG_MSV0=0x1004;	public static readonly ushort MBR_WEIGHT1_VALUEINTG_MSV1=0x1005;	public static readonly ushort MBR_WEIGHT1_VALUEINTG_STAT0=0x1006;	public static readonly ushort MBR_WEIGHT1_VALUEINTG_STAT1=0x1007;
		public static readonly ushort MBR_WEIGHT2_VALUEINTG_MSV0=0x1008;	public static readonly ushort MBR_WEIGHT2_VALUEINTG_MSV1=0x1009;	public static readonly ushort MBR_WEIGHT2_VALUEINTG_STAT0=0x100A;	public static readonly ushort MBR_WEIGHT2_VALUEINTG_STAT1=0x100B;
		public static readonly ushort MBR_WEIGHT3_VALUEINTG_MSV0=0x100C;	public static readonly ushort MBR_WEIGHT3_VALUEINTG_MSV1=0x100D;	public static readonly ushort MBR_WEIGHT3_VALUEINTG_STAT0=0x100E;	public static readonly ushort MBR_WEIGHT3_VALUEINTG_STAT1=0x100F;
		/// <summary>
		/// 串行通信
		/// </summary>
		public static readonly ushort MBR_USART485_NUM					= 8*1;
		/// <summary>
		/// Eight consecutive addresses, 0x1200 to 0x1207, match MBR_USART485_NUM = 8; each field's
		/// offset from the base matches the RS232 block below.
		/// </summary>
		public static readonly ushort MBR_USART485_ADDRESS				= 0x1200;
		public static readonly ushort MBR_USART485_BAUDRATE				= 0x1201;
		public static readonly ushort MBR_USART485_PROTOCOL				= 0x1202;
		public static readonly ushort MBR_USART485_PARITY				= 0x1203;
		public static readonly ushort MBR_USART485_DATABITS				= 0x1204;
		public static readonly ushort MBR_USART485_STOPBITS				= 0x1205;
		public static readonly ushort MBR_USART485_RESPONSEDELAY		= 0x1206;
		public static readonly ushort MBR_USART485_ACTIVEOUTPUTINTERVAL	= 0x1207;
		public static readonly ushort MBR_USART232_NUM					= 8*1;
		/// <summary>
		/// Sits 0x10 above the RS485 block with the same field order, so for example the PARITY
		/// field is at offset 3 in both (0x1203 and 0x1213).
		/// </summary>
		public static readonly ushort MBR_USART232_ADDRESS				= 0x1210;
		public static readonly ushort MBR_USART232_BAUDRATE				= 0x1211;
		public static readonly ushort MBR_USART232_PROTOCOL				= 0x1212;
		public static readonly ushort MBR_USART232_PARITY				= 0x1213;
		public static readonly ushort MBR_USART232_DATABITS				= 0x1214;
		public static readonly ushort MBR_USART232_STOPBITS				= 0x1215;
		public static readonly ushort MBR_USART232_RESPONSEDELAY		= 0x1216;
		public static readonly ushort MBR_USART232_ACTIVEOUTPUTINTERVAL	= 0x1217;
		/// <summary>
		/// This single address lies just past the RS232 block, at 0x1220.
		/// </summary>
		public static readonly ushort MBR_DEVICE_RESET					= 0x1220;
		public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM		= 4;
		/// <summary>
		/// Four consecutive addresses, 0xEFF0 to 0xEFF3, match MBR_DEVICE_NAMEVERSION_NUM = 4.
		/// </summary>
		public static readonly ushort MBR_DEVICE_MODULENAME1			= 0xEFF0;
		public static readonly ushort MBR_DEVICE_MODULENAME2			= 0xEFF1;
		public static readonly ushort MBR_DEVICE_VERSION1				= 0xEFF2;
		public static readonly ushort MBR_DEVICE_VERSION2				= 0xEFF3;
		public static readonly ushort MBR_ADDTCFG_NUM					= 1 * 1;
		/// <summary>
		/// This is a single address, which matches MBR_ADDTCFG_NUM = 1 * 1.
		/// </summary>
		public static readonly ushort MBR_USART_SWITCHADDRESS			= 0xEF00;
		public static readonly ushort MBR_D_MODINFO_NUM					= 4;
		/// <summary>
		/// Four consecutive addresses, 0xF000 to 0xF003, match MBR_D_MODINFO_NUM = 4.
		/// </summary>
		public static readonly ushort MBR_D_MODINFO_YYYY					= 0xF000;
		public static readonly ushort MBR_D_MODINFO_MMDD					= 0xF001;
		public static readonly ushort MBR_D_MODINFO_HHMM					= 0xF002;
		public static readonly ushort MBR_D_MODINFO_PRODUCTID			= 0xF003;
		/// <summary>
		/// These three addresses follow one another at 0xF010 to 0xF012, directly before the
		/// password pair.
		/// </summary>
		public static readonly ushort MBR_D_MEASUREMODE					= 0xF010;
		public static readonly ushort MBR_D_RESTART						= 0xF011;
		public static readonly ushort MBR_D_SYSTEMOFFSET					= 0xF012;

		public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM		= 2;
		/// <summary>
		/// Two consecutive addresses, 0xF013 and 0xF014, match MBR_D_DEBUGENABLE_PASSWORD_NUM = 2.
		/// </summary>
		public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1		= 0xF013;
		public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2		= 0xF014;

		/// <summary>
		/// Codes 0 to 7 rise with the baud rate, and commBaudrate lists them in the same order.
		/// </summary>
		public static readonly ushort SERCOMM_BAUDRATE_1200		= 0;
		public static readonly ushort SERCOMM_BAUDRATE_2400		= 1;
		public static readonly ushort SERCOMM_BAUDRATE_4800		= 2;
		public static readonly ushort SERCOMM_BAUDRATE_9600		= 3;
		public static readonly ushort SERCOMM_BAUDRATE_19200	= 4;
		public static readonly ushort SERCOMM_BAUDRATE_38400	= 5;
		public static readonly ushort SERCOMM_BAUDRATE_57600	= 6;
		public static readonly ushort SERCOMM_BAUDRATE_115200	= 7;
		public static readonly ushort SERCOMM_PROTOCOL_MODRTU	= 0;
		public static readonly ushort SERCOMM_PARITY_NONE		= 0;
		public static readonly ushort SERCOMM_PARITY_EVEN		= 1;
		public static readonly ushort SERCOMM_PARITY_ODD		= 2;
		/// <summary>
		/// The code is not the bit count: 7 bits is code 0 and 8 bits is code 1.
		/// </summary>
		public static readonly ushort SERCOMM_DATABITS_7		= 0;
		public static readonly ushort SERCOMM_DATABITS_8		= 1;
		/// <summary>
		/// Each stop-bit code is one less than the bit count it names.
		/// </summary>
		public static readonly ushort SERCOMM_STOPBITS_1		= 0;
		public static readonly ushort SERCOMM_STOPBITS_2		= 1;

		/// <summary>
		/// Copies SENSOR_CHANNEL_NUM, so this field must stay declared after it. Declared earlier,
		/// it would read 0, and the constructor's channel loops would add nothing to weightCHNL.
		/// </summary>
		public static readonly ushort CHANNEL_TOTALNUM_WEIGHT	= SENSOR_CHANNEL_NUM;
		/// <summary>
		/// Every WEIGHT0/WEIGHT1 address constant in this class lies below 0x0100, so all of them
		/// fit inside one block of this size.
		/// </summary>
		public static readonly ushort CHANNEL_MBR_INTERVAL	= 0x0100;
		/// <summary>
		/// 各通道重量数据
		/// </summary>
		public static readonly ushort MBR_WEIGHT_VALUE_NUM	= 14;
		/// <summary>
		/// Seven address pairs cover 0x0000 to 0x000D, which matches MBR_WEIGHT_VALUE_NUM = 14;
		/// each pair's second address is the first one plus one.
		/// </summary>
		public static readonly ushort MBR_WEIGHT0_VALUE_DISP0		= 0x0000;		public static readonly ushort MBR_WEIGHT0_VALUE_DISP1		= 0x0001;
		public static readonly ushort MBR_WEIGHT0_VALUE_STATUS0		= 0x0002;		public static readonly ushort MBR_WEIGHT0_VALUE_STATUS1		= 0x0003;
		public static readonly ushort MBR_WEIGHT0_VALUE_GROSS0		= 0x0004;		public static readonly ushort MBR_WEIGHT0_VALUE_GROSS1		= 0x0005;
		public static readonly ushort MBR_WEIGHT0_VALUE_NET0		= 0x0006;		public static readonly ushort MBR_WEIGHT0_VALUE_NET1		= 0x0007;
		public static readonly ushort MBR_WEIGHT0_VALUE_TAV0		= 0x0008;		public static readonly ushort MBR_WEIGHT0_VALUE_TAV1		= 0x0009;
		public static readonly ushort MBR_WEIGHT0_VALUE_ADC0		= 0x000A;		public static readonly ushort MBR_WEIGHT0_VALUE_ADC1		= 0x000B;
		public static readonly ushort MBR_WEIGHT0_VALUE_MV0			= 0x000C;		public static readonly ushort MBR_WEIGHT0_VALUE_MV1			= 0x000D;
		/// <summary>
		/// 线性分段法自动标定重量参考
		/// </summary>
		public static readonly ushort MBR_WEIGHT_USERCALIB_NUM			= 12;
		/// <summary>
		/// Five pairs run consecutively from 0x0010 to 0x0019.
		/// </summary>
		public static readonly ushort MBR_WEIGHT0_USERCALIB_LDW0		= 0x0010;		public static readonly ushort MBR_WEIGHT0_USERCALIB_LDW1		= 0x0011;
		public static readonly ushort MBR_WEIGHT0_USERCALIB_LWT0		= 0x0012;		public static readonly ushort MBR_WEIGHT0_USERCALIB_LWT1		= 0x0013;
		public static readonly ushort MBR_WEIGHT0_USERCALIB_CWT0		= 0x0014;		public static readonly ushort MBR_WEIGHT0_USERCALIB_CWT1		= 0x0015;
		public static readonly ushort MBR_WEIGHT0_USERCALIB_FUSDIGI0	= 0x0016;		public static readonly ushort MBR_WEIGHT0_USERCALIB_FUSDIGI1	= 0x0017;
		public static readonly ushort MBR_WEIGHT0_USERCALIB_SENDIGI0	= 0x0018;		public static readonly ushort MBR_WEIGHT0_USERCALIB_SENDIGI1	= 0x0019;
		/// <summary>
		/// 皮重参数
		/// </summary>
		public static readonly ushort MBR_WEIGHT_CHNLTAV_NUM			= 2;
		/// <summary>
		/// This pair at 0x0020 and 0x0021 matches MBR_WEIGHT_CHNLTAV_NUM = 2.
		/// </summary>
		public static readonly ushort MBR_WEIGHT0_CHNLTAV_TAV0			= 0x0020;		public static readonly ushort MBR_WEIGHT0_CHNLTAV_TAV1			= 0x0021;
		/// <summary>
		/// 各通道运行控制
		/// </summary>
		public static readonly ushort MBR_WEIGHT_CHNLOPER_NUM	= 4;
		/// <summary>
		/// Four consecutive addresses, 0x0030 to 0x0033, match MBR_WEIGHT_CHNLOPER_NUM = 4.
		/// </summary>
		public static readonly ushort MBR_WEIGHT0_CHNLOPER_TDD	= 0x0030;
		public static readonly ushort MBR_WEIGHT0_CHNLOPER_ZCL	= 0x0031;
		public static readonly ushort MBR_WEIGHT0_CHNLOPER_TUT	= 0x0032;
		public static readonly ushort MBR_WEIGHT0_CHNLOPER_TAS	= 0x0033;
		/// <summary>
		/// 各通道参数设置
		/// </summary>
			//准确度相关配置
		public static readonly ushort MBR_WEIGHT_CHNLCFG_NUM	= 12;
		/// <summary>
		/// This and the next eleven addresses run without gaps from 0x0040 to 0x004B, which matches
		/// MBR_WEIGHT_CHNLCFG_NUM = 12.
		/// </summary>
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_ZTR	= 0x0040;		
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_ZCR	= 0x0041;		
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_ZSE	= 0x0042;		
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_VSR	= 0x0043;		
			//响应速度相关配置
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_DCM		= 0x0044;
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_DIV		= 0x0045;
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_FMD		= 0x0046;
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_FILTER1	= 0x0047;
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_FILTER2	= 0x0048;
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_ADI		= 0x0049;
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_CALIBMOD	= 0x004A;
		public static readonly ushort MBR_WEIGHT0_CHNLCFG_FUS		= 0x004B;
		/// <summary>
		/// 模数转换设置
		/// </summary>
		public static readonly ushort MBR_WEIGHT1_ADCCFG_UBS		= 0x0060;	
		public static readonly ushort MBR_WEIGHT1_ADCCFG_ICR		= 0x0061;	
		public static readonly ushort MBR_WEIGHT1_ADCCFG_CEN		= 0x0062;	
		public static readonly ushort MBR_WEIGHT1_ADCCFG_GAIN		= 0x0063;		
		/// <summary>
		/// 数字标定参数
		/// </summary>
		public static readonly ushort MBR_WEIGHT_CALIBDIGI_NUM	= 6;
		/// <summary>
		/// Six consecutive addresses, 0x00E0 to 0x00E5, match MBR_WEIGHT_CALIBDIGI_NUM = 6; they
		/// form three 0/1 pairs.
		/// </summary>
		public static readonly ushort MBR_WEIGHT0_CALIBDIGI_SZA0	= 0x00E0;
		public static readonly ushort MBR_WEIGHT0_CALIBDIGI_SZA1	= 0x00E1;
		public static readonly ushort MBR_WEIGHT0_CALIBDIGI_SFA0	= 0x00E2;
		public static readonly ushort MBR_WEIGHT0_CALIBDIGI_SFA1	= 0x00E3;
		public static readonly ushort MBR_WEIGHT0_CALIBDIGI_RAT0	= 0x00E4;
		public static readonly ushort MBR_WEIGHT0_CALIBDIGI_RAT1	= 0x00E5;
		/// <summary>
		/// 机芯状态寄存器 - 主控相关状态
		/// </summary>
		public static readonly ushort MBR_D_SYSTEMSTATUS_NUM				= 8;
		/// <summary>
		/// Holds one address pair per AD index 0 to 3, each pair two addresses above the last,
		/// covering 0xF100 to 0xF107 to match MBR_D_SYSTEMSTATUS_NUM = 8.
		/// </summary>
		public static readonly ushort MBR_D_SYSTEMSTATUS_AD0FAILCNT0		= 0xF100;	public static readonly ushort MBR_D_SYSTEMSTATUS_AD0FAILCNT1		= 0xF101;
		public static readonly ushort MBR_D_SYSTEMSTATUS_AD1FAILCNT0		= 0xF102;	public static readonly ushort MBR_D_SYSTEMSTATUS_AD1FAILCNT1		= 0xF103;
		public static readonly ushort MBR_D_SYSTEMSTATUS_AD2FAILCNT0		= 0xF104;	public static readonly ushort MBR_D_SYSTEMSTATUS_AD2FAILCNT1		= 0xF105;
		public static readonly ushort MBR_D_SYSTEMSTATUS_AD3FAILCNT0		= 0xF106;	public static readonly ushort MBR_D_SYSTEMSTATUS_AD3FAILCNT1		= 0xF107;
		public static readonly ushort MBR_D_SYSTEMSTATUS1_NUM				= 8;
		/// <summary>
		/// Eight consecutive addresses, 0xF120 to 0xF127, match MBR_D_SYSTEMSTATUS1_NUM = 8.
		/// </summary>
		public static readonly ushort MBR_D_SYSTEMSTATUS1_RS485_OR_CTR		= 0xF120;	public static readonly ushort MBR_D_SYSTEMSTATUS1_EEPROM_CHECKFAIL	= 0xF121;
		public static readonly ushort MBR_D_SYSTEMSTATUS1_RESET_COUNTER		= 0xF122;	public static readonly ushort MBR_D_SYSTEMSTATUS1_RESET_REASON		= 0xF123;
		public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED0			= 0xF124;	public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED1			= 0xF125;
		public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED2			= 0xF126;	public static readonly ushort MBR_D_SYSTEMSTATUS1_RESERVED3			= 0xF127;

		/// <summary>
		/// Runs once, before the first use of any static member. The field initializers above have
		/// already run by then, so every list exists and every constant it reads has its value. It
		/// only appends, so each list is built once in a fixed order.
		/// </summary>
		static Giant204DataModel()
		{
			// The first block fills the language-independent serial lists: baud rate, protocol,
			// parity, data bits and stop bits.
			DataItem item = new DataItem();
			item.name = "1200bps";
			item.value = SERCOMM_BAUDRATE_1200;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "2400bps";
			item.value = SERCOMM_BAUDRATE_2400;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "4800bps";
			item.value = SERCOMM_BAUDRATE_4800;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "9600bps";
			item.value = SERCOMM_BAUDRATE_9600;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "19200bps";
			item.value = SERCOMM_BAUDRATE_19200;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "38400bps";
			item.value = SERCOMM_BAUDRATE_38400;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "57600bps";
			item.value = SERCOMM_BAUDRATE_57600;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "115200bps";
			item.value = SERCOMM_BAUDRATE_115200;
			commBaudrate.Add( item );
			item = new DataItem();
			item.name = "Modbus-RTU";
			item.value = SERCOMM_PROTOCOL_MODRTU;
			commProtocol.Add( item );
			item = new DataItem();
			item.name = "NONE";
			item.value = SERCOMM_PARITY_NONE;
			commParity.Add( item );
			item = new DataItem();
			item.name = "EVEN";
			item.value = SERCOMM_PARITY_EVEN;
			commParity.Add( item );
			item = new DataItem();
			item.name = "ODD";
			item.value = SERCOMM_PARITY_ODD;
			commParity.Add( item );
			item = new DataItem();
			item.name = "8Bits";
			item.value = SERCOMM_DATABITS_8;
			commDatabits.Add( item );
			item = new DataItem();
			item.name = "1Bit";
			item.value = SERCOMM_STOPBITS_1;
			commStopbits.Add( item );
			item = new DataItem();
			item.name = "2Bits";
			item.value = SERCOMM_STOPBITS_2;
			commStopbits.Add( item );
			// The device port values 0 and 1 are literals and have no matching named constants in
			// this class.
			item = new DataItem();		//RS485
			item.name = "RS485";
			item.value = 0;
			devicePort.Add( item );
			item = new DataItem();		//RS232
			item.name = "RS232";
			item.value = 1;
			devicePort.Add( item );
			// Read once here; changing the setting later does not relabel the lists, because this
			// constructor does not run again.
			int language_idx = Com.DrasaRen.GiantOneSet.Properties.Settings.Default.LANGUAGE_IDX;
			if( language_idx == 0 )
			{
				// Runs for loop = 0 to CHANNEL_TOTALNUM_WEIGHT - 1, so with four channels it adds
				// four entries with values 0 to 3; the label shows the same zero-based number.
				for( int loop=0 ; loop<CHANNEL_TOTALNUM_WEIGHT ; loop++ )
				{
					item = new DataItem();
					string lab = string.Format( "第{0}通道", loop );
					item.name = lab;
					item.value = loop;
					weightCHNL.Add(item);
				}
			}
			else
			{
				// This English branch mirrors the loop above, with the same count and values and
				// only a different label format.
				for( int loop=0 ; loop<CHANNEL_TOTALNUM_WEIGHT ; loop++ )
				{
					item = new DataItem();
					string lab = string.Format( "Chnl {0}", loop );
					item.name = lab;
					item.value = loop;
					weightCHNL.Add(item);
				}				
			}

			// NET is added first so that index 0 holds code 0 and index 1 holds code 1, in both
			// languages.
			if( language_idx == 0 )
			{
			item = new DataItem();		//净重
			item.name = "净重";
			item.value = WEIGHT_TAS_NET;
			weightTAS.Add( item );
			item = new DataItem();		//毛重
			item.name = "毛重";
			item.value = WEIGHT_TAS_GROSS;
			weightTAS.Add( item );
			}else{
			item = new DataItem();
			item.name = "NET";
			item.value = WEIGHT_TAS_NET;
			weightTAS.Add( item );
			item = new DataItem();
			item.name = "GROSS";
			item.value = WEIGHT_TAS_GROSS;
			weightTAS.Add( item );				
			}

			// The filter-mode entries use codes 0 (standard) and 1 (FIR), which also match their
			// list positions.
			if( language_idx == 0 )
			{
			item = new DataItem();		//标准
			item.name = "标准滤波器";
			item.value = WEIGHT_FMD_STANDARD;
			weightFMD.Add( item );
			item = new DataItem();		//FIR
			item.name = "FIR滤波器";
			item.value = WEIGHT_FMD_FIR;
			weightFMD.Add( item );
			}else{
			item = new DataItem();		//标准
			item.name = "Standard Filter";
			item.value = WEIGHT_FMD_STANDARD;
			weightFMD.Add( item );
			item = new DataItem();		//FIR
			item.name = "FIR Filter";
			item.value = WEIGHT_FMD_FIR;
			weightFMD.Add( item );				
			}
			
			// Only the code-0 entry of each filter list is localized; the numbered entries added
			// after it are the same in both languages.
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "关闭";
			item.value = WEIGHT_FILTER1_0;
			weightFILTER1.Add( item );
			}else{
			item = new DataItem();
			item.name = "Disabled";
			item.value = WEIGHT_FILTER1_0;
			weightFILTER1.Add( item );
			}
			// Starts at 1 because code 0 was added just above; the loop stops after
			// WEIGHT_FILTER1_9, so the list ends with 10 entries.
			for( ushort loop = 1 ; loop <= WEIGHT_FILTER1_9 ; loop ++ )
			{
				item = new DataItem();
				string lab = string.Format( "{0}", loop );
				item.name = lab;
				item.value = loop;
				weightFILTER1.Add( item );
			}
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "关闭";
			item.value = WEIGHT_FILTER2_0;
			weightFILTER2.Add( item );
			}else{
			item = new DataItem();
			item.name = "Disabled";
			item.value = WEIGHT_FILTER2_0;
			weightFILTER2.Add( item );
			}
			// This loop builds weightFILTER2 the same way, starting at 1 after its localized
			// code-0 entry.
			for( ushort loop = 1 ; loop <= WEIGHT_FILTER2_9 ; loop ++ )
			{
				item = new DataItem();
				string lab = string.Format( "{0}", loop );
				item.name = lab;
				item.value = loop;
				weightFILTER2.Add( item );
			}

			// Unlike the filter loops, this one starts at code 0, so ADC gain 0 is labeled "0"
			// rather than with an "off" word.
			for( ushort loop = WEIGHT_ADI_0 ; loop <= WEIGHT_ADI_9 ; loop ++ )
			{
				item = new DataItem();
				string lab = string.Format( "{0}", loop );
				item.name = lab;
				item.value = loop;
				weightADI.Add( item );
			}
			// Code 0 is bipolar and code 1 unipolar, and each code equals its list index.
			if( language_idx == 0 )
			{
			item = new DataItem();		//双极性
			item.name = "双极性";
			item.value = WEIGHT_UBS_0;
			weightUBS.Add( item );
			item = new DataItem();		//单极性
			item.name = "单极性";
			item.value = WEIGHT_UBS_1;
			weightUBS.Add( item );
			}else{
			item = new DataItem();		//双极性
			item.name = "Bipolar";
			item.value = WEIGHT_UBS_0;
			weightUBS.Add( item );
			item = new DataItem();		//单极性
			item.name = "Unipolar";
			item.value = WEIGHT_UBS_1;
			weightUBS.Add( item );				
			}

			// The rate labels are language-neutral, so weightICR has no language branch.
			item = new DataItem();		//100Hz
			item.name = "100Hz";
			item.value = WEIGHT_ICR_0;
			weightICR.Add( item );
			item = new DataItem();		//50Hz
			item.name = "50Hz";
			item.value = WEIGHT_ICR_1;
			weightICR.Add( item );
			item = new DataItem();		//25Hz
			item.name = "25Hz";
			item.value = WEIGHT_ICR_2;
			weightICR.Add( item );
			item = new DataItem();		//12.5Hz
			item.name = "12.5Hz";
			item.value = WEIGHT_ICR_3;
			weightICR.Add( item );
			item = new DataItem();		//6.25Hz
			item.name = "6.25Hz";
			item.value = WEIGHT_ICR_4;
			weightICR.Add( item );

			// Code 0 is load calibration and code 1 is digital calibration, in both languages.
			if( language_idx == 0 )
			{
			item = new DataItem();		//实物标定
			item.name = "实物标定";
			item.value = WEIGHT_CALIBMOD_LOADCELL;
			weightCALIBMOD.Add( item );
			item = new DataItem();		//数字标定
			item.name = "数字标定";
			item.value = WEIGHT_CALIBMOD_DIGITAL;
			weightCALIBMOD.Add( item );
			
			}else{
			item = new DataItem();		//实物标定
			item.name = "Load Calibration";
			item.value = WEIGHT_CALIBMOD_LOADCELL;
			weightCALIBMOD.Add( item );
			item = new DataItem();		//数字标定
			item.name = "Digital Calibration";
			item.value = WEIGHT_CALIBMOD_DIGITAL;
			weightCALIBMOD.Add( item );
			}
			
			// The first entry is code WEIGHT_FUS_1000 (1), so position equals code minus one:
			// "1500" sits at index 2 with code 3.
			item = new DataItem();
			item.name = "1000";
			item.value = WEIGHT_FUS_1000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "1200";
			item.value = WEIGHT_FUS_1200;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "1500";
			item.value = WEIGHT_FUS_1500;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "2000";
			item.value = WEIGHT_FUS_2000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "2500";
			item.value = WEIGHT_FUS_2500;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "3000";
			item.value = WEIGHT_FUS_3000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "4000";
			item.value = WEIGHT_FUS_4000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "5000";
			item.value = WEIGHT_FUS_5000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "6000";
			item.value = WEIGHT_FUS_6000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "8000";
			item.value = WEIGHT_FUS_8000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "10000";
			item.value = WEIGHT_FUS_10000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "12000";
			item.value = WEIGHT_FUS_12000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "15000";
			item.value = WEIGHT_FUS_15000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "20000";
			item.value = WEIGHT_FUS_20000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "25000";
			item.value = WEIGHT_FUS_25000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "30000";
			item.value = WEIGHT_FUS_30000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "40000";
			item.value = WEIGHT_FUS_40000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "50000";
			item.value = WEIGHT_FUS_50000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "60000";
			item.value = WEIGHT_FUS_60000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "80000";
			item.value = WEIGHT_FUS_80000;
			weightFUS.Add( item );
			item = new DataItem();
			item.name = "100000";
			item.value = WEIGHT_FUS_100000;
			weightFUS.Add( item );

			// Only the code-0 "off" entry of weightZTR is localized; the rest use unit-style
			// labels.
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "禁止";
			item.value = WEIGHT_ZTR_0;
			weightZTR.Add( item );
			}else{
			item = new DataItem();
			item.name = "Disabled";
			item.value = WEIGHT_ZTR_0;
			weightZTR.Add( item );				
			}
			// For codes 1 to 16, (code - 1) / 4 picks the count (1, 2, 5 or 10 d) and (code - 1) %
			// 4 picks the time (0.1, 0.2, 0.5 or 1.0 s). For example, code 7 gives 6 / 4 = 1, so
			// 2d, and 6 % 4 = 2, so 0.5s: "2d-0.5s".
			item = new DataItem();
			item.name = "1d-0.1s";
			item.value = WEIGHT_ZTR_1;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "1d-0.2s";
			item.value = WEIGHT_ZTR_2;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "1d-0.5s";
			item.value = WEIGHT_ZTR_3;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "1d-1.0s";
			item.value = WEIGHT_ZTR_4;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "2d-0.1s";
			item.value = WEIGHT_ZTR_5;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "2d-0.2s";
			item.value = WEIGHT_ZTR_6;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "2d-0.5s";
			item.value = WEIGHT_ZTR_7;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "2d-1.0s";
			item.value = WEIGHT_ZTR_8;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "5d-0.1s";
			item.value = WEIGHT_ZTR_9;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "5d-0.2s";
			item.value = WEIGHT_ZTR_10;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "5d-0.5s";
			item.value = WEIGHT_ZTR_11;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "5d-1.0s";
			item.value = WEIGHT_ZTR_12;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "10d-0.1s";
			item.value = WEIGHT_ZTR_13;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "10d-0.2s";
			item.value = WEIGHT_ZTR_14;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "10d-0.5s";
			item.value = WEIGHT_ZTR_15;
			weightZTR.Add( item );
			item = new DataItem();
			item.name = "10d-1.0s";
			item.value = WEIGHT_ZTR_16;
			weightZTR.Add( item );

			// code / 7 picks the time (0.1, 0.2, 0.5 or 1 s) and code % 7 picks the count (1, 2,
			// 5, 10, 20, 50 or 100 d). For example, code 16 gives 16 / 7 = 2, so 0.5s, and 16 % 7
			// = 2, so 5d: "5d/0.5s".
			item = new DataItem();
			item.name = "1d/0.1s";
			item.value = WEIGHT_ZTS_0;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "2d/0.1s";
			item.value = WEIGHT_ZTS_1;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "5d/0.1s";
			item.value = WEIGHT_ZTS_2;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "10d/0.1s";
			item.value = WEIGHT_ZTS_3;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "20d/0.1s";
			item.value = WEIGHT_ZTS_4;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "50d/0.1s";
			item.value = WEIGHT_ZTS_5;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "100d/0.1s";
			item.value = WEIGHT_ZTS_6;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "1d/0.2s";
			item.value = WEIGHT_ZTS_7;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "2d/0.2s";
			item.value = WEIGHT_ZTS_8;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "5d/0.2s";
			item.value = WEIGHT_ZTS_9;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "10d/0.2s";
			item.value = WEIGHT_ZTS_10;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "20d/0.2s";
			item.value = WEIGHT_ZTS_11;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "50d/0.2s";
			item.value = WEIGHT_ZTS_12;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "100d/0.2s";
			item.value = WEIGHT_ZTS_13;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "1d/0.5s";
			item.value = WEIGHT_ZTS_14;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "2d/0.5s";
			item.value = WEIGHT_ZTS_15;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "5d/0.5s";
			item.value = WEIGHT_ZTS_16;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "10d/0.5s";
			item.value = WEIGHT_ZTS_17;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "20d/0.5s";
			item.value = WEIGHT_ZTS_18;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "50d/0.5s";
			item.value = WEIGHT_ZTS_19;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "100d/0.5s";
			item.value = WEIGHT_ZTS_20;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "1d/1s";
			item.value = WEIGHT_ZTS_21;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "2d/1s";
			item.value = WEIGHT_ZTS_22;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "5d/1s";
			item.value = WEIGHT_ZTS_23;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "10d/1s";
			item.value = WEIGHT_ZTS_24;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "20d/1s";
			item.value = WEIGHT_ZTS_25;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "50d/1s";
			item.value = WEIGHT_ZTS_26;
			weightZTS.Add( item );
			item = new DataItem();
			item.name = "100d/1s";
			item.value = WEIGHT_ZTS_27;
			weightZTS.Add( item );
					
			// Only the code-0 "off" entry of weightZCR is localized.
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "禁止";
			item.value = WEIGHT_ZCR_0;
			weightZCR.Add( item );
			}else{
			item = new DataItem();
			item.name = "Disabled";
			item.value = WEIGHT_ZCR_0;
			weightZCR.Add( item );				
			}
			// Code k is labeled ±10·k% FUS, so code 3 reads "+/-30% FUS" and code 10 reads
			// "+/-100% FUS".
			item = new DataItem();
			item.name = "+/-10% FUS";
			item.value = WEIGHT_ZCR_1;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-20% FUS";
			item.value = WEIGHT_ZCR_2;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-30% FUS";
			item.value = WEIGHT_ZCR_3;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-40% FUS";
			item.value = WEIGHT_ZCR_4;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-50% FUS";
			item.value = WEIGHT_ZCR_5;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-60% FUS";
			item.value = WEIGHT_ZCR_6;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-70% FUS";
			item.value = WEIGHT_ZCR_7;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-80% FUS";
			item.value = WEIGHT_ZCR_8;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-90% FUS";
			item.value = WEIGHT_ZCR_9;
			weightZCR.Add( item );
			item = new DataItem();
			item.name = "+/-100% FUS";
			item.value = WEIGHT_ZCR_10;
			weightZCR.Add( item );
					
			// Only the code-0 "off" entry of weightZSE is localized.
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "禁止";
			item.value = WEIGHT_ZSE_0;
			weightZSE.Add( item );
			}else{
			item = new DataItem();
			item.name = "Disabled";
			item.value = WEIGHT_ZSE_0;
			weightZSE.Add( item );				
			}
			// These labels and codes are the same as in the weightZCR list above: code k means
			// ±10·k% FUS.
			item = new DataItem();
			item.name = "+/-10% FUS";
			item.value = WEIGHT_ZSE_1;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-20% FUS";
			item.value = WEIGHT_ZSE_2;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-30% FUS";
			item.value = WEIGHT_ZSE_3;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-40% FUS";
			item.value = WEIGHT_ZSE_4;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-50% FUS";
			item.value = WEIGHT_ZSE_5;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-60% FUS";
			item.value = WEIGHT_ZSE_6;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-70% FUS";
			item.value = WEIGHT_ZSE_7;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-80% FUS";
			item.value = WEIGHT_ZSE_8;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-90% FUS";
			item.value = WEIGHT_ZSE_9;
			weightZSE.Add( item );
			item = new DataItem();
			item.name = "+/-100% FUS";
			item.value = WEIGHT_ZSE_10;
			weightZSE.Add( item );
					
			// Only the code-0 "off" entry of weightVSR is localized.
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "禁止";
			item.value = WEIGHT_VSR_0;
			weightVSR.Add( item );
			}else{
			item = new DataItem();
			item.name = "Disabled";
			item.value = WEIGHT_VSR_0;
			weightVSR.Add( item );				
			}
			// Follows the weightZTR layout: (code - 1) / 4 picks the count and (code - 1) % 4
			// picks the time, so code 13 gives "10d-0.1s".
			item = new DataItem();
			item.name = "1d-0.1s";
			item.value = WEIGHT_VSR_1;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "1d-0.2s";
			item.value = WEIGHT_VSR_2;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "1d-0.5s";
			item.value = WEIGHT_VSR_3;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "1d-1.0s";
			item.value = WEIGHT_VSR_4;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "2d-0.1s";
			item.value = WEIGHT_VSR_5;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "2d-0.2s";
			item.value = WEIGHT_VSR_6;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "2d-0.5s";
			item.value = WEIGHT_VSR_7;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "2d-1.0s";
			item.value = WEIGHT_VSR_8;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "5d-0.1s";
			item.value = WEIGHT_VSR_9;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "5d-0.2s";
			item.value = WEIGHT_VSR_10;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "5d-0.5s";
			item.value = WEIGHT_VSR_11;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "5d-1.0s";
			item.value = WEIGHT_VSR_12;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "10d-0.1s";
			item.value = WEIGHT_VSR_13;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "10d-0.2s";
			item.value = WEIGHT_VSR_14;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "10d-0.5s";
			item.value = WEIGHT_VSR_15;
			weightVSR.Add( item );
			item = new DataItem();
			item.name = "10d-1.0s";
			item.value = WEIGHT_VSR_16;
			weightVSR.Add( item );

			// Each entry's code equals the number of decimal places in its label, in both
			// languages.
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "无小数";
			item.value = WEIGHT_DCM_0;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "1位小数";
			item.value = WEIGHT_DCM_1;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "2位小数";
			item.value = WEIGHT_DCM_2;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "3位小数";
			item.value = WEIGHT_DCM_3;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "4位小数";
			item.value = WEIGHT_DCM_4;
			weightDCM.Add( item );
			}else{
			item = new DataItem();
			item.name = "No Decimal Point";
			item.value = WEIGHT_DCM_0;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "1 Decimal Point";
			item.value = WEIGHT_DCM_1;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "2 Decimal Point";
			item.value = WEIGHT_DCM_2;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "3 Decimal Point";
			item.value = WEIGHT_DCM_3;
			weightDCM.Add( item );
			item = new DataItem();
			item.name = "4 Decimal Point";
			item.value = WEIGHT_DCM_4;
			weightDCM.Add( item );				
			}
			//D=1e
			item = new DataItem();
			// The label is the step size and the value is the position: "1d" is code 0, and the
			// last entry, "50d", is code 5.
			item.name = "1d";
			item.value = WEIGHT_DIV_1;
			weightDIV.Add( item );
			//D=2e
			item = new DataItem();
			item.name = "2d";
			item.value = WEIGHT_DIV_2;
			weightDIV.Add( item );
			//D=5e
			item = new DataItem();
			item.name = "5d";
			item.value = WEIGHT_DIV_5;
			weightDIV.Add( item );
			//D=10e
			item = new DataItem();
			item.name = "10d";
			item.value = WEIGHT_DIV_10;
			weightDIV.Add( item );
			//D=20e
			item = new DataItem();
			item.name = "20d";
			item.value = WEIGHT_DIV_20;
			weightDIV.Add( item );
			//D=50e
			item = new DataItem();
			item.name = "50d";
			item.value = WEIGHT_DIV_50;
			weightDIV.Add( item );

			// Command codes 0, 1 and 2 are added in order, so list index equals code in both
			// languages.
			if( language_idx == 0 )
			{
			item = new DataItem();
			item.name = "恢复为出厂参数";
			item.value = WEIGHT_TDD_0_RELOADDEFAULT;
			weightTDD.Add( item );
			item = new DataItem();
			item.name = "保存参数(RAM->EEPROM)";
			item.value = WEIGHT_TDD_1_SAVETOEEPROM;
			weightTDD.Add( item );
			item = new DataItem();
			item.name = "恢复参数(EEPROM->RAM)";
			item.value = WEIGHT_TDD_2_READFROMEEPROM;
			weightTDD.Add( item );
			}else{
			item = new DataItem();
			item.name = "Restore Factory Settings";
			item.value = WEIGHT_TDD_0_RELOADDEFAULT;
			weightTDD.Add( item );
			item = new DataItem();
			item.name = "Save(RAM->EEPROM)";
			item.value = WEIGHT_TDD_1_SAVETOEEPROM;
			weightTDD.Add( item );
			item = new DataItem();
			item.name = "Recall(EEPROM->RAM)";
			item.value = WEIGHT_TDD_2_READFROMEEPROM;
			weightTDD.Add( item );				
			}
		}
	}
}
