namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    /// <summary>
    /// Each value is a command code sent to the transmitter. The numbers are explicit, so
    /// reordering members leaves them unchanged, but renumbering a member changes what is sent to
    /// the device.
    /// </summary>
    public enum ENUM_COMMAND_GIANT622
    {
        /// <summary>
        /// In this first range the read code is even and the matching write code is one higher. For
        /// example, GET_USART is 0x00D0 and SET_USART is 0x00D1.
        /// </summary>
        GET_MEASVALUE = 0,								//	Complete measurement list request

        SET_MEASVALUE = 1,								//	Complete measurement list write

        GET_ENGCALIB = 32,								//	Channels calibration parameters list request

        SET_ENGCALIB = 33,								//	Channels calibration parameters list write

        GET_SYSTEM_RESTART = 0x0070,					//	System restart parameters list request (from 622 v3)

        SET_SYSTEM_RESTART = 0x0071,					//	System restart parameters list write (from 622 v3)

        GET_SYSTEM_OFFSET = 0x0080,						//	Switch relative parameters list request

        SET_SYSTEM_OFFSET = 0x0081,						//	Switch relative parameters list write

        GET_SYSTEM_ACQMOD = 0x0090,						//	System acquisition mode parameters list request (from 622 v3)

        SET_SYSTEM_ACQMOD = 0x0091,						//	System acquisition mode parameters list write (from 622 v3)

        GET_DEBUGENABLE_PASSWORD = 0x00A0,				//	Debug enable password request (from GIANT622 v7)

        SET_DEBUGENABLE_PASSWORD = 0x00A1,				//	Debug enable password set (from GIANT622 v7)

        GET_DEVICE_NAMEVERSION = 0x00B0,				//	Software version and device name request

        SET_DEVICE_NAMEVERSION = 0x00B1,				//	Software version and device name write

        GET_MODINFO = 0x00C0,							//	Module info request

        SET_MODINFO = 0x00C1,							//	Module info write

        GET_USART = 0x00D0,								//	Serial line parameters request

        SET_USART = 0x00D1,								//	Serial line parameters write

        /// <summary>
        /// This command has a read code only. 0x00E1 is not defined here.
        /// </summary>
        GET_USARTADDRESSSWITCH = 0x00E0,						//	Serial line address switch configuration request

        GET_DQCONFIG = 0x00F8,							//	I/O channel configuration request

        SET_DQCONFIG = 0x00F9,							//	I/O channel configuration write

        GET_DQALARMCONFIG = 0x00FA,						//	SetPoint activation configuration request

        SET_DQALARMCONFIG = 0x00FB,						//	SetPoint activation configuration write

        GET_DQ = 0x00FC,							//	I/O channel parameters request

        SET_DQ = 0x00FD,							//	I/O channel parameters write

        /// <summary>
        /// Safe value timeout keeps the even read, odd write pairing.
        /// </summary>
        GET_DQCFG_COMMON_SAFEVALUETIMEOUT = 0x0102,		//	Setup I/O safe values timeout request

        SET_DQCFG_COMMON_SAFEVALUETIMEOUT = 0x0103,		//	Setup I/O safe values timeout write

        /// <summary>
        /// From here the weight block lists all reads first and then all writes, so a write code is
        /// not read code plus one. Most pairs are 0x12 apart: LDW is read with 0x0105 and written
        /// with 0x0117, and DIV is read with 0x0116 and written with 0x0128. MSV has a read code
        /// only.
        /// </summary>
        GET_WEIGHT_MSV = 0x0104,							//	Max static net value request

        GET_WEIGHT_LDW = 0x0105,							//	Low dead weight value request

        GET_WEIGHT_LWT = 0x0106,							//	Low weight threshold value request

        GET_WEIGHT_NOV = 0x0107,							//	Number or divisions value request

        GET_WEIGHT_FUS = 0x0108,							//	Filter update speed value request

        GET_WEIGHT_TAS = 0x0109,							//	Tracking threshold size value request

        GET_WEIGHT_FMD = 0x010A,							//	Filtering mode value request

        GET_WEIGHT_FILTER1 = 0x010B,							//	Filter 1 mode value request

        GET_WEIGHT_FILTER2 = 0x010C,							//	Filter 2 mode value request

        GET_WEIGHT_UBS = 0x010D,							//	Unstable by zero value request

        GET_WEIGHT_ICR = 0x010E,							//	Zero tracking value request

        GET_WEIGHT_TAV = 0x010F,							//	Tarring auto reset value request

        GET_WEIGHT_ZTR = 0x0110,							//	Zero tracking range value request

        GET_WEIGHT_ZTS = 0x0111,							//	Zero tracking time value request

        GET_WEIGHT_ZCR = 0x0112,							//	Zero capture range value request

        GET_WEIGHT_ZSE = 0x0622,							//	Automatic zero set enable on power on value request

        GET_WEIGHT_VSR = 0x0114,							//	Valid step range value request

        GET_WEIGHT_VST = 0x0115,							//	Valid step time value request

        GET_WEIGHT_DIV = 0x0116,							//	Displayed weight divisor value request

        /// <summary>
        /// The writes start at LDW because MSV has no write code.
        /// </summary>
        SET_WEIGHT_LDW = 0x0117,							//	Low dead weight value set 

        SET_WEIGHT_LWT = 0x0118,							//	Low weight threshold value set

        SET_WEIGHT_NOV = 0x0119,							//	Number or divisions value set

        SET_WEIGHT_FUS = 0x011A,							//	Filter update speed value set

        SET_WEIGHT_TAS = 0x011B,							//	Tracking threshold size value set

        SET_WEIGHT_FMD = 0x011C,							//	Filtering mode value set

        SET_WEIGHT_FILTER1 = 0x011D,							//	Filter 1 mode value set

        SET_WEIGHT_FILTER2 = 0x011E,							//	Filter 2 mode value set

        SET_WEIGHT_UBS = 0x011F,							//	Unstable by zero value set

        SET_WEIGHT_ICR = 0x0120,							//	Zero tracking value set

        SET_WEIGHT_TAV = 0x0121,							//	Tarring auto reset value set
        SET_WEIGHT_ZTR = 0x0122,							//	Zero tracking range value set

        SET_WEIGHT_ZTS = 0x0123,							//	Zero tracking time value set

        SET_WEIGHT_ZCR = 0x0124,							//	Zero capture range value set

        SET_WEIGHT_ZSE = 0x0125,							//	Automatic zero set enable on power on value set

        SET_WEIGHT_VSR = 0x0126,							//	Valid step range value set

        SET_WEIGHT_VST = 0x0127,							//	Valid step time value set

        SET_WEIGHT_DIV = 0x0128,							//	Displayed weight divisor value set


        /// <summary>
        /// GET_DI falls inside the weight numbering but reads digital inputs.
        /// </summary>
        GET_DI = 0x0129,                                //	Read Di

        /// <summary>
        /// From 0x012A the read/write pairing is again per item. TDD has only a write code, and COC
        /// is read with 0x012D and written with 0x012E.
        /// </summary>
        GET_WEIGHT_CEN = 0x012A,

        SET_WEIGHT_CEN = 0x012B,							//	Setpoint value change at net set

        SET_WEIGHT_TDD = 0x012C,
        GET_WEIGHT_COC = 0x012D,							//	Gross to net (tare) conversion value request

        SET_WEIGHT_COC = 0x012E,

        /// <summary>
        /// The grouped parameter reads at 0x0130 to 0x0134 have no write codes here, and 0x0132 is
        /// not defined.
        /// </summary>
        GET_WEIGHT_PARAM_USERCALIB = 0x0130,				//	Weight engineering calibration parameters request

        GET_WEIGHT_PARAM_WEIGHTSTATUSCFG = 0x0131,			//	Weight status change parameters request

        GET_WEIGHT_PARAM_ADCCFG = 0x0133,					//	Weight ADC parameters request

        GET_WEIGHT_PARAM_ZEROOPERCFG = 0x0134,				//	Weight zero/tare operations parameters request 

        /// <summary>
        /// 0x0135 and 0x0136 are action commands with no read counterpart.
        /// </summary>
        SET_WEIGHT_UNTARTAR = 0x0135,							//	Weight Unt Tar command

        SET_DEVICE_RESET = 0x0136,							//	Device reset command

        GET_WEIGHT_GAIN = 0x0137,							//	weight gain calibration reading

        SET_WEIGHT_GAIN = 0x0138,							//	weight gain calibration setting

        /// <summary>
        /// Linearisation has three read codes (LIE, LIN, LIV) but four write codes (LIE, LIN, LIVE,
        /// LIVA), so the reads and writes do not map one to one.
        /// </summary>
        GET_WEIGHT_LIE = 0x0139,							//  disaptch gain value from eeprom
        GET_WEIGHT_LIN = 0x013A,
        GET_WEIGHT_LIV = 0x013B,

        SET_WEIGHT_LIE = 0x013C,							//  save gain in coeff. in eeprom
        SET_WEIGHT_LIN = 0x013D,
        SET_WEIGHT_LIVE = 0x013E,							//  save gain in lie in eeprom
        SET_WEIGHT_LIVA = 0x013F,

        /// <summary>
        /// In the DQ block from 0x0140 the parity is reversed: the write code is even and the read
        /// code is the next odd value. For example, SET_DQ_SP is 0x0142 and GET_DQ_SP is 0x0143.
        /// </summary>
        SET_DQ_CFG = 0x0140,
        GET_DQ_CFG = 0x0141,

        SET_DQ_SP = 0x0142,
        GET_DQ_SP = 0x0143,

        SET_DQ_DB = 0x0144,
        GET_DQ_DB = 0x0145,

        SET_DQ_STATUS = 0x0146,
        GET_DQ_STATUS = 0x0147,

    }
}
