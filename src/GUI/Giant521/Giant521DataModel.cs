/*
 * Defines the shared vocabulary the GUI uses for one weighing module: register addresses, the
 * numeric codes each setting accepts, status bit flags, and one selectable list per setting that
 * pairs a display label with the code it stands for. Every member is static, so all callers read
 * the same constants and the same list objects. The static constructor fills the lists once,
 * before first use, and picks Chinese or English labels from the saved language setting. Callers
 * show a list's labels, take the chosen entry's value, and use it with the register address
 * defined here.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Resources;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;
using ZedGraph;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant521
{
/// <summary>
/// Has no instance members; creating an instance adds nothing, since all data lives in static
/// fields shared across the application.
/// </summary>
public class Giant521DataModel 
{


/// <summary>
/// Each list is filled by the static constructor with DataItem entries in display order, each
/// holding a label and a code. A list index equals the code only where codes are added in ascending
/// order from 0. The lists are ordinary mutable ArrayLists, so any change one caller makes is seen
/// by every other caller.
/// </summary>
public static ArrayList commBaudrate = new ArrayList();
public static ArrayList commProtocol = new ArrayList();
public static ArrayList commParity = new ArrayList();
public static ArrayList commDatabits = new ArrayList();
public static ArrayList commStopbits = new ArrayList();
/// <summary>
/// Gets one entry per weighing channel, so its length follows CHANNEL_TOTALNUM_WEIGHT.
/// </summary>
public static ArrayList weightCHNL = new ArrayList();
public static ArrayList weightTAS = new ArrayList();
public static ArrayList weightFMD = new ArrayList();
/// <summary>
/// Ten entries whose index equals their code: code 0 is the off label and codes 1 to 9 are labelled
/// with the digit itself.
/// </summary>
public static ArrayList weightFILTER1 = new ArrayList();
public static ArrayList weightFILTER2 = new ArrayList();
/// <summary>
/// Holds 100 entries with codes 1 to 100, so the entry at index i carries code i + 1.
/// </summary>
public static ArrayList weightCOC = new ArrayList();
public static ArrayList weightUBS = new ArrayList();
public static ArrayList weightICR = new ArrayList();
/// <summary>
/// Entry 0 carries code 1 (enable) and entry 1 carries code 0 (disable), so index and code are
/// swapped here; map selections by value, not by position.
/// </summary>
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
public static ArrayList weightLIE = new ArrayList();
public static ArrayList weightLIN = new ArrayList();

/// <summary>
/// Net is code 0 and gross is code 1, and weightTAS adds net first, so index and code agree.
/// </summary>
public static readonly UInt16 WEIGHT_TAS_GROSS = 1;
public static readonly UInt16 WEIGHT_TAS_NET = 0;
public static readonly UInt16 WEIGHT_FMD_STANDARD = 0;
public static readonly UInt16 WEIGHT_FMD_FIR = 1;
/// <summary>
/// The constructor counts from FILTER1_1 up to FILTER1_9 with ++, so these codes must stay
/// consecutive integers; a gap would still put the missing numbers into the list.
/// </summary>
public static readonly UInt16 WEIGHT_FILTER1_0 = 0;
public static readonly UInt16 WEIGHT_FILTER1_1 = 1;
public static readonly UInt16 WEIGHT_FILTER1_2 = 2;
public static readonly UInt16 WEIGHT_FILTER1_3 = 3;
public static readonly UInt16 WEIGHT_FILTER1_4 = 4;
public static readonly UInt16 WEIGHT_FILTER1_5 = 5;
public static readonly UInt16 WEIGHT_FILTER1_6 = 6;
public static readonly UInt16 WEIGHT_FILTER1_7 = 7;
public static readonly UInt16 WEIGHT_FILTER1_8 = 8;
public static readonly UInt16 WEIGHT_FILTER1_9 = 9;
public static readonly UInt16 WEIGHT_FILTER2_0 = 0;
public static readonly UInt16 WEIGHT_FILTER2_1 = 1;
public static readonly UInt16 WEIGHT_FILTER2_2 = 2;
public static readonly UInt16 WEIGHT_FILTER2_3 = 3;
public static readonly UInt16 WEIGHT_FILTER2_4 = 4;
public static readonly UInt16 WEIGHT_FILTER2_5 = 5;
public static readonly UInt16 WEIGHT_FILTER2_6 = 6;
public static readonly UInt16 WEIGHT_FILTER2_7 = 7;
public static readonly UInt16 WEIGHT_FILTER2_8 = 8;
public static readonly UInt16 WEIGHT_FILTER2_9 = 9;
/// <summary>
/// These three values only bound the loop that fills weightCOC, which adds every integer from 1
/// through 100, not just 1, 25 and 100.
/// </summary>
public static readonly UInt16 WEIGHT_COC_1 = 1;
public static readonly UInt16 WEIGHT_COC_25 = 25;
public static readonly UInt16 WEIGHT_COC_100 = 100;
public static readonly UInt16 WEIGHT_TAR_UNTAR = 0;
public static readonly UInt16 WEIGHT_TAR_TAR = 1;
public static readonly UInt16 WEIGHT_UBS_0 = 0;
public static readonly UInt16 WEIGHT_UBS_1 = 1;
/// <summary>
/// weightICR labels code n as 100 / 2^n Hz: code 0 is 100Hz, code 3 is 12.5Hz, code 4 is 6.25Hz.
/// </summary>
public static readonly UInt16 WEIGHT_ICR_0 = 0;
public static readonly UInt16 WEIGHT_ICR_1 = 1;
public static readonly UInt16 WEIGHT_ICR_2 = 2;
public static readonly UInt16 WEIGHT_ICR_3 = 3;
public static readonly UInt16 WEIGHT_ICR_4 = 4;
public static readonly UInt16 WEIGHT_CEN_0 = 0;
public static readonly UInt16 WEIGHT_CEN_1 = 1;
/// <summary>
/// The labels double per step: codes 0, 1 and 2 read 1, 2 and 4 mV/V.
/// </summary>
public static readonly UInt16 WEIGHT_GAIN_0 = 0;
public static readonly UInt16 WEIGHT_GAIN_1 = 1;
public static readonly UInt16 WEIGHT_GAIN_2 = 2;
/// <summary>
/// The suffix is the step size shown to the user, while the value is a code from 0 to 5;
/// WEIGHT_DIV_10, for example, holds 3, not 10.
/// </summary>
public static readonly UInt16 WEIGHT_DIV_1 = 0;
public static readonly UInt16 WEIGHT_DIV_2 = 1;
public static readonly UInt16 WEIGHT_DIV_5 = 2;
public static readonly UInt16 WEIGHT_DIV_10 = 3;
public static readonly UInt16 WEIGHT_DIV_20 = 4;
public static readonly UInt16 WEIGHT_DIV_50 = 5;
/// <summary>
/// Code 0 is the off entry; codes 1 to 7 are labelled +/-1, 2, 5, 10, 20, 50 and 100d.
/// </summary>
public static readonly UInt16 WEIGHT_ZTR_0 = 0;
public static readonly UInt16 WEIGHT_ZTR_1 = 1;
public static readonly UInt16 WEIGHT_ZTR_2 = 2;
public static readonly UInt16 WEIGHT_ZTR_3 = 3;
public static readonly UInt16 WEIGHT_ZTR_4 = 4;
public static readonly UInt16 WEIGHT_ZTR_5 = 5;
public static readonly UInt16 WEIGHT_ZTR_6 = 6;
public static readonly UInt16 WEIGHT_ZTR_7 = 7;
/// <summary>
/// The 28 codes form a grid of seven step sizes (1, 2, 5, 10, 20, 50, 100d) by four intervals (0.1,
/// 0.2, 0.5, 1s): code = interval index × 7 + step index. Code 10 is 1 × 7 + 3, labelled 10d/0.2s;
/// code 27 is 3 × 7 + 6, labelled 100d/1s.
/// </summary>
public static readonly UInt16 WEIGHT_ZTS_0 = 0;
public static readonly UInt16 WEIGHT_ZTS_1 = 1;
public static readonly UInt16 WEIGHT_ZTS_2 = 2;
public static readonly UInt16 WEIGHT_ZTS_3 = 3;
public static readonly UInt16 WEIGHT_ZTS_4 = 4;
public static readonly UInt16 WEIGHT_ZTS_5 = 5;
public static readonly UInt16 WEIGHT_ZTS_6 = 6;
public static readonly UInt16 WEIGHT_ZTS_7 = 7;
public static readonly UInt16 WEIGHT_ZTS_8 = 8;
public static readonly UInt16 WEIGHT_ZTS_9 = 9;
public static readonly UInt16 WEIGHT_ZTS_10 = 10;
public static readonly UInt16 WEIGHT_ZTS_11 = 11;
public static readonly UInt16 WEIGHT_ZTS_12 = 12;
public static readonly UInt16 WEIGHT_ZTS_13 = 13;
public static readonly UInt16 WEIGHT_ZTS_14 = 14;
public static readonly UInt16 WEIGHT_ZTS_15 = 15;
public static readonly UInt16 WEIGHT_ZTS_16 = 16;
public static readonly UInt16 WEIGHT_ZTS_17 = 17;
public static readonly UInt16 WEIGHT_ZTS_18 = 18;
public static readonly UInt16 WEIGHT_ZTS_19 = 19;
public static readonly UInt16 WEIGHT_ZTS_20 = 20;
public static readonly UInt16 WEIGHT_ZTS_21 = 21;
public static readonly UInt16 WEIGHT_ZTS_22 = 22;
public static readonly UInt16 WEIGHT_ZTS_23 = 23;
public static readonly UInt16 WEIGHT_ZTS_24 = 24;
public static readonly UInt16 WEIGHT_ZTS_25 = 25;
public static readonly UInt16 WEIGHT_ZTS_26 = 26;
public static readonly UInt16 WEIGHT_ZTS_27 = 27;
/// <summary>
/// In weightZCR, code 0 is the off entry and codes 1 and 2 are labelled +/-4% NOV and +/-50% NOV.
/// </summary>
public static readonly UInt16 WEIGHT_ZCR_0 = 0;
public static readonly UInt16 WEIGHT_ZCR_1 = 1;
public static readonly UInt16 WEIGHT_ZCR_2 = 2;
public static readonly UInt16 WEIGHT_ZCR_FFFF = 65535;
/// <summary>
/// Code 0 is off; codes 1 to 4 are labelled +/-2, 5, 10 and 20 percent of NOV.
/// </summary>
public static readonly UInt16 WEIGHT_ZSE_0 = 0;
public static readonly UInt16 WEIGHT_ZSE_1 = 1;
public static readonly UInt16 WEIGHT_ZSE_2 = 2;
public static readonly UInt16 WEIGHT_ZSE_3 = 3;
public static readonly UInt16 WEIGHT_ZSE_4 = 4;
/// <summary>
/// Code 0 is off; codes 1 to 4 are labelled +/-1, 2, 5 and 10d, the same steps as the first four
/// ZTR codes.
/// </summary>
public static readonly UInt16 WEIGHT_VSR_0 = 0;
public static readonly UInt16 WEIGHT_VSR_1 = 1;
public static readonly UInt16 WEIGHT_VSR_2 = 2;
public static readonly UInt16 WEIGHT_VSR_3 = 3;
public static readonly UInt16 WEIGHT_VSR_4 = 4;
/// <summary>
/// Codes 0 to 5 are labelled 0.1, 0.2, 0.5, 1, 2 and 5 seconds.
/// </summary>
public static readonly UInt16 WEIGHT_VST_0 = 0;
public static readonly UInt16 WEIGHT_VST_1 = 1;
public static readonly UInt16 WEIGHT_VST_2 = 2;
public static readonly UInt16 WEIGHT_VST_3 = 3;
public static readonly UInt16 WEIGHT_VST_4 = 4;
public static readonly UInt16 WEIGHT_VST_5 = 5;
/// <summary>
/// The weightTDD labels present these codes as actions: 0 restores factory settings, 1 saves RAM to
/// EEPROM and 2 recalls EEPROM into RAM.
/// </summary>
public static readonly UInt16 WEIGHT_TDD_0_RELOADDEFAULT = 0;
public static readonly UInt16 WEIGHT_TDD_1_SAVETOEEPROM = 1;
public static readonly UInt16 WEIGHT_TDD_2_READFROMEEPROM = 2;

//definition for module global information
public static readonly UInt16 MODULEINFO_PRODUCT_SERIES = 0x200;
/// <summary>
/// Unlike its neighbours this is a const, so it can appear in switch cases, and reading it does not
/// trigger the static constructor. Callers in other assemblies keep the compiled-in value until
/// they are rebuilt.
/// </summary>
public const UInt16 MODULEINFO_PRODUCT_NUMBER = 521;
public static readonly UInt16 MODULEINFO_VERSION_HARDWARE = 0x100;
public static readonly UInt16 MODULEINFO_VERSION_SOFTWARE = 0x100;

//definition for sensor channel information
public static readonly UInt16 SENSOR_CHANNEL_NUM = 1;
public static readonly UInt16 SENSOR_CHANNEL_IDX0 = 0;
/// <summary>
/// Static initializers run in textual order, so SENSOR_CHANNEL_NUM is already set here. With NUM at
/// 1, IDXEND is 0, the same as IDX0. The subtraction is done in int and the cast is unchecked, so a
/// NUM of 0 would give 65535.
/// </summary>
public static readonly UInt16 SENSOR_CHANNEL_IDXEND
			= (UInt16)(SENSOR_CHANNEL_NUM - 1);

//definition for channel status flags
public static readonly UInt16 CHNLSTATUS_WEIGH_STABLE = 0x0001;
/// <summary>
/// These flags are single bits of one status word, so several can be set at once; test each with a
/// bitwise AND. A status of 0x0201, for example, has WEIGH_STABLE (0x0001) and WEIGH_DATAREADY
/// (0x0200) set and no other flag.
/// </summary>
public static readonly UInt16 CHNLSTATUS_AD_HARDWARE_FAIL = 0x0002;
public static readonly UInt16 CHNLSTATUS_AD_OVERRANGE = 0x0004;
public static readonly UInt16 CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE = 0x0008;
public static readonly UInt16 CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE = 0x0010;
public static readonly UInt16 CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE = 0x0020;
public static readonly UInt16 CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL = 0x0040;
public static readonly UInt16 CHNLSTATUS_WEIGH_NET_GROSS_FLAG = 0x0080;
public static readonly UInt16 CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE = 0x0100;
public static readonly UInt16 CHNLSTATUS_WEIGH_DATAREADY = 0x0200;

//definition for MBRegister address
public static readonly UInt16 MBR_DEVICE_RESET = 800;
/// <summary>
/// Each *_NUM gives how many consecutive registers a block spans from its first address; here 3
/// covers 0x1000 through 0x1002.
/// </summary>
public static readonly UInt16 MBR_WEIGHT_VALUEINTG_NUM = 3;
public static readonly UInt16 MBR_WEIGHT0_VALUEINTG_MSV0 = 0x1000 + 0;
public static readonly UInt16 MBR_WEIGHT0_VALUEINTG_MSV1 = 0x1000 + 1;
public static readonly UInt16 MBR_WEIGHT0_VALUEINTG_STAT = 0x1000 + 2;
/// <summary>
/// Eight registers, 0x1200 for ADDRESS through 0x1207 for ACTIVEOUTPUTINTERVAL.
/// </summary>
public static readonly UInt16 MBR_USART_NUM = 8;
public static readonly UInt16 MBR_USART_ADDRESS = 0x1200 + 0;
public static readonly UInt16 MBR_USART_BAUDRATE = 0x1200 + 1;
public static readonly UInt16 MBR_USART_PROTOCOL = 0x1200 + 2;
public static readonly UInt16 MBR_USART_PARITY = 0x1200 + 3;
public static readonly UInt16 MBR_USART_DATABITS = 0x1200 + 4;
public static readonly UInt16 MBR_USART_STOPBITS = 0x1200 + 5;
public static readonly UInt16 MBR_USART_RESPONSEDELAY = 0x1200 + 6;
public static readonly UInt16 MBR_USART_ACTIVEOUTPUTINTERVAL = 0x1200 + 7;
public static readonly UInt16 MBR_DEVICE_NAMEVERSION_NUM = 4;
/// <summary>
/// Four registers, 0xEFF0 through 0xEFF3, two for the module name and two for the version.
/// </summary>
public static readonly UInt16 MBR_DEVICE_MODULENAME1 = 0xEFF0 + 0;
public static readonly UInt16 MBR_DEVICE_MODULENAME2 = 0xEFF0 + 1;
public static readonly UInt16 MBR_DEVICE_VERSION1 = 0xEFF0 + 2;
public static readonly UInt16 MBR_DEVICE_VERSION2 = 0xEFF0 + 3;
public static readonly UInt16 MBR_ADDTCFG_NUM = 0x0001;
/// <summary>
/// A single register at 0xEF00, matching MBR_ADDTCFG_NUM of 1.
/// </summary>
public static readonly UInt16 MBR_USART_SWITCHADDRESS = 0xEF00 + 0;
public static readonly UInt16 MBR_D_MODINFO_NUM = 4;
/// <summary>
/// Four registers, 0xF000 through 0xF003.
/// </summary>
public static readonly UInt16 MBR_D_MODINFO_YYYY = 0xF000 + 0;
public static readonly UInt16 MBR_D_MODINFO_MMDD = 0xF000 + 1;
public static readonly UInt16 MBR_D_MODINFO_HHMM = 0xF000 + 2;
public static readonly UInt16 MBR_D_MODINFO_PRODUCTID = 0xF000 + 3;
/// <summary>
/// MEASUREMODE, RESTART and SYSTEMOFFSET sit at 0xF010 to 0xF012, past the range MBR_D_MODINFO_NUM
/// covers.
/// </summary>
public static readonly UInt16 MBR_D_MEASUREMODE = 0xF000 + 16;
public static readonly UInt16 MBR_D_RESTART = 0xF000 + 17;
public static readonly UInt16 MBR_D_SYSTEMOFFSET = 0xF000 + 18;
public static readonly UInt16 MBR_D_DEBUGENABLE_PASSWORD_NUM = 2;
/// <summary>
/// Two registers, 0xF013 and 0xF014, as MBR_D_DEBUGENABLE_PASSWORD_NUM states.
/// </summary>
public static readonly UInt16 MBR_D_DEBUGENABLE_PASSWORD1 = 0xF000 + 19;
public static readonly UInt16 MBR_D_DEBUGENABLE_PASSWORD2 = 0xF000 + 20;
/// <summary>
/// commBaudrate pairs each label with one of these codes, not with the rate itself: 9600bps carries
/// 3 and 115200bps carries 7.
/// </summary>
public static readonly UInt16 SERCOMM_BAUDRATE_1200 = 0x0000;
public static readonly UInt16 SERCOMM_BAUDRATE_2400 = 0x0001;
public static readonly UInt16 SERCOMM_BAUDRATE_4800 = 0x0002;
public static readonly UInt16 SERCOMM_BAUDRATE_9600 = 0x0003;
public static readonly UInt16 SERCOMM_BAUDRATE_19200 = 0x0004;
public static readonly UInt16 SERCOMM_BAUDRATE_38400 = 0x0005;
public static readonly UInt16 SERCOMM_BAUDRATE_57600 = 0x0006;
public static readonly UInt16 SERCOMM_BAUDRATE_115200 = 0x0007;
/// <summary>
/// commProtocol receives only the code-0 entry, labelled Modbus-RTU.
/// </summary>
public static readonly UInt16 SERCOMM_PROTOCOL_MODRTU = 0x0000;
public static readonly UInt16 SERCOMM_PROTOCOL_MODASC = 0x0001;
public static readonly UInt16 SERCOMM_PROTOCOL_ADAM = 0x0002;
public static readonly UInt16 SERCOMM_PROTOCOL_ADAMCHECKSUM = 0x0003;
public static readonly UInt16 SERCOMM_PARITY_NONE = 0x0000;
public static readonly UInt16 SERCOMM_PARITY_EVEN = 0x0001;
public static readonly UInt16 SERCOMM_PARITY_ODD = 0x0002;
/// <summary>
/// 7 data bits are code 0 and 8 are code 1; commDatabits holds only the 8-bit entry, so its entry
/// at index 0 carries code 1.
/// </summary>
public static readonly UInt16 SERCOMM_DATABITS_7 = 0x0000;
public static readonly UInt16 SERCOMM_DATABITS_8 = 0x0001;
public static readonly UInt16 SERCOMM_STOPBITS_1 = 0x0000;
public static readonly UInt16 SERCOMM_STOPBITS_2 = 0x0001;
/// <summary>
/// Bounds the loop that builds weightCHNL, so with 1 the list holds a single channel labelled with
/// 0.
/// </summary>
public static readonly UInt16 CHANNEL_TOTALNUM_WEIGHT = 0x0001;
public static readonly UInt16 CHANNEL_MBR_INTERVAL = 0x0100;
/// <summary>
/// Eight registers, 0x0010 through 0x0017; each name appears with suffix 0 and 1 on two adjacent
/// registers.
/// </summary>
public static readonly UInt16 MBR_WEIGHT_USERCALIB_NUM = 8;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_LDW0 = 0x0010 + 0;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_LDW1 = 0x0010 + 1;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_LWT0 = 0x0010 + 2;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_LWT1 = 0x0010 + 3;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_NOV0 = 0x0010 + 4;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_NOV1 = 0x0010 + 5;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_FUS0 = 0x0010 + 6;
public static readonly UInt16 MBR_WEIGHT0_USERCALIB_FUS1 = 0x0010 + 7;
public static readonly UInt16 MBR_WEIGHT_STAT_NUM = 5;
/// <summary>
/// The stat registers start two past 0x0020, running from 0x0022 for TAS to 0x0027 for TAR.
/// </summary>
public static readonly UInt16 MBR_WEIGHT0_STAT_TAS = 0x0020 + 2;
public static readonly UInt16 MBR_WEIGHT0_STAT_FMD = 0x0020 + 3;
public static readonly UInt16 MBR_WEIGHT0_STAT_FILTER1 = 0x0020 + 4;
public static readonly UInt16 MBR_WEIGHT0_STAT_FILTER2 = 0x0020 + 5;
public static readonly UInt16 MBR_WEIGHT0_STAT_COC = 0x0020 + 6;
public static readonly UInt16 MBR_WEIGHT0_STAT_TAR = 0x0020 + 7;
public static readonly UInt16 MBR_WEIGHT_VALUE_NUM = 3;
/// <summary>
/// MSV0, MSV1 and STAT sit at 0x0028 to 0x002A, the three registers MBR_WEIGHT_VALUE_NUM counts.
/// </summary>
public static readonly UInt16 MBR_WEIGHT0_VALUE_MSV0 = 0x0020 + 8;
public static readonly UInt16 MBR_WEIGHT0_VALUE_MSV1 = 0x0020 + 9;
public static readonly UInt16 MBR_WEIGHT0_VALUE_STAT = 0x0020 + 10;
public static readonly UInt16 MBR_WEIGHT_TDD_NUM = 1;
public static readonly UInt16 MBR_WEIGHT0_TDD = 0x0030 + 0;
public static readonly UInt16 MBR_WEIGHT_ADCCFG_NUM = 4;
/// <summary>
/// Four registers, 0x0040 through 0x0043; their names match the weightUBS, weightICR, weightCEN and
/// weightGAIN lists.
/// </summary>
public static readonly UInt16 MBR_WEIGHT0_ADCCFG_UBS = 0x0040 + 0;
public static readonly UInt16 MBR_WEIGHT0_ADCCFG_ICR = 0x0040 + 1;
public static readonly UInt16 MBR_WEIGHT0_ADCCFG_CEN = 0x0040 + 2;
public static readonly UInt16 MBR_WEIGHT0_ADCCFG_GAIN = 0x0040 + 3;
public static readonly UInt16 MBR_WEIGHT_TAV_NUM = 2;
/// <summary>
/// Two registers, 0x0050 and 0x0051.
/// </summary>
public static readonly UInt16 MBR_WEIGHT0_TAV_TAV0 = 0x0050 + 0;
public static readonly UInt16 MBR_WEIGHT0_TAV_TAV1 = 0x0050 + 1;
public static readonly UInt16 MBR_WEIGHT_ZEROOPER_NUM = 7;
/// <summary>
/// Seven registers, 0x0060 through 0x0066, from ZTR to DIV.
/// </summary>
public static readonly UInt16 MBR_WEIGHT0_ZEROOPER_ZTR = 0x0060 + 0;
public static readonly UInt16 MBR_WEIGHT0_ZEROOPER_ZTS = 0x0060 + 1;
public static readonly UInt16 MBR_WEIGHT0_ZEROOPER_ZCR = 0x0060 + 2;
public static readonly UInt16 MBR_WEIGHT0_ZEROOPER_ZSE = 0x0060 + 3;
public static readonly UInt16 MBR_WEIGHT0_ZEROOPER_VSR = 0x0060 + 4;
public static readonly UInt16 MBR_WEIGHT0_ZEROOPER_VST = 0x0060 + 5;
public static readonly UInt16 MBR_WEIGHT0_ZEROOPER_DIV = 0x0060 + 6;
public static readonly UInt16 MBR_WEIGHT0_VALUE_NUM = 14;
/// <summary>
/// Seven values spaced two registers apart, DISP at 0x0070 through STATUS at 0x007C, so the block
/// spans 7 × 2 = 14 registers, 0x0070 to 0x007D.
/// </summary>
public static readonly UInt16 MBR_WEIGHT0_VALUE_DISP = 0x0070 + 0;
public static readonly UInt16 MBR_WEIGHT0_VALUE_GROSS = 0x0070 + 2;
public static readonly UInt16 MBR_WEIGHT0_VALUE_NET = 0x0070 + 4;
public static readonly UInt16 MBR_WEIGHT0_VALUE_TAV = 0x0070 + 6;
public static readonly UInt16 MBR_WEIGHT0_VALUE_ADC = 0x0070 + 8;
public static readonly UInt16 MBR_WEIGHT0_VALUE_MV = 0x0070 + 10;
public static readonly UInt16 MBR_WEIGHT0_VALUE_STATUS = 0x0070 + 12;
public static readonly UInt16 MBR_D_SYSTEMSTATUS_NUM = 2;
/// <summary>
/// Two registers, 0xF100 and 0xF101.
/// </summary>
public static readonly UInt16 MBR_D_SYSTEMSTATUS_AD0FAILCNT0 = 0xF100 + 0;
public static readonly UInt16 MBR_D_SYSTEMSTATUS_AD0FAILCNT1 = 0xF100 + 1;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_NUM = 8;
/// <summary>
/// 0xF100 + 32 is 0xF120; the block's eight registers run to 0xF127, the last four named as
/// reserved.
/// </summary>
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_RS485_OR_CTR = 0xF100 + 32;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_EEPROM_CHECKFAIL = 0xF100 + 33;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_RESET_COUNTER = 0xF100 + 34;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_RESET_REASON = 0xF100 + 35;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_RESERVED0 = 0xF100 + 36;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_RESERVED1 = 0xF100 + 37;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_RESERVED2 = 0xF100 + 38;
public static readonly UInt16 MBR_D_SYSTEMSTATUS1_RESERVED3 = 0xF100 + 39;
/// <summary>
/// Runs once, before the first static member other than the const is read or an instance is made;
/// the field initializers have already run, so every ArrayList exists. The runtime runs it under a
/// lock, so two threads arriving first cannot fill the lists twice. If it throws, for example while
/// reading settings, every later use of the class raises TypeInitializationException.
/// </summary>
static Giant521DataModel()
{
DataItem di = new DataItem();
// The baud entries are added in ascending code order 0 to 7, so index and code agree.
di.name="1200bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_1200;
commBaudrate.Add(di);
di=new DataItem();
di.name="2400bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_2400;
commBaudrate.Add(di);
di=new DataItem();
di.name="4800bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_4800;
commBaudrate.Add(di);
di=new DataItem();
di.name="9600bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_9600;
commBaudrate.Add(di);
di=new DataItem();
di.name="19200bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_19200;
commBaudrate.Add(di);
di=new DataItem();
di.name="38400bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_38400;
commBaudrate.Add(di);
di=new DataItem();
di.name="57600bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_57600;
commBaudrate.Add(di);
di=new DataItem();
di.name="115200bps";
di.value=Giant521DataModel.SERCOMM_BAUDRATE_115200;
commBaudrate.Add(di);

di=new DataItem();
// The only entry commProtocol gets, code 0.
di.name="Modbus-RTU";
di.value=Giant521DataModel.SERCOMM_PROTOCOL_MODRTU;
commProtocol.Add(di);

di=new DataItem();
// Parity codes 0, 1, 2 are added in order, so index equals code.
di.name="NONE";
di.value=Giant521DataModel.SERCOMM_PARITY_NONE;
commParity.Add(di);
di=new DataItem();
di.name="EVEN";
di.value=Giant521DataModel.SERCOMM_PARITY_EVEN;
commParity.Add(di);
di=new DataItem();
di.name="ODD";
di.value=Giant521DataModel.SERCOMM_PARITY_ODD;
commParity.Add(di);

di=new DataItem();
di.name="8Bits";
di.value=Giant521DataModel.SERCOMM_DATABITS_8;
commDatabits.Add(di);

di=new DataItem();
// Both stop-bit entries go in code order, 1Bit at index 0 and 2Bits at index 1.
di.name="1Bit";
di.value=Giant521DataModel.SERCOMM_STOPBITS_1;
commStopbits.Add(di);
di=new DataItem();
di.name="2Bits";
di.value=Giant521DataModel.SERCOMM_STOPBITS_2;
commStopbits.Add(di);

// Read once: 0 selects Chinese labels and any other value English. Since this runs only at type
// initialization, a later change to LANGUAGE_IDX shows up only in a new process.
int idx= Com.DrasaRen.GiantOneSet.Properties.Settings.Default.LANGUAGE_IDX;
if(idx==0)//using Chinese in GUI;
{
	// The int counter is compared against the UInt16 total after promotion to int; each entry's
	// value is that counter, and labels number channels from 0.
	for(int iC=0;iC<CHANNEL_TOTALNUM_WEIGHT;iC++)
	{
		di=new DataItem();
		String s=String.Format("第{0}通道",iC);
		di.name=s;
		di.value=iC;
		weightCHNL.Add(di);
	}
}
else
{
	for(int iC=0;iC<CHANNEL_TOTALNUM_WEIGHT;iC++)
	{
		di=new DataItem();
		String s=String.Format("Chnl {0}",iC);
		di.name=s;
		di.value=iC;
		weightCHNL.Add(di);
	}
}

if(idx==0)//using Chinese in GUI;
{
di=new DataItem();
di.name="净重";
// Net (code 0) goes first and gross (code 1) second in both languages.
di.value=Giant521DataModel.WEIGHT_TAS_NET;
weightTAS.Add(di);
di=new DataItem();
di.name="毛重";
di.value=Giant521DataModel.WEIGHT_TAS_GROSS;
weightTAS.Add(di);
}
else
{//English
di=new DataItem();
di.name="NET";
di.value=Giant521DataModel.WEIGHT_TAS_NET;
weightTAS.Add(di);
di=new DataItem();
di.name="GROSS";
di.value=Giant521DataModel.WEIGHT_TAS_GROSS;
weightTAS.Add(di);
}

if(idx==0)//using Chinese in GUI;
{
di=new DataItem();
// Standard is code 0 and FIR is code 1, in that order.
di.name="标准滤波器";
di.value=Giant521DataModel.WEIGHT_FMD_STANDARD;
weightFMD.Add(di);
di=new DataItem();
di.name="FIR滤波器";
di.value=Giant521DataModel.WEIGHT_FMD_FIR;
weightFMD.Add(di);
}
else
{//English
di=new DataItem();
di.name="Standard Filter";
di.value=Giant521DataModel.WEIGHT_FMD_STANDARD;
weightFMD.Add(di);
di=new DataItem();
di.name="FIR Filter";
di.value=Giant521DataModel.WEIGHT_FMD_FIR;
weightFMD.Add(di);
}

if(idx==0)//using Chinese in GUI;
{
// The off entry must be added before the loop so it lands at index 0, ahead of codes 1 to 9.
di=new DataItem();
di.name="关闭";
di.value=Giant521DataModel.WEIGHT_FILTER1_0;
weightFILTER1.Add(di);
}
else
{
di=new DataItem();
di.name="Disabled";
di.value=Giant521DataModel.WEIGHT_FILTER1_0;
weightFILTER1.Add(di);
}
// The UInt16 counter stops at 9, far below 65535, so i++ cannot wrap; each label is the bare
// number, e.g. code 4 shows "4".
for(UInt16 i=Giant521DataModel.WEIGHT_FILTER1_1;i<=Giant521DataModel.WEIGHT_FILTER1_9;i++)
{
di=new DataItem();
String s=String.Format("{0}",i);
di.name=s;
di.value=i;
weightFILTER1.Add(di);
}

if(idx==0)//using Chinese in GUI;
{
di=new DataItem();
di.name="关闭";
di.value=Giant521DataModel.WEIGHT_FILTER2_0;
weightFILTER2.Add(di);
}
else
{
di=new DataItem();
di.name="Disabled";
di.value=Giant521DataModel.WEIGHT_FILTER2_0;
weightFILTER2.Add(di);
}
// Same numbering as the FILTER1 loop: off at index 0, then digits 1 to 9.
for(UInt16 i=Giant521DataModel.WEIGHT_FILTER2_1;i<=Giant521DataModel.WEIGHT_FILTER2_9;i++)
{
di=new DataItem();
String s=String.Format("{0}",i);
di.name=s;
di.value=i;
weightFILTER2.Add(di);
}
// Produces 100 entries; picking position 24 gives code 25.
for(UInt16 i=Giant521DataModel.WEIGHT_COC_1;i<=Giant521DataModel.WEIGHT_COC_100;i++)
{
di=new DataItem();
String s=String.Format("{0}",i);
di.name=s;
di.value=i;
weightCOC.Add(di);
}

if(idx==0)//using Chinese in GUI;
{
di=new DataItem();
// Code 0 is bipolar and code 1 unipolar in both languages.
di.name="双极性";
di.value=Giant521DataModel.WEIGHT_UBS_0;
weightUBS.Add(di);
di=new DataItem();
di.name="单极性";
di.value=Giant521DataModel.WEIGHT_UBS_1;
weightUBS.Add(di);
}
else
{
di=new DataItem();
di.name="Bipolar";
di.value=Giant521DataModel.WEIGHT_UBS_0;
weightUBS.Add(di);
di=new DataItem();
di.name="Unipolar";
di.value=Giant521DataModel.WEIGHT_UBS_1;
weightUBS.Add(di);
}
	
di=new DataItem();
// Added in code order 0 to 4, halving the rate each time.
di.name="100Hz";
di.value=Giant521DataModel.WEIGHT_ICR_0;
weightICR.Add(di);
di=new DataItem();
di.name="50Hz";
di.value=Giant521DataModel.WEIGHT_ICR_1;
weightICR.Add(di);
di=new DataItem();
di.name="25Hz";
di.value=Giant521DataModel.WEIGHT_ICR_2;
weightICR.Add(di);
di=new DataItem();
di.name="12.5Hz";
di.value=Giant521DataModel.WEIGHT_ICR_3;
weightICR.Add(di);
di=new DataItem();
di.name="6.25Hz";
di.value=Giant521DataModel.WEIGHT_ICR_4;
weightICR.Add(di);

if(idx==0)//using Chinese in GUI;
{
di=new DataItem();
// Enable is added before disable, which is why index 0 holds code 1.
di.name="通道使能";
di.value=Giant521DataModel.WEIGHT_CEN_1;
weightCEN.Add(di);
di=new DataItem();
di.name="通道禁止";
di.value=Giant521DataModel.WEIGHT_CEN_0;
weightCEN.Add(di);
}
else
{//English
di=new DataItem();
di.name="Channel Enable";
di.value=Giant521DataModel.WEIGHT_CEN_1;
weightCEN.Add(di);
di=new DataItem();
di.name="Channel Disable";
di.value=Giant521DataModel.WEIGHT_CEN_0;
weightCEN.Add(di);
}

di=new DataItem();
// Added in code order, so index equals code.
di.name="1mV/V";
di.value=Giant521DataModel.WEIGHT_GAIN_0;
weightGAIN.Add(di);
di=new DataItem();
di.name="2mV/V";
di.value=Giant521DataModel.WEIGHT_GAIN_1;
weightGAIN.Add(di);
di=new DataItem();
di.name="4mV/V";
di.value=Giant521DataModel.WEIGHT_GAIN_2;
weightGAIN.Add(di);

if(idx==0)//using Chinese in GUI;
{
// The off entry goes in first at index 0; the shared +/-Nd entries follow in code order.
di=new DataItem();
di.name="禁止";
di.value=Giant521DataModel.WEIGHT_ZTR_0;
weightZTR.Add(di);
}
else
{
di=new DataItem();
di.name="Disabled";
di.value=Giant521DataModel.WEIGHT_ZTR_0;
weightZTR.Add(di);
}
di=new DataItem();
di.name="+/-1d";
di.value=Giant521DataModel.WEIGHT_ZTR_1;
weightZTR.Add(di);
di=new DataItem();
di.name="+/-2d";
di.value=Giant521DataModel.WEIGHT_ZTR_2;
weightZTR.Add(di);
di=new DataItem();
di.name="+/-5d";
di.value=Giant521DataModel.WEIGHT_ZTR_3;
weightZTR.Add(di);
di=new DataItem();
di.name="+/-10d";
di.value=Giant521DataModel.WEIGHT_ZTR_4;
weightZTR.Add(di);
di=new DataItem();
di.name="+/-20d";
di.value=Giant521DataModel.WEIGHT_ZTR_5;
weightZTR.Add(di);
di=new DataItem();
di.name="+/-50d";
di.value=Giant521DataModel.WEIGHT_ZTR_6;
weightZTR.Add(di);
di=new DataItem();
di.name="+/-100d";
di.value=Giant521DataModel.WEIGHT_ZTR_7;
weightZTR.Add(di);

di=new DataItem();
di.name="1d/0.1s";
// Appended in code order 0 to 27, so a list index is the code: the first seven are the 0.1s row,
// then 0.2s, 0.5s and 1s.
di.value=Giant521DataModel.WEIGHT_ZTS_0;
weightZTS.Add(di);
di=new DataItem();
di.name="2d/0.1s";
di.value=Giant521DataModel.WEIGHT_ZTS_1;
weightZTS.Add(di);
di=new DataItem();
di.name="5d/0.1s";
di.value=Giant521DataModel.WEIGHT_ZTS_2;
weightZTS.Add(di);
di=new DataItem();
di.name="10d/0.1s";
di.value=Giant521DataModel.WEIGHT_ZTS_3;
weightZTS.Add(di);
di=new DataItem();
di.name="20d/0.1s";
di.value=Giant521DataModel.WEIGHT_ZTS_4;
weightZTS.Add(di);
di=new DataItem();
di.name="50d/0.1s";
di.value=Giant521DataModel.WEIGHT_ZTS_5;
weightZTS.Add(di);
di=new DataItem();
di.name="100d/0.1s";
di.value=Giant521DataModel.WEIGHT_ZTS_6;
weightZTS.Add(di);
di=new DataItem();
di.name="1d/0.2s";
di.value=Giant521DataModel.WEIGHT_ZTS_7;
weightZTS.Add(di);
di=new DataItem();
di.name="2d/0.2s";
di.value=Giant521DataModel.WEIGHT_ZTS_8;
weightZTS.Add(di);
di=new DataItem();
di.name="5d/0.2s";
di.value=Giant521DataModel.WEIGHT_ZTS_9;
weightZTS.Add(di);
di=new DataItem();
di.name="10d/0.2s";
di.value=Giant521DataModel.WEIGHT_ZTS_10;
weightZTS.Add(di);
di=new DataItem();
di.name="20d/0.2s";
di.value=Giant521DataModel.WEIGHT_ZTS_11;
weightZTS.Add(di);
di=new DataItem();
di.name="50d/0.2s";
di.value=Giant521DataModel.WEIGHT_ZTS_12;
weightZTS.Add(di);
di=new DataItem();
di.name="100d/0.2s";
di.value=Giant521DataModel.WEIGHT_ZTS_13;
weightZTS.Add(di);
di=new DataItem();
di.name="1d/0.5s";
di.value=Giant521DataModel.WEIGHT_ZTS_14;
weightZTS.Add(di);
di=new DataItem();
di.name="2d/0.5s";
di.value=Giant521DataModel.WEIGHT_ZTS_15;
weightZTS.Add(di);
di=new DataItem();
di.name="5d/0.5s";
di.value=Giant521DataModel.WEIGHT_ZTS_16;
weightZTS.Add(di);
di=new DataItem();
di.name="10d/0.5s";
di.value=Giant521DataModel.WEIGHT_ZTS_17;
weightZTS.Add(di);
di=new DataItem();
di.name="20d/0.5s";
di.value=Giant521DataModel.WEIGHT_ZTS_18;
weightZTS.Add(di);
di=new DataItem();
di.name="50d/0.5s";
di.value=Giant521DataModel.WEIGHT_ZTS_19;
weightZTS.Add(di);
di=new DataItem();
di.name="100d/0.5s";
di.value=Giant521DataModel.WEIGHT_ZTS_20;
weightZTS.Add(di);
di=new DataItem();
di.name="1d/1s";
di.value=Giant521DataModel.WEIGHT_ZTS_21;
weightZTS.Add(di);
di=new DataItem();
di.name="2d/1s";
di.value=Giant521DataModel.WEIGHT_ZTS_22;
weightZTS.Add(di);
di=new DataItem();
di.name="5d/1s";
di.value=Giant521DataModel.WEIGHT_ZTS_23;
weightZTS.Add(di);
di=new DataItem();
di.name="10d/1s";
di.value=Giant521DataModel.WEIGHT_ZTS_24;
weightZTS.Add(di);
di=new DataItem();
di.name="20d/1s";
di.value=Giant521DataModel.WEIGHT_ZTS_25;
weightZTS.Add(di);
di=new DataItem();
di.name="50d/1s";
di.value=Giant521DataModel.WEIGHT_ZTS_26;
weightZTS.Add(di);
di=new DataItem();
di.name="100d/1s";
di.value=Giant521DataModel.WEIGHT_ZTS_27;
weightZTS.Add(di);
	
if(idx==0)//using Chinese in GUI;
{
// Off at index 0, then the two NOV ranges as codes 1 and 2.
di=new DataItem();
di.name="禁止";
di.value=Giant521DataModel.WEIGHT_ZCR_0;
weightZCR.Add(di);
}
else
{
di=new DataItem();
di.name="Disabled";
di.value=Giant521DataModel.WEIGHT_ZCR_0;
weightZCR.Add(di);
}
di=new DataItem();
di.name="+/-4% NOV";
di.value=Giant521DataModel.WEIGHT_ZCR_1;
weightZCR.Add(di);
di=new DataItem();
di.name="+/-50% NOV";
di.value=Giant521DataModel.WEIGHT_ZCR_2;
weightZCR.Add(di);

if(idx==0)//using Chinese in GUI;
{
// Off at index 0, then four NOV ranges as codes 1 to 4.
di=new DataItem();
di.name="禁止";
di.value=Giant521DataModel.WEIGHT_ZSE_0;
weightZSE.Add(di);
}
else
{
di=new DataItem();
di.name="Disabled";
di.value=Giant521DataModel.WEIGHT_ZSE_0;
weightZSE.Add(di);
}
di=new DataItem();
di.name="+/-2% NOV";
di.value=Giant521DataModel.WEIGHT_ZSE_1;
weightZSE.Add(di);
di=new DataItem();
di.name="+/-5% NOV";
di.value=Giant521DataModel.WEIGHT_ZSE_2;
weightZSE.Add(di);
di=new DataItem();
di.name="+/-10% NOV";
di.value=Giant521DataModel.WEIGHT_ZSE_3;
weightZSE.Add(di);
di=new DataItem();
di.name="+/-20% NOV";
di.value=Giant521DataModel.WEIGHT_ZSE_4;
weightZSE.Add(di);

if(idx==0)//using Chinese in GUI;
{
// Off at index 0; the +/-Nd entries follow as codes 1 to 4.
di=new DataItem();
di.name="关闭";
di.value=Giant521DataModel.WEIGHT_VSR_0;
weightVSR.Add(di);
}
else
{
di=new DataItem();
di.name="Disabled";
di.value=Giant521DataModel.WEIGHT_VSR_0;
weightVSR.Add(di);
}
di=new DataItem();
di.name="+/-1d";
di.value=Giant521DataModel.WEIGHT_VSR_1;
weightVSR.Add(di);
di=new DataItem();
di.name="+/-2d";
di.value=Giant521DataModel.WEIGHT_VSR_2;
weightVSR.Add(di);
di=new DataItem();
di.name="+/-5d";
di.value=Giant521DataModel.WEIGHT_VSR_3;
weightVSR.Add(di);
di=new DataItem();
di.name="+/-10d";
di.value=Giant521DataModel.WEIGHT_VSR_4;
weightVSR.Add(di);
	
di=new DataItem();
// Six intervals added in code order 0 to 5.
di.name="0.1s";
di.value=Giant521DataModel.WEIGHT_VST_0;
weightVST.Add(di);
di=new DataItem();
di.name="0.2s";
di.value=Giant521DataModel.WEIGHT_VST_1;
weightVST.Add(di);
di=new DataItem();
di.name="0.5s";
di.value=Giant521DataModel.WEIGHT_VST_2;
weightVST.Add(di);
di=new DataItem();
di.name="1s";
di.value=Giant521DataModel.WEIGHT_VST_3;
weightVST.Add(di);
di=new DataItem();
di.name="2s";
di.value=Giant521DataModel.WEIGHT_VST_4;
weightVST.Add(di);
di=new DataItem();
di.name="5s";
di.value=Giant521DataModel.WEIGHT_VST_5;
weightVST.Add(di);

di=new DataItem();
// Index equals code, so the "10d" entry sits at index 3 with code 3.
di.name="1d";
di.value=Giant521DataModel.WEIGHT_DIV_1;
weightDIV.Add(di);
di=new DataItem();
di.name="2d";
di.value=Giant521DataModel.WEIGHT_DIV_2;
weightDIV.Add(di);
di=new DataItem();
di.name="5d";
di.value=Giant521DataModel.WEIGHT_DIV_5;
weightDIV.Add(di);
di=new DataItem();
di.name="10d";
di.value=Giant521DataModel.WEIGHT_DIV_10;
weightDIV.Add(di);
di=new DataItem();
di.name="20d";
di.value=Giant521DataModel.WEIGHT_DIV_20;
weightDIV.Add(di);
di=new DataItem();
di.name="50d";
di.value=Giant521DataModel.WEIGHT_DIV_50;
weightDIV.Add(di);

if(idx==0)//using Chinese in GUI;
{
// Three actions in code order 0 to 2; the same codes are used in both languages.
di=new DataItem();
di.name="恢复为出厂参数";
di.value=Giant521DataModel.WEIGHT_TDD_0_RELOADDEFAULT;
weightTDD.Add(di);
di=new DataItem();
di.name="保存参数(RAM->EEPROM)";
di.value=Giant521DataModel.WEIGHT_TDD_1_SAVETOEEPROM;
weightTDD.Add(di);
di=new DataItem();
di.name="恢复参数(EEPROM->RAM)";
di.value=Giant521DataModel.WEIGHT_TDD_2_READFROMEEPROM;
weightTDD.Add(di);
}
else
{
di=new DataItem();
di.name="Restore Factory Settings";
di.value=Giant521DataModel.WEIGHT_TDD_0_RELOADDEFAULT;
weightTDD.Add(di);
di=new DataItem();
di.name="Save(RAM->EEPROM)";
di.value=Giant521DataModel.WEIGHT_TDD_1_SAVETOEEPROM;
weightTDD.Add(di);
di=new DataItem();
di.name="Recall(EEPROM->RAM)";
di.value=Giant521DataModel.WEIGHT_TDD_2_READFROMEEPROM;
weightTDD.Add(di);
}

}
}//end of class Giant521DataModel
}//end of namespace.
