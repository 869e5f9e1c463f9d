using System.Runtime.InteropServices;

namespace Com.DrasaRen.GiantOneSet.Common
{
    /// <summary>
    /// Every field but USHORT16_2 and USHORT16_3 overlaps the same 4 bytes, so writing one field
    /// changes the others. On little-endian x86, INT32 0x12345678 gives USHORT16_0 0x5678,
    /// USHORT16_1 0x1234 and UBYTE8_0 0x78.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct DataUnion
    {
        [FieldOffset(0)]
        public int INT32;

        [FieldOffset(0)]
        public uint UINT32;

        /// <summary>
        /// SHORT16_0 and USHORT16_0 are the same low 16 bits read as signed or unsigned; 0xFFFF is
        /// -1 or 65535.
        /// </summary>
        [FieldOffset(0)]
        public short SHORT16_0;

        [FieldOffset(2)]
        public short SHORT16_1;

        [FieldOffset(0)]
        public ushort USHORT16_0;

        [FieldOffset(2)]
        public ushort USHORT16_1;

        [FieldOffset(4)]
        public ushort USHORT16_2;

        [FieldOffset(6)]
        public ushort USHORT16_3;

        [FieldOffset(0)]
        public byte UBYTE8_0;

        [FieldOffset(1)]
        public byte UBYTE8_1;

        [FieldOffset(2)]
        public byte UBYTE8_2;

        [FieldOffset(3)]
        public byte UBYTE8_3;

        [FieldOffset(0)]
        public sbyte SBYTE8_0;

        [FieldOffset(1)]
        public sbyte SBYTE8_1;

        [FieldOffset(2)]
        public sbyte SBYTE8_2;

        [FieldOffset(3)]
        public sbyte SBYTE8_3;
    }
}
