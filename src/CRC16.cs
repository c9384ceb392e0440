namespace com.lanvarel.utils.expert.jalvavo
{
    /// <summary>
    /// CRC-16/CCITT: polynomial 0x1021, start 0xFFFF, no reflection and no final XOR, so the
    /// ASCII bytes of "123456789" give 0x29B1.
    /// </summary>
    public static class CRC16
    {
        public static ushort GetCrc(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (var b in data)
            {
                crc ^= (ushort)(b << 8);
                for (var i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
