/*
 * Sends Modbus RTU requests for one module address over a serial port controller and turns the
 * replies into register data and connection state. Plug either reuses a controller already
 * registered for the port or connects its own, then sends a function 0x08 test frame and starts a
 * timer that repeats it every 2000 ms. Reads and writes build CRC-framed requests, split long
 * registers into 128-byte chunks and queue them as AwarePacket objects whose callback is the
 * register's collect method. Replies arrive through AnalyseData, which filters by module address,
 * decodes by function code and hands the payload to that callback. The first false ConnectStatus
 * after Plug stops the timer and releases the controller.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.IO.Ports;

using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.SerialPortController;

using NLog;

namespace ModbusRTU
{
	public partial class ModbusRTUCommunicator : ICommunicator
	{
		/// <summary>
		/// Largest data byte count put into one read or write request; MaxBytesLengthInRequest
		/// returns it, and both request methods split longer registers at this size.
		/// </summary>
		private const ushort _maxContentLength = 128;
		/// <summary>
		/// Period in milliseconds of the test timer started by Plug.
		/// </summary>
		private const int _periodTesting = 2000;

		private readonly int _responseTimeout;
		private bool _connectStatus;
		/// <summary>
		/// Plug registered this communicator as a client of the port; the first drop of the link
		/// releases it.
		/// </summary>
		private bool _isPortClient;
		/// <summary>
		/// Request timeout given to the constructor; when Plug reuses a shared controller it raises
		/// that controller's timeout to at least this value and never lowers it.
		/// </summary>
		private int _requestTimeOut;
		/// <summary>
		/// Text of the last error reply reported; an identical error is logged but not raised again
		/// until ConnectStatus releases the port and clears it.
		/// </summary>
		private string _errorAnswer;
		/// <summary>
		/// Running number given to each queued packet; incremented before every send.
		/// </summary>
		private ulong _packetCount;
		private byte _moduleAddress;
		private ECommunicatorProtocol _interface;
		/// <summary>
		/// Controller created in the constructor; Plug may replace it with a controller found for
		/// the same port name.
		/// </summary>
		private ComPortController _comPort;
		private Timer _timerTestConnection;

		/// <summary>
		/// Used by AnalyseData to tell error replies apart; the controller gets its own instance.
		/// </summary>
		private ModbusRTUErrorPredicate _errorPredicate = new ModbusRTUErrorPredicate();

		private Logger logger = LogManager.GetLogger("ModbusRTUCommunicator");


		/// <summary>
		/// Creates a private controller and subscribes the three handlers to it; the test timer is
		/// created stopped and runs only after Plug.
		/// </summary>
		public ModbusRTUCommunicator(byte cAddress, int requestTimeOut)
		{
			_moduleAddress = cAddress;

			_comPort = new ComPortController(new ModbusRTUErrorPredicate());
			_comPort.RequestTimeOut = this._requestTimeOut = requestTimeOut;
			_comPort.DataAnalysisEvent += new EventHandler<ComPortController.DataAnalysisEventArgs>(AnalyseData);
			_comPort.LinkEvent += new EventHandler<ComPortController.LinkEventArgs>(ComPort_LinkEventHandler);
            _comPort.ErrorAnswerEvent += new EventHandler<ComPortController.ErrorAnswerEventArgs>(ComPort_ErrorAnswerEvent);
			_connectStatus = false;
			_timerTestConnection = new Timer(Timer_CheckConnection, null, Timeout.Infinite, Timeout.Infinite);
		}

		public override void Plug(string PortName, int baudRate)
		{
			// A controller already registered for this port name is shared instead of opening the
			// port a second time.
			ComPortController comPort = ModBusRTUComPortControllerClientManager.FindController(PortName);
			if (comPort != null)
			{
				_comPort = comPort;

				_comPort.BaudRate = baudRate;
				_comPort.ReadTimeout = 500;
				// Handlers left from an earlier Plug on this controller are taken off first, so each
				// reply is handled once.
				_comPort.DataAnalysisEvent -= AnalyseData;
				_comPort.LinkEvent -= ComPort_LinkEventHandler;
				_comPort.ErrorAnswerEvent -= ComPort_ErrorAnswerEvent;
				_comPort.DataAnalysisEvent += new EventHandler<ComPortController.DataAnalysisEventArgs>(AnalyseData);
				_comPort.LinkEvent += new EventHandler<ComPortController.LinkEventArgs>(ComPort_LinkEventHandler);
				_comPort.ErrorAnswerEvent += new EventHandler<ComPortController.ErrorAnswerEventArgs>(ComPort_ErrorAnswerEvent);

                // Keeps the longer of the two timeouts so a shared controller still waits long
                // enough for this module.
                if (_comPort.RequestTimeOut < _requestTimeOut)
                    _comPort.RequestTimeOut = _requestTimeOut;
            }
			else
			{
				// No shared controller exists, so the one from the constructor, already
				// subscribed, opens the port.
				_comPort.BaudRate = baudRate;
				_comPort.ReadTimeout = 500;

				_comPort.Connect(PortName);
				logger.Debug("_comPort.Connect(PortName)");
			}

			// The echo of this test frame, handled in AnalyseData, is what sets ConnectStatus to
			// true.
			TestModuleConnection();

			logger.Debug("TestModuleConnection");

			_timerTestConnection.Change(_periodTesting, _periodTesting);

			// Registered here so later Plug calls for this port find and share the controller.
			ModBusRTUComPortControllerClientManager.AddClient(_comPort);
			_isPortClient = true;
		}

		public override void Unplug()
		{
			// Setting ConnectStatus to false stops the test timer and releases the controller, also
			// before the first test echo; a second call does nothing.
			if(_isPortClient)
			    ConnectStatus = false;
		}

		/// <summary>
		/// Queues function 0x03 requests covering the register, one per 128-byte chunk and a final
		/// one for the rest; each reply reaches register.CollectResultReading. A write-only
		/// register is skipped without error, while a null register or no connection throws.
		/// </summary>
		public override void RequestOnRead(IRegister register, byte cPriority)
		{
			if( object.ReferenceEquals(null, register) ) {
				throw new ArgumentNullException("register");
			}

			if(!_connectStatus) {
				throw new InvalidOperationException(ModbusRTU.Properties.Resources.RequestErrorNoConnection);
			}
			if(register.AccessMode == ERegisterAccessMode.WriteOnly) 
			{ return; }

			uint registerLengthBytes = register.Length;
			// Passed as the second argument of GetReadCommandBytes, which uses it as the frame
			// size of 8 bytes.
			uint commandCode = 0x08;

			uint startReadingRegisterAddress = register.Address;

			// Expected reply length for the last packet: 5 framing bytes plus the data rounded up
			// to whole 16-bit registers, e.g. 7 bytes gives 5 + 7 + 1 = 13. It is cast to byte
			// when the packet is built.
			uint sendBytes = (registerLengthBytes % 2) == 0 ? (5 + registerLengthBytes) : (5 + registerLengthBytes + 1);

            while (registerLengthBytes > _maxContentLength)
            {
                byte[] command_packet = GetReadCommandBytes(startReadingRegisterAddress, commandCode, _maxContentLength);

                _packetCount++;
                // Chunk packets ask for 128 bytes and expect 128 + 5 = 133 bytes, that is 128 data
                // bytes plus address, function, byte count and CRC.
                AwarePacket packet = new AwarePacket(_packetCount, cPriority, command_packet, (byte)(_maxContentLength + 5), new EventHandler<ICommunicator.CollectDataEventArgs>(register.CollectResultReading));
                // Both the remaining count and the address advance by the chunk's byte count; e.g.
                // 300 bytes go out as 128, 128 and a final 44.
                registerLengthBytes -= 128;
                startReadingRegisterAddress += 128;
                _comPort.Send(packet);
            }


            byte[] final_command_packet = GetReadCommandBytes(startReadingRegisterAddress, commandCode, registerLengthBytes);
            _packetCount++;
            AwarePacket final_packet = new AwarePacket(_packetCount, cPriority, final_command_packet, (byte)sendBytes, new EventHandler<ICommunicator.CollectDataEventArgs>(register.CollectResultReading));

            _comPort.Send(final_packet);
		}



        /// <summary>
        /// Builds a read frame: module address, function 0x03, start address and register count as
        /// high-then-low bytes, then the CRC of the first six bytes. The array size comes from
        /// requestLength and must be at least 8.
        /// </summary>
        private byte[] GetReadCommandBytes(uint registerAddress, uint requestLength, uint byteLength)
        {
            // The register count rounds the byte length up to 16-bit words, e.g. 5 bytes ask for 3
            // registers.
            int responseRegisterWordsLen = (byteLength % 2 == 0) ? (int)byteLength / 2 : (int)(byteLength / 2) + 1;

            byte[] command = new byte[requestLength];

            command[0] = _moduleAddress;
            command[1] = 0x03;
            // With the little-endian layout BitConverter uses on common platforms, index 1 is the
            // high byte, so only the low 16 bits of the address are sent, high byte first.
            command[2] = BitConverter.GetBytes(registerAddress)[1];
            command[3] = BitConverter.GetBytes(registerAddress)[0];
            command[4] = BitConverter.GetBytes(responseRegisterWordsLen)[1];
            command[5] = BitConverter.GetBytes(responseRegisterWordsLen)[0];

            Crc16 crc16 = Crc16.Calculate(command, 6);

            // CRC bytes go high first, then low, into the last two positions.
            command[6] = crc16.High;
            command[7] = crc16.Low;

            return command;
        }

		/// <summary>
		/// Writes the register's content in chunks of MaxBytesLengthInRequest bytes with function
		/// 0x10 and sends the rest in a final packet. Every packet expects an 8-byte reply and
		/// reports it to register.CollectResultModbusRTUWriting; a read-only register throws
		/// ArgumentException.
		/// </summary>
		public override void RequestOnWrite(IRegister register, byte cPriority)
		{
			Debug.Assert(!object.ReferenceEquals(null, register));

			if(object.ReferenceEquals(null, register)) {
				throw new ArgumentNullException("register");
			}

			if(!_connectStatus) {
				throw new InvalidOperationException(ModbusRTU.Properties.Resources.RequestErrorNoConnection);
			}
			if(register.AccessMode == ERegisterAccessMode.ReadOnly)
				throw new ArgumentException();

			//Move the source data into new sized array.
			uint registerLengthBytes = register.Length;
			uint startWriteRegisterAddress = register.Address;
			

			// Used as each packet's expected reply length: the 8-byte echo of address, function,
			// start and value or count, plus CRC.
			byte commandCode = 0x08;

			byte[] write_data = new byte[registerLengthBytes];

            while (registerLengthBytes > MaxBytesLengthInRequest)
            {
                write_data = new byte[MaxBytesLengthInRequest];
                // The source index is the register's content offset plus how far this chunk has
                // moved from the register's address, e.g. offset 0 and the second chunk copy from
                // index 128.
                Array.ConstrainedCopy(register.GetContent(), Convert.ToInt32(register.GetOffset() + startWriteRegisterAddress - register.Address), write_data, 0, write_data.Length);

                byte[] command_packet_multiple = GetMultipleWriteCommandBytes(write_data, startWriteRegisterAddress);
                _packetCount++;
                AwarePacket packet_multiple = new AwarePacket(_packetCount, cPriority, command_packet_multiple, commandCode, new EventHandler<ICommunicator.CollectDataEventArgs>(register.CollectResultModbusRTUWriting));
                registerLengthBytes -= MaxBytesLengthInRequest;
                startWriteRegisterAddress += MaxBytesLengthInRequest;

                _comPort.Send(packet_multiple);
            }

            write_data = new byte[registerLengthBytes];
            Array.ConstrainedCopy(register.GetContent(), Convert.ToInt32(register.GetOffset() + startWriteRegisterAddress - register.Address), write_data, 0, (int)registerLengthBytes);

            byte[] command_packet;

            // A CommandRegister's remainder uses single-register write 0x06, which carries only
            // two bytes; other registers pass through _getMissingByteWriteData before the 0x10
            // frame is built.
            if (register is CommandRegister)
                command_packet = GetSingleWriteCommandBytes(write_data, startWriteRegisterAddress);
            else
                command_packet = GetMultipleWriteCommandBytes(_getMissingByteWriteData((int)startWriteRegisterAddress, write_data), startWriteRegisterAddress);
            
            _packetCount++;
            AwarePacket final_packet = new AwarePacket(_packetCount, cPriority, command_packet, commandCode, new EventHandler<ICommunicator.CollectDataEventArgs>(register.CollectResultModbusRTUWriting));
            _comPort.Send(final_packet);
		}


        /// <summary>
        /// Builds a 0x10 frame: address, function, start address, register count, byte count, the
        /// data with each byte pair swapped, and the CRC; the frame is 9 bytes longer than the
        /// padded data.
        /// </summary>
        private byte[] GetMultipleWriteCommandBytes(byte[] writeRegisters, uint startingRegisterAddress)
        {
            // An odd byte count, a single byte included, is padded with one zero byte so the data
            // fills whole registers. E.g. {a, b, c} becomes {a, b, c, 0}: count 2, byte count 4,
            // body b a 0 c, 13-byte frame.
            if (writeRegisters.Length == 1 || (writeRegisters.Length % 2 != 0))
            {
                byte[] modified_write_data = new byte[writeRegisters.Length + 1];

                Array.Copy(writeRegisters, modified_write_data, writeRegisters.Length);

                writeRegisters = modified_write_data;
            }

            byte[] command = new byte[writeRegisters.Length + 9];

            command[0] = _moduleAddress;
            command[1] = 0x10;

            byte[] registerAddressRange = BitConverter.GetBytes(startingRegisterAddress);
            command[2] = registerAddressRange[1];
            command[3] = registerAddressRange[0];

            int command_index = 4;

            // After the padding above the length is always even, so this is the byte count halved.
            int written_registers_count = ((ushort)writeRegisters.Length % 2 == 0) ? (writeRegisters.Length / 2) : (writeRegisters.Length / 2) + 1;
            registerAddressRange = BitConverter.GetBytes(written_registers_count);
            command[command_index] = registerAddressRange[1];
            command[command_index + 1] = registerAddressRange[0];
            command_index += 2;

            command[command_index] = (byte)writeRegisters.Length;
            command_index++;

            // Each pair is swapped so the byte at the even index goes out second in its register.
            for (int i = 0; i < writeRegisters.Length; i += 2)
            {
                command[command_index + i] = writeRegisters[i + 1];
                command[command_index + i + 1] = writeRegisters[i];
            }

            Crc16 crc16 = Crc16.Calculate(command, command.Length - 2);

            command[command.Length - 2] = crc16.High;
            command[command.Length - 1] = crc16.Low;

            return command;
        }

        /// <summary>
        /// Builds an 8-byte 0x06 frame writing one register: the value's high byte is
        /// writeRegisters[1], or zero when only one byte is given, and its low byte is
        /// writeRegisters[0].
        /// </summary>
        private byte[] GetSingleWriteCommandBytes(byte[] writeRegisters, uint startingRegisterAddress)
        {
            byte[] command = new byte[8];

            command[0] = _moduleAddress;
            command[1] = 0x06;

            byte[] registerAddressRange = BitConverter.GetBytes(startingRegisterAddress);
            command[2] = registerAddressRange[1];
            command[3] = registerAddressRange[0];
            command[4] = writeRegisters.Length == 1 ? (byte)0 : writeRegisters[1];
            command[5] = writeRegisters[0];

            Crc16 crc16 = Crc16.Calculate(command, 6);

            command[6] = crc16.High;
            command[7] = crc16.Low;

            return command;
        }


        /// <summary>
        /// Sends a function 0x08 frame with zero in bytes 2 to 5 and expects the 8-byte echo; it
        /// goes out as a plain Packet at priority byte.MaxValue, so no register callback runs for
        /// the reply.
        /// </summary>
        private void TestModuleConnection()
        {
            logger.Debug("Test packet");

            byte[] testPacketMsg = new byte[8];

            //адрес ведомого
            testPacketMsg[0] = _moduleAddress;

            //код функции
            testPacketMsg[1] = 0x08;

            //контрольная сумма
            Crc16 crc16 = Crc16.Calculate(testPacketMsg, 6);
            testPacketMsg[6] = crc16.High;
            testPacketMsg[7] = crc16.Low;

            _packetCount++;
            Packet packet = new Packet(_packetCount, byte.MaxValue, testPacketMsg, 0x08);

            _comPort.Send(packet);
        }

        
        #region Receive function
		/// <summary>
		/// Handles each reply from the controller: a good reply is decoded by its function code and
		/// passed to the sending AwarePacket's callback, an error reply is reported, and a closed
		/// port unplugs. Any exception, such as an index outside the reply, is swallowed by the
		/// catch at the end.
		/// </summary>
		protected void AnalyseData(object sender, ComPortController.DataAnalysisEventArgs args)
		{
			try
			{
				// A shared port carries the replies of every module on it; only those to this
				// module's requests are handled here.
				if (args.Packet.Data[0] != _moduleAddress) return;
				StringBuilder sb_receive = new StringBuilder();
				StringBuilder sb_request = new StringBuilder();
			    byte[] responseValue = null;

			    //Если пришел правильный ответ
                if (!_errorPredicate.CheckOnError(args.Data))
				{
					switch(args.Data[1])
					{
                        // Read reply: the data after address, function and byte count, without the
                        // 2-byte CRC, is copied with each pair swapped, e.g. data 0x12 0x34
                        // becomes 0x34 0x12.
                        case 0x03:

                            responseValue = new byte[args.Data.Length - 5];

                            for (int i = 0; i < responseValue.Length; i += 2)
                            {
                                responseValue[i] = args.Data[i + 4];
                                responseValue[i + 1] = args.Data[i + 3];
                            }
                            break;
                        // Write replies, 0x06 here and 0x10 below, are passed on whole, CRC
                        // included.
                        case 0x06:
                            responseValue = new byte[args.Data.Length];

                            Array.ConstrainedCopy(args.Data, 0, responseValue, 0, responseValue.Length);
                            break;
                        // The test echo sets connected; responseValue stays null and, since the
                        // test is a plain Packet, no callback runs.
                        case 0x08:
                            ConnectStatus = true;
                            break;
                        case 0x10:
                            responseValue = new byte[args.Data.Length];

                            Array.ConstrainedCopy(args.Data, 0, responseValue, 0, responseValue.Length);
                            break;
                        case 0x83:
                            responseValue = new byte[args.Data.Length - 3];
                            Array.ConstrainedCopy(args.Data, 3, responseValue, 0, responseValue.Length);
                            break;
                        // Any other function code resends the original request.
                        default:
                            _comPort.Send(args.Packet);
                            break;
					}

					AwarePacket awarePacket = args.Packet as AwarePacket;

                    if (!object.ReferenceEquals(awarePacket, null))
                    {
                        awarePacket.OnCollectData(new ICommunicator.CollectDataEventArgs(responseValue));
                    }

					// Request and reply are logged as space-separated decimal bytes.
					foreach(byte b in args.Data)
						sb_receive.Append(b + " ");

					foreach(byte b in args.Packet.Data)
						sb_request.Append(b + " ");

                    string debugMsg = string.Format("\nЗапрос: {0}\nОтвет: {1}", sb_request, sb_receive);
                    logger.Debug(debugMsg);

                    Debug.WriteLine(debugMsg);
				}
				else
				{
					if (_comPort.IsOpen)
					{
						foreach (byte b in args.Data)
							sb_receive.Append(b + " ");

						foreach (byte b in args.Packet.Data)
							sb_request.Append(b + " ");

                        string errorMessage = String.Format("Пришел ошибочный ответ.\nЗапрос: {0}\n Ответ: {1}", sb_request, sb_receive);
                        
                        logger.Debug(errorMessage);

						// Raised only when the text differs from the last reported one, so a
						// repeating fault is reported once.
						if(_errorAnswer != errorMessage)
						{
                            OnErrorDataEvent(new ErrorEventArgs(ErrorEventArgs.EErrorType.UnknownResponse, errorMessage));
                            _errorAnswer = errorMessage;
						}
					}
					else
					{
						// A closed port ends the session; Unplug does nothing if the client was
						// already released.
						Unplug();
					}
				}
			}
			catch { }
		}
        #endregion

		#region Event Handler
		/// <summary>
		/// A link event only ever sets connected; disconnection comes from the error event, the
		/// timer or AnalyseData.
		/// </summary>
		private void ComPort_LinkEventHandler(object sender, ComPortController.LinkEventArgs e)
		{
			if(e.IsLink)
				ConnectStatus = true;
		}

		private void ComPort_ErrorAnswerEvent(object sender, ComPortController.ErrorAnswerEventArgs e)
		{
            // the error goes out before the link drops: a dropped link makes the supervisor unsubscribe
            OnErrorDataEvent(new ErrorEventArgs(ErrorEventArgs.EErrorType.IOPortException, e.Message));
			this.ConnectStatus = false;
		}
		#endregion


		#region Private Methods
		/// <summary>
		/// Runs on a thread-pool thread every 2000 ms after Plug; an open port gets a new test
		/// frame, a closed one sets ConnectStatus false, which also stops this timer. Exceptions
		/// are swallowed.
		/// </summary>
		private void Timer_CheckConnection(object oState)
		{
			try
			{
				if(_comPort.IsOpen)
                    TestModuleConnection();
				else
					ConnectStatus = false;
			}
			catch { }
		}

        public override string[] GetAvailableConnectionStrings()
        {
            return ComPortController.GetPortNames();
        }

		#endregion


		#region Public Properties
		/// <summary>
		/// Drops every request still queued in the controller, including those of other
		/// communicators sharing it.
		/// </summary>
		public override void ClearPackets()
		{
			this._comPort.QueuePackets.Clear();
		}

		public ECommunicatorProtocol Interface
		{
			get
			{
				return _interface;
			}
			private set
			{
				_interface = value;
			}
		}

		public override string GetConnectionString()
		{
			return this._comPort.ComPortName;
		}

		public override void SetConnectionString(string strConnection)
		{
			this._comPort.ComPortName = strConnection;
		}
		
		/// <summary>
		/// Write-only: forwarded to the controller's IntervalReset.
		/// </summary>
		public override int Interval 
		{ 
			set 
			{ 
				this._comPort.IntervalReset = value; 
			} 
		}

		/// <summary>
		/// Every assignment raises the connect status event, even when the value does not change.
		/// Setting false while registered as a client clears that flag, resets the error text,
		/// stops the timer and removes the client from the manager.
		/// </summary>
		private bool ConnectStatus
		{
			get
			{
				return _connectStatus;
			}
			set
			{
				_connectStatus = value;

				if (_connectStatus)
				{
				}
				else if (_isPortClient)
				{
					// Only the first false after Plug releases the client, so the shared port's
					// client count drops once.
					_isPortClient = false;
					_errorAnswer = null;
					_timerTestConnection.Change(Timeout.Infinite, Timeout.Infinite);
					ModBusRTUComPortControllerClientManager.RemoveClient(_comPort);
				}

				this.OnConnectStatusEvent(new ConnectEventArgs(_connectStatus));
                logger.Debug("MC --СОСТОЯНИЕ: - " + _connectStatus.ToString());
			}
		}

        /// <summary>
        /// Reports only whether the port is open, not whether the module answered; any exception
        /// from the controller reads as false.
        /// </summary>
        public override bool IsConnected()
        {
            try
            {
                return _comPort.IsOpen;
            }
            catch
            {
                return false;
            }

            
        }

		/// <summary>
		/// The setter keeps only the low 8 bits, e.g. 300 becomes 44.
		/// </summary>
		public override ushort ModuleAddress
		{
			get
			{
				return this._moduleAddress;
			}
			set
			{
				this._moduleAddress = (byte)value;
			}
		}

		public override uint MaxBytesLengthInRequest
		{
			get
			{
				return _maxContentLength;
			}
		}
		#endregion
	}
}
