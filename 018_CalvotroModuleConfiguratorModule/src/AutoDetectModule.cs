/*
 * Probes each serial port for a configurable module and reports which model answered on which
 * port. The constructor snapshots the port names once, and DetectStart runs the scan on a
 * background thread. On each open port, Detecting tries the connection infos in order: it sends a
 * reset request, then a mode request for that protocol, then a connection test for that address.
 * ExecuteRequest sends each request and judges the reply. Every hit is added to a shared list as a
 * {model, port} pair, and that list is handed to ModuleFoundEvent once the scan ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using System.IO.Ports;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using System.Threading;

namespace Calvotro.ModuleConfigurator.ModuleCommunicator
{
    public class AutoDetectModule
    {
        /// <summary>
        /// Holds {Model, port name} pairs. It is filled on the scan thread and passed as the event
        /// sender, never copied.
        /// </summary>
        List<string[]> modulesFound;
        Thread threadSend;
        List<IModuleConnectionInfo> connectionInfos;
        /// <summary>
        /// Filled once in the constructor; Detecting reverses this array in place.
        /// </summary>
        string[] ports;

        public int CountPorts { get { return ports.Length; } }

        /// <summary>
        /// For names starting with COM in any case, keeps the three prefix letters plus only the
        /// digits after them, so "COM7x" becomes "COM7".
        /// </summary>
        public static string[] FilterPortsName()
        {
            string[] ports = SerialPort.GetPortNames();
            StringBuilder strBuidlePortName = new StringBuilder();
            for (int i = 0; i < ports.Length; i++)
            {
                if (String.Compare(ports[i].Substring(0, 3), "COM", true) == 0)
                {
                    strBuidlePortName.Append(ports[i].Substring(0, 3));
                    for (int j = 3; j < ports[i].Length; j++)
                        if (Char.IsDigit(ports[i][j]))
                            strBuidlePortName.Append(ports[i][j]);
                }
                else strBuidlePortName.Append(ports[i]);

                // A name not starting with COM (e.g. /dev/ttyUSB0 under Mono) is kept as it is, and
                // the array keeps its length.
                ports[i] = strBuidlePortName.ToString();
                // Clears the builder so the next port name does not start with this one.
                strBuidlePortName.Remove(0, strBuidlePortName.Length);
            }
            return ports;
        }

        #region События

        /// <summary>
        /// Raised with the found list as sender and null event args, from the scan thread.
        /// </summary>
        public event EventHandler ModuleFoundEvent;
        private void OnModulesFound(List<string[]> modulesFound)
        {
            if (ModuleFoundEvent != null)
                ModuleFoundEvent(modulesFound, null);
        }

        /// <summary>
        /// Raised before each port is probed, so a listener can count progress against CountPorts.
        /// </summary>
        public event EventHandler FindByComPorts;
        private void OnFindByComPorts()
        {
            if (FindByComPorts != null)
                FindByComPorts(null, null);
        }

        #endregion

        public AutoDetectModule(List<IModuleConnectionInfo> connectionInfos)
        {
            modulesFound = new List<string[]>();
            this.connectionInfos = connectionInfos;
            ports = FilterPortsName();
        }

        /// <summary>
        /// Each call starts a new background thread, so the scan does not keep the process alive
        /// and runs off the caller's thread.
        /// </summary>
        public void DetectStart()
        {
            threadSend = new Thread(new ThreadStart(Detecting));
            threadSend.IsBackground = true;
            threadSend.Start();
        }

        /// <summary>
        /// Авто детект модулей
        /// </summary>
        private void Detecting()
        {
            // With no ports the event still fires, with an empty list, so listeners always get a
            // result.
            if (ports.Length == 0)
            {
                OnModulesFound(modulesFound);
                return;
            }
            Array.Reverse(ports);
            foreach (string port in ports)
            {
                OnFindByComPorts();
                using (SerialPort serialPort = new SerialPort())
                {
                    try
                    {
                        serialPort.PortName = port;
                        serialPort.BaudRate = 19200;
                        // A read waiting more than 500 ms throws a TimeoutException, and
                        // ExecuteRequest turns that into a failed request.
                        serialPort.ReadTimeout = 500;
                        serialPort.WriteBufferSize = 4096;

                        if (!serialPort.IsOpen)
                            serialPort.Open();

                        // On a port, a failed reset or mode request stops trying further
                        // connection infos. A failed connection test moves on to the next info.
                        // The first success records the model and ends the loop for this port.
                        foreach (IModuleConnectionInfo connectionInfo in connectionInfos)
                        {

                            if (ExecuteRequest(ResetMode(), serialPort))
                            {
                                if (ExecuteRequest(SetMode(connectionInfo.Protocol), serialPort))
                                {
                                    if (ExecuteRequest(TestModuleConnection(connectionInfo.Address), serialPort))
                                    {
                                        modulesFound.Add(new string[] { connectionInfo.Model, port });
                                        break;
                                    }
                                }
                                else break;
                            }
                            else
                                break;
                        }
                        serialPort.Close();
                    }
                    catch
                    {
                        serialPort.Close();
                        // The result is reported after the last port, whether that port throws
                        // (from Open, or SetMode's ArgumentException) or ends normally. For
                        // example, with ports {A, B} reversed to {B, A}, the event fires after A.
                        if (port == ports[ports.Length - 1])
                        {
                            OnModulesFound(modulesFound);
                            return;
                        }
                    }
                }
                if (port == ports[ports.Length - 1])
                    OnModulesFound(modulesFound);
            }
        }

        /// <summary>
        /// Подготовка запроса сброса режима модуля
        /// </summary>
        private byte[] ResetMode()
        {
            byte[] cmdResetMode = new byte[3];
            cmdResetMode[0] = 16;
            cmdResetMode[1] = 40;
            cmdResetMode[2] = 1;

            return cmdResetMode;
        }

        /// <summary>
        /// Подготовка запроса установки требуемого режима модуля
        /// </summary>
        private byte[] SetMode(ECommunicatorProtocol protocol)
        {
            byte[] cmdModeSet = new byte[3];
            cmdModeSet[0] = 16;
            switch (protocol)
            {
                case ECommunicatorProtocol.ModBus:
                    cmdModeSet[1] = 32;
                    break;
                case ECommunicatorProtocol.ViBusBasicShell:
                    cmdModeSet[1] = 34;
                    break;
                case ECommunicatorProtocol.ViBusShell:
                    cmdModeSet[1] = 36;
                    break;
                // A protocol other than the three listed throws here, and Detecting's catch gives
                // up on that port.
                default: throw new ArgumentException();
            }
            cmdModeSet[2] = 1;

            return cmdModeSet;
        }

        /// <summary>
        /// Подготовка запроса открытия канала связи с модулем
        /// </summary>
        private byte[] TestModuleConnection(byte Address)
        {
            byte[] cmdTestModuleConnect = new byte[3];
            cmdTestModuleConnect[0] = 64;
            cmdTestModuleConnect[1] = (byte)Address;
            cmdTestModuleConnect[2] = 1;

            return cmdTestModuleConnect;
        }

        /// <summary>
        /// Отдача запроса и проверка подтверждения
        /// </summary>
        private bool ExecuteRequest(byte[] Request, SerialPort serialPort)
        {
            // The result stays true unless a reply's first byte has its high bit set; any
            // exception makes it false.
            Boolean iSPassed = true;
            int requestSize = 4;

            try
            {
                // Drains stale input so the bytes read next belong to this request's reply.
                while (serialPort.BytesToRead != 0)
                    serialPort.ReadExisting();
                serialPort.Write(Request, 0, Request.Length);

                byte[] buffer = new byte[requestSize];
                if (buffer.Length > 0)
                {
                    int count = 0;
                    bool firstRead = true;
                    while (firstRead)
                    {
                        int bytesToRead = serialPort.BytesToRead;
                        // Asks for at least one byte so Read blocks until data arrives or the 500
                        // ms timeout ends the request.
                        if (bytesToRead <= 0) { bytesToRead = 1; };

                        // Bytes beyond the 4-byte buffer are left unread; only the missing part of
                        // the reply is requested, and count grows by what was read.
                        if (bytesToRead + count > requestSize) bytesToRead = requestSize - count;
                        count += serialPort.Read(buffer, count, bytesToRead);

                        // Rejects the reply as soon as its first byte arrives. A byte of 0x81 is
                        // rejected, while 0x01 lets reading go on until four bytes are in.
                        if ((iSPassed && count > 0) && Check(buffer[0]))
                        {
                            iSPassed = false;
                            break;
                        }
                        // The loop condition never changes, so leaving the loop depends on this
                        // break, a rejection, or an exception.
                        if (count >= requestSize) break;
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }
            return iSPassed;
        }

        /// <summary>
        /// Проверка первого байта полученного ответа
        /// </summary>
        public bool Check(byte cSign)
        {
            // True for bytes 128 to 255, meaning bit 7 is set.
            return ((128 & cSign) == 128);
        }
    }

}
