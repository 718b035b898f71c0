/*
 * Declares the three notifications the serial controller raises: an error answer with a message, a
 * received reply with the sent packet and its reply bytes, and a link state change. Each public
 * event forwards add and remove to a private event. Each protected virtual On method raises its
 * event synchronously on the thread that calls it. Subscribers therefore run on the sending or
 * closing thread, not on the thread that queued the work.
 */
#define DEBUG
using System;
using System.IO.Ports;
using SerialPortController.Properties;

using NLog;

namespace Calvotro.ModuleConfigurator.SerialPortController
{
    public partial class ComPortController : IDisposable
    {
        
        public class ErrorAnswerEventArgs : EventArgs
        {
            private readonly string m_strMessage;
            public ErrorAnswerEventArgs(string strMessage)
            {
                m_strMessage = strMessage;
            }
            public string Message
            {
                get { return m_strMessage; }
            }
        }
        
        /// <summary>
        /// Failed attempts allowed for one packet: the first try plus four repeats reach it, and
        /// then the port is closed.
        /// </summary>
        private const byte m_cMaxErrorNum = 5;
        private event EventHandler<ErrorAnswerEventArgs> evtErrorAnswer;

        public event EventHandler<ErrorAnswerEventArgs> ErrorAnswerEvent
        {
            add { evtErrorAnswer += value; }
            remove { evtErrorAnswer -= value; }
        }

        protected virtual void OnErrorAnswer(ErrorAnswerEventArgs args)
        {
            // With no subscribers the event is null, so raising is skipped.
            if (evtErrorAnswer != null)
            {
                evtErrorAnswer(this, args);
            }
        }

        // Packet receive event
        public class DataAnalysisEventArgs : EventArgs
        {
            private readonly Packet m_Packet;
            private readonly byte[] m_arData;
            /// <summary>
            /// Data is the reply buffer: ReplySize bytes for a normal reply, or an error report cut
            /// to the length the error predicate gives.
            /// </summary>
            public DataAnalysisEventArgs(Packet packet, byte[] arData)
            {
                m_Packet = packet;
                m_arData = arData;
            }
            public Packet Packet
            {
                get { return m_Packet; }
            }
            public byte[] Data
            {
                get { return m_arData; }
            }
        }
        private event EventHandler<DataAnalysisEventArgs> evtDataAnalusisQuery;

        public event EventHandler<DataAnalysisEventArgs> DataAnalysisEvent
        {
            add { evtDataAnalusisQuery += value; }
            remove { evtDataAnalusisQuery -= value; }
        }

        protected virtual void OnDataAnalysis(DataAnalysisEventArgs args)
        {
            if (evtDataAnalusisQuery != null)
            {
                evtDataAnalusisQuery(this, args);
            }
        }

        public class LinkEventArgs : EventArgs
        {
            private readonly bool m_bLink;
            /// <summary>
            /// False is reported once the port has been closed.
            /// </summary>
            public LinkEventArgs(bool bLink)
            {
                m_bLink = bLink;
            }
            public bool IsLink
            {
                get { return m_bLink; }
            }
        }
        private event EventHandler<LinkEventArgs> evtLink;

        public event EventHandler<LinkEventArgs> LinkEvent
        {
            add { evtLink += value; }
            remove { evtLink -= value; }
        }

        protected virtual void OnLinkEvent(LinkEventArgs args)
        {
            if (evtLink != null)
            {
                evtLink(this, args);
            }
        }
    }
}
