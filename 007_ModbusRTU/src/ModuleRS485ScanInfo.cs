namespace ModbusRTU { 
 
    /// <summary> 
    /// Информация о модуле расширения RS485 
    /// </summary> 
    public class ModuleRS485ScanInfo 
    { 
        /// <summary> 
        /// Инициализировать информацию о модуле расширения RS485 
        /// </summary> 
        /// <param name="address">Адрес порта в объединительной плате концентратора</param> 
        /// <param name="enabled">Включен ли модуль расширения RS485</param> 
        /// <param name="identifier">Идентфикатор типа модуля</param> 
        /// <param name="firmwareVersion">Версия встроенного ПО</param> 
        /// <param name="number">Номер модуля: недоступен, если 65535</param> 
        /// <param name="year">Год выпуска (последние две цифры): недоступен, если 0</param> 
        public ModuleRS485ScanInfo(int address, bool enabled, byte identifier, ushort firmwareVersion, ushort number, ushort year) 
        { 
            // Values are stored as given with no range check; Number 65535 and Year 0 mean "not
            // available" and must be checked by the caller.
            Address = address; 
            Enabled = enabled; 
            Identifier = identifier; 
            FirmwareVersion = firmwareVersion; 
            Number = number; 
            Year = year; 
        } 
 
        /// <summary> 
        /// Адрес порта в объединительной плате концентратора 
        /// </summary> 
        public int Address { get; private set; } 
 
        /// <summary> 
        /// Включен ли модуль расширения RS485 
        /// </summary> 
        public bool Enabled { get; private set; } 
 
        /// <summary> 
        /// Идентфикатор типа модуля 
        /// </summary> 
        public byte Identifier { get; private set; } 
 
        /// <summary> 
        /// Версия встроенного ПО 
        /// </summary> 
        public ushort FirmwareVersion { get; private set; } 
 
        /// <summary> 
        /// Номер модуля: недоступен, если 65535 
        /// </summary> 
        public ushort Number { get; private set; } 
 
        /// <summary> 
        /// Год выпуска (последние две цифры): недоступен, если 0 
        /// </summary> 
        public ushort Year { get; private set; } 
 
        /// <summary>  
        /// Данный устройство работает с Calvotro ModBus 
        /// </summary>  
        public bool IsCalvotroRTUProtocol { get; set; }
    } 
}
