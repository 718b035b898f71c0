using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Объект, содержащий информацию об устройстве с единественной позиции в памяти
    /// </summary>
    public interface IDisplaySettingsConfiguration
    {
        /// <summary>
        /// Глобальные сообщения
        /// </summary>
        List<IStringData> GlobalMessages { get; }

        /// <summary>
        /// Добавляет глобальное сообщение
        /// </summary>
        /// <param name="stringData">Сообщение</param>
        void AddGlobalMessage(IStringData stringData);

        /// <summary>
        /// Коллекция локальных режимов
        /// </summary>
        IEnumerable<IDisplayMode> Modes { get; }

        /// <summary>
        /// Тип индикации - на ЖКИ или на световых модулях
        /// </summary>
        EIndicatorType IndicatorType { get; set; }

        ///<summary>
        /// Добавляет режим в коллекцию локальных режимов
        ///</summary>
        ///<param name="mode">Новый локальный режим</param>
        void AddMode(IDisplayMode mode);

        /// <summary>
        /// Создаёт новый локальный режим и добавляет его в коллекцию локальных режимов
        /// </summary>
        /// <returns>Созданый режим</returns>
        IDisplayMode AddNewMode();

        /// <summary>
        /// Количество локальных режимов
        /// </summary>
        int CountModes { get; }

        /// <summary>
        /// Максимальное количество режимов в коллекции
        /// </summary>
        int MaxModesCount { get; }

        ///<summary>
        /// Удаляет режим из коллекции локальных режимов
        ///</summary>
        ///<param name="mode">Локальный режим</param>
        void RemoveMode(IDisplayMode mode);

        /// <summary>
        /// Длина в байтах под все настройки
        /// </summary>
        int GetLength();

        /// <summary>
        /// Устанавливает страницу запуска
        /// </summary>
        /// <param name="startMode">Режим запуска</param>
        /// <param name="startPage">Страница запуска</param>
        void SetStartModeAndPage(ushort startMode, ushort startPage);

        /// <summary>
        /// Returns the start mode and start page as a pair, in the same order SetStartModeAndPage
        /// takes them.
        /// </summary>
        ushort[] GetStartModeAndPage();

        /// <summary>
        /// MemoryChanged means the total length or layout may have shifted, so addresses must be
        /// worked out again.
        /// </summary>
        event PropertyValueChangedEventHandler PropertiesChanged;
        event EventHandler MemoryChanged;
    }
}
