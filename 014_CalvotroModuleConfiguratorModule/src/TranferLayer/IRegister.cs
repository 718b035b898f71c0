using System;
using Calvotro.ModuleConfigurator.ModuleProfiles.Properties;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer
{
    /// <summary>
    /// Данный класс представляет банк памяти абстракного прибора.
    /// </summary>
    public abstract class IRegister
    {
        #region Вложенные классы

		/// <summary>
		/// Данный класс определяет аргументы события состояния транзакции.
		/// </summary>
		public class ProgressEventArgs : EventArgs
		{
			#region Поля класса

            /// <summary>
            /// Длительность операции в процентах от 0 до 1.
            /// </summary>
			private double m_dProgress;
			#endregion

			#region Методы класса

			/// <summary>
			/// Конструктор класса.
			/// </summary>
			/// <param name="dProgress">
			/// Длительность операции в процентах от 0 до 1.
			/// </param>
			public ProgressEventArgs(double dProgress)
			{
				// The value is stored as given; nothing here clamps it to the 0..1 range, so
				// callers must keep it there.
				m_dProgress= dProgress;
			}
			#endregion
			
			#region Свойства класса

			/// <summary>
			/// Длительность операции в процентах от 0 до 1.
			/// </summary>
			public double Progress
			{
				get
				{
					return m_dProgress;
				}
			}

            /// <summary>
            /// Операция завершена.
            /// </summary>
            public static double Completed
            {
                get
                {
                    // Handlers that need to detect the end of an operation can compare Progress
                    // against this value, which is exactly 1.
                    return s_dCompleted;
                }
            }

            /// <summary>
            /// Операция завершена.
            /// </summary>
            private static readonly double s_dCompleted = 1d;
			#endregion
		}
        #endregion

		#region События класса

		/// <summary>
		/// Данные о состoянии транзакции.
		/// </summary>
		public event EventHandler<ProgressEventArgs> ProgressEvent;

		/// <summary>
		/// Функция оповещения о состoянии транзакции.
		/// </summary>
		/// <param name="args">
		/// Параметры события.
		/// </param>
		protected virtual void OnProgressEvent(ProgressEventArgs args)
		{
			// Raising with no subscribers is a no-op; the event is optional for callers.
			if (ProgressEvent != null)
				ProgressEvent(this, args);
		}
		#endregion

        #region Методы класса

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="uAddress">
        /// Начальный  адрес  регистра.
        /// </param>
        /// <param name="uLength">
        /// Длина регистра.
        /// </param>
        /// <param name="eMode">
        /// Режим доступа к регистру.
        /// </param>
		/// <param name="uTimeoutAfterSend">
		/// Таймаут после отправки (в мс).
		/// </param>
		public IRegister(ushort uAddress, uint uLength, ERegisterAccessMode eMode, ushort uTimeoutAfterSend)
        {
            // Address is fixed for the life of the register, while length and access mode stay
            // settable through the properties.
            m_uAddress= uAddress;
            m_uLength= uLength;
            m_eAccessMode= eMode;
			// The timeout is only stored and exposed here; whoever sends the packet decides how to
			// wait on it.
			m_TimeoutAfterSend = uTimeoutAfterSend;
        }

        /// <summary>
        /// Функция возвращает содержимое регистра.
        /// </summary>
        /// <returns>
        /// Массив байт, содержащих данные регистра.
        /// </returns>
        public abstract byte[] GetContent();

        /// <summary>
        /// Смещение в  буфере содержимого регистра.
        /// </summary>
        /// <returns>
        /// Смещение (в байтах) в массиве, который  возвращает функция  GetContent().
        /// </returns>
        public abstract uint GetOffset();

        /// <summary>
        /// Функция обработки результата операции чтения.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
        public abstract void CollectResultReading(object sender, ICommunicator.CollectDataEventArgs args);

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
		public abstract void CollectResultMCWriting(object sender, ICommunicator.CollectDataEventArgs args);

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
		public abstract void CollectResultModbusRTUWriting(object sender, ICommunicator.CollectDataEventArgs args);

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
        public abstract void CollectResultCalvotroRTUWriting(object sender, ICommunicator.CollectDataEventArgs args);
        #endregion

        #region Свойства класса

        /// <summary>
        /// Начальный  адрес  регистра.
        /// </summary>
        public ushort Address
        {
            get
            {
                return m_uAddress;
            }
        }

        /// <summary>
        /// Длина регистра.
        /// </summary>
        public uint Length
        {
            get
            {
                return m_uLength;
            }
            set
            {
                // Changing Length does not resize any buffer held by a derived class; that class
                // must keep its buffer in step.
                m_uLength= value;
            }
        }

        /// <summary>
        /// Режим доступа к регистру.
        /// </summary>
        public ERegisterAccessMode AccessMode
        {
            get
            {
                return m_eAccessMode;
            }
            set
            {
                m_eAccessMode= value;
            }
        }

		/// <summary>
		/// Таймаут после отправки (в мс).
		/// </summary>
		public ushort TimeoutAfterSend
		{
			get
			{
				return m_TimeoutAfterSend;
			}
		}
        #endregion

        #region Поля класса

        /// <summary>
        /// Таймаут после отправки (в мс).
        /// </summary>
        readonly private ushort m_TimeoutAfterSend;

        /// <summary>
        /// Начальный  адрес  регистра.
        /// </summary>
        readonly private ushort m_uAddress;

        /// <summary>
        /// Длина регистра.
        /// </summary>
        private uint m_uLength;

        /// <summary>
        /// Режим доступа к регистру.
        /// </summary>
        private ERegisterAccessMode m_eAccessMode;
        #endregion
    }
}
