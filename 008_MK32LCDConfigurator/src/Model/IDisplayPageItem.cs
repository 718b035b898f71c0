using Calvotro.ModuleConfigurator.XmlProfileProvider;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Элемент страницы локального режима
    /// </summary>
    public interface IDisplayPageItem
    {
        /// <summary>
        /// Имя
        /// </summary>
        String Name { get; }

        /// <summary>
        /// XML profile description tied to this item.
        /// </summary>
        XmlStructConfig XmlConfig { get; set; }

        /// <summary>
        /// Тип адреса памяти - относительный или абсолютный
        /// </summary>
        EMemoryAddressType MemoryAddressType { get; set; }

        /// <summary>
        /// Формат вывода - Hex или Float
        /// </summary>
        EOutputFormat OutputFormat { get; set; }

        /// <summary>
        /// Валидация данных
        /// </summary>
        /// <param name="msg">Коллекция сообщений об ошибках</param>
        /// <returns>Данные прошли валидацию?</returns>
        bool Validate(IDisplayValidationMessages msg);

        /// <summary>
        /// Сериализация объекта для записи в буфер
        /// </summary>
        /// <param name="buffer">Следующий за последним объектом в буфере байт</param>
        /// <param name="settings">База данных настроек индикаторного устройства</param>
        /// <param name="typePage">Тип страницы</param>
        void Serialize(IBufferProvider buffer, IDisplaySettingsConfiguration settings, ETypePage typePage);

        /// <summary>
        /// Тип элемента
        /// </summary>
        ETypeItem TypeItem { get; }

        /// <summary>
        /// Длина объекта в буфере
        /// </summary>
        int LengthInBuffer { get; }

        /// <summary>
        /// Editing control for this item.
        /// </summary>
        Control Control { get; }

        /// <summary>
        /// Image that stands for this item type in the UI.
        /// </summary>
        Bitmap Logo { get; }

        /// <summary>
        /// Позиция элемента на странице
        /// </summary>
        ushort Position { get; set; }

        /// <summary>
        /// Адрес страницы в памяти
        /// </summary>
        ushort MemoryAddress { get; set; }

        /// <summary>
        /// Profile parameter whose value this item shows.
        /// </summary>
        XmlParameter Parameter { get; set; }

        /// <summary>
        /// MemoryChanged matters to anything that caches addresses, because item lengths set where
        /// the following data sits.
        /// </summary>
        event PropertyValueChangedEventHandler PropertyChanged;
        event EventHandler MemoryChanged;

        /// <summary>
        /// Flag that switches the raising of change notifications on or off.
        /// </summary>
        bool IsUpdateChanges { get; set; }
    }
}
