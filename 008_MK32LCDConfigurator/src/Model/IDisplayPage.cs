using Calvotro.ModuleConfigurator.XmlProfileProvider;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Страница локального режима
    /// </summary>
    public interface IDisplayPage
    {
        /// <summary>
        /// Сообщение заголовка страницы
        /// </summary>
        IStringData TitleString { get; set; }

        /// <summary>
        /// Сообщение ошибки
        /// </summary>
        IStringData ErrorString { get; set; }

        /// <summary>
        /// Тип страницы
        /// </summary>
        ETypePage TypePage { get; set; }

        /// <summary>
        /// Коллекция объектов класса <see cref="IDisplayPageItem"/>
        /// </summary>
        List<IDisplayPageItem> Items { get; }

        /// <summary>
        /// Создаёт новый объект класса <see cref="IDisplayPageItem"/> и добавляет в <see cref="Items"/>
        /// </summary>
        /// <param name="itemType">Тип добавляемого объекта <see cref="IDisplayPageItem"/></param>
        /// <param name="Position">Позиция на странице добавляемого объекта <see cref="IDisplayPageItem"/></param>
        /// <returns>Возвращает созданный объект</returns>
        IDisplayPageItem AddNewItem(ETypeItem itemType, int Position);

        /// <summary>
        /// Добавляет объект <see cref="IDisplayPageItem"/> в <see cref="Items"/>
        /// </summary>
        /// <param name="item">Новый элемент страницы</param>
        void AddItem(IDisplayPageItem item);

        /// <summary>
        /// Удаляет объект <see cref="IDisplayPageItem"/> из <see cref="Items"/>
        /// </summary>
        /// <param name="item">Элемент страницы</param>
        void RemoveItem(IDisplayPageItem item);

        /// <summary>
        /// Возвращает текущую длину страницы
        /// </summary>
        /// <returns>Длину в байтах</returns>
        int GetCurrentLength();

        /// <summary>
        /// Количество элементов на странице
        /// </summary>
        int CountItems { get; }

        /// <summary>
        /// Максимальное количество элементов на странице
        /// </summary>
        int MaxCountItems { get; }

        /// <summary>
        /// Inserts the given items into Items starting at position.
        /// </summary>
        void InsertItem(IDisplayPageItem[] pageItem, ushort position);

        /// <summary>
        /// Сериализует страницу, используя буфер и настройки индикации
        /// </summary>
        /// <param name="buffer">Следующий за последней страницей в буфере байт</param>
        /// <param name="settings">Основные настройки</param>
        void Serialize(IBufferProvider buffer, IDisplaySettingsConfiguration settings);

        /// <summary>
        /// Marks this page as the page the device starts on.
        /// </summary>
        bool StartPage { get; set; }

        /// <summary>
        /// Builds the editing control for this page; numberMode and numberPage are its indices in
        /// the configuration.
        /// </summary>
        Control GetControl(int numberMode, int numberPage);

        /// <summary>
        /// XML profile description tied to this page.
        /// </summary>
        XmlStructConfig XmlConfig { get; set; }

        /// <summary>
        /// Raised when a page property changes; MemoryChanged is raised when the page's byte length
        /// may have changed.
        /// </summary>
        event PropertyValueChangedEventHandler PropertyChanged;
        event EventHandler MemoryChanged;

        /// <summary>
        /// Draws the page and returns the area it covers.
        /// </summary>
        RectangleF DrawPage(Graphics graphics);
    }
}
