namespace Com.DrasaRen.GiantOneSet.GUI.DeviceInfo
{
    /// <summary>
    /// Register addresses for reading a device's name and version, with a base set and an alternate
    /// "_EX" set; each field is one 16-bit register.
    /// </summary>
    class DeviceDatamodelCommon
    {

        /// <summary>
        /// Count of registers read in one name/version block: two name parts plus two version
        /// parts, so 528..531 or 61424..61427.
        /// </summary>
        public static readonly ushort MBR_DEVICE_NAMEVERSION_NUM = 4;

        // derivate equipment name 1st part (RO)
        public static readonly ushort MBR_DEVICE_MODULENAME1 = 528;

        // derivate equipment name 2nd part (RO)
        public static readonly ushort MBR_DEVICE_MODULENAME2 = 529;

        // device version 1 (RO)
        public static readonly ushort MBR_DEVICE_VERSION1 = 530;

        // device version 2 (RO)
        public static readonly ushort MBR_DEVICE_VERSION2 = 531;

        // derivate equipment name 1st part (RO)
        public static readonly ushort MBR_DEVICE_MODULENAME1_EX = 61424;

        // derivate equipment name 2nd part (RO)
        public static readonly ushort MBR_DEVICE_MODULENAME2_EX = 61425;

        // device version 1 (RO)
        public static readonly ushort MBR_DEVICE_VERSION1_EX = 61426;

        // device version 2 (RO)
        public static readonly ushort MBR_DEVICE_VERSION2_EX = 61427;
    }
}
