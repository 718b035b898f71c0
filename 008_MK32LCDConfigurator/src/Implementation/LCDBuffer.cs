using System;
using System.Collections.Generic;
using System.Text;
using MK32LCDConfigurator.Model;

namespace MK32LCDConfigurator.Implementation
{
    /// <summary>
    /// Byte image of device memory; 16-bit values are read and written at CurrentPosition in the
    /// machine's byte order.
    /// </summary>
    public class LCDBuffer : IBufferProvider
    {
        byte[] buffer;

        /// <summary>
        /// Конструктор для создания пустого буфера
        /// </summary>
        /// <param name="lcdBufferLength">Длина в байтах</param>
        public LCDBuffer(int lcdBufferLength)
        {
            buffer = new byte[lcdBufferLength];
        }

        /// <summary>
        /// Конструктор для создания буфера с установленными данными
        /// </summary>
        /// <param name="buffer">Входящий буфер</param>
        public LCDBuffer(byte[] buffer)
        {
            // The given array is used as is, so later writes to the buffer change the caller's
            // array too.
            this.buffer = buffer;
        }

        #region IBufferProvider Members

        public int Size
        {
            get { return buffer.Length; }
        }

        private int currentPosition;
        public int CurrentPosition
        {
            get { return currentPosition; }
            set { currentPosition = value;  }
        }

        /// <summary>
        /// Заполнить текущий буфер данными с определенным смещением
        /// </summary>
        public void FillBuffer(byte[] data, int offset)
        {
            // Rejects data that would run past the end, so nothing is partly written.
            if (data.Length + offset > buffer.Length)
                throw new Exception();

            Array.Copy(data, 0, buffer, offset, data.Length);
        }

        /// <summary>
        /// Достать часть буфера
        /// </summary>
        /// <param name="offset">Смещение</param>
        /// <param name="length">Достать данные определенной длинны с данным смещением</param>
        /// <returns>Буфер</returns>
        public byte[] GetBuffer(int offset, int length)
        {
            if (buffer.Length < offset + length)
                throw new Exception();

            byte[] data = new byte[length];
            Array.Copy(buffer, offset, data, 0, length);

            return data;
        }

        public byte this[int index] { get { return buffer[index]; } }

        /// <summary>
        /// Очистка буфера
        /// </summary>
        public void Clear()
        {
            for (int index = 0; index < buffer.Length; index++)
            {
                buffer[index] = 0x00;
            }
        }

        /// <summary>
        /// Получить значение в текущей позиции из массива
        /// </summary>
        /// <returns>Значение</returns>
        public ushort GetCurrentUIntValue()
        {
            // Needs two bytes from CurrentPosition onward, or BitConverter throws.
            return BitConverter.ToUInt16(buffer, CurrentPosition);
        }

        /// <summary>
        /// Установить значение в текущей позиции
        /// </summary>
        /// <param name="value">Значение</param>
        public void SetCurrentUIntValue(ushort value)
        {
            BitConverter.GetBytes(value).CopyTo(buffer, CurrentPosition);
        }

        /// <summary>
        /// Получить строку, оканчивающуюся нулевым байтом
        /// </summary>
        /// <param name="startAddress">Адрес в памяти</param>
        /// <returns>Строка</returns>
        public string GetWordWhere0isEnd(ushort startAddress)
        {
            int count = 0;
            // If no zero byte follows startAddress, the scan runs off the end and throws
            // IndexOutOfRangeException.
            while (buffer[startAddress + count] != 0x00)
            {
                count++;
            }
            byte[] result = new byte[count];
            Array.Copy(buffer, startAddress, result, 0, count);

            // Bytes are decoded as code page 1251, matching the byte count used in
            // LCDStringData.GetLength.
            return Encoding.GetEncoding(1251).GetString(result);
        }

        /// <summary>
        /// Проверка, возможно ли добавить данную строку
        /// </summary>
        /// <param name="lengthBytesToBeAdded">Длина строки</param>
        public bool MemoryIsFree(int lengthBytesToBeAdded)
        {
            // Only compares against the whole buffer size, not the space already used.
            if (lengthBytesToBeAdded > buffer.Length)
                return false;
            return true;
        }

        #endregion
    }
}
