using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Описывает локальный режим
    /// </summary>
    public interface IDisplayMode
    {
        /// <summary>
        /// Сериализует объект в буфер
        /// </summary>
        ushort[] Serialize(IBufferProvider buffer, IDisplaySettingsConfiguration settings);
        
        /// <summary>
        /// Страницы режима
        /// </summary>
        IEnumerable<IDisplayPage> Pages { get; }

        /// <summary>
        /// Создаёт новую страницу и добавляет в <see cref="Pages"/>
        /// </summary>
        /// <returns>Новая страница</returns>
        IDisplayPage AddNewPage();

        ///<summary>
        /// Добавляет страницу в коллекцию страниц
        ///</summary>
        ///<param name="page">Новая страница</param>
        void AddPage(IDisplayPage page);

        ///<summary>
        /// Удаляет страницу из коллекции страниц
        ///</summary>
        ///<param name="page">Страница</param>
        void RemovePage(IDisplayPage page);

        /// <summary>
        /// Длина в буфере режима
        /// </summary>
        /// <returns>Длину в байтах</returns>
        int GetLength();

        /// <summary>
        /// Количество страниц режима
        /// </summary>
        int CountPages { get; }

        /// <summary>
        /// Максимальное количество страниц в режиме
        /// </summary>
        int MaxPagesCount { get; }

        /// <summary>
        /// Устанавливает страницу, на которой стартует МК с данным режимом
        /// </summary>
        /// <param name="startPage">
        /// Номер страницы запуска
        /// если null, то выключает начальную страницу
        /// иначе тригерит режим на страницу при запуске
        /// </param>
        void SetStartPage(ushort? startPage);

        /// <summary>
        /// Returns the page the device starts on for this mode.
        /// </summary>
        ushort GetStartPage();

        /// <summary>
        /// Marks this mode as the mode the device starts in.
        /// </summary>
        bool StartMode { get; set; }

        /// <summary>
        /// Returns the position of the page within Pages.
        /// </summary>
        int GetIndexPage(IDisplayPage page);
        
        /// <summary>
        /// MemoryChanged is raised when the mode's byte length may have changed.
        /// </summary>
        event PropertyValueChangedEventHandler PropertyChanged;
        event EventHandler MemoryChanged;
    }
}
