/*
 * Drives a configuration module over a serial port through ComPortController. It builds byte
 * packets for service commands, connection tests, register reads and register writes, queues them
 * with Send, and decodes the replies that arrive through the controller's DataAnalysisEvent. Plug
 * opens the port, then sends a mode reset, a mode set for the chosen interface and a connection
 * test, in that order. A confirming test reply sets ConnectStatus, which arms a one-shot timer
 * whose callback sends the next test, so polling continues only while replies confirm the module.
 * Replies with the high bit of the first byte set are error reports, recognised by the nested
 * McErrorPredicate and turned into a debug message, an error event and a disconnect.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Calvotro.ModuleConfigurator.ModuleCommunicator.Properties;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.SerialPortController;

namespace Calvotro.ModuleConfigurator.ModuleCommunicator {
    public class MCommunicator : ICommunicator {
        /// <summary>
        /// Request code is the first byte of every packet built here, and AnalyseData dispatches
        /// replies on the same byte. An error report carries the code with bit 0x80 set, so a
        /// failed write arrives as 0xC2.
        /// </summary>
        protected internal enum ERequestCode : byte {
            eService = 0x10, // Посылка служебных команд (установка и сброс режима работы, чтение версии программы).
            eTestConnection = 0x40, // Проверка связи.
            eWrite = 0x42, // Посылка данных в модуль.
            eRead = 0x44, // Чтение данных из модуля.
        }

        protected internal enum EOperationCode : byte { // Список кодов операций.
            eReadVersion = 0x00, // Данные запрашиваемой версии.
            eSetModeI2C1 = 0x20, // Установить I2C1.
            eSetModeI2C2 = 0x22, // Установлен режим I2C2.
            eSetModeSPI = 0x24, // Установлен режим SPI.
            eResetMode = 0x28, // Осуществлен сброс режима.
            eReadMode = 0x2F, // Текущий режим работы.
        }

        /// <summary>
        /// Read from byte 2 of a service or connection-test error report in AnalyseError, and
        /// turned into text by GetErrorMessageByCode.
        /// </summary>
        private enum EAnswerErrorCode : byte {
            eOk = 0x01, // Выполнено успешно.
            eCrc = 0x02, // Неверный CRC.
            eCommandCode = 0x03, // Неверный код команды.
            eLength = 0x04, // Неверная длина.
            eCommandArgument = 0x05, // Неправильный аргумент команды.
            eCommandNotCarryOut = 0x06, // Команда не была выполнена.
            eUnknownMode = 0x07, // Неизвестное действие команды сервиса.
            eNoModuleAcknowledge = 0x08, // Модуль не подтвердил получение данных.
        }

        /// <summary>
        /// Largest number of register bytes in one read or write packet. Longer registers are split
        /// into chunks of this size, and MaxBytesLengthInRequest reports it.
        /// </summary>
        private const ushort c_usMaxContentLength = 64;
        /// <summary>
        /// Delay in milliseconds between a confirming test reply and the next connection test.
        /// </summary>
        private const int c_nPeriodTesting = 2000;

        private ECommunicatorProtocol m_eInterface = ECommunicatorProtocol.SPI;
        private byte m_cAddress;
        private bool m_bConnectStatus;
        /// <summary>
        /// Incremented before each packet is built, including service and test packets, so packet
        /// identifiers start at 1 and rise by one.
        /// </summary>
        private ulong m_uPacketCount = 0;

        private ComPortController m_ComPort;
        /// <summary>
        /// One-shot timer, created stopped and armed only by the ConnectStatus setter.
        /// </summary>
        private Timer m_timerTestConnection;
        /// <summary>
        /// Handed to the port controller in the constructor, and also used here to recognise error
        /// replies and strip their error bit.
        /// </summary>
        private McErrorPredicate m_ErrorPredicate;

        public ECommunicatorProtocol Interface {
            get { return m_eInterface; }
            private set { m_eInterface = value; }
        }

        /// <summary>
        /// Установить интервал.
        /// </summary>
        public override int Interval {
            // Only forwards the value to the controller's IntervalReset; nothing here reads it
            // back.
            set { m_ComPort.IntervalReset = value; }
        }

        public override uint MaxBytesLengthInRequest {
            get { return c_usMaxContentLength; }
        }

        /// <summary>
        /// The port is not opened here; Plug does that. The error predicate is built from the
        /// interface given here and keeps it for its report lengths. ReadTimeout is fixed at 500,
        /// while the request timeout comes from the caller.
        /// </summary>
        public MCommunicator(ECommunicatorProtocol eInterface, byte cAddress, int requestTimeOut) {
            m_eInterface = eInterface;
            m_cAddress = cAddress;

            m_ErrorPredicate = new McErrorPredicate(m_eInterface);

            m_ComPort = new ComPortController(m_ErrorPredicate);
            m_ComPort.ReadTimeout = 500;
            m_ComPort.RequestTimeOut = requestTimeOut;
            m_ComPort.DataAnalysisEvent += AnalyseData;
            m_ComPort.LinkEvent += ComPort_LinkEventHandler;
            m_ComPort.ErrorAnswerEvent += ComPort_ErrorAnswerEvent;

            m_bConnectStatus = false;
            m_timerTestConnection = new Timer(Timer_CheckConnection, null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Every assignment, even of an unchanged value, rearms or stops the timer and raises the
        /// connect event. A true value schedules exactly one further test 2000 ms later; false
        /// stops polling.
        /// </summary>
        private bool ConnectStatus {
            get { return m_bConnectStatus; }
            set {
                m_bConnectStatus = value;
                if(m_bConnectStatus)
                    m_timerTestConnection.Change(c_nPeriodTesting, Timeout.Infinite);
                else
                    m_timerTestConnection.Change(Timeout.Infinite, Timeout.Infinite);

                OnConnectStatusEvent(new ICommunicator.ConnectEventArgs(m_bConnectStatus));

                Debug.WriteLine("MC --СОСТОЯНИЕ: - " + m_bConnectStatus);
            }
        }

        public override ushort ModuleAddress {
            get { return m_cAddress; }
            // Keeps only the low byte, so 0x1234 becomes 0x34. That byte is written into packets
            // and compared with test replies.
            set { m_cAddress = (byte)value; }
        }

         /// <summary>
         /// Read and write requests throw until ConnectStatus becomes true, which happens on a
         /// confirming test reply or a link event, not when the port opens.
         /// </summary>
         public override void Plug(string PortName, int buteRate) {
             m_ComPort.BaudRate = buteRate;
             m_ComPort.Connect(PortName);
             ResetMode();
             SetMode();

             TestModuleConnection();
        }

        /// <summary>
        /// Does nothing while ConnectStatus is false, even if the port is already open, for example
        /// before the first test reply.
        /// </summary>
        public override void Unplug() {
            if(m_bConnectStatus) {
                m_ComPort.Disconnect();
            }
        }

        /// <summary>
        /// Splits the register into read packets of at most 64 bytes at consecutive addresses. Each
        /// packet holds code 0x44, the module address, the address high byte (not for I2C), the
        /// address low byte, the count and a trailing 1. Its size cL is therefore 5 for I2C and 6
        /// otherwise, and the expected reply is count plus cL bytes. Example: 150 bytes at 0x0100
        /// over SPI give 64 at 0x0100, 64 at 0x0140 and 22 at 0x0180.
        /// </summary>
        public override void RequestOnRead(IRegister register, byte cPriority) {
            Debug.Assert(null != register);
            if(null == register) {
                throw new ArgumentNullException("register");
            }
            if(!m_bConnectStatus) {
                throw new InvalidOperationException(Resources.RequestErrorNoConnection);
            }

            // A read of a write-only register returns silently with nothing sent, while a write to
            // a read-only register throws.
            if(register.AccessMode == ERegisterAccessMode.AMWriteOnly)
            {
                //запрос на чтение на доступный только для записи регистр
                return;
            }

            long lLength = register.Length;
            byte cL = (byte)(m_eInterface == ECommunicatorProtocol.I2C ? 5 : 6);
            long lAddress = register.Address;
            // The test is strictly greater than, so a 64-byte register goes out as a single packet
            // built after the loop. A 128-byte register gives one packet from the loop and one
            // after it.
            while(lLength > c_usMaxContentLength) {
                byte[] arData = new byte[cL];
                int i = 0;
                arData[i++] = (byte)ERequestCode.eRead;

                arData[i++] = m_cAddress;
                if(m_eInterface != ECommunicatorProtocol.I2C) {
                    arData[i++] = (byte)(lAddress >> 8);
                }
                arData[i++] = (byte)(lAddress & 0xFF);

                arData[i++] = (byte)c_usMaxContentLength;
                arData[i++] = 1;
                ++m_uPacketCount;
                // Each chunk packet gets the register's CollectResultReading, and AnalyseData
                // hands every reply's payload to the packet that was sent.
                var packet = new AwarePacket(m_uPacketCount, cPriority, arData, (byte)(c_usMaxContentLength + cL),
                                        register.CollectResultReading);
                lLength -= c_usMaxContentLength;
                lAddress += c_usMaxContentLength;

                m_ComPort.Send(packet);
            }

            byte[] data = new byte[cL];
            int j = 0;
            data[j++] = (byte)ERequestCode.eRead;

            data[j++] = m_cAddress;
            if(m_eInterface != ECommunicatorProtocol.I2C) {
                data[j++] = (byte)(lAddress >> 8);
            }
            data[j++] = (byte)(lAddress & 0xFF);

            // lLength is 64 or less here. A zero-length register still produces one packet, with
            // count 0.
            data[j++] = (byte)lLength;           
            data[j++] = 1;
            ++m_uPacketCount;            
            var oPacket = new AwarePacket(m_uPacketCount, cPriority, data, (byte)(lLength + cL), register.CollectResultReading);

            m_ComPort.Send(oPacket);
        }

        /// <summary>
        /// Uses the same header and chunking as RequestOnRead. The data bytes sit between the count
        /// and the trailing 1; they are taken from GetContent() starting at GetOffset() and advance
        /// 64 per chunk. Every write packet expects a reply of cL + 2 bytes, whatever its length.
        /// Example: 70 bytes over I2C at offset 0 give a 69-byte packet with bytes 0..63, then an
        /// 11-byte packet with bytes 64..69.
        /// </summary>
        public override void RequestOnWrite(IRegister register, byte cPriority) {
            Debug.Assert(null != register);
            if(null == register) {
                throw new ArgumentNullException("register");
            }
            if(!m_bConnectStatus) {
                throw new InvalidOperationException(Resources.RequestErrorNoConnection);
            }

            if(register.AccessMode == ERegisterAccessMode.AMReadOnly) {
                throw new ArgumentException(Resources.RequestErrorIncorrectAccessMode);
            }

            int lLength = (int)register.Length;
            byte cL = (byte)(m_eInterface == ECommunicatorProtocol.I2C ? 5 : 6);
            long lAddress = register.Address;
            int nOffset = Convert.ToInt32(register.GetOffset());
            while(lLength > c_usMaxContentLength) {
                // cL already counts the trailing 1, so cL + 64 holds the header, the data and the
                // terminator. Data start at index cL - 1, and the terminator lands on the last
                // index.
                byte[] arData = new byte[cL + c_usMaxContentLength];
                int i = 0;
                arData[i++] = (byte)ERequestCode.eWrite;

                arData[i++] = m_cAddress;
                if(m_eInterface != ECommunicatorProtocol.I2C) {
                    arData[i++] = (byte)(lAddress >> 8);
                }
                arData[i++] = (byte)(lAddress & 0xFF);

                arData[i++] = (byte)c_usMaxContentLength;
                Array.ConstrainedCopy(register.GetContent(), nOffset, arData, i,
                                      c_usMaxContentLength);

                arData[i + c_usMaxContentLength] = 1;
                ++m_uPacketCount;
                var packet = new AwarePacket(m_uPacketCount, cPriority, arData, (byte)(cL + 2), register.CollectResultMCWriting);
                lLength -= c_usMaxContentLength;
                lAddress += c_usMaxContentLength;
                nOffset += c_usMaxContentLength;

                m_ComPort.Send(packet);
            }

            byte[] data = new byte[cL + lLength];
            int j = 0;
            data[j++] = (byte)ERequestCode.eWrite;

            data[j++] = m_cAddress;
            if(m_eInterface != ECommunicatorProtocol.I2C) {
                data[j++] = (byte)(lAddress >> 8);
            }
            data[j++] = (byte)(lAddress & 0xFF);

            data[j++] = (byte)lLength;
            Array.ConstrainedCopy(register.GetContent(), nOffset, data, j, lLength);
            data[j + lLength] = 1;
            ++m_uPacketCount;
            var oPacket = new AwarePacket(m_uPacketCount, cPriority, data, (byte)(cL + 2), register.CollectResultMCWriting);

            m_ComPort.Send(oPacket);
        }

        /// <summary>
        /// I2C selects the I2C1 code, i2c the I2C2 code and SPI the SPI code. Any other interface
        /// throws ArgumentException before the counter moves or anything is queued. The reply is
        /// expected to be 4 bytes long.
        /// </summary>
        private void SetMode() {
            byte[] data = new byte[3];
            data[0] = (byte)ERequestCode.eService;

            switch(m_eInterface) {
                case ECommunicatorProtocol.I2C:
                data[1] = (byte)EOperationCode.eSetModeI2C1;
                break;

                case ECommunicatorProtocol.i2c:
                data[1] = (byte)EOperationCode.eSetModeI2C2;
                break;

                case ECommunicatorProtocol.SPI:
                data[1] = (byte)EOperationCode.eSetModeSPI;
                break;

                default:
                throw new ArgumentException();
            }
            data[2] = 1;
            ++m_uPacketCount;
            var pkt = new Packet(m_uPacketCount, (byte)1, data, 4);
            ComPortController.DumpArray(data);
            m_ComPort.Send(pkt);

        }

        /// <summary>
        /// The reply is a plain Packet's, so it only produces a debug line in
        /// AnalyseServiceRequest.
        /// </summary>
        private void ResetMode() {
            byte[] data = new byte[3];
            data[0] = (byte)ERequestCode.eService;
            data[1] = (byte)EOperationCode.eResetMode;
            data[2] = 1;

            ++m_uPacketCount;
            var pkt = new Packet(m_uPacketCount, (byte)0, data, 4);

            m_ComPort.Send(pkt);
        }

        /// <summary>
        /// Sent by Plug and by the timer callback with priority 255. AnalyseTestModuleConnection
        /// sets ConnectStatus from the reply.
        /// </summary>
        private void TestModuleConnection() {
            Debug.WriteLine("Тестовый пакет");
            byte[] data = new byte[3];
            data[0] = (byte)ERequestCode.eTestConnection;
            data[1] = m_cAddress;
            data[2] = 1;

            ++m_uPacketCount;
            var pkt = new Packet(m_uPacketCount, (byte)255, data, 4);

            m_ComPort.Send(pkt);
        }

        /// <summary>
        /// Non-error replies are cut down to their payload according to the request code. If the
        /// sent packet is an AwarePacket, the payload goes to its OnCollectData; service and test
        /// packets are plain Packets, so their payload only feeds the analysers called here.
        /// </summary>
        protected void AnalyseData(object sender, ComPortController.DataAnalysisEventArgs args) {
            if(!m_ErrorPredicate.CheckOnError(args.Data)) {
                byte[] data = null;
                switch((ERequestCode)args.Data[0]) {
                    case ERequestCode.eService:
                        // Drops the request code and the last byte. A 4-byte reply 0x10, 0x24, x,
                        // y yields 0x24, x.
                        data = new byte[args.Data.Length - 2];
                        Array.ConstrainedCopy(args.Data, 1, data, 0, data.Length);
                        AnalyseServiceRequest(data);
                        break;

                    case ERequestCode.eTestConnection:
                        data = new byte[args.Data.Length - 2];
                        Array.ConstrainedCopy(args.Data, 1, data, 0, data.Length);
                        AnalyseTestModuleConnection(data);
                        break;

                    case ERequestCode.eWrite:
                        // nReg is 1 when a high address byte is present and 0 for I2C, and it
                        // shifts every later index by one.
                        int nReg = Convert.ToInt32(m_eInterface != ECommunicatorProtocol.I2C);
                        data = new byte[2];
                        // Copies the two bytes that start where the count byte stands in the
                        // request layout: bytes 4 and 5 over SPI, bytes 3 and 4 over I2C.
                        Array.ConstrainedCopy(args.Data, 3 + nReg, data, 0, data.Length); // Address
                        break;

                    case ERequestCode.eRead:
                        nReg = Convert.ToInt32(m_eInterface != ECommunicatorProtocol.I2C);
                        // The reply mirrors the read request, with the count at index 3 + nReg and
                        // that many bytes after it. An SPI reply 0x44, addr, 0x01, 0x00, 0x03, a,
                        // b, c yields a, b, c.
                        data = new byte[(int)args.Data[3 + nReg]];
                        Array.ConstrainedCopy(args.Data, 4 + nReg, data, 0, data.Length);
                        break;

                    default:
                        // An unknown request code resends the original packet, raises an error
                        // event and delivers no payload.
                        m_ComPort.Send(args.Packet);
                        OnErrorDataEvent(new ICommunicator.ErrorEventArgs(ICommunicator.ErrorEventArgs.EErrorType.CommunicateArgumentIncorrect, Resources.InvalidRequestResult));
                        return;
                }

                var pkt = args.Packet as AwarePacket;
                if(null != pkt) {
                    pkt.OnCollectData(new ICommunicator.CollectDataEventArgs(data));
                }
            } else {
                // Error reports that arrive while the port is closed are dropped without any
                // event.
                if(m_ComPort.IsOpen) {
                    AnalyseError(args.Data);
                }
            }
        }

        /// <summary>
        /// arData starts at the operation code because AnalyseData removed the request code. Mode
        /// acknowledgements only write debug lines, and version and mode-read replies are ignored.
        /// Any other code throws ArgumentException inside the reply handler.
        /// </summary>
        private void AnalyseServiceRequest(byte[] arData) {
            switch((EOperationCode)arData[0]) {
                case EOperationCode.eReadVersion:
                // Ответ на запрос версии (пока не используется);
                break;

                case EOperationCode.eSetModeI2C1:
                Debug.WriteLine(Resources.SetI2C1);
                break;

                case EOperationCode.eSetModeI2C2:
                Debug.WriteLine(Resources.SetI2C2);
                break;

                case EOperationCode.eSetModeSPI:
                Debug.WriteLine(Resources.SetSPI);
                break;

                case EOperationCode.eResetMode:
                Debug.WriteLine(Resources.ResetMode);
                break;

                case EOperationCode.eReadMode:
                break;

                default:
                throw new ArgumentException();
            }
        }

        private void AnalyseTestModuleConnection(byte[] arData) {
            // arData[0] is the reply's module address and bit 0 of arData[1] the module's
            // acknowledgement; both must hold. A false result stops the polling timer, so one
            // reply with a wrong address ends the periodic tests.
            ConnectStatus = arData[0] == m_cAddress && (arData[1] & 0x01) > 0;
        }

        /// <summary>
        /// Finds the failed command by removing bit 0x80 and builds a debug message. It then raises
        /// the error event and disconnects, whatever code the report carried. Read errors leave
        /// before the event and the disconnect, and an unrecognised command throws
        /// ArgumentException.
        /// </summary>
        private void AnalyseError(byte[] arData) {
            var sbError = new StringBuilder("Ошибка выполнения ");
            // Example: 0xC2 ^ 0x80 = 0x42, a write command.
            var eCommandSource = (ERequestCode)(byte)(arData[0] ^ m_ErrorPredicate.ErrorSign);
            switch(eCommandSource) {
                case ERequestCode.eService:
                sbError.Append("сервисной команды ");
                break;

                case ERequestCode.eTestConnection:
                sbError.Append("проверки подключения модуля ");
                break;

                case ERequestCode.eWrite:
                sbError.Append("команды на запись в модуль ");
                break;

                case ERequestCode.eRead:
                sbError.Append("команды на чтение из модуля ");
                return; // ошибка чтения не имеет смысла, т.к. пакет хоть и состоит из одного байта = 2 имеет больший приоритет, менее 2 сиплюсь нельзя ввиду неизвестности его длины.

                default:
                throw new ArgumentException();
            }

            if(eCommandSource == ERequestCode.eService) {
                switch((EOperationCode)arData[1]) {
                    case EOperationCode.eReadVersion:
                    sbError.Append("на чтение версии MC01, код ошибки ");
                    break;

                    case EOperationCode.eSetModeI2C1:
                    sbError.Append("на установку режима I2C1, код ошибки ");
                    break;

                    case EOperationCode.eSetModeI2C2:
                    sbError.Append("на установку режима I2C2, код ошибки ");
                    break;

                    case EOperationCode.eSetModeSPI:
                    sbError.Append("на установку режима SPI, код ошибки ");
                    break;

                    case EOperationCode.eResetMode:
                    sbError.Append("на сброс установленного режима, код ошибки ");
                    break;

                    case EOperationCode.eReadMode:
                    sbError.Append("на чтение установленного режима работы, код ошибки ");
                    break;
                }
            } else {
                // For test and write reports, byte 1 is printed in hex, so 0x1A prints as 1A.
                sbError.AppendFormat("с адресом {0:X}, ",arData[1]);
            }

            // Service and test reports carry the error code in byte 2. Write reports carry the
            // memory address in bytes 2 and 3 (byte 2 only for I2C), followed by the count.
            if(eCommandSource == ERequestCode.eService || eCommandSource == ERequestCode.eTestConnection) {
                sbError.AppendFormat("код ошибки {0} \"{1}\"", (EAnswerErrorCode)arData[2], GetErrorMessageByCode((EAnswerErrorCode)arData[2]));
            } else {
                sbError.Append("начиная с ячейки памяти ");
                if(m_eInterface != ECommunicatorProtocol.I2C) {
                    // {0,2:X} pads to width two with spaces, not zeros, so high byte 0x01 and low
                    // byte 0x0A print as " 1 A".
                    sbError.AppendFormat("{0,2:X}{1,2:X} ", arData[2], arData[3]);
                    sbError.AppendFormat("количеством {0} байт", arData[4]);
                } else {
                    sbError.AppendFormat("{0,2:X} ", arData[2]);
                    sbError.AppendFormat("количеством {0} байт", arData[3]);
                }
            }
            sbError.AppendLine(".");
            Debug.WriteLine(sbError.ToString());

            // The event always carries the no-acknowledge text, and the specific error code
            // appears only in the debug output. The port is then closed.
            OnErrorDataEvent(new ICommunicator.ErrorEventArgs(ICommunicator.ErrorEventArgs.EErrorType.CommunicateArgumentIncorrect, Resources.AnswerErrorNoModuleAcknowledge));
            m_ComPort.Disconnect();
        }

        /// <summary>
        /// A code outside the listed values, such as 0x00 or 0x09, gives an empty string.
        /// </summary>
        private string GetErrorMessageByCode(EAnswerErrorCode eErrorCode) {
            string sError = "";
            switch(eErrorCode) {
                case EAnswerErrorCode.eOk:
                sError = Resources.AnswerErrorOk;
                break;

                case EAnswerErrorCode.eCrc:
                sError = Resources.AnswerErrorCrc;
                break;

                case EAnswerErrorCode.eCommandCode:
                sError = Resources.AnswerErrorCommandCode;
                break;

                case EAnswerErrorCode.eLength:
                sError = Resources.AnswerErrorLength;
                break;

                case EAnswerErrorCode.eCommandArgument:
                sError = Resources.AnswerErrorCommandArgument;
                break;

                case EAnswerErrorCode.eCommandNotCarryOut:
                sError = Resources.AnswerErrorCommandNotCarryOut;
                break;

                case EAnswerErrorCode.eUnknownMode:
                sError = Resources.AnswerErrorUnknownMode;
                break;

                case EAnswerErrorCode.eNoModuleAcknowledge:
                sError = Resources.AnswerErrorNoModuleAcknowledge;
                break;
            }
            return sError;
        }

        private void ComPort_LinkEventHandler(object sender, ComPortController.LinkEventArgs e) {
            // Link changes go straight into ConnectStatus, with the same timer and event effects
            // as a test reply.
            ConnectStatus = e.IsLink;
        }

        private void ComPort_ErrorAnswerEvent(object sender, ComPortController.ErrorAnswerEventArgs e) {
            // Every error answer from the controller is reported as a disconnected-port error that
            // carries the controller's message.
            OnErrorDataEvent(new ICommunicator.ErrorEventArgs(ICommunicator.ErrorEventArgs.EErrorType.CommunicatePortDisconnected, e.Message));
        }

        /// <summary>
        /// Runs on a thread-pool thread of System.Threading.Timer, so ConnectStatus and its event
        /// can be raised off the caller's thread. The timer is not rearmed here; only the test
        /// reply does that.
        /// </summary>
        private void Timer_CheckConnection(object oState) {
            if(m_ComPort.IsOpen)
                TestModuleConnection();
            else
                ConnectStatus = false;
        }

        public override string[] GetAvailableConnectionStrings() {
            return ComPortController.GetPortNames();
        }

        public override void ClearPackets() {
            // Drops every packet still queued in the controller, including the remaining chunks of
            // a split register request.
            m_ComPort.QueuePackets.Clear();
        }

        public override string GetConnectionString() {
            return m_ComPort.ComPortName;
        }

        public override void SetConnectionString(string strConnection) {
            m_ComPort.ComPortName = strConnection;
        }

        public override bool IsConnected() {
            // Reports the port state, not ConnectStatus, so it can be true before the module has
            // answered a test.
            return m_ComPort.IsOpen;
        }

        /// <summary>
        /// Treats a reply as an error report when bit 7 of its first byte is set, and derives the
        /// report's length from that byte.
        /// </summary>
        internal class McErrorPredicate : IErrorPredicate {
            private const byte c_cErrorSign = 0x80;
            private ECommunicatorProtocol m_eInterface;

            public McErrorPredicate(ECommunicatorProtocol eInterface) {
                m_eInterface = eInterface;
            }

            /// <summary>
            /// Returns 0 when cSign is not an error byte or names no known command. Service and
            /// test reports are 4 bytes, and write and read reports are 6 for I2C and 5 otherwise.
            /// Example over SPI: 0xC4 maps to 0x44, a read, so the result is 5.
            /// </summary>
            public override int GetReportLength(byte cSign) {
                int nRepLength = 0;
                if(CheckOnError(new byte[] {cSign})) {
                    switch((ERequestCode)(byte)(cSign ^ c_cErrorSign)) {
                        case ERequestCode.eService:
                        nRepLength = 4;
                        break;

                        case ERequestCode.eTestConnection:
                        nRepLength = 4;
                        break;

                        case ERequestCode.eWrite:
                        if(m_eInterface == ECommunicatorProtocol.I2C) {
                            nRepLength = 6;
                        } else {
                            nRepLength = 5;
                        }
                        break;

                        case ERequestCode.eRead:
                        if(m_eInterface == ECommunicatorProtocol.I2C) {
                            nRepLength = 6;
                        } else {
                            nRepLength = 5;
                        }
                        break;
                    }
                }
                return nRepLength;
            }

            public byte ErrorSign {
                get { return c_cErrorSign; }
            }
            public override bool CheckOnError(byte[] response) {
                // An empty response counts as no error. Otherwise only bit 7 of the first byte
                // decides, so 0x42 is a normal reply and 0xC2 an error.
                if (response.Length < 1) return false;

                return (response[0] >> 7) != 0;
            }
        }
    }
}
