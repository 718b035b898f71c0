using System;

namespace ModbusRTU
{
    /// <summary>
    /// Контрольная сумма Modbus CRC-16 (полином 0xA001, начальное значение 0xFFFF).
    /// As in the Modbus specification, High is the byte sent first on the wire (the low-order
    /// byte of the CRC value) and Low the byte sent after it.
    /// </summary>
    public struct Crc16
    {
        public byte High;
        public byte Low;

        public static Crc16 Calculate(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return new Crc16 { High = (byte)(crc & 0xFF), Low = (byte)(crc >> 8) };
        }
    }
}
