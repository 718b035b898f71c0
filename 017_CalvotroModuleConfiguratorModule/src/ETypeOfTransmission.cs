namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    /// <summary>
    /// These numeric values may be stored or compared as numbers, so they should not be renumbered.
    /// </summary>
    public enum ETypeOfTransmission
    {
        /// <summary>
        /// Бинарный протокол
        /// </summary>
        MC = 0,
        /// <summary>
        /// RTU протокол
        /// </summary>
        CalvotroRTU = 1,
        /// <summary>
        /// RTU протокол Modbus
        /// </summary>
        ModbusRTU = 2
    }
}
