/*
 * Holds the ordered list of up to eight display pages for one mode and converts it to and from a
 * byte buffer. Each page added, created or removed here has its PropertyChanged and MemoryChanged
 * relayed through the mode's own events. Each such list change also raises both events with the
 * mode as sender. Serialize writes pages in list order and returns their start addresses, and
 * Deserialize rebuilds a mode from such an address table. The start page is kept as a flag on each
 * page, not in the mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MK32LCDConfigurator.Model;
using System.IO;
using MK32LCDConfigurator.Implementation.Page;
using MK32LCDConfigurator.ModifiedControls;
using System.Windows.Forms;


namespace MK32LCDConfigurator.Implementation
{
    public class LCDMode : IDisplayMode
    {
        #region Поля

        /// <summary>
        /// Sets both the page limit and the length of the address table that Serialize returns.
        /// </summary>
        const int maxPageCount = 8;                                      // Максимальное количество страниц в режиме

        List<LCDPage> pageList = new List<LCDPage>();     // Список страниц                                       
        bool startMode;                                                         // Начальный режим

        #endregion Поля

  
        #region Конструкторы

        /// <summary>
        /// Конструктор режима отображения
        /// </summary>
        public LCDMode()
        {
            
        }

        #endregion Конструкторы

        #region Свойства

        /// <summary>
        /// Cтраницы режима
        /// </summary>
        public IEnumerable<IDisplayPage> Pages
        {
            // Yields pages lazily in list order, so changing the list while enumerating throws
            // from the List enumerator.
            get
            {
                foreach (var item in pageList)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Количество страниц режима
        /// </summary>
        public int CountPages
        {
            get { return pageList.Count; }
        }

        /// <summary>
        /// Начальный режим
        /// </summary>
        public bool StartMode
        {
            get
            {
                return startMode;
            }
            set
            {
                // Only setting true raises PropertyChanged; clearing the flag is silent.
                startMode = value;
                if (startMode)
                    OnPropertyChanged(this, null);
            }
        }

        /// <summary>
        /// Максимальное количество страниц в режиме
        /// </summary>
        public int MaxPagesCount { get { return maxPageCount; } }
        #endregion Свойства

        #region Методы

        /// <summary>
        /// Режим на основе данных буфера.
        /// </summary>
        public static LCDMode Deserialize(LCDBuffer buffer, ushort[] pageAddresses)
        {
            LCDMode mode = new LCDMode();
            for (int i = 0; i < pageAddresses.Length; i++)
            {             
                // Zero and out-of-range addresses are skipped as empty slots, matching Serialize,
                // which leaves unused table entries at zero.
                if (pageAddresses[i] > 0 && pageAddresses[i] < buffer.Size)
                {
                    LCDPage page = LCDPage.Deserialize(buffer, pageAddresses[i]);
                    mode.AddPage(page);
                }
            }
            return mode;
        }

        /// <summary>
        /// Сериализовать режим в буфер.
        /// Возвращается массив адресов каждой страницы
        /// </summary>
        public ushort[] Serialize(IBufferProvider buffer, IDisplaySettingsConfiguration settings)
        {
            // Always eight entries; slots after the last page stay zero.
            ushort[] addresses = new ushort[maxPageCount];
            int count = 0;
            foreach (var item in Pages)
            {
                // Each page's address is the buffer position before it writes, cast to 16 bits, so
                // pages lie one after another in list order.
                addresses[count] = (ushort)buffer.CurrentPosition;
                item.Serialize(buffer, settings);
                count++;
            }
            return addresses;
        }

        /// <summary>
        /// Добавить страницу
        /// </summary>
        public void AddPage(IDisplayPage page)
        {
            // The limit is checked before null, so a full mode reports InvalidOperationException
            // even for a null page.
            if (pageList.Count >= maxPageCount)
                throw new InvalidOperationException();
            if (page == null)
                throw new ArgumentNullException();

            // From here on, every change of the page is relayed through this mode's events, with
            // the page as sender.
            page.PropertyChanged += OnPropertyChanged;
            page.MemoryChanged += OnMemoryChanged;
            pageList.Add((LCDPage)page);
            OnPropertyChanged(this, null);
            OnMemoryChanged(this, null);
        }

        /// <summary>
        /// Создать пустую страницу и добавить ее в режим
        /// </summary>
        public IDisplayPage AddNewPage()
        {
            if (pageList.Count >= maxPageCount)
            {
                throw new InvalidOperationException();
            }

            LCDPage page = new LCDPage();
            page.PropertyChanged += OnPropertyChanged;
            page.MemoryChanged += OnMemoryChanged;
            pageList.Add(page);

            OnPropertyChanged(this, null);
            OnMemoryChanged(this, null);
            return page;
        }

        /// <summary>
        /// Удалить страницу
        /// </summary>
        public void RemovePage(IDisplayPage page)
        {
            if (page == null)
                throw new ArgumentNullException();
            // Only LCDPage instances are accepted; others throw InvalidDataException before
            // anything changes.
            if (!(page is LCDPage))
                throw new InvalidDataException();
            LCDPage lcdPage = (LCDPage)page;
            // Unsubscribing stops a removed page from raising this mode's events; a page not in
            // the list is left alone, yet both events still fire.
            lcdPage.PropertyChanged -= OnPropertyChanged;
            page.MemoryChanged -= OnMemoryChanged;
            pageList.Remove(lcdPage);

            OnPropertyChanged(this, null);
            OnMemoryChanged(this, null);
        }

        /// <summary>
        /// Проверить режим на ошибки
        /// </summary>
        /// <returns>True - режим корректный, false - режим с ошибками</returns>
        public bool Validate(IDisplayValidationMessages msg)
        {
            // Only the page count is checked and msg is not used; AddPage and AddNewPage already
            // hold the count to the limit.
            return pageList.Count<=maxPageCount;
        }

        /// <summary>
        /// Длина режима в байтах
        /// </summary>
        public int GetLength()
        {
            int byteCount = 0;
            foreach (var item in pageList)
            {
                // The mode's length is just the sum of its pages' current lengths.
                byteCount += item.GetCurrentLength();
            }
            return byteCount;
        }

        /// <summary>
        /// Установка стартовой страницы
        /// </summary>
        /// <param name="startPage"></param>
        public void SetStartPage(ushort? startPage)
        {
            // null clears every page's flag; an index at or past the page count changes nothing,
            // e.g. 5 with three pages.
            if (startPage == null)
            {
                foreach (var item in pageList)
                    item.StartPage = false;
            }
            else if (startPage < pageList.Count)
            {
                // Exactly one page ends up flagged: with startPage 2 and three pages, pages 0 and
                // 1 are cleared and page 2 is set.
                for (int i = 0; i < pageList.Count; i++)
                    pageList[i].StartPage = i == startPage;
            }
        }

        /// <summary>
        /// Возвращает № начальной страницы
        /// </summary>
        public ushort GetStartPage()
        {
            for (int i = 0; i < pageList.Count; i++)
            {
                if (pageList[i].StartPage)
                    return (ushort)i;
            }
            // With no flagged page this returns 0, the same result as page 0 being the start page.
            return 0;
        }

        /// <summary>
        /// Получение индекса страницы в списке режимов
        /// </summary>
        public int GetIndexPage(IDisplayPage page)
        {
            // Returns -1 for a page not in this mode; a page that is not an LCDPage throws on the
            // cast.
            return pageList.IndexOf((LCDPage)page);
        }
        #endregion Методы

        #region События

        /// <summary>
        /// Событие при изменении свойств режима
        /// </summary>
        public event PropertyValueChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(object sender, PropertyValueChangedEventArgs args)
        {
            if (PropertyChanged != null)
                PropertyChanged(sender, args);
        }

        /// <summary>
        /// Событие об изменении используемой памяти режимом
        /// </summary>
        public event EventHandler MemoryChanged;

        private void OnMemoryChanged(object sender, EventArgs e)
        {
            if (MemoryChanged != null)
                MemoryChanged(sender, e);
        }

        #endregion События 
    }
}
