/*
 * Defines the register addresses, register counts and setting codes for a two-channel weighing
 * module, and builds once the option lists that pair each setting code with a display label. The
 * static constructor fills each public ArrayList with DataItem objects. Each item's name is the
 * label that is shown, and its value is the code taken from the matching constant, so a chosen
 * item carries the code that belongs to it. Every member is static, so the lists are state shared
 * by the whole process: an Add or Remove anywhere changes them for every reader. Static field
 * initializers run in text order before the static constructor body, so every constant the lists
 * use is set before the first item is built.
 */
using System.Collections;
using System.Windows.Forms;

using Com.DrasaRen.GiantOneSet.Common;
using ZedGraph;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    /// <summary>
    /// Holds only static members: constants for addresses, counts and codes, the option lists, and
    /// the static constructor that fills them. No instance is needed to use anything here.
    /// </summary>
    public class Giant622DataModel
    {
        /// <summary>
        /// Module identity words. Only the product number is a compile-time const, so it can be
        /// used in switch labels and attribute arguments and is copied into callers when they are
        /// built. The other three are readonly fields that are read at run time.
        /// </summary>
        public static readonly ushort MODULEINFO_PRODUCT_SERIES = 0x0200;
        public const ushort MODULEINFO_PRODUCT_NUMBER = 622;
        public static readonly ushort MODULEINFO_VERSION_HARDWARE = 0x0100;
        public static readonly ushort MODULEINFO_VERSION_SOFTWARE = 0x0100;

        /// <summary>
        /// Two weighing sensor channels, indexed 0 and 1 by the two IDX constants that follow.
        /// </summary>
        public static readonly ushort SENSOR_CHANNEL_NUM  = 2;
        public static readonly ushort SENSOR_CHANNEL_IDX0 = 0;
        public static readonly ushort SENSOR_CHANNEL_IDX1 = 1;
        /// <summary>
        /// Derived during type initialization: 2 - 1 gives 1. Static initializers run from top to
        /// bottom, so this line must stay below SENSOR_CHANNEL_NUM. If it were placed above, NUM
        /// would still read 0 here, and in the default unchecked context the cast of -1 would give
        /// 65535.
        /// </summary>
        public static readonly ushort SENSOR_CHANNEL_IDXEND = (ushort)(SENSOR_CHANNEL_NUM - 1);

        /// <summary>
        /// Serial-port option lists, filled by the static constructor with DataItem entries that
        /// hold a label and a SERCOMM_ code. The item order is the order in which the constructor
        /// appends them, and that position is what a selection index points at.
        /// </summary>
        public static ArrayList commBaudrate = new  ArrayList();
        public static ArrayList commProtocol = new ArrayList();
        public static ArrayList commParity = new ArrayList();
        public static ArrayList commDatabits = new ArrayList();
        public static ArrayList commStopbits = new ArrayList();
        /// <summary>
        /// Per-channel weighing option lists. Each list's suffix matches a WEIGHT_ code group below
        /// and, where one exists, an MBR_WEIGHT0_ register of the same suffix.
        /// </summary>
        public static ArrayList weightCHNL = new  ArrayList();
        public static ArrayList weightTAS = new  ArrayList();
        public static ArrayList weightFMD = new  ArrayList();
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
        public static ArrayList weightLIE = new ArrayList();
        public static ArrayList weightLIN = new ArrayList();

        /// <summary>
        /// Codes for a digital input configuration setting, numbered 0 to 6.
        /// </summary>
        public static readonly ushort CONST_DICFG_CFG_OFF = 0;
        public static readonly ushort CONST_DICFG_CFG_ZCR = 1;
        public static readonly ushort CONST_DICFG_CFG_TAR = 2;
        public static readonly ushort CONST_DICFG_CFG_GN = 3;
        public static readonly ushort CONST_DICFG_CFG_DKP = 4;
        public static readonly ushort CONST_DICFG_CFG_DKP0 = 5;
        public static readonly ushort CONST_DICFG_CFG_KGLB = 6;


        /// <summary>
        /// The output configuration codes form two separate sets that reuse the same numbers. OFF,
        /// GE and LE (0 to 2) fill dqCfg, and DISP, GROSS, NET and MOTION (0 to 3) fill
        /// dqValveType. The value 1 means GE in one list and GROSS in the other, so a code only has
        /// meaning together with the list it came from.
        /// </summary>
        public static readonly ushort CONST_DQCFG_CFG_OFF = 0x0000;
        public static readonly ushort CONST_DQCFG_CFG_GE = 0x0001;
        public static readonly ushort CONST_DQCFG_CFG_LE = 0x0002;
        public static readonly ushort CONST_DQCFG_CFG_DISP = 0x0000;
        public static readonly ushort CONST_DQCFG_CFG_GROSS = 0x0001;
        public static readonly ushort CONST_DQCFG_CFG_NET = 0x0002;
        public static readonly ushort CONST_DQCFG_CFG_MOTION = 0x0003;

        /// <summary>
        /// Input sources that can control an output, offered through dqCtrlInput.
        /// </summary>
        public static readonly ushort CONST_DQCTRLINPUT_DI0 = 0x0000;
        public static readonly ushort CONST_DQCTRLINPUT_DI1 = 0x0001;

        /// <summary>
        /// Each code pairs a start trigger with a stop trigger, as the dqCtrlLogic labels show. 0
        /// is weight start with weight stop, 1 is weight start with DI stop, 2 is DI start with
        /// weight stop, and 3 is DI start with DI stop.
        /// </summary>
        public static readonly ushort CONST_DQCTRLLOGIC_WE_STR_WE_STP = 0x0000;
        public static readonly ushort CONST_DQCTRLLOGIC_WE_STR_IN_STP = 0x0001;
        public static readonly ushort CONST_DQCTRLLOGIC_IN_STR_WE_STP = 0x0002;
        public static readonly ushort CONST_DQCTRLLOGIC_IN_STR_IN_STP = 0x0003;

        /// <summary>
        /// Option lists for the digital outputs, filled at the end of the static constructor.
        /// </summary>
        public static ArrayList dqCfg = new ArrayList();
        public static ArrayList dqChnl = new ArrayList();
        public static ArrayList dqValveType = new ArrayList();
        public static ArrayList dqCtrlLogic = new ArrayList();
        public static ArrayList dqCtrlInput = new ArrayList();

        /// <summary>
        /// Single register address used for a device reset.
        /// </summary>
        public static readonly ushort MBR_DEVICE_RESET = 0x0320;

        /// <summary>
        /// Integer-value block at 0x1000 with three registers per channel (MSV0, MSV1, STAT), so
        /// two channels need 6. Channel 1 starts three registers after channel 0: 0x1000 + 3 =
        /// 0x1003.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_VALUEINTG_NUM = 6;
        public static readonly ushort MBR_WEIGHT0_VALUEINTG_MSV0 = 0x1000;
        public static readonly ushort MBR_WEIGHT0_VALUEINTG_MSV1 = 0x1001;
        public static readonly ushort MBR_WEIGHT0_VALUEINTG_STAT = 0x1002;
        public static readonly ushort MBR_WEIGHT1_VALUEINTG_MSV0 = 0x1003;
        public static readonly ushort MBR_WEIGHT1_VALUEINTG_MSV1 = 0x1004;
        public static readonly ushort MBR_WEIGHT1_VALUEINTG_STAT = 0x1005;

        /// <summary>
        /// One configuration register per output, 0x10a0 to 0x10a3. The count of 4 matches
        /// DQ_TOTALNUM.
        /// </summary>
        public static readonly ushort MBR_DQCFG_NUM = 4;
        public static readonly ushort MBR_DQCFG_0 = 0x10a0;
        public static readonly ushort MBR_DQCFG_1 = 0x10a1;
        public static readonly ushort MBR_DQCFG_2 = 0x10a2;
        public static readonly ushort MBR_DQCFG_3 = 0x10a3;

        /// <summary>
        /// Two set-point registers per output, times four outputs, gives 8. Output n's SP0 is at
        /// 0x10c0 + 2n and its SP1 is one register later, so output 3 starts at 0x10c6.
        /// </summary>
        public static readonly ushort MBR_DQCFG_SP_NUM = 8;
        public static readonly ushort MBR_DQ0_CTRLCFG_SP0 = 0x10c0;
        public static readonly ushort MBR_DQ0_CTRLCFG_SP1 = 0x10c1;
        public static readonly ushort MBR_DQ1_CTRLCFG_SP0 = 0x10c2;
        public static readonly ushort MBR_DQ1_CTRLCFG_SP1 = 0x10c3;
        public static readonly ushort MBR_DQ2_CTRLCFG_SP0 = 0x10c4;
        public static readonly ushort MBR_DQ2_CTRLCFG_SP1 = 0x10c5;
        public static readonly ushort MBR_DQ3_CTRLCFG_SP0 = 0x10c6;
        public static readonly ushort MBR_DQ3_CTRLCFG_SP1 = 0x10c7;

        /// <summary>
        /// Same layout as the set points, moved to 0x10e0: output n's pair starts at 0x10e0 + 2n,
        /// for 8 registers in all.
        /// </summary>
        public static readonly ushort MBR_DQCFG_DB_NUM = 8;
        public static readonly ushort MBR_DQ0_CTRLCFG_DEADBAND0 = 0x10e0;
        public static readonly ushort MBR_DQ0_CTRLCFG_DEADBAND1 = 0x10e1;
        public static readonly ushort MBR_DQ1_CTRLCFG_DEADBAND0 = 0x10e2;
        public static readonly ushort MBR_DQ1_CTRLCFG_DEADBAND1 = 0x10e3;
        public static readonly ushort MBR_DQ2_CTRLCFG_DEADBAND0 = 0x10e4;
        public static readonly ushort MBR_DQ2_CTRLCFG_DEADBAND1 = 0x10e5;
        public static readonly ushort MBR_DQ3_CTRLCFG_DEADBAND0 = 0x10e6;
        public static readonly ushort MBR_DQ3_CTRLCFG_DEADBAND1 = 0x10e7;

        /// <summary>
        /// Eight consecutive serial settings, 0x1200 to 0x1207. The SERCOMM_ codes further down are
        /// small indices, not raw rates or bit counts: 9600 bps, for example, is code 3.
        /// </summary>
        public static readonly ushort MBR_USART_NUM = 8;
        public static readonly ushort MBR_USART_ADDRESS = 0x1200;
        public static readonly ushort MBR_USART_BAUDRATE = 0x1201;
        public static readonly ushort MBR_USART_PROTOCOL = 0x1202;
        public static readonly ushort MBR_USART_PARITY = 0x1203;
        public static readonly ushort MBR_USART_DATABITS = 0x1204;
        public static readonly ushort MBR_USART_STOPBITS = 0x1205;
        public static readonly ushort MBR_USART_RESPONSEDELAY = 0x1206;
        public static readonly ushort MBR_USART_ACTIVEOUTPUTINTERVAL = 0x1207;

        /// <summary>
        /// Four consecutive registers, 0xeff0 to 0xeff3: two for the module name followed by two
        /// for the version.
        /// </summary>
        public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 4;
        public static readonly ushort MBR_DEVICE_MODULENAME1 = 0xeff0;
        public static readonly ushort MBR_DEVICE_MODULENAME2 = 0xeff1;
        public static readonly ushort MBR_DEVICE_VERSION1 = 0xeff2;
        public static readonly ushort MBR_DEVICE_VERSION2 = 0xeff3;

        /// <summary>
        /// One additional configuration register, 0xef00.
        /// </summary>
        public static readonly ushort MBR_ADDTCFG_NUM = 1;
        public static readonly ushort MBR_USART_SWITCHADDRESS = 0xef00;
        /// <summary>
        /// Four consecutive registers, 0xf000 to 0xf003, make up one block of MBR_D_MODINFO_NUM.
        /// The registers after it, from 0xf010, stand alone.
        /// </summary>
        public static readonly ushort MBR_D_MODINFO_NUM = 4;
        public static readonly ushort MBR_D_MODINFO_YYYY = 0xf000;
        public static readonly ushort MBR_D_MODINFO_MMDD = 0xf001;
        public static readonly ushort MBR_D_MODINFO_HHMM = 0xf002;
        public static readonly ushort MBR_D_MODINFO_PRODUCTID = 0xf003;
        public static readonly ushort MBR_D_MEASUREMODE = 0xf010;
        public static readonly ushort MBR_D_RESTART = 0xf011;
        public static readonly ushort MBR_D_SYSTEMOFFSET = 0xf012;
        /// <summary>
        /// The debug enable password spans two adjacent registers, 0xf013 and 0xf014.
        /// </summary>
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD_NUM = 2;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD1 = 0xf013;
        public static readonly ushort MBR_D_DEBUGENABLE_PASSWORD2 = 0xf014;

        /// <summary>
        /// Baud rate codes run from 0 to 7 as the speed rises. commBaudrate adds them in the same
        /// order, so an item's list position equals its code.
        /// </summary>
        public static readonly ushort SERCOMM_BAUDRATE_1200 = 0x0000;
        public static readonly ushort SERCOMM_BAUDRATE_2400 = 0x0001;
        public static readonly ushort SERCOMM_BAUDRATE_4800 = 0x0002;
        public static readonly ushort SERCOMM_BAUDRATE_9600 = 0x0003;
        public static readonly ushort SERCOMM_BAUDRATE_19200 = 0x0004;
        public static readonly ushort SERCOMM_BAUDRATE_38400 = 0x0005;
        public static readonly ushort SERCOMM_BAUDRATE_57600 = 0x0006;
        public static readonly ushort SERCOMM_BAUDRATE_115200 = 0x0007;
        /// <summary>
        /// Protocol codes 0 to 3. commProtocol offers only codes 0 and 1, the two Modbus entries.
        /// </summary>
        public static readonly ushort SERCOMM_PROTOCOL_MODRTU = 0x0000;
        public static readonly ushort SERCOMM_PROTOCOL_MODASC = 0x0001;
        public static readonly ushort SERCOMM_PROTOCOL_ADAM = 0x0002;
        public static readonly ushort SERCOMM_PROTOCOL_ADAMCHECKSUM = 0x0003;
        /// <summary>
        /// Parity codes 0 to 2 are added to commParity in code order, so index and code match.
        /// </summary>
        public static readonly ushort SERCOMM_PARITY_NONE = 0x0000;
        public static readonly ushort SERCOMM_PARITY_EVEN = 0x0001;
        public static readonly ushort SERCOMM_PARITY_ODD = 0x0002;
        /// <summary>
        /// Seven data bits is code 0 and eight is code 1. commDatabits holds only the 8-bit item,
        /// so its index 0 carries the value 1; here index and code differ.
        /// </summary>
        public static readonly ushort SERCOMM_DATABITS_7 = 0x0000;
        public static readonly ushort SERCOMM_DATABITS_8 = 0x0001;
        /// <summary>
        /// Stop-bit codes: one stop bit is 0 and two stop bits is 1, added in that order.
        /// </summary>
        public static readonly ushort SERCOMM_STOPBITS_1 = 0x0000;
        public static readonly ushort SERCOMM_STOPBITS_2 = 0x0001;

        /// <summary>
        /// Two weighing channels, each with its own register window. Each channel 1 address is the
        /// channel 0 address plus CHANNEL_MBR_INTERVAL, for example LDW0 at 0x0010 + 0x0100 =
        /// 0x0110. Every MBR_WEIGHT1_ address below follows this offset.
        /// </summary>
        public static readonly ushort CHANNEL_TOTALNUM_WEIGHT = 2;
        public static readonly ushort CHANNEL_MBR_INTERVAL = 0x0100;
        /// <summary>
        /// Eight calibration registers from 0x0010. LDW, LWT, NOV and FUS each use a 0/1 register
        /// pair, so each one is a two-register value.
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

        /// <summary>
        /// Status settings from 0x0022, one register each for TAS, FMD, FILTER1, FILTER2, COC and
        /// TAR. The matching code sets are the WEIGHT_ constants with the same suffixes.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_STAT_NUM = 5;
        public static readonly ushort MBR_WEIGHT0_STAT_TAS = 0x0022;
        public static readonly ushort MBR_WEIGHT0_STAT_FMD = 0x0023;
        public static readonly ushort MBR_WEIGHT0_STAT_FILTER1 = 0x0024;
        public static readonly ushort MBR_WEIGHT0_STAT_FILTER2 = 0x0025;
        public static readonly ushort MBR_WEIGHT0_STAT_COC = 0x0026;
        public static readonly ushort MBR_WEIGHT0_STAT_TAR = 0x0027;

        /// <summary>
        /// Three registers, 0x0028 to 0x002a: a two-register value (MSV0, MSV1) followed by a
        /// status word.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_VALUE_NUM = 3;
        public static readonly ushort MBR_WEIGHT0_VALUE_MSV0 = 0x0028;
        public static readonly ushort MBR_WEIGHT0_VALUE_MSV1 = 0x0029;
        public static readonly ushort MBR_WEIGHT0_VALUE_STAT = 0x002a;

        /// <summary>
        /// One register. Its command codes are WEIGHT_TDD_0 to WEIGHT_TDD_2, offered through
        /// weightTDD.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_TDD_NUM = 1;
        public static readonly ushort MBR_WEIGHT0_TDD = 0x0030;

        /// <summary>
        /// Four ADC configuration registers, 0x0040 to 0x0043, in the order UBS, ICR, CEN, GAIN,
        /// each paired with the WEIGHT_ code set of the same suffix.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_ADCCFG_NUM = 4;
        public static readonly ushort MBR_WEIGHT0_ADCCFG_UBS = 0x0040;
        public static readonly ushort MBR_WEIGHT0_ADCCFG_ICR = 0x0041;
        public static readonly ushort MBR_WEIGHT0_ADCCFG_CEN = 0x0042;
        public static readonly ushort MBR_WEIGHT0_ADCCFG_GAIN = 0x0043;

        /// <summary>
        /// A two-register value at 0x0050 and 0x0051.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_TAV_NUM = 2;
        public static readonly ushort MBR_WEIGHT0_TAV_TAV0 = 0x0050;
        public static readonly ushort MBR_WEIGHT0_TAV_TAV1 = 0x0051;

        /// <summary>
        /// Seven registers, 0x0060 to 0x0066, one each for ZTR, ZTS, ZCR, ZSE, VSR, VST and DIV, in
        /// that order.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_ZEROOPER_NUM = 7;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZTR = 0x0060;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZTS = 0x0061;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZCR = 0x0062;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_ZSE = 0x0063;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_VSR = 0x0064;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_VST = 0x0065;
        public static readonly ushort MBR_WEIGHT0_ZEROOPER_DIV = 0x0066;

        /// <summary>
        /// Seven two-register readings that start at 0x0070 with a step of 2. The block is
        /// therefore 7 × 2 = 14 registers, 0x0070 to 0x007d, and STATUS at 0x007c is the last pair.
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
        /// LIE and LIN sit in the two registers just below 0x0070, at 0x006e and 0x006f.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_LI_NUM = 2;
        public static readonly ushort MBR_WEIGHT0_LIE = 0x006e;
        public static readonly ushort MBR_WEIGHT0_LIN = 0x006f;

        /// <summary>
        /// Sixteen two-register values, with WTE and WTA alternating for points 0 to 7. Point n's
        /// WTE is at 0x0070 + 4n and its WTA is two registers later, so WTE3 is at 0x007c and the
        /// 32 registers end at 0x008f.
        /// </summary>
        public static readonly ushort MBR_WEIGHT_LIC_NUM = 32;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE0 = 0x0070;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA0 = 0x0072;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE1 = 0x0074;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA1 = 0x0076;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE2 = 0x0078;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA2 = 0x007a;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE3 = 0x007c;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA3 = 0x007e;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE4 = 0x0080;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA4 = 0x0082;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE5 = 0x0084;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA5 = 0x0086;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE6 = 0x0088;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA6 = 0x008a;
        public static readonly ushort MBR_WEIGHT0_LIC_WTE7 = 0x008c;
        public static readonly ushort MBR_WEIGHT0_LIC_WTA7 = 0x008e;

        /// <summary>
        /// Channel 1 copies of the channel 0 addresses, each exactly 0x0100 higher: TDD at 0x0130,
        /// ADC configuration from 0x0140, zero settings from 0x0160, readings from 0x0170.
        /// </summary>
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LDW0 = 0x0110;
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LDW1 = 0x0111;
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LWT0 = 0x0112;
        public static readonly ushort MBR_WEIGHT1_USERCALIB_LWT1 = 0x0113;
        public static readonly ushort MBR_WEIGHT1_USERCALIB_NOV0 = 0x0114;
        public static readonly ushort MBR_WEIGHT1_USERCALIB_NOV1 = 0x0115;
        public static readonly ushort MBR_WEIGHT1_USERCALIB_FUS0 = 0x0116;
        public static readonly ushort MBR_WEIGHT1_USERCALIB_FUS1 = 0x0117;
        public static readonly ushort MBR_WEIGHT1_STAT_TAS = 0x0122;
        public static readonly ushort MBR_WEIGHT1_STAT_FMD = 0x0123;
        public static readonly ushort MBR_WEIGHT1_STAT_FILTER1 = 0x0124;
        public static readonly ushort MBR_WEIGHT1_STAT_FILTER2 = 0x0125;
        public static readonly ushort MBR_WEIGHT1_STAT_COC = 0x0126;
        public static readonly ushort MBR_WEIGHT1_STAT_TAR = 0x0127;
        public static readonly ushort MBR_WEIGHT1_VALUE_MSV0 = 0x0128;
        public static readonly ushort MBR_WEIGHT1_VALUE_MSV1 = 0x0129;
        public static readonly ushort MBR_WEIGHT1_VALUE_STAT = 0x012a;
        public static readonly ushort MBR_WEIGHT1_TDD = 0x0130;

        public static readonly ushort MBR_WEIGHT1_ADCCFG_UBS = 0x0140;
        public static readonly ushort MBR_WEIGHT1_ADCCFG_ICR = 0x0141;
        public static readonly ushort MBR_WEIGHT1_ADCCFG_CEN = 0x0142;
        public static readonly ushort MBR_WEIGHT1_ADCCFG_GAIN = 0x0143;
        public static readonly ushort MBR_WEIGHT1_TAV_TAV0 = 0x0150;
        public static readonly ushort MBR_WEIGHT1_TAV_TAV1 = 0x0151;
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZTR = 0x0160;
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZTS = 0x0161;
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZCR = 0x0162;
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_ZSE = 0x0163;
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_VSR = 0x0164;
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_VST = 0x0165;
        public static readonly ushort MBR_WEIGHT1_ZEROOPER_DIV = 0x0166;
        public static readonly ushort MBR_WEIGHT1_VALUE_DISP = 0x0170;
        public static readonly ushort MBR_WEIGHT1_VALUE_GROSS = 0x0172;
        public static readonly ushort MBR_WEIGHT1_VALUE_NET = 0x0174;
        public static readonly ushort MBR_WEIGHT1_VALUE_TAV = 0x0176;
        public static readonly ushort MBR_WEIGHT1_VALUE_ADC = 0x0178;
        public static readonly ushort MBR_WEIGHT1_VALUE_MV = 0x017a;
        public static readonly ushort MBR_WEIGHT1_VALUE_STATUS = 0x017c;
       
        /// <summary>
        /// Four digital outputs. The coil counts below copy DQ_TOTALNUM during type initialization,
        /// so they must stay below it in the file; above it they would read 0.
        /// </summary>
        public static readonly ushort DQ_TOTALNUM = 4;
        public static readonly ushort MBR_COILS_DQ0_NUM = DQ_TOTALNUM;
        /// <summary>
        /// Output coils at 0x0000 to 0x0003, one per output.
        /// </summary>
        public static readonly ushort MBR_COILS_DQ0_0 = 0x0000;
        public static readonly ushort MBR_COILS_DQ0_1 = 0x0001;
        public static readonly ushort MBR_COILS_DQ0_2 = 0x0002;
        public static readonly ushort MBR_COILS_DQ0_3 = 0x0003;
        public static readonly ushort MBR_COILS_DQ0POWERON_NUM = DQ_TOTALNUM;
        /// <summary>
        /// Power-on state coils at 0x0020 to 0x0023, again one per output in the same order.
        /// </summary>
        public static readonly ushort MBR_COILS_DQ0POWERON_0 = 0x0020;
        public static readonly ushort MBR_COILS_DQ0POWERON_1 = 0x0021;
        public static readonly ushort MBR_COILS_DQ0POWERON_2 = 0x0022;
        public static readonly ushort MBR_COILS_DQ0POWERON_3 = 0x0023;

        /// <summary>
        /// Two digital inputs at 0x0040 and 0x0041. MBR_DI_DI0_NUM copies DI_TOTALNUM and depends
        /// on the same top-to-bottom order.
        /// </summary>
        public static readonly ushort DI_TOTALNUM = 2;
        public static readonly ushort MBR_DI_DI0_NUM = DI_TOTALNUM;
        public static readonly ushort MBR_DI_DI0_0 = 0x0040;
        public static readonly ushort MBR_DI_DI0_1 = 0x0041;

  
        /// <summary>
        /// Net is 0 and gross is 1. weightTAS adds net first, so list index matches code.
        /// </summary>
        public static readonly ushort WEIGHT_TAS_GROSS = 0x0001;
        public static readonly ushort WEIGHT_TAS_NET = 0x0000;

        /// <summary>
        /// FMD codes: standard filter 0, FIR filter 1, added to weightFMD in that order.
        /// </summary>
        public static readonly ushort WEIGHT_FMD_STANDARD = 0x0000;
        public static readonly ushort WEIGHT_FMD_FIR = 0x0001;

        /// <summary>
        /// Filter levels 0 to 9. The constructor labels level 0 as off and makes levels 1 to 9 in a
        /// loop.
        /// </summary>
        public static readonly ushort WEIGHT_FILTER1_0 = 0x0000;
        public static readonly ushort WEIGHT_FILTER1_1 = 0x0001;
        public static readonly ushort WEIGHT_FILTER1_2 = 0x0002;
        public static readonly ushort WEIGHT_FILTER1_3 = 0x0003;
        public static readonly ushort WEIGHT_FILTER1_4 = 0x0004;
        public static readonly ushort WEIGHT_FILTER1_5 = 0x0005;
        public static readonly ushort WEIGHT_FILTER1_6 = 0x0006;
        public static readonly ushort WEIGHT_FILTER1_7 = 0x0007;
        public static readonly ushort WEIGHT_FILTER1_8 = 0x0008;
        public static readonly ushort WEIGHT_FILTER1_9 = 0x0009;

        /// <summary>
        /// Second filter stage, with the same 0 to 9 range and the same list layout as the first.
        /// </summary>
        public static readonly ushort WEIGHT_FILTER2_0 = 0x0000;
        public static readonly ushort WEIGHT_FILTER2_1 = 0x0001;
        public static readonly ushort WEIGHT_FILTER2_2 = 0x0002;
        public static readonly ushort WEIGHT_FILTER2_3 = 0x0003;
        public static readonly ushort WEIGHT_FILTER2_4 = 0x0004;
        public static readonly ushort WEIGHT_FILTER2_5 = 0x0005;
        public static readonly ushort WEIGHT_FILTER2_6 = 0x0006;
        public static readonly ushort WEIGHT_FILTER2_7 = 0x0007;
        public static readonly ushort WEIGHT_FILTER2_8 = 0x0008;
        public static readonly ushort WEIGHT_FILTER2_9 = 0x0009;

        /// <summary>
        /// COC values in hex: 0x0019 is 25 and 0x0064 is 100. The weightCOC loop runs from
        /// WEIGHT_COC_1 to WEIGHT_COC_100 inclusive.
        /// </summary>
        public static readonly ushort WEIGHT_COC_1 = 0x0001;
        public static readonly ushort WEIGHT_COC_25 = 0x0019;
        public static readonly ushort WEIGHT_COC_100 = 0x0064;

        /// <summary>
        /// TAR codes: 0 and 1.
        /// </summary>
        public static readonly ushort WEIGHT_TAR_UNTAR = 0x0000;
        public static readonly ushort WEIGHT_TAR_TAR = 0x0001;

        /// <summary>
        /// UBS codes 0 and 1. weightUBS gives code 0 the bipolar label and code 1 the unipolar
        /// label.
        /// </summary>
        public static readonly ushort WEIGHT_UBS_0 = 0x0000;
        public static readonly ushort WEIGHT_UBS_1 = 0x0001;

        /// <summary>
        /// Five rate codes. weightICR maps code 0 to 100Hz, and each following code halves the
        /// rate, down to 6.25Hz at code 4.
        /// </summary>
        public static readonly ushort  WEIGHT_ICR_0 = 0x0000;
        public static readonly ushort WEIGHT_ICR_1 = 0x0001;
        public static readonly ushort  WEIGHT_ICR_2 = 0x0002;
        public static readonly ushort  WEIGHT_ICR_3 = 0x0003;
        public static readonly ushort  WEIGHT_ICR_4 = 0x0004;

        /// <summary>
        /// CEN codes 0 and 1. weightCEN adds code 1 (the enabled label) before code 0, so index 0
        /// holds value 1 and index 1 holds value 0.
        /// </summary>
        public static readonly ushort WEIGHT_CEN_0 = 0x0000;
        public static readonly ushort WEIGHT_CEN_1 = 0x0001;

        /// <summary>
        /// Gain codes 0 to 2, labelled 1, 2 and 4 mV/V in weightGAIN.
        /// </summary>
        public static readonly ushort WEIGHT_GAIN_0 = 0x0000;
        public static readonly ushort WEIGHT_GAIN_1 = 0x0001;
        public static readonly ushort WEIGHT_GAIN_2 = 0x0002;

        /// <summary>
        /// DIV codes are indices 0 to 5 for steps of 1, 2, 5, 10, 20 and 50 d. The suffix in the
        /// name is the step, not the code: WEIGHT_DIV_10 is 3.
        /// </summary>
        public static readonly ushort  WEIGHT_DIV_1 = 0x0000;
        public static readonly ushort  WEIGHT_DIV_2 = 0x0001;
        public static readonly ushort  WEIGHT_DIV_5 = 0x0002;
        public static readonly ushort  WEIGHT_DIV_10 = 0x0003;
        public static readonly ushort  WEIGHT_DIV_20 = 0x0004;
        public static readonly ushort  WEIGHT_DIV_50 = 0x0005;

        /// <summary>
        /// ZTR codes 0 to 7. weightZTR labels 0 as disabled and 1 to 7 as +/-1d up to +/-100d.
        /// </summary>
        public static readonly ushort  WEIGHT_ZTR_0 = 0x0000;
        public static readonly ushort  WEIGHT_ZTR_1 = 0x0001;
        public static readonly ushort  WEIGHT_ZTR_2 = 0x0002;
        public static readonly ushort  WEIGHT_ZTR_3 = 0x0003;
        public static readonly ushort  WEIGHT_ZTR_4 = 0x0004;
        public static readonly ushort  WEIGHT_ZTR_5 = 0x0005;
        public static readonly ushort  WEIGHT_ZTR_6 = 0x0006;
        public static readonly ushort  WEIGHT_ZTR_7 = 0x0007;

        /// <summary>
        /// Twenty-eight ZTS codes in four time groups of seven: 0.1 s, 0.2 s, 0.5 s, 1 s. Within a
        /// group the steps are 1, 2, 5, 10, 20, 50 and 100 d. The code is group × 7 + step index,
        /// so 10d/0.5s is 2 × 7 + 3 = 17.
        /// </summary>
        public static readonly ushort  WEIGHT_ZTS_0 = 0x0000;
        public static readonly ushort  WEIGHT_ZTS_1 = 0x0001;
        public static readonly ushort  WEIGHT_ZTS_2 = 0x0002;
        public static readonly ushort  WEIGHT_ZTS_3 = 0x0003;
        public static readonly ushort  WEIGHT_ZTS_4 = 0x0004;
        public static readonly ushort  WEIGHT_ZTS_5 = 0x0005;
        public static readonly ushort  WEIGHT_ZTS_6 = 0x0006;
        public static readonly ushort  WEIGHT_ZTS_7 = 0x0007;
        public static readonly ushort  WEIGHT_ZTS_8 = 0x0008;
        public static readonly ushort  WEIGHT_ZTS_9 = 0x0009;
        public static readonly ushort  WEIGHT_ZTS_10 = 0x000a;
        public static readonly ushort  WEIGHT_ZTS_11 = 0x000b;
        public static readonly ushort  WEIGHT_ZTS_12 = 0x000c;
        public static readonly ushort  WEIGHT_ZTS_13 = 0x000d;
        public static readonly ushort  WEIGHT_ZTS_14 = 0x000e;
        public static readonly ushort  WEIGHT_ZTS_15 = 0x000f;
        public static readonly ushort  WEIGHT_ZTS_16 = 0x0010;
        public static readonly ushort  WEIGHT_ZTS_17 = 0x0011;
        public static readonly ushort  WEIGHT_ZTS_18 = 0x0012;
        public static readonly ushort  WEIGHT_ZTS_19 = 0x0013;
        public static readonly ushort  WEIGHT_ZTS_20 = 0x0014;
        public static readonly ushort  WEIGHT_ZTS_21 = 0x0015;
        public static readonly ushort  WEIGHT_ZTS_22 = 0x0016;
        public static readonly ushort  WEIGHT_ZTS_23 = 0x0017;
        public static readonly ushort  WEIGHT_ZTS_24 = 0x0018;
        public static readonly ushort  WEIGHT_ZTS_25 = 0x0019;
        public static readonly ushort  WEIGHT_ZTS_26 = 0x001a;
        public static readonly ushort  WEIGHT_ZTS_27 = 0x001b;

        /// <summary>
        /// ZCR codes 0 to 3 fill weightZCR, where 0 is disabled, 1 and 2 are +/-4% and +/-50% NOV,
        /// and 3 is any range.
        /// </summary>
        public static readonly ushort  WEIGHT_ZCR_0 = 0x0000;
        public static readonly ushort  WEIGHT_ZCR_1 = 0x0001;
        public static readonly ushort  WEIGHT_ZCR_2 = 0x0002;
        public static readonly ushort  WEIGHT_ZCR_3 = 0x0003;
        public static readonly ushort  WEIGHT_ZCR_FFFF = 0xffff;

        /// <summary>
        /// ZSE codes 0 to 4: disabled, then +/-2%, 5%, 10% and 20% NOV.
        /// </summary>
        public static readonly ushort  WEIGHT_ZSE_0 = 0x0000;
        public static readonly ushort  WEIGHT_ZSE_1 = 0x0001;
        public static readonly ushort  WEIGHT_ZSE_2 = 0x0002;
        public static readonly ushort  WEIGHT_ZSE_3 = 0x0003;
        public static readonly ushort  WEIGHT_ZSE_4 = 0x0004;

        /// <summary>
        /// VSR codes 0 to 4: off, then +/-1d, 2d, 5d and 10d.
        /// </summary>
        public static readonly ushort  WEIGHT_VSR_0 = 0x0000;
        public static readonly ushort  WEIGHT_VSR_1 = 0x0001;
        public static readonly ushort  WEIGHT_VSR_2 = 0x0002;
        public static readonly ushort  WEIGHT_VSR_3 = 0x0003;
        public static readonly ushort  WEIGHT_VSR_4 = 0x0004;

        /// <summary>
        /// VST codes 0 to 5, labelled 0.1, 0.2, 0.5, 1, 2 and 5 seconds.
        /// </summary>
        public static readonly ushort  WEIGHT_VST_0 = 0x0000;
        public static readonly ushort  WEIGHT_VST_1 = 0x0001;
        public static readonly ushort  WEIGHT_VST_2 = 0x0002;
        public static readonly ushort  WEIGHT_VST_3 = 0x0003;
        public static readonly ushort  WEIGHT_VST_4 = 0x0004;
        public static readonly ushort  WEIGHT_VST_5 = 0x0005;

        /// <summary>
        /// Three TDD command codes: 0 reloads the factory parameters, 1 saves RAM to EEPROM, 2
        /// restores EEPROM to RAM, as the weightTDD labels show.
        /// </summary>
        public static readonly ushort  WEIGHT_TDD_0_RELOADDEFAULT =  0x0000;
        public static readonly ushort  WEIGHT_TDD_1_SAVETOEEPROM = 0x0001;
        public static readonly ushort  WEIGHT_TDD_2_READFROMEEPROM = 0x0002;

        /// <summary>
        /// LIE codes: 0 disabled, 1 enabled.
        /// </summary>
        public static readonly ushort  WEIGHT_LIE_DISABLED = 0x0000;
        public static readonly ushort  WEIGHT_LIE_ENABLED = 0x0001;

        /// <summary>
        /// LIN codes start at 3, not 0: each value is the number of calibration points, 3 to 8. So
        /// weightLIN's index 0 holds 3, and index n holds n + 3.
        /// </summary>
        public static readonly ushort  WEIGHT_LIN_3 = 0x0003;
        public static readonly ushort  WEIGHT_LIN_4 = 0x0004;
        public static readonly ushort  WEIGHT_LIN_5 = 0x0005;
        public static readonly ushort  WEIGHT_LIN_6 = 0x0006;
        public static readonly ushort  WEIGHT_LIN_7 = 0x0007;
        public static readonly ushort  WEIGHT_LIN_8 = 0x0008;

      	/// <summary>
      	/// The runtime calls this once per type, before the first access to any member and after
      	/// every static field initializer above has run. It appends the items in display order; an
      	/// item's position is what a selection index refers to, and its value is the code it stands
      	/// for.
      	/// </summary>
      	static Giant622DataModel()
		{
            // One variable is reused for all items. Each block makes a new DataItem before setting
            // its fields and calling Add, so no two list entries share an object. Dropping a new
            // would leave earlier entries showing the last label and value written.
            DataItem aItem;

            // Baud rates in rising order, codes 0 to 7, eight items.
            aItem  = new DataItem();
            aItem.name = "1200bps";
            aItem.value = SERCOMM_BAUDRATE_1200;
            commBaudrate.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2400bps";
			aItem.value = SERCOMM_BAUDRATE_2400;
			commBaudrate.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "4800bps";
			aItem.value = SERCOMM_BAUDRATE_4800;
			commBaudrate.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "9600bps";
			aItem.value = SERCOMM_BAUDRATE_9600;
			commBaudrate.Add(aItem);

            aItem = new DataItem();
            aItem.name = "19200bps";
            aItem.value = SERCOMM_BAUDRATE_19200;
            commBaudrate.Add(aItem);

            aItem = new DataItem();
            aItem.name = "38400bps";
            aItem.value = SERCOMM_BAUDRATE_38400;
            commBaudrate.Add(aItem);

            aItem = new DataItem();
            aItem.name = "57600bps";
            aItem.value = SERCOMM_BAUDRATE_57600;
            commBaudrate.Add(aItem);

            aItem = new DataItem();
            aItem.name = "115200bps";
            aItem.value = SERCOMM_BAUDRATE_115200;
            commBaudrate.Add(aItem);

			// The protocol list gets the two Modbus codes, 0 and 1.
			aItem  = new DataItem();
            aItem.name = "Modbus-RTU";
			aItem.value = SERCOMM_PROTOCOL_MODRTU;
			commProtocol.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "Modbus-ASCII";
			aItem.value = SERCOMM_PROTOCOL_MODASC;
			commProtocol.Add(aItem);

			// Parity list: codes 0, 1 and 2 for none, even and odd.
			aItem  = new DataItem();
            aItem.name = "无校验";
			aItem.value = SERCOMM_PARITY_NONE;
			commParity.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "偶校验";
			aItem.value = SERCOMM_PARITY_EVEN;
			commParity.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "奇校验";
			aItem.value = SERCOMM_PARITY_ODD;
			commParity.Add(aItem);

			// Data bits list: a single item with code 1.
			aItem  = new DataItem();
            aItem.name = "8位";
			aItem.value = SERCOMM_DATABITS_8;
			commDatabits.Add(aItem);

			// Stop bits list: codes 0 and 1 for one and two bits.
			aItem  = new DataItem();
            aItem.name = "1位";
			aItem.value = SERCOMM_STOPBITS_1;
			commStopbits.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2位";
			aItem.value = SERCOMM_STOPBITS_2;
			commStopbits.Add(aItem);

			// One item per weighing channel. With CHANNEL_TOTALNUM_WEIGHT at 2 this adds two
			// items, whose labels are formatted from the index and whose values are 0 and 1. The
			// ushort bound is promoted to int for the comparison.
			for(int i = 0; i < CHANNEL_TOTALNUM_WEIGHT; ++i)
			{
				aItem  = new DataItem();
                string sTemp = string.Format("第{0}通道", i);
                aItem.name = sTemp;
				aItem.value = i;
				weightCHNL.Add(aItem);
			}

			// TAS list: net (0) before gross (1), so index equals code.
			aItem  = new DataItem();
            aItem.name = "净重";
			aItem.value = WEIGHT_TAS_NET;
			weightTAS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "毛重";
			aItem.value = WEIGHT_TAS_GROSS;
			weightTAS.Add(aItem);

			// FMD list: standard (0) then FIR (1).
			aItem  = new DataItem();
            aItem.name = "标准滤波器";
			aItem.value = WEIGHT_FMD_STANDARD;
			weightFMD.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "FIR滤波器";
			aItem.value = WEIGHT_FMD_FIR;
			weightFMD.Add(aItem);

			// Filter 1 starts with the off item for code 0. The loop then adds codes 1 to 9,
			// labelled with their digits, for ten items where index equals code.
			aItem  = new DataItem();
            aItem.name = "关闭";
			aItem.value = WEIGHT_FILTER1_0;
			weightFILTER1.Add(aItem);

			// Both bounds are inclusive, so i runs 1 to 9 and adds nine items.
			for(int i = WEIGHT_FILTER1_1; i <= WEIGHT_FILTER1_9; ++i)
			{
				aItem  = new DataItem();
                string sTemp = string.Format("{0}", i);
                aItem.name = sTemp;
				aItem.value = i;
				weightFILTER1.Add(aItem);
			}

			// Filter 2 is built the same way: off for 0, then a loop for 1 to 9.
			aItem  = new DataItem();
            aItem.name = "关闭";
			aItem.value = WEIGHT_FILTER2_0;
			weightFILTER2.Add(aItem);

			for(int i = WEIGHT_FILTER2_1; i <= WEIGHT_FILTER2_9; ++i)
			{
				aItem  = new DataItem();
                string sTemp = string.Format("{0}", i);
                aItem.name = sTemp;
				aItem.value = i;
				weightFILTER2.Add(aItem);
			}

			// Codes 1 to 100 inclusive give 100 items, each labelled with its own number. Index is
			// code minus 1, so index 24 holds 25.
			for(int i = WEIGHT_COC_1; i <= WEIGHT_COC_100; ++i)
			{
				aItem  = new DataItem();
                string sTemp = string.Format("{0}", i);
                aItem.name = sTemp;
				aItem.value = i;
				weightCOC.Add(aItem);
			}

			// UBS list: code 0 first, then code 1.
			aItem  = new DataItem();
            aItem.name = "双极性";
			aItem.value = WEIGHT_UBS_0;
			weightUBS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "单极性";
			aItem.value = WEIGHT_UBS_1;
			weightUBS.Add(aItem);

			// ICR list in code order 0 to 4, from the fastest rate to the slowest.
			aItem  = new DataItem();
            aItem.name = "100Hz";
			aItem.value = WEIGHT_ICR_0;
			weightICR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "50Hz";
			aItem.value = WEIGHT_ICR_1;
			weightICR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "25Hz";
			aItem.value = WEIGHT_ICR_2;
			weightICR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "12.5Hz";
			aItem.value = WEIGHT_ICR_3;
			weightICR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "6.25Hz";
			aItem.value = WEIGHT_ICR_4;
			weightICR.Add(aItem);

			// CEN list, where code 1 comes before code 0, unlike most lists here.
			aItem  = new DataItem();
            aItem.name = "通道使能";
			aItem.value = WEIGHT_CEN_1;
			weightCEN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "通道禁止";
			aItem.value = WEIGHT_CEN_0;
			weightCEN.Add(aItem);

			// Gain list in code order 0 to 2.
			aItem  = new DataItem();
            aItem.name = "1mV/V";
			aItem.value = WEIGHT_GAIN_0;
			weightGAIN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2mV/V";
			aItem.value = WEIGHT_GAIN_1;
			weightGAIN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "4mV/V";
			aItem.value = WEIGHT_GAIN_2;
			weightGAIN.Add(aItem);

			// ZTR list: code 0 disabled, then codes 1 to 7 with widening +/- ranges.
			aItem  = new DataItem();
            aItem.name = "禁止";
			aItem.value = WEIGHT_ZTR_0;
			weightZTR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-1d";
			aItem.value = WEIGHT_ZTR_1;
			weightZTR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-2d";
			aItem.value = WEIGHT_ZTR_2;
			weightZTR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-5d";
			aItem.value = WEIGHT_ZTR_3;
			weightZTR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-10d";
			aItem.value = WEIGHT_ZTR_4;
			weightZTR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-20d";
			aItem.value = WEIGHT_ZTR_5;
			weightZTR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-50d";
			aItem.value = WEIGHT_ZTR_6;
			weightZTR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-100d";
			aItem.value = WEIGHT_ZTR_7;
			weightZTR.Add(aItem);

			// First ZTS group (0.1 s), codes 0 to 6. The 28 items follow the group × 7 + step
			// numbering, so index equals code.
			aItem  = new DataItem();
            aItem.name = "1d/0.1s";
			aItem.value = WEIGHT_ZTS_0;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2d/0.1s";
			aItem.value = WEIGHT_ZTS_1;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "5d/0.1s";
			aItem.value = WEIGHT_ZTS_2;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "10d/0.1s";
			aItem.value = WEIGHT_ZTS_3;
			weightZTS.Add(aItem);


			aItem  = new DataItem();
            aItem.name = "20d/0.1s";
			aItem.value = WEIGHT_ZTS_4;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "50d/0.1s";
			aItem.value = WEIGHT_ZTS_5;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "100d/0.1s";
			aItem.value = WEIGHT_ZTS_6;
			weightZTS.Add(aItem);

			// Second group (0.2 s), codes 7 to 13.
			aItem  = new DataItem();
            aItem.name = "1d/0.2s";
			aItem.value = WEIGHT_ZTS_7;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2d/0.2s";
			aItem.value = WEIGHT_ZTS_8;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "5d/0.2s";
			aItem.value = WEIGHT_ZTS_9;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "10d/0.2s";
			aItem.value = WEIGHT_ZTS_10;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "20d/0.2s";
			aItem.value = WEIGHT_ZTS_11;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "50d/0.2s";
			aItem.value = WEIGHT_ZTS_12;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "100d/0.2s";
			aItem.value = WEIGHT_ZTS_13;
			weightZTS.Add(aItem);

			// Third group (0.5 s), codes 14 to 20.
			aItem  = new DataItem();
            aItem.name = "1d/0.5s";
			aItem.value = WEIGHT_ZTS_14;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2d/0.5s";
			aItem.value = WEIGHT_ZTS_15;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "5d/0.5s";
			aItem.value = WEIGHT_ZTS_16;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "10d/0.5s";
			aItem.value = WEIGHT_ZTS_17;
			weightZTS.Add(aItem);


			aItem  = new DataItem();
            aItem.name = "20d/0.5s";
			aItem.value = WEIGHT_ZTS_18;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "50d/0.5s";
			aItem.value = WEIGHT_ZTS_19;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "100d/0.5s";
			aItem.value = WEIGHT_ZTS_20;
			weightZTS.Add(aItem);

			// Fourth group (1 s), codes 21 to 27.
			aItem  = new DataItem();
            aItem.name = "1d/1s";
			aItem.value = WEIGHT_ZTS_21;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2d/1s";
			aItem.value = WEIGHT_ZTS_22;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "5d/1s";
			aItem.value = WEIGHT_ZTS_23;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "10d/1s";
			aItem.value = WEIGHT_ZTS_24;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "20d/1s";
			aItem.value = WEIGHT_ZTS_25;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "50d/1s";
			aItem.value = WEIGHT_ZTS_26;
			weightZTS.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "100d/1s";
			aItem.value = WEIGHT_ZTS_27;
			weightZTS.Add(aItem);

			// ZCR list: codes 0 to 3.
			aItem  = new DataItem();
            aItem.name = "禁止";
			aItem.value = WEIGHT_ZCR_0;
			weightZCR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-4% NOV";
			aItem.value = WEIGHT_ZCR_1;
			weightZCR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-50% NOV";
			aItem.value = WEIGHT_ZCR_2;
			weightZCR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "任意范围";
			aItem.value = WEIGHT_ZCR_3;
			weightZCR.Add(aItem);

			// ZSE list: codes 0 to 4, disabled first.
			aItem  = new DataItem();
            aItem.name = "禁止";
			aItem.value = WEIGHT_ZSE_0;
			weightZSE.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-2% NOV";
			aItem.value = WEIGHT_ZSE_1;
			weightZSE.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-5% NOV";
			aItem.value = WEIGHT_ZSE_2;
			weightZSE.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-10% NOV";
			aItem.value = WEIGHT_ZSE_3;
			weightZSE.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-20% NOV";
			aItem.value = WEIGHT_ZSE_4;
			weightZSE.Add(aItem);

			// VSR list: codes 0 to 4, off first.
			aItem  = new DataItem();
            aItem.name = "关闭";
			aItem.value = WEIGHT_VSR_0;
			weightVSR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-1d";
			aItem.value = WEIGHT_VSR_1;
			weightVSR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-2d";
			aItem.value = WEIGHT_VSR_2;
			weightVSR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-5d";
			aItem.value = WEIGHT_VSR_3;
			weightVSR.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "+/-10d";
			aItem.value = WEIGHT_VSR_4;
			weightVSR.Add(aItem);

			// VST list: six time codes, 0 to 5.
			aItem  = new DataItem();
            aItem.name = "0.1秒";
			aItem.value = WEIGHT_VST_0;
			weightVST.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "0.2秒";
			aItem.value = WEIGHT_VST_1;
			weightVST.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "0.5秒";
			aItem.value = WEIGHT_VST_2;
			weightVST.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "1秒";
			aItem.value = WEIGHT_VST_3;
			weightVST.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2秒";
			aItem.value = WEIGHT_VST_4;
			weightVST.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "5秒";
			aItem.value = WEIGHT_VST_5;
			weightVST.Add(aItem);

			// DIV list: codes 0 to 5 labelled with their step size.
			aItem  = new DataItem();
            aItem.name = "1d";
			aItem.value = WEIGHT_DIV_1;
			weightDIV.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "2d";
			aItem.value = WEIGHT_DIV_2;
			weightDIV.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "5d";
			aItem.value = WEIGHT_DIV_5;
			weightDIV.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "10d";
			aItem.value = WEIGHT_DIV_10;
			weightDIV.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "20d";
			aItem.value = WEIGHT_DIV_20;
			weightDIV.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "50d";
			aItem.value = WEIGHT_DIV_50;
			weightDIV.Add(aItem);

			// TDD list: the three command codes in order 0, 1, 2.
			aItem  = new DataItem();
            aItem.name = "恢复为出厂参数";
			aItem.value = WEIGHT_TDD_0_RELOADDEFAULT;
			weightTDD.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "保存参数(RAM->EEPROM)";
			aItem.value = WEIGHT_TDD_1_SAVETOEEPROM;
			weightTDD.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "恢复参数(EEPROM->RAM)";
			aItem.value = WEIGHT_TDD_2_READFROMEEPROM;
			weightTDD.Add(aItem);

			// LIE list: disabled (0) then enabled (1).
			aItem  = new DataItem();
            aItem.name = "禁用";
			aItem.value = WEIGHT_LIE_DISABLED;
			weightLIE.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "开启";
			aItem.value = WEIGHT_LIE_ENABLED;
			weightLIE.Add(aItem);

			// LIN list: codes 3 to 8, so position and code differ by 3.
			aItem  = new DataItem();
            aItem.name = "3点标定";
			aItem.value = WEIGHT_LIN_3;
			weightLIN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "4点标定";
			aItem.value = WEIGHT_LIN_4;
			weightLIN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "5点标定";
			aItem.value = WEIGHT_LIN_5;
			weightLIN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "6点标定";
			aItem.value = WEIGHT_LIN_6;
			weightLIN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "7点标定";
			aItem.value = WEIGHT_LIN_7;
			weightLIN.Add(aItem);

			aItem  = new DataItem();
            aItem.name = "8点标定";
			aItem.value = WEIGHT_LIN_8;
			weightLIN.Add(aItem);

            // Output channel list with the literal values 0 and 1, the same values the weightCHNL
            // loop makes. It does not read CHANNEL_TOTALNUM_WEIGHT.
            aItem = new DataItem();
            aItem.name = "第0称重通道";
            aItem.value = 0;
            dqChnl.Add(aItem);

            aItem = new DataItem();
            aItem.name = "第1称重通道";
            aItem.value = 1;
            dqChnl.Add(aItem);

            // Output mode list: plain output (0), output when weight is at or above the set value
            // (1), output when weight is at or below it (2).
            aItem = new DataItem();
            aItem.name = "普通输出";
            aItem.value = CONST_DQCFG_CFG_OFF;
            dqCfg.Add(aItem);

            aItem = new DataItem();
            aItem.name = "重量值>=设定值时输出";
            aItem.value = CONST_DQCFG_CFG_GE;
            dqCfg.Add(aItem);

            aItem = new DataItem();
            aItem.name = "重量值<=设定值时输出";
            aItem.value = CONST_DQCFG_CFG_LE;
            dqCfg.Add(aItem);

            // Source the output compares, with codes 0 to 3 for display, gross, net and the motion
            // detection flag. These numbers overlap dqCfg's, but they are separate settings.
            aItem = new DataItem();
            aItem.name = "显示值";
            aItem.value = CONST_DQCFG_CFG_DISP;
            dqValveType.Add(aItem);

            aItem = new DataItem();
            aItem.name = "毛重";
            aItem.value = CONST_DQCFG_CFG_GROSS;
            dqValveType.Add(aItem);

            aItem = new DataItem();
            aItem.name = "净重";
            aItem.value = CONST_DQCFG_CFG_NET;
            dqValveType.Add(aItem);

            aItem = new DataItem();
            aItem.name = "静止检测标志位";
            aItem.value = CONST_DQCFG_CFG_MOTION;
            dqValveType.Add(aItem);

            // Controlling input list: input 0 and input 1, codes 0 and 1.
            aItem = new DataItem();
            aItem.name = "开关输入0";
            aItem.value = CONST_DQCTRLINPUT_DI0;
            dqCtrlInput.Add(aItem);

            aItem = new DataItem();
            aItem.name = "开关输入1";
            aItem.value = CONST_DQCTRLINPUT_DI1;
            dqCtrlInput.Add(aItem);

            // Start/stop logic list in code order 0 to 3; index equals code.
            aItem = new DataItem();
            aItem.name = "重量启动/重量停止";
            aItem.value = CONST_DQCTRLLOGIC_WE_STR_WE_STP;
            dqCtrlLogic.Add(aItem);

            aItem = new DataItem();
            aItem.name = "重量启动/DI停止";
            aItem.value = CONST_DQCTRLLOGIC_WE_STR_IN_STP;
            dqCtrlLogic.Add(aItem);

            aItem = new DataItem();
            aItem.name = "DI启动/重量停止";
            aItem.value = CONST_DQCTRLLOGIC_IN_STR_WE_STP;
            dqCtrlLogic.Add(aItem);

            aItem = new DataItem();
            aItem.name = "DI启动/DI停止";
            aItem.value = CONST_DQCTRLLOGIC_IN_STR_IN_STP;
            dqCtrlLogic.Add(aItem);

        }
    }
}
