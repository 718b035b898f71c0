using System.Windows.Forms;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Основные настройки дисплейного устройства
    /// </summary>
    public interface IMainSettings
    {
        /// <summary>
        /// Тип индикаторного устройства - ЖКИ или световые модули
        /// </summary>
        EIndicatorType IndicatorType { get; set; }

        /// <summary>
        /// Номер режима, с которым запустится МК
        /// </summary>
        ushort DefaultScreenMode { get; set; }

        /// <summary>
        /// Номер страницы, с которой стартует МК
        /// </summary>
        ushort DefaultPageNumber { get; set; }

        /// <summary>
        /// Таймер, который определяет время, по истечении которого обработка событий перемещения по режимам будет отключена
        /// </summary>
        ushort TimeSetDefaultPage { get; set; }

        /// <summary>
        /// Page start addresses in device memory, indexed by mode and by page.
        /// </summary>
        ushort[,] PageAddresses { get; set; }

        /// <summary>
        /// Raised when a main setting changes.
        /// </summary>
        event PropertyValueChangedEventHandler PropertyChanged;
    }
    /// <summary>
    /// Values are ushort. A new LCDBufferOfMainSettings holds Empty (0).
    /// </summary>
    public enum EIndicatorType : ushort
    { 
        Empty = 0,
        MI20 = 1
    }
}
