namespace ModbusRTU
{
    /// <summary> 
    /// Коды функций модбаса
    /// </summary> 
    public enum EModbusFunctionCode : byte
	{
        /// <summary> 
        /// Прочитать Coils
        /// </summary> 
        ReadCoils = 0x01,
        /// <summary> 
        /// Ошибка при чтении Coils
        /// </summary> 
        FailedReadCoils = 0x81,
        /// <summary> 
        /// Прочитать Discrete Inputs
        /// </summary> 
        ReadDiscreteInputs = 0x02,
        /// <summary> 
        /// Ошибка при чтении Discrete Inputs
        /// </summary> 
        FailedReadDiscreteInputs = 0x82,
		/// <summary> 
		/// Прочитать Holding Registers
		/// </summary> 
		ReadHoldingRegisters = 0x03,
        /// <summary> 
        /// Ошибка при чтении Holding Registers
        /// </summary> 
        FailedReadHoldingRegisters = 0x83,
		/// <summary> 
		/// Прочитать Input Registers
		/// </summary> 
		ReadInputRegisters = 0x04,
        /// <summary> 
        /// Ошибка при чтении Input Registers
        /// </summary> 
        FailedReadInputRegisters = 0x84,
		/// <summary> 
		/// Записать Single Registers
		/// </summary> 
		WriteSingleRegisters = 0x06,
		/// <summary> 
		/// Записать Multiple Registers
		/// </summary> 
		WriteMultipleRegisters = 0x10,
		/// <summary> 
		/// Проверить состояние модуля
		/// </summary> 
		TestConnection = 0x08,
		/// <summary> 
		/// Отчет ведомого устройства
		/// </summary> 
		ReportSlaveId = 0x11
		}
}
