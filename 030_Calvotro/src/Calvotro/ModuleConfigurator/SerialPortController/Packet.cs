/*
 * Defines the unit of work queued for the serial controller: the bytes to write, the reply length
 * to read, and an id and priority that together order it in the queue. AwarePacket adds a
 * CollectData event whose handler is attached at construction and raised through OnCollectData.
 */
using System;

namespace Calvotro.ModuleConfigurator.SerialPortController
{
    /// <summary>
    /// Packet Data class
    /// </summary>
    public class Packet : IComparable<Packet>
    {
        private ushort m_timeoutAfterSend;
        public Packet(ulong uId, byte cPriority, byte[] arData, byte cReplySize)
        {
            m_uId = uId;
            m_cPriority = cPriority;
            m_arData = arData;
            m_cReplySize = cReplySize;
        }
        /// <summary>
        /// Lower Priority values come first, and equal priorities fall back to Id. With ids 7 and 9
        /// the subtraction gives -2, so 7 sorts first.
        /// </summary>
        public int CompareTo(Packet packet)
        {
            if (m_cPriority == packet.m_cPriority)
                return (int)(m_uId - packet.m_uId);
            else
                return m_cPriority - packet.m_cPriority;
        }
        private ulong m_uId;
        private byte m_cPriority;
        /// <summary>
        /// Stored as a byte, so a reply can be at most 255 bytes long.
        /// </summary>
        private byte m_cReplySize;
        private byte[] m_arData;

        public ulong Id
        {
            get { return m_uId; }
        }
        public byte Priority
        {
            get { return m_cPriority; }
        }
        public int ReplySize
        {
            get { return m_cReplySize; }
        }
        public byte[] Data
        {
            get { return m_arData; }
        }

        public ushort TimeoutAfterSend
        {
            get { return m_timeoutAfterSend; }
            set { m_timeoutAfterSend = value; }
        }
    }

    public class AwarePacket : Packet
    {
        private event EventHandler<ModuleProfiles.TranferLayer.ICommunicator.CollectDataEventArgs> evtRecieveData;

        public event EventHandler<ModuleProfiles.TranferLayer.ICommunicator.CollectDataEventArgs> CollectData
        {
            add { evtRecieveData += value; }
            remove { evtRecieveData -= value; }
        }

        public AwarePacket(ulong uId, byte cPriority, byte[] arData, byte cReplySize,
            EventHandler<ModuleProfiles.TranferLayer.ICommunicator.CollectDataEventArgs> Collector)
            : base(uId, cPriority, arData, cReplySize)
        {
            // A null Collector leaves the event without subscribers, and OnCollectData then does
            // nothing.
            CollectData += Collector;
        }

        public void OnCollectData(ModuleProfiles.TranferLayer.ICommunicator.CollectDataEventArgs args)
        {
            if (evtRecieveData != null)
            {
                evtRecieveData(this, args);
            }
        }
    }
}
