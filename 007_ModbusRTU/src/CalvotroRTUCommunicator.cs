/*
 * Talks Modbus RTU to one module over a serial port controller that several instances may share.
 * Plug finds or opens the controller, sends a test frame and starts a two-second timer that
 * repeats it. Read and write requests are split into frames of at most 128 units, closed with a
 * CRC and queued on the controller with a callback on the register. Replies come back through
 * AnalyseData, which filters by module address, strips the frame and hands the content to that
 * callback; a test reply marks the link up. The ConnectStatus setter is the one place that stops
 * the timer and releases the shared controller.
 */
using System;
using System.Text;
using System.Threading;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.SerialPortController;

namespace ModbusRTU
{
    /// <summary>
    /// Уточненный источник данных для протокола ModBus
    /// </summary>
    public partial class CalvotroRTUCommunicator : Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.ICommunicator
    {
        #region Поля и константы
        /// <summary>
        /// Upper bound per frame. Reads use it as the register count per frame; writes use it,
        /// through MaxBytesLengthInRequest, as the content byte count per frame.
        /// </summary>
        private const ushort _maxContentLength = 128;
        private readonly int _requestTimeOut;
        private byte _moduleAddress;

        /// <summary>
        /// Признак наличия связи с модулем
        /// </summary>
        private bool _connectStatus;

        /// <summary>
        /// Plug registered this communicator as a client of the port; the first drop of the link
        /// releases it
        /// </summary>
        private bool _isPortClient;

        /// <summary>
        /// Test period, passed to the timer as milliseconds; Plug uses it as both the first delay
        /// and the repeat interval.
        /// </summary>
        private const int _periodTesting = 2000;

        /// <summary>
        /// Порядковый номер для посылки
        /// </summary>
        private ulong _packetCount;

        /// <summary>
        /// Последовательный порт для связи
        /// </summary>
        private ComPortController _comPort;
        /// <summary>
        /// Created stopped in the constructor and started only by Plug; as a System.Threading.Timer
        /// its callback runs on a thread pool thread.
        /// </summary>
        private Timer _timerTestConnection;
        #endregion

        private NLog.Logger logger = NLog.LogManager.GetLogger("ModbusRTUCommunicatorCalvotro");
        private ModbusRTUErrorPredicate _errorPredicate = new ModbusRTUErrorPredicate();

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public CalvotroRTUCommunicator(byte cAddress, int requestTimeOut) : base()
        {
            _moduleAddress = cAddress;
            // A private controller is made here, and Plug swaps it for an already open controller
            // with the same port name when one is registered.
            _comPort = new ComPortController();
            _comPort.RequestTimeOut = _requestTimeOut = requestTimeOut;
            _comPort.DataAnalysisEvent += AnalyseData;
            _comPort.LinkEvent += ComPort_LinkEventHandler;
            _comPort.ErrorAnswerEvent += ComPort_ErrorAnswerEvent;
            _connectStatus = false;
            // Due time and period are both Infinite, so no test frame goes out before Plug.
            _timerTestConnection = new Timer(Timer_CheckConnection, null, Timeout.Infinite, Timeout.Infinite);
        }

        #region Методы ICommunicator

        /// <summary>
        /// Подключиться к концентратору
        /// </summary>
        /// <param name="PortName">Имя порта</param>
        /// <param name="baudRate">Скорость в бодах</param>
        public override void Plug(string PortName, int baudRate)
        {
            // A controller already opened by another communicator is reused rather than opened
            // twice, so several module addresses share one port.
            ComPortController l_controllerToTest = ModBusRTUComPortControllerClientManager.FindController(PortName);
            if (l_controllerToTest != null)
            {
                _comPort = l_controllerToTest;
                // Baud rate and read timeout are set on a controller that may be shared, so they
                // change for every client on it.
                _comPort.BaudRate = baudRate;
                // Read timeout is 4 plus 80000 divided by the baud rate, rounded up: at 9600 baud
                // 80000/9600 = 8.33, ceiling 9, giving 13; at 115200 baud it is 4 + 1 = 5.
                _comPort.ReadTimeout = 4 + (int)Math.Ceiling(8.0 * 10 * 1000 / baudRate);
                // Handlers left from an earlier Plug on this controller are taken off first, so
                // each reply is handled once.
                _comPort.DataAnalysisEvent -= AnalyseData;
                _comPort.LinkEvent -= ComPort_LinkEventHandler;
                _comPort.ErrorAnswerEvent -= ComPort_ErrorAnswerEvent;
                _comPort.DataAnalysisEvent += AnalyseData;
                _comPort.LinkEvent += ComPort_LinkEventHandler;
                _comPort.ErrorAnswerEvent += ComPort_ErrorAnswerEvent;
                // The request timeout is only ever raised here, so a shared controller keeps the
                // longest timeout any of its clients asked for.
                if (_comPort.RequestTimeOut < _requestTimeOut) 
                    _comPort.RequestTimeOut = _requestTimeOut;
            }
            else
            {
                _comPort.BaudRate = baudRate;
                _comPort.ReadTimeout = 4 + (int)Math.Ceiling(8.0 * 10 * 1000 / baudRate);
                // With no registered controller for this name, this instance's own controller
                // opens the port.
                _comPort.Connect(PortName);
                logger.Debug("_comPort.Connect(PortName)");

            }

            // The first test frame goes out at once; the link counts as up only once its reply
            // reaches AnalyseData or the controller raises a positive LinkEvent.
            TestModuleConnection();
            logger.Debug("TestModuleConnection");
            // After the first 2000 the timer repeats the test every 2000, until ConnectStatus is
            // set false.
            _timerTestConnection.Change(_periodTesting, _periodTesting);

            // Both branches count this instance as a client, so the controller is disconnected
            // only when its last client drops the link.
            ModBusRTUComPortControllerClientManager.AddClient(_comPort);
            _isPortClient = true;
        }

        /// <summary>
        /// Отключиться от концентратора
        /// </summary>
        public override void Unplug()
        {
            // Clearing ConnectStatus stops the timer and releases this client's hold on the shared
            // port, also before the first test reply has come.
            if (_isPortClient)
                ConnectStatus = false;
        }

        /// <summary>
        /// Сформировать и отправить запрос чтения регистра
        /// </summary>
        /// <param name="register">Регистр</param>
        public override void RequestOnRead(IRegister register, byte cPriority)
        {
            // Null and connection are checked before any frame is built, so a failed check queues
            // nothing.
            if (object.ReferenceEquals(null, register))
            {
                throw new ArgumentNullException("register");
            }

            if (!_connectStatus) throw new System.InvalidOperationException(ModbusRTU.Properties.Resources.RequestErrorNoConnection);
            // Write-only registers are skipped without an error, unlike RequestOnWrite, which
            // throws for read-only ones.
            if (register.AccessMode == ERegisterAccessMode.WriteOnly) return;

            uint l_length = register.Length;
            uint l_requestLength = 8;
            uint l_startingRegisterAddress = register.Address;
            // Expected reply size is 5 framing bytes plus the length, padded to even: length 7
            // gives 5 + 7 + 1 = 13, length 8 gives 13.
            uint l_numberOfBinaryBytes = (l_length % 2) == 0 ? (uint)(5 + l_length) : (uint)(5 + l_length + 1);
            // Long registers are split: with length 300 at address A, the loop sends 128 at A and
            // 128 at A+128, and the last 44 go at A+256 after it.
            while (l_length > _maxContentLength)
            {
                var l_commandBytes = GetReadCommandBytes(l_startingRegisterAddress,l_requestLength, _maxContentLength);
                ++_packetCount;
                // Every frame of a split read reports to the same register callback.
                AwarePacket l_awarePacket = new AwarePacket(_packetCount, cPriority, l_commandBytes, (byte)(_maxContentLength + 5), register.CollectResultReading);
                l_length -= _maxContentLength;
                l_startingRegisterAddress = l_startingRegisterAddress + _maxContentLength;
                _comPort.Send(l_awarePacket);
            }
            var m_commandBytes = GetReadCommandBytes(l_startingRegisterAddress, l_requestLength, l_length);
            ++_packetCount;
            AwarePacket m_awarePacket = new AwarePacket(_packetCount, cPriority, m_commandBytes, (byte)l_numberOfBinaryBytes, register.CollectResultReading);
            _comPort.Send(m_awarePacket);
        }

        /// <summary>
        /// Получить команду на чтение
        /// </summary>
        /// <param name="registerAddress">Адрес регистра</param>
        /// <param name="requestLength">Длина запроса</param>
        /// <param name="length">Длина чтения</param>
        /// <returns></returns>
        private byte[] GetReadCommandBytes(uint registerAddress, uint requestLength, uint length)
        {
            // The 8-byte read frame holds the module address, function code, start address and
            // count (each high byte first), then the CRC low byte first.
            var readCommandHoldingRegisters = new byte[requestLength];

            readCommandHoldingRegisters[0] = _moduleAddress;
            readCommandHoldingRegisters[1] = (byte)EModbusFunctionCode.ReadHoldingRegisters;
            // On a little-endian host BitConverter gives the low byte first, so taking index 1
            // then 0 writes the value high byte first, and bits above 16 are dropped: address
            // 0x1234 gives 0x12 then 0x34.
            readCommandHoldingRegisters[2] = System.BitConverter.GetBytes(registerAddress)[1];
            readCommandHoldingRegisters[3] = System.BitConverter.GetBytes(registerAddress)[0];
            readCommandHoldingRegisters[4] = System.BitConverter.GetBytes(length)[1];
            readCommandHoldingRegisters[5] = System.BitConverter.GetBytes(length)[0];
            // The CRC covers the first six bytes only.
            Crc16 crc = Crc16.Calculate(readCommandHoldingRegisters, 6);
            readCommandHoldingRegisters[6] = crc.Low;
            readCommandHoldingRegisters[7] = crc.High;
            return readCommandHoldingRegisters;
        }


        /// <summary>
        /// Сформировать и отправить запрос записи регистра
        /// </summary>
        /// <param name="register"></param>
        public override void RequestOnWrite(IRegister register, byte cPriority)
        {
            System.Diagnostics.Debug.Assert(!Object.ReferenceEquals(null, register));
            if (object.ReferenceEquals(null, register))
            {
                throw new ArgumentNullException("register");
            }

            if (!_connectStatus) throw new System.InvalidOperationException(ModbusRTU.Properties.Resources.RequestErrorNoConnection);
            if (register.AccessMode == ERegisterAccessMode.ReadOnly) throw new System.ArgumentException();

            uint l_length = register.Length;
            uint l_startingRegisterAddress = register.Address;
            byte l_requestLength = 8;
            var l_writeCommandContent = new byte[l_length];
            // Content goes out in chunks of MaxBytesLengthInRequest (128) bytes, and the start
            // address moves on by the same 128 per frame.
            while (l_length > MaxBytesLengthInRequest)
            {
                l_writeCommandContent = new byte[MaxBytesLengthInRequest];
                // Source index is the register's content offset plus how far this frame's address
                // has moved from the register's start: with offset 4, the second frame of a
                // 300-long register copies from 4 + 128 = 132.
                Array.ConstrainedCopy(register.GetContent(), System.Convert.ToInt32(register.GetOffset() + l_startingRegisterAddress - register.Address), l_writeCommandContent, 0, l_writeCommandContent.Length);
                var l_commandBytes = GetMultipleWriteCommandBytes(l_writeCommandContent, l_startingRegisterAddress);
                ++_packetCount;
                // Every write frame expects an 8-byte reply, whatever its size.
                AwarePacket l_awarePacket = new AwarePacket(_packetCount, cPriority, l_commandBytes, (byte)l_requestLength, register.CollectResultCalvotroRTUWriting);
                l_length -= MaxBytesLengthInRequest;
                l_startingRegisterAddress = l_startingRegisterAddress + MaxBytesLengthInRequest;
                _comPort.Send(l_awarePacket);
            }

            l_writeCommandContent = new byte[l_length];
            Array.ConstrainedCopy(register.GetContent(), System.Convert.ToInt32(register.GetOffset() + l_startingRegisterAddress - register.Address), l_writeCommandContent, 0, (int)l_length);

            byte[] m_commandBytes;
            // Only the final frame can be a single-register write, chosen for a CommandRegister;
            // earlier frames of a long register use the multiple write with the raw chunk.
            if (register is CommandRegister)
                m_commandBytes = GetSingleWriteCommandBytes(l_writeCommandContent, l_startingRegisterAddress);
            else
                m_commandBytes = GetMultipleWriteCommandBytes(_getMissingByteWriteData((int)l_startingRegisterAddress, l_writeCommandContent), l_startingRegisterAddress);
            ++_packetCount;
            AwarePacket m_awarePacket = new AwarePacket(_packetCount, cPriority, m_commandBytes, (byte)l_requestLength, register.CollectResultCalvotroRTUWriting);
            _comPort.Send(m_awarePacket);
        }

        /// <summary>
        /// Получить команду на запись в регистр (Multiple)
        /// </summary>
        /// <param name="writeRegisters">Значение для записи</param>
        /// <param name="startingRegisterAddress">Начальный адрес регистра</param>
        /// <returns></returns>
        private byte[] GetMultipleWriteCommandBytes(byte[] writeRegisters, uint startingRegisterAddress)
        {
            // Frame length is 7 header bytes, the data and 2 CRC bytes: 4 data bytes give a
            // 13-byte frame.
            var writeCommandHoldingRegisters = new byte[writeRegisters.Length + 9];
            writeCommandHoldingRegisters[0] = _moduleAddress;
            writeCommandHoldingRegisters[1] = (byte)EModbusFunctionCode.WriteMultipleRegisters;
            byte bHigh; byte bLow;
            {
                byte[] temp = BitConverter.GetBytes(startingRegisterAddress);
                bHigh = temp[1];
                bLow = temp[0];
            }
            writeCommandHoldingRegisters[2] = bHigh;
            writeCommandHoldingRegisters[3] = bLow;
            int pos = 4;
            {
                // The quantity field and the byte count at index 6 both come from the data length
                // in bytes; the byte count keeps only its low 8 bits.
                byte[] temp = BitConverter.GetBytes(writeRegisters.Length);
                bHigh = temp[1];
                bLow = temp[0];
            }
            writeCommandHoldingRegisters[pos] = bHigh;
            writeCommandHoldingRegisters[pos + 1] = bLow;
            pos += 2;
            writeCommandHoldingRegisters[pos] = (byte)writeRegisters.Length;
            ++pos;
            Array.ConstrainedCopy(writeRegisters, 0, writeCommandHoldingRegisters, pos, writeRegisters.Length);
            // The CRC spans every byte before the last two and is stored low byte first.
            Crc16 crc = Crc16.Calculate(writeCommandHoldingRegisters, writeCommandHoldingRegisters.Length - 2);
            writeCommandHoldingRegisters[writeCommandHoldingRegisters.Length - 2] = crc.Low;
            writeCommandHoldingRegisters[writeCommandHoldingRegisters.Length - 1] = crc.High;
            return writeCommandHoldingRegisters;
        }

        /// <summary>
        /// Получить команду на запись в регистр (Single)
        /// </summary>
        /// <param name="writeRegisters">Значение для записи</param>
        /// <param name="startingRegisterAddress">Начальный адрес регистра</param>
        /// <returns></returns>
        private byte[] GetSingleWriteCommandBytes(byte[] writeRegisters, uint startingRegisterAddress)
        {
            // The frame has a fixed 8 bytes and carries one 16-bit value.
            var writeCommandHoldingRegisters = new byte[8];
            writeCommandHoldingRegisters[0] = _moduleAddress;
            writeCommandHoldingRegisters[1] = (byte)EModbusFunctionCode.WriteSingleRegisters;
            byte bHigh; byte bLow;
            {
                byte[] temp = BitConverter.GetBytes(startingRegisterAddress);
                bHigh = temp[1];
                bLow = temp[0];
            }
            writeCommandHoldingRegisters[2] = bHigh;
            writeCommandHoldingRegisters[3] = bLow;
            // Content byte 1 becomes the high value byte and byte 0 the low one, so {0x34, 0x12}
            // writes 0x12 then 0x34; one-byte content gets a high byte of 0, and empty content
            // throws at index 0.
            writeCommandHoldingRegisters[4] = writeRegisters.Length > 1 ? writeRegisters[1] : (byte)0x00;
            writeCommandHoldingRegisters[5] = writeRegisters[0];
            Crc16 crc = Crc16.Calculate(writeCommandHoldingRegisters, writeCommandHoldingRegisters.Length - 2);
            writeCommandHoldingRegisters[writeCommandHoldingRegisters.Length - 2] = crc.Low;
            writeCommandHoldingRegisters[writeCommandHoldingRegisters.Length - 1] = crc.High;
            return writeCommandHoldingRegisters;
        }
        #endregion
        #region Внутренние методы класса

        private void TestModuleConnection()
        {
            logger.Debug("Test packet");
            // Bytes 2 to 5 stay zero; only address, function code and CRC are set.
            byte[] testcCommandHoldingRegisters = new byte[8];
            testcCommandHoldingRegisters[0] = _moduleAddress;
            testcCommandHoldingRegisters[1] = (byte)EModbusFunctionCode.TestConnection;
            Crc16 crc = Crc16.Calculate(testcCommandHoldingRegisters, 6);
            testcCommandHoldingRegisters[6] = crc.Low;
            testcCommandHoldingRegisters[7] = crc.High;
            ++_packetCount;
            // A plain Packet rather than an AwarePacket, so AnalyseData finds no callback for its
            // reply; it is sent with 255 as priority and an expected reply length of 8.
            Packet l_testPacket = new Calvotro.ModuleConfigurator.SerialPortController.Packet(_packetCount, 255, testcCommandHoldingRegisters, 8);
            _comPort.Send(l_testPacket);
        }

        /// <summary>
        /// Анализ принятых данных
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void AnalyseData(object sender, ComPortController.DataAnalysisEventArgs args)
        {
            // A shared port carries the replies of every module on it; only those to this
            // module's requests are handled here.
            if (args.Packet.Data[0] != _moduleAddress) return;
            StringBuilder responseBuilder = new StringBuilder();
            StringBuilder requestBuilder = new StringBuilder();
            // CheckOnError returning true means the reply is bad; false runs the function-code
            // switch.
            if (!_errorPredicate.CheckOnError(args.Data))
            {
                byte[] l_content = null;
                switch (args.Data[1])
                {
                    case (byte)EModbusFunctionCode.ReadHoldingRegisters:
                        // A read reply loses 3 header bytes and 2 CRC bytes: a 9-byte reply yields
                        // 4 content bytes copied from index 3.
                        l_content = new byte[args.Data.Length - 5];
                        Array.ConstrainedCopy(args.Data, 3, l_content, 0, l_content.Length);
                        break;
                    case (byte)EModbusFunctionCode.WriteSingleRegisters:
                        // Write replies go to the callback whole, CRC included.
                        l_content = new byte[args.Data.Length];
                        Array.ConstrainedCopy(args.Data, 0, l_content, 0, l_content.Length);
                        break;
                    case (byte)EModbusFunctionCode.WriteMultipleRegisters:
                        l_content = new byte[args.Data.Length];
                        Array.ConstrainedCopy(args.Data, 0, l_content, 0, l_content.Length);
                        break;
                    case (byte)EModbusFunctionCode.TestConnection:
                        ConnectStatus = true;
                        break;
                    case (byte)EModbusFunctionCode.FailedReadHoldingRegisters:
                        // Exception reply content runs from index 3 to the end, trailing CRC bytes
                        // included.
                        l_content = new byte[args.Data.Length - 3];
                        Array.ConstrainedCopy(args.Data, 3, l_content, 0, l_content.Length);
                        break;
                    default:
                        // An unknown function code resends the original request; the content stays
                        // null, and any callback still receives null.
                        _comPort.Send(args.Packet);
                        break;
                }
                // Test frames are plain Packets, so this cast gives null and no callback runs.
                var l_awarePacket = args.Packet as AwarePacket;
                if (!object.ReferenceEquals(l_awarePacket, null))
                    l_awarePacket.OnCollectData(new CollectDataEventArgs(l_content));
                foreach (var value in args.Data)
                    responseBuilder.Append(value + " ");
                foreach (var value in args.Packet.Data)
                    requestBuilder.Append(value + " ");
                var l_debugMessage = string.Format("\nЗапрос: {0}\nОтвет: {1}", requestBuilder, responseBuilder);
                logger.Debug(l_debugMessage);
                System.Diagnostics.Debug.WriteLine(l_debugMessage);
            }
            else
            {
                // While the port is open a bad reply only raises a CheckSumError; once it is
                // closed, the link is dropped through Unplug.
                if (_comPort.IsOpen)
                {
                    foreach (var value in args.Data)
                        responseBuilder.Append(value + " ");
                    foreach (var value in args.Packet.Data)
                        requestBuilder.Append(value + " ");
                    var l_debugMessage = string.Format("Пришел ошибочный ответ.\vЗапрос: {0}\n Ответ: {1}", requestBuilder, responseBuilder);
                    logger.Debug(l_debugMessage);
                    OnErrorDataEvent(new ErrorEventArgs(ErrorEventArgs.EErrorType.CheckSumError, l_debugMessage));
                }
                else
                {
                    Unplug();
                }
            }
        }

        private void AnalyseServiceRequest(byte[] arData)
        {
        }

        private void AnalyseTestModuleConnection(byte[] arData)
        {
        }

        private void AnalyseError(byte[] arData)
        {
        }

        /// <summary>
        /// Обработчик установки связи
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComPort_LinkEventHandler(object sender, ComPortController.LinkEventArgs e)
        {
            // Only a positive link event sets the status; drops come from ErrorAnswerEvent, a
            // closed port on a timer tick, or Unplug.
            if (e.IsLink) ConnectStatus = true;
        }

        /// <summary>
        /// Обработчик ошибки при получении на посланный пакет
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComPort_ErrorAnswerEvent(object sender, ComPortController.ErrorAnswerEventArgs e)
        {
            // A missing or bad answer from the port drops the link status, which also stops the
            // timer and releases the port client; the error goes out first (a dropped link makes the
            // supervisor unsubscribe).
            OnErrorDataEvent(new ErrorEventArgs(ErrorEventArgs.EErrorType.ConnectionError, e.Message));
            ConnectStatus = false;
        }

        /// <summary>
        /// Обработчик события проверки связи с концентратором
        /// Если связи с концентратором нет, отправляется запрос на его состояние
        /// </summary>
        /// <param name="oState"></param>
        private void Timer_CheckConnection(object oState)
        {
            // Each tick sends a test frame while the port is open, and its reply sets
            // ConnectStatus true again; a closed port drops the status, which stops this timer.
            if (_comPort.IsOpen)
            {
                TestModuleConnection();
            }
            else
            {
                ConnectStatus = false;
            }
        }
        #endregion

        /// <summary>
        /// Возвращает спсиок доступных имен портов
        /// </summary>
        /// <returns></returns>
        public override string[] GetAvailableConnectionStrings()
        {
            return ComPortController.GetPortNames();
        }

        /// <summary>
        /// Очистить очередь пакетов на удаление
        /// </summary>
        public override void ClearPackets()
        {
            // The controller may be shared, so packets queued by other communicators on the same
            // port are cleared too.
            _comPort.QueuePackets.Clear();
        }

        /// <summary>
        /// Получить строку подключения
        /// </summary>
        /// <returns><b>Строка подключения</b></returns>
        public override string GetConnectionString()
        {
            // This is the name of the controller now in use, which after Plug may be the shared
            // one.
            return _comPort.ComPortName;
        }

        /// <summary>
        /// Задать строку подключения
        /// </summary>
        /// <param name="strConnection"><b>Строка подключения</b></param>
        public override void SetConnectionString(string strConnection)
        {
            // Renames the current controller; FindController matches by this name, so other
            // communicators then find it under the new one.
            _comPort.ComPortName = strConnection;
        }

        /// <summary>
        /// Определить, подключено ли устройство
        /// </summary>
        /// <returns><b>true</b> - устройство подключено; <b>false</b> устройство не подключено</returns>
        public override bool IsConnected()
        {
            // Reports whether the port is open, not whether the module answered; module link state
            // is in _connectStatus.
            return _comPort.IsOpen;
        }

        /// <summary>
        /// Тип интерфейса
        /// </summary>
        public ECommunicatorProtocol Interface { get; private set; }

        /// <summary>
        /// Интервал
        /// </summary>
        public override int Interval 
        { 
            set
            {
                _comPort.IntervalReset = value;
            }
        }

        /// <summary>
        /// Связь с модулем установлена
        /// </summary>
        private bool ConnectStatus
        {
            get { return _connectStatus; }
            set
            {
                // Every set raises the status event and logs, even when the value is unchanged, so
                // each test reply reports true again.
                _connectStatus = value;
                // Only the first false after Plug releases the client, so the shared port's client
                // count drops once.
                if (!_connectStatus && _isPortClient)
                {
                    _isPortClient = false;
                    _timerTestConnection.Change(Timeout.Infinite, Timeout.Infinite);
                    ModBusRTUComPortControllerClientManager.RemoveClient(_comPort);
                }
                OnConnectStatusEvent(new ConnectEventArgs(_connectStatus));
                logger.Debug("MC --СОСТОЯНИЕ: - " + _connectStatus.ToString());
            }
        }
        /// <summary>
        /// Максимальное количество байт на чтение и запись
        /// </summary>
        public override uint MaxBytesLengthInRequest { get { return _maxContentLength; } }
        /// <summary>
        /// Адрес концентратора в сети
        /// </summary>
        public override ushort ModuleAddress { get { return _moduleAddress; } set { _moduleAddress = (byte)value; } }
    }
}
