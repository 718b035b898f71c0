namespace Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer
{
    using System;

    /// <summary>
    /// Интерфейс устройства связи с модулем
    /// </summary>
    public abstract class ICommunicator
    {
        /// <summary>
        /// Событие при возникновении ошибочного пакета
        /// </summary>
        public event EventHandler<ErrorEventArgs> ErrorDataEvent;

        /// <summary>
        /// Событие при возникновении события об связи
        /// </summary>
        public event EventHandler<ConnectEventArgs> ConnectStatusEvent;

        #region Public/Internal methods
        /// <summary>
        /// Payload of raw bytes read from a module.
        /// </summary>
        public class CollectDataEventArgs : EventArgs
        {
            /// <summary>
            /// Вычитанные данные
            /// </summary>
            public readonly byte[] arData;

            /// <summary>
            /// Конструктор
            /// </summary>
            /// <param name="arData">Вычитанные данные</param>
            public CollectDataEventArgs(byte[] arData)
            {
                this.arData = arData;
            }

        }

        /// <summary>
        /// Raised on the caller's thread. A handler that unsubscribes between the null check and
        /// the call can cause a NullReferenceException when events are used from several threads.
        /// </summary>
        protected virtual void OnErrorDataEvent(ErrorEventArgs args)
        {
            if (ErrorDataEvent != null)
            {
                ErrorDataEvent(this, args);
            }
        }

        protected virtual void OnConnectStatusEvent(ConnectEventArgs args)
        {
            if (ConnectStatusEvent != null)
            {
                ConnectStatusEvent(this, args);
            }
        }

        #region ErrorEventArgs
        /// <summary>
        /// Класс для передачи данных о ошибке связи 
        /// </summary>
        public class ErrorEventArgs : EventArgs
        {
            #region Private variables definition
            /// <summary>
            /// Вид ошибки
            /// </summary>
            private readonly EErrorType m_eError;

            /// <summary>
            /// Текст ошибки
            /// </summary>
            private readonly string m_strMessage;
            #endregion

            /// <summary>
            /// Вид ошибки
            /// </summary>
            public enum EErrorType : byte
            {
                /// <summary>
                /// Numbering starts at 1, so the value 0 never denotes a valid error kind.
                /// </summary>
                eConnect = 1,
                eRead,
                eWrite,
                ErrorRead = eRead, ErrorWrite = eWrite, ErrorAccess,
                UnknownResponse, CheckSumError,
                // the communicators' names for a module that does not answer on the port: the form reports ErrorAccess
                IOPortException = ErrorAccess, ConnectionError = ErrorAccess,
                CommunicateArgumentIncorrect = ErrorAccess, CommunicatePortDisconnected = ErrorAccess
            }

            #region Constructors
            /// <summary>
            /// Конструктор
            /// </summary>
            /// <param name="eError">Вид ошибки</param>
            /// <param name="strMessage">Текст ошибки</param>
            public ErrorEventArgs(EErrorType eError, string strMessage)
            {
                m_eError = eError;
                m_strMessage = strMessage;
            } 
            #endregion

            #region Public and internal methods
            /// <summary>
            /// Вид ошибки
            /// </summary>
            public EErrorType Error
            {
                get { return this.m_eError; }
            }

            /// <summary>
            /// Текст ошибки
            /// </summary>
            public string Message
            {
                get { return this.m_strMessage; }
            } 
            #endregion
        } 
        #endregion

        #region ConnectEventArgs
        /// <summary>
        /// Класс для передачи данных об связи
        /// </summary>
        public class ConnectEventArgs : EventArgs
        {
            #region Private variables definition
            /// <summary>
            /// Статус связи
            /// </summary>
            private bool m_bConnectStatus;
            #endregion

            #region Constructors
            /// <summary>
            /// Конструктор
            /// </summary>
            /// <param name="bConnectStatus">Статус связи</param>
            public ConnectEventArgs(bool bConnectStatus)
            {
                m_bConnectStatus = bConnectStatus;
            }
            #endregion

            #region Public and internal methods
            /// <summary>
            /// Статус связи
            /// </summary>
            public bool ConnectStatus
            {
                get { return this.m_bConnectStatus; }
            }
            #endregion
        } 
        #endregion

        #endregion

        #region Public/Internal properties

        /// <summary>
        /// Адрес целевого устройства
        /// </summary>
        public abstract ushort ModuleAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Интервал опроса
        /// </summary>
        public abstract int Interval
        {
            set;
        }

        /// <summary>
        /// Максимальная длина массива байт в запросе
        /// </summary>
        public abstract uint MaxBytesLengthInRequest
        {
            get;
        } 
        #endregion

        #region Common methods
        /// <summary>
        /// Загрузить найденные строки подключения
        /// </summary>
        public abstract string[] GetAvailableConnectionStrings();

        /// <summary>
        /// Получить строку подключения
        /// </summary>
        /// <returns>Строка подключения</returns>
        public abstract string GetConnectionString();

        /// <summary>
        /// Установка строки подключения
        /// </summary>
        /// <param name="strConnection">Строка подключения</param>
        public abstract void SetConnectionString(string strConnection);

        /// <summary>
        /// Connects to the named port at the given baud rate. Implementations decide how this
        /// relates to the connection string.
        /// </summary>
        public abstract void Plug(string PortName, int bautRate);

        /// <summary>
        /// Отключить устройство связи
        /// </summary>
        public abstract void Unplug();

        /// <summary>
        /// Запрос на чтение значения
        /// </summary>
        /// <param name="register">Регистр</param>
        /// <param name="cPriority">Приоритет [0; 100, 0 - выше всех]</param>
        public abstract void RequestOnRead(IRegister register, byte cPriority);

        /// <summary>
        /// Запрос на запись значения
        /// </summary>
        /// <param name="register">Регистр</param>
        /// <param name="cPriority">Приоритет [0; 100, 0 - выше всех]</param>
        public abstract void RequestOnWrite(IRegister register, byte cPriority);

        /// <summary>
        /// Проверить коннект
        /// </summary>
        /// <returns>true - коннект подтвержден, false - коннект разорван</returns>
        public abstract bool IsConnected();

        /// <summary>
        /// Очистить очередь пакетов
        /// </summary>
        public abstract void ClearPackets();

        /// <summary>
        /// Данные записи, дополненные до целого числа 16-битных слов: an odd-length block gets the
        /// missing byte of its last word (0).
        /// </summary>
        protected byte[] _getMissingByteWriteData(int startAddress, byte[] data)
        {
            if (data.Length % 2 == 0)
                return data;
            byte[] wordData = new byte[data.Length + 1];
            Array.Copy(data, wordData, data.Length);
            return wordData;
        }
        #endregion  
    }
}
