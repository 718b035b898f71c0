using System.Windows.Forms;
using System;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Объект сериализации сообщений из буфера
    /// </summary>
    public interface IStringData
    {
        /// <summary>
        /// Значение сообщения
        /// </summary>
        String Message { get; set; }

        /// <summary>
        /// Адрес позиции данных в буфере
        /// </summary>
        ushort ItemAddress { get; set; }

        /// <summary>
        /// Вернуть длину строки
        /// </summary>
        /// <returns>Длину строки</returns>
        int GetLength();

        /// <summary>
        /// Raised when Message changes, since that changes the string's length in the buffer.
        /// </summary>
        event PropertyValueChangedEventHandler MessageChanged;
    }
}
