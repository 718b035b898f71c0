using System;
using Calvotro.ModuleConfigurator.ModuleProfiles.Properties;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer
{
    /// <summary>
    /// Класс описывает командный регистр.
    /// </summary>
    public class CommandRegister : IRegister
    {
        #region Конструктор класса

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="uAddress">
        /// Начальный адрес команды.
        /// </param>
        /// <param name="uLength">
        /// Количество байт, передаваемых при данной команде.
        /// </param>
        /// <param name="cCode">
        /// Код команды.
        /// </param>
        /// <param name="bNeedAlarmLock">
        /// Флаг необходимости блокирования регистров прибора.
		/// </param>
		/// <param name="TimeoutAfterSend">
		/// Таймаут после отправки (в мс).
		/// </param>
		public CommandRegister(ushort uAddress, uint uLength, byte[] cCode, bool bNeedAlarmLock, ushort TimeoutAfterSend)
			: base(uAddress, uLength, ERegisterAccessMode.WriteOnly, TimeoutAfterSend)
        {
            // The code array is held by reference and returned unchanged by GetContent.
            m_cCode=                cCode;
            m_bNeedAlarmLock=       bNeedAlarmLock;
        }

        /// <summary>
        /// Функция обработки результата операции чтения.
        /// </summary>
        /// <param name="sender">
        /// Источник события.
        /// </param>
        /// <param name="args">
        /// Параметры события.
        /// </param>
        override public void CollectResultReading(object sender, ICommunicator.CollectDataEventArgs args)
        {
            // Command registers are write-only, so a read result can never apply to them.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Функция обработки результата операции записи для ПО прибора.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
		override public void CollectResultMCWriting(object sender, ICommunicator.CollectDataEventArgs args)
        {
            // A zero in byte 1 means the command was accepted; only then is completion reported.
            if (args.arData[1] == 0)
            {
                OnProgressEvent(new ProgressEventArgs(ProgressEventArgs.Completed));  // On callback to show progress bar
            }
            else
            {
                string sErrorText;
                // When the device needs its registers locked, the lock hint is appended to the
                // error text.
                if (m_bNeedAlarmLock)
                {
                    sErrorText = Resources.CommandNotDone + Resources.NeedAlarmLock;
                }
                else
                {
                    sErrorText = Resources.CommandNotDone;
                }
            }
        }

        /// <summary>
        /// Функция обработки результата операции записи для стандартного протокола Modbus RTU.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
		override public void CollectResultModbusRTUWriting(object sender, ICommunicator.CollectDataEventArgs args)
        {
            // Any response counts as completion here; its content is not checked.
            OnProgressEvent(new ProgressEventArgs(ProgressEventArgs.Completed));  // On callback to show progress bar
        }

        /// <summary>
        /// Функция обработки результата операции записи для формата пакетов использующимих в приборах серии Ресурс.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
        public override void CollectResultCalvotroRTUWriting(object sender, ICommunicator.CollectDataEventArgs args)
        {
            // As with Modbus, any response marks the command complete without inspecting the data.
            OnProgressEvent(new ProgressEventArgs(ProgressEventArgs.Completed));  // On callback to show progress bar
        }

        /// <summary>
        /// Функция возвращает содержимое регистра.
        /// </summary>
        /// <returns>
        /// Массив байт, содержащих данные для записи в регистр.
        /// </returns>
        override public byte[] GetContent()
        {
            return m_cCode;
        }

        /// <summary>
        /// Получить смещение в буфере.
        /// </summary>
        /// <returns>
        /// Смещение (в байтах) в массиве, который  возвращает функция  GetContent().
        /// </returns>
        override public uint GetOffset()
        {
            // The command code is always sent from its first byte.
            return 0;
        }
        #endregion
        
        #region Свойства класса

        /// <summary>
        /// Флаг необходимости блокирования регистров прибора.
        /// </summary>
        public bool IsNeedAlarmLock
        {
            get
            {
                return m_bNeedAlarmLock;
            }
        }
        #endregion
        
        #region Поля класса

        /// <summary>
        /// Содержимое команды.
        /// </summary>
        private readonly byte[] m_cCode;

        /// <summary>
        /// Флаг необходимости блокирования регистров прибора.
        /// </summary>
        readonly private bool m_bNeedAlarmLock;
        #endregion
    }
}
