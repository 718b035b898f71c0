namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Converts between the settings object and the controller's memory buffer.
    /// </summary>
    public interface IDisplaySettingsSerialized
    {
        /// <summary>
        /// Парсинг буфера, считанного из памяти контроллера
        /// </summary>
        /// <returns>База данных настроек</returns>
        IDisplaySettingsConfiguration Parse(IBufferProvider buffer, IMainSettings mainSettings);

        /// <summary>
        /// Writes the configuration into the buffer; the layout must match what Parse reads.
        /// </summary>
        void Save(IDisplaySettingsConfiguration configuration, IBufferProvider buffer, IMainSettings mainSettings);
    }
}
