namespace Common.CRC32
{
    class CRC32_MPEG2
    {
        /// <summary>
        /// Lookup table: entry i is the register after shifting byte i through eight MSB-first
        /// polynomial steps from zero.
        /// </summary>
        private readonly uint[] _CRC32Table;
        private const uint POLY_CRC32_MPEG2 = 0x4c11db7;
        private const uint INIT_CRC32_MPEG2 = 0xffffffff;

        public CRC32_MPEG2()
        {
            _CRC32Table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint mask;
                uint crc = 0;

                // The marker bit at 23 reaches bit 31 after eight left shifts, ending the loop
                // once all eight bits of i have passed the top.
                for (mask = (i << 24 | 0x00800000); mask != 0x80000000; mask = (mask << 1))
                {
                    crc = (crc << 1) ^ (((crc ^ mask) & 0x80000000) != 0 ? POLY_CRC32_MPEG2 : 0u);
                }
                _CRC32Table[i] = crc;
            }
        }

        public uint CalculateCRC32(byte[] message)
        {
            return CalculateCRC32(message, 0, message.Length);
        }

        public uint CalculateCRC32(byte[] message, int offset, int length)
        {
            int i,
                end = length + offset;

            // No reflection and no final XOR are applied, so a zero-length range returns
            // 0xFFFFFFFF.
            uint crc = INIT_CRC32_MPEG2;

            for (i = offset; i < end; i++)
            {
                // The register's top byte XOR the next message byte selects the table entry.
                crc = (crc << 8) ^ _CRC32Table[((int)(crc >> 24) ^ message[i]) & 0xff];
            }
            return crc;
        }
    }
}
