using System.Collections.Generic;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Элемент страницы индикации - бар-граф
    /// </summary>
    public interface IDisplayBarPageItem : IDisplayPageItem
    {
        /// <summary>
        /// Начальный адрес ошибки, по которой возбуждается отображение бара
        /// </summary>
        ushort ErrorAddress { get; set; }

        /// <summary>
        /// Маска ошибки, по которой возбуждается отображение бара
        /// </summary>
        ushort ErrorMask { get; set; }

        /// <summary>
        /// Гистограммный размер
        /// </summary>
        float HistRange { get; set; }

        /// <summary>
        /// Цифровая часть бара
        /// </summary>
        IDisplayDigitPageItem DigitItem { get; set; }

        /// <summary>
        /// Коллекция точек, разделяющих бар на зоны
        /// </summary>
        IEnumerable<IDisplayBarTestPoint> TestPoints { get; }

        /// <summary>
        /// Adds a point that splits the bar into zones; CountTestPoints should not go past
        /// MaxTestPoints.
        /// </summary>
        void AddTestPoint(IDisplayBarTestPoint testPoint);

        /// <summary>
        /// Creates a new test point for this bar.
        /// </summary>
        IDisplayBarTestPoint NewTestPoint();

        void RemoveTestPoint(IDisplayBarTestPoint testPoint);

        /// <summary>
        /// Upper limit on the number of zone points a bar can hold.
        /// </summary>
        int MaxTestPoints { get; }

        int CountTestPoints { get; }

        /// <summary>
        /// Moves the given test point to index barIndex in the bar's point list.
        /// </summary>
        void InsertItem(IDisplayBarTestPoint moveTest, ushort barIndex);
    }
}
