/*
 * Scans a serial line for modules by sending a function 0x11 identity request to each address from
 * 1 to 255 and reading a fixed 13-byte reply. ScanModules opens and owns the port for the whole
 * scan, raises a progress event before each address and a found event for each parsed reply, and
 * returns the collected list once every address is tried. The protocol flag chooses both the CRC
 * byte order of the request and the byte order of the three 16-bit values read from the reply.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;

namespace ModbusRTU
{
	public class RTUModuleScanner
	{
		public class ModuleFoundEventArgs : EventArgs
		{
			public ModuleRS485ScanInfo ModuleScanInfo;
			
			public ModuleFoundEventArgs(ModuleRS485ScanInfo moduleScanInfo)
			{
				ModuleScanInfo = moduleScanInfo;
			}
		}
		
		/// <summary>
		/// Highest address scanned; the loop runs from 1 to this value, 255 addresses in all.
		/// </summary>
		public int RegistersCount
		{
			get
			{
				return byte.MaxValue;
			}
		}
		
		public event EventHandler RegisterScanProgressEvent;
		
		private void OnRegisterScanProgressEvent()
		{
			if (RegisterScanProgressEvent != null)
				RegisterScanProgressEvent(this, new EventArgs());
		}
		
		public event EventHandler ModuleFoundEvent;
		
		private void OnModuleFoundEvent(ModuleRS485ScanInfo info)
		{
			if (ModuleFoundEvent != null)
				ModuleFoundEvent(this, new ModuleFoundEventArgs(info));
		}
		
		/// <summary>
		/// Runs synchronously: all addresses are tried before the list is returned, and the port is
		/// closed and disposed on the way out. Opening the port is outside the per-address try, so
		/// a failure there ends the scan with the exception; a per-address failure is written to
		/// debug output and skipped.
		/// </summary>
		public IEnumerable<ModuleRS485ScanInfo> ScanModules(string portName, int baudRate, bool isCalvotroRTUProtocol)
		{
			using (SerialPort serialPort = new SerialPort())
			{
				serialPort.PortName = portName;
				serialPort.BaudRate = baudRate;
				// Timeout in ms is 4 plus the time for eight 10-bit characters, rounded up: at
				// 9600 baud, 80000 / 9600 = 8.33 gives 9, so 13 ms.
				serialPort.ReadTimeout = (4 + (int)Math.Ceiling(10 * 8 * 1000.0 / baudRate));
				serialPort.WriteBufferSize = 4096;
				serialPort.WriteTimeout = 500;
				serialPort.Open();

				
				List<ModuleRS485ScanInfo> ScanInfo = new List<ModuleRS485ScanInfo>();

				
				for (int i = 1; i <= RegistersCount; i++)
				{
					OnRegisterScanProgressEvent();

					try
					{
                        byte[] requestBytes;

                        if (isCalvotroRTUProtocol)
                        {
                            requestBytes = GetIdentityInfoByCalvotroRTUCommandBytes(i);
                        }
                        else
                        {
                            requestBytes = GetIdentityInfoByModbusRTUCommandBytes(i);
                        }

						// Both request builders return 4 bytes: address, 0x11 and two CRC bytes.
						serialPort.Write(requestBytes, 0, 4);

						int receiveBytesLength = 13;
						byte[] response = new byte[receiveBytesLength];
						int readRange = 0;

                        while (true)
						{
                            // When nothing has arrived yet, one byte is still requested, so Read
                            // blocks until the timeout and its exception ends this address.
                            int bytesToRead = serialPort.BytesToRead;
                            if (bytesToRead <= 0)
                            {
                                bytesToRead = 1;
                            }
                            // Bytes that would overrun the 13-byte buffer are discarded rather
                            // than stored, yet the count still advances, which ends the loop.
                            if (bytesToRead + readRange > response.Length)
							    serialPort.ReadExisting();
                            else
                                serialPort.Read(response, readRange, bytesToRead);
                            
                            readRange += bytesToRead;

                            if (readRange >= response.Length)
							{
                                Debug.WriteLine(string.Format("recieved_bytes_count {0} >= ret.Length {1}", readRange, response.Length));
								break;
							}
						}

						ModuleRS485ScanInfo info;

                        // With the flag set each value's bytes are swapped before BitConverter
                        // reads them, so on little-endian platforms response[5] is the high byte;
                        // otherwise response[5] is the low byte.
                        if (isCalvotroRTUProtocol)
                        {
                            byte moduleAddress = response[0];
                            // A module counts as modifiable when byte 4 is 255; byte 3 gives the
                            // register start address.
                            bool isModifiable = (response[4] == byte.MaxValue);
                            byte registerStartAddress = (byte)response[3];
							byte[] buff = new byte[2] { response[6], response[5] };
                            UInt16 rtu_ta_datays = BitConverter.ToUInt16(buff, 0);
							buff = new byte[2] { response[8], response[7] };
                            UInt16 rtuDemandDatas = BitConverter.ToUInt16(buff,0);
							buff = new byte[2] { response[10], response[9] };
                            UInt16 secoderDatas = BitConverter.ToUInt16(buff,0);

                            info = new ModuleRS485ScanInfo(moduleAddress, isModifiable, registerStartAddress, rtu_ta_datays, rtuDemandDatas, secoderDatas);
                        }
                        else
                        {
                            byte moduleAddress = response[0];
                            bool isModifiable = (response[4] == byte.MaxValue);
                            byte registerStartAddress = (byte)response[3];
							byte[] buff = new byte[2] { response[5], response[6] };
                            UInt16 rtu_ta_datays = BitConverter.ToUInt16(buff,0);
							buff = new byte[2] { response[7], response[8] };
                            UInt16 rtuDemandDatas = BitConverter.ToUInt16(buff,0);
							buff = new byte[2] { response[9], response[10] };
                            UInt16 secoderDatas = BitConverter.ToUInt16(buff, 0);

                            info = new ModuleRS485ScanInfo(moduleAddress, isModifiable, registerStartAddress, rtu_ta_datays, rtuDemandDatas, secoderDatas);
                        }

                        info.IsCalvotroRTUProtocol = isCalvotroRTUProtocol;
                        

						Debug.WriteLine("module found MK" + info.Identifier);

						ScanInfo.Add(info);
						OnModuleFoundEvent(info);
						// A short pause follows each found module before the next address is
						// tried.
						Thread.Sleep(10);
					}
					catch (Exception e)
					{
                        Debug.WriteLine(e.Message);
					}
				}
				serialPort.Close();
				return ScanInfo;
			}
		}

        /// <summary>
        /// Builds the 4-byte 0x11 request with the CRC of the first two bytes stored low byte
        /// first.
        /// </summary>
        private byte[] GetIdentityInfoByCalvotroRTUCommandBytes(int address)
        {
            byte[] command = new byte[4];

            command[0] = (byte)address;
            command[1] = 0x11;

            Crc16 crc16 = Crc16.Calculate(command, 2);

            command[2] = crc16.Low;
            command[3] = crc16.High;

            return command;
        }

        /// <summary>
        /// Same request as above, but with the CRC stored high byte first, the order the
        /// communicator's frames use.
        /// </summary>
        private byte[] GetIdentityInfoByModbusRTUCommandBytes(int address)
        {
            byte[] command = new byte[4];

            command[0] = (byte)address;
            command[1] = 0x11;

            Crc16 crc16 = Crc16.Calculate(command, 2);

            command[2] = crc16.High;
            command[3] = crc16.Low;
            
            return command;
        }
	}

}
