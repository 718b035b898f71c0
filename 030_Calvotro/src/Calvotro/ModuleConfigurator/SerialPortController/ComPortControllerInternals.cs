/*
 * Drives request/reply traffic over one serial port. Callers queue packets with Send, and a
 * background thread started by Connect takes them in priority order. For each one it writes the
 * bytes, reads a reply of the packet's expected size and hands it out through DataAnalysisEvent. A
 * failed or error reply is resent with the same packet until the failure count reaches the limit;
 * then ErrorAnswerEvent is raised and the port is closed on a separate thread. The sender and the
 * closer share two auto-reset wait handles: one wakes the sender when work arrives, and the other
 * releases it after a forced close so its loop sees the closed port and exits.
 */
#define DEBUG
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Diagnostics;
using SerialPortController.Properties;

using NLog;

namespace Calvotro.ModuleConfigurator.SerialPortController
{
    public partial class ComPortController : IDisposable
    {
        private SerialPort m_ComPort;
        /// <summary>
        /// Packet currently in transfer; it is kept between loop passes so a repeat resends the
        /// same packet.
        /// </summary>
        private Packet m_Packet;

        private byte m_cErrorCount;
        /// <summary>
        /// Set by CheckErrorCount when a retry is due; the sender reads and clears it at the top of
        /// each pass.
        /// </summary>
        private bool m_bRepeatTransfer;
        private SynchPriorityQueue<Packet> m_queuePackets;
        /// <summary>
        /// One-shot pause in milliseconds after an error reply; ExecuteRequest consumes it and
        /// resets it to 0.
        /// </summary>
        private int intervalReset;

        // member variable for sending thread
        private Thread m_threadSend;
        /// <summary>
        /// Auto-reset, so each Set releases one wait of the idle sender, whether it comes from Send
        /// or from CloseSerialPort.
        /// </summary>
        private EventWaitHandle m_whSendingData;
        /// <summary>
        /// Set by CloseSerialPort so a sender blocked after giving up can check IsOpen again.
        /// </summary>
        private EventWaitHandle m_whClosingPort;

        /// <summary>
        /// Pause in milliseconds before each write; it stays 0 until RequestTimeOut is set.
        /// </summary>
        private int requestTimeOut;
        private volatile bool m_bWaitAnswer;
        
        #region Public methods

        public ComPortController(IErrorPredicate errorPredicate)
        {
            m_queuePackets = new SynchPriorityQueue<Packet>();
            
            m_Packet = null;

            // Defaults until Connect sets the name; the 500 ms read timeout bounds how long a
            // missing reply blocks the sender.
            m_ComPort = new SerialPort();
            m_ComPort.PortName = "COM1";
            m_ComPort.BaudRate = 19200;
            m_ComPort.ReadTimeout = 500;
            m_ComPort.WriteBufferSize = 4096;
            m_ComPort.WriteTimeout = 500;

            m_whSendingData = new EventWaitHandle(false, EventResetMode.AutoReset);
            m_whClosingPort = new EventWaitHandle(false, EventResetMode.AutoReset);

            m_bRepeatTransfer = false;
            m_cErrorCount = 0;

            intervalReset = 0;

            // Null turns off error-reply detection, so every reply is read to the packet's full
            // ReplySize.
            m_ErrorPredicate = errorPredicate;
        }

        public ComPortController()
            : this(null)
        {

        }

        public int ReadTimeout
        {
            get { return m_ComPort.ReadTimeout; }
            set { m_ComPort.ReadTimeout = value; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ComPortController()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool bDisposing)
        {
            try
            {
                // Guards against a second Dispose; the finalizer path only sets the flag, because
                // the port and handles are closed only on explicit disposal.
                if ( !m_bDisposed )
                {
                    if ( bDisposing )
                    {
                        m_ComPort.Close();
                        m_whSendingData.Close();
                        m_whClosingPort.Close();
                    }
                    m_bDisposed = true;
                }
            }
            catch
            {
                // do nothing
            }
        }

        public void Connect(string PortName)
        {
            try
            {
                m_ComPort.PortName = PortName;
                if (!m_ComPort.IsOpen)
                {
                    // Opening is what starts the sender: stale queued packets are dropped, the
                    // repeat flag is cleared, and a new background thread is created that does not
                    // keep the process alive.
                    m_ComPort.Open();

                    m_queuePackets.Clear();
                    m_threadSend = new Thread(SendData);
                    m_threadSend.IsBackground = true;

                    m_bRepeatTransfer = false;
                    m_threadSend.Start();
                    logger.Info(String.Format(Resources.OpenPort, ComPortName));
                }
            }
            catch (Exception exc)
            {
                // Open failures are reported through ErrorAnswerEvent instead of being thrown.
                OnErrorAnswer(new ErrorAnswerEventArgs(Resources.UnableToConnect + " " + exc.Message));
            }
        }

        public void Disconnect()
        {
            if (m_ComPort.IsOpen)
            {
                // Closing runs on its own thread because CheckErrorCount calls this from the
                // sender thread, which then blocks on m_whClosingPort until the close signals it.
                Thread threadClosePort = new Thread(CloseSerialPort);
                threadClosePort.Start();
            }
        }

        public void Send(Packet packet)
        {
            try
            {
                // The signal is auto-reset, but the sender keeps dequeuing until the queue is
                // empty, so packets sent between wakes are not lost.
                m_queuePackets.Enqueue(packet);
                // Signal sending data
                m_whSendingData.Set();
            }
            catch
            {
                // do nothing
            }
        }

        #endregion Public methods

        #region Private methods

        private IErrorPredicate m_ErrorPredicate = null;
        /// <summary>
        /// Runs until the port closes. A fresh packet resets the error count to 0, so its first
        /// failure makes the count 1 and sets a repeat. Repeats then fail with counts 2, 3, 4 and
        /// 5. At 5 CheckErrorCount leaves the repeat flag clear and starts the close, so the thread
        /// waits on m_whClosingPort instead of spinning.
        /// </summary>
        private void SendData()
        {
            while (m_ComPort.IsOpen)
            {
                // do we need repeat request
                if (m_bRepeatTransfer)
                {
                    Debug.WriteLine(Resources.RepeatRequest);
                    m_bRepeatTransfer = false;
                    if (!ExecuteRequest())
                    {
                        IncreaseErrorCount();
                        if (!m_bRepeatTransfer)
                        {
                            m_whClosingPort.WaitOne();
                        }
                    }
                    
                }
                else
                {
                    // Null means the queue is empty; the thread then sleeps until Send or a close
                    // signals it.
                    m_Packet = m_queuePackets.Dequeue();
                    if ( null != m_Packet )
                    {
                        m_cErrorCount = 0;
                        if (!ExecuteRequest())
                        {
                            IncreaseErrorCount();
                        }
                    }
                    // Wait signal sending data
                    else
                    {
                        m_whSendingData.WaitOne();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false on an exception or an error reply. The caller counts the failure once.
        /// </summary>
        private bool ExecuteRequest()
        {
            bool isCorrectResponse = true;
            int expectedSize = m_Packet.ReplySize;

            byte[] arTempBuffer;
            try
            {
                // Discards leftover input so it cannot be taken as the start of this reply.
                while (0 != m_ComPort.BytesToRead)
                {
                    m_ComPort.ReadExisting();
                }

                Thread.Sleep(requestTimeOut);
                m_ComPort.Write(m_Packet.Data, 0, m_Packet.Data.Length);
                Debug.WriteLine(String.Format(Resources.PacketSent, m_Packet.Id, m_Packet.Priority, DumpArray( m_Packet.Data )));
                logger.Debug(String.Format(Resources.PacketSent, m_Packet.Id, m_Packet.Priority, DumpArray(m_Packet.Data)));

                arTempBuffer = new byte[expectedSize];
                // With a ReplySize of 0 nothing is read and no DataAnalysisEvent is raised, and
                // the request counts as successful.
                if (0 < arTempBuffer.Length)
                {
                    int nReceivedBytes = 0;
                    m_bWaitAnswer = true;
                    while (m_bWaitAnswer)
                    {
                        int bytesToRead = m_ComPort.BytesToRead;
                        // Asking for at least one byte makes Read block for up to ReadTimeout; if
                        // nothing arrives it throws TimeoutException, which ends the request as
                        // failed.
                        if (0 >= bytesToRead)
                            bytesToRead = 1;
                        // Bytes beyond the expected length are left unread; only the missing part
                        // of the reply is requested.
                        if ((bytesToRead + nReceivedBytes) > expectedSize)
                            bytesToRead = expectedSize - nReceivedBytes;

                        nReceivedBytes += m_ComPort.Read(arTempBuffer, nReceivedBytes, bytesToRead);
                        // Example: with ReplySize 6 and 4 bytes waiting, 4 are read; if 5 are
                        // waiting on the next pass, only 2 are requested and the loop then breaks.
                        if (nReceivedBytes >= expectedSize)
                        {
                            break;
                        }

                        // The check starts once the first bytes are in and stops after an error is
                        // found. On a match the buffer is cut to the report length taken from the
                        // first byte, and reading goes on until that many bytes are in.
                        if (m_ErrorPredicate != null && isCorrectResponse && nReceivedBytes > 0)
                        {
                            if (m_ErrorPredicate.CheckOnError(arTempBuffer))
                            {
                                expectedSize = m_ErrorPredicate.GetReportLength(arTempBuffer[0]);
                                byte[] arResultBufferTemp = new byte[expectedSize];
                                Array.Copy(arTempBuffer, arResultBufferTemp, arResultBufferTemp.Length);
                                arTempBuffer = arResultBufferTemp;
                                isCorrectResponse = false;
                            }
                        }
                    }

                    logger.Debug(String.Format(Resources.PacketReceived, m_Packet.Id, m_Packet.Priority, DumpArray(arTempBuffer), nReceivedBytes));
                    Debug.WriteLine(String.Format(Resources.PacketReceived, m_Packet.Id, m_Packet.Priority, DumpArray(arTempBuffer), nReceivedBytes));

                    // Raised for both normal and error replies, before any failure is counted.
                    OnDataAnalysis(new DataAnalysisEventArgs(m_Packet, arTempBuffer));
                }
            }
            catch (Exception exc)
            {
                Debug.WriteLine(Resources.ErrorTransferData + exc.Message);
                // Write errors, read timeouts and other port errors each count as one failure.
                return false;
            }

            // Example: IntervalReset = 200 gives one 200 ms pause after the next error reply, and
            // then no pause until it is set again.
            if (!isCorrectResponse && 0 < intervalReset)
            {
                Thread.Sleep(intervalReset);
                intervalReset = 0;
            }

            return isCorrectResponse;
        }
        
        private void IncreaseErrorCount()
        {
            m_cErrorCount++;
            CheckErrorCount();
        }
        
        /// <summary>
        /// Below the limit a retry is scheduled; at the limit ErrorAnswerEvent is raised and the
        /// port is closed (in this order: a closed link makes the supervisor drop its error handler).
        /// </summary>
        private bool CheckErrorCount()
        {
            // Example with the limit 5: counts 1 to 4 set a repeat and return false, while 5
            // resets the count to 0 and returns true.
            bool bResult = (m_cErrorCount >= m_cMaxErrorNum);
            
            if (bResult)
            {
                if ( m_cErrorCount >= m_cMaxErrorNum )
                {
                    m_cErrorCount = 0;
                    OnErrorAnswer(new ErrorAnswerEventArgs(Resources.ModuleNotRespond));
                }
                Disconnect();
            }
            else
            {
                // transfer repeat
                m_bRepeatTransfer = true;
            }
            
            return bResult;
        }

        private void CloseSerialPort()
        {
            try
            {
                m_ComPort.Close();
                // Both handles are set after closing, so the sender wakes from whichever wait it
                // is in, finds IsOpen false and leaves its loop.
                m_whSendingData.Set();
                m_whClosingPort.Set();

                // LinkEvent(false) is raised on this closing thread.
                OnLinkEvent(new LinkEventArgs(false));

                Debug.WriteLine(Resources.ClosePort);
                logger.Info(String.Format("{0} ({1})", Resources.ClosePort, m_ComPort.PortName));
            }
            catch (Exception )
            {
                // errors while closing are ignored
            }
        }

        public static string DumpArray(byte[] arData)
        {
            // Example: {0x01, 0xAB} gives "0x: [01,AB]"; the capacity is only a starting size.
            StringBuilder sbResult = new StringBuilder("0x: [", arData.Length*3 + 4);
            for (int i = 0; i < arData.Length; i++)
            {
                if (0 != i)
                {
                    sbResult.Append( "," );
                }
                sbResult.AppendFormat("{0}", arData[i].ToString("X2"));
            }
            sbResult.Append( "]" );
            
            return sbResult.ToString();
        }
        
        public static String[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }

        #endregion Private methods

        #region Public properties

        public bool IsOpen
        {
            get { return m_ComPort.IsOpen; }
        }

        public int BaudRate
        {
            get { return m_ComPort.BaudRate; }
            set { m_ComPort.BaudRate = value; }
        }

        public string ComPortName
        {
            get { return m_ComPort.PortName; }
            set 
            {
                // A rename is ignored while the port is open; Connect sets the name directly.
                if (!m_ComPort.IsOpen)
                    m_ComPort.PortName = value;
            }
        }

        #endregion Public properties
        
        /// <summary>
        /// Write-only; ExecuteRequest reads it after the next error reply.
        /// </summary>
        public int IntervalReset
        {
            set { intervalReset = value; }
        }
        
        public int RequestTimeOut
        {
            get { return requestTimeOut; }
            set { requestTimeOut = value; }
        }
        
        /// <summary>
        /// Exposes the live queue shared with the sender thread; its Enqueue, Dequeue, Peek and
        /// Clear take its lock.
        /// </summary>
        public SynchPriorityQueue<Packet> QueuePackets
        {
            get { return m_queuePackets; }
        }

        #endregion IDisposable Members
        private bool m_bDisposed;
        
        private Logger logger = LogManager.GetCurrentClassLogger();
    }
}
