/*
 * Allocates one fixed byte buffer at construction and returns that same array from Memory, so
 * every caller reads and writes shared storage.
 */
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using Calvotro.ModuleConfigurator.ModuleProfiles;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
    public class DataCache
    {
        /// <summary>
        /// This is the UInt16 maximum, so the buffer is 65535 bytes long.
        /// </summary>
        const UInt16 c_usBufferLength = 65535;
        public DataCache ()
	    {
            m_arDataCache = new byte[c_usBufferLength];
	    }

        public byte[] Memory
        {
            get
            {
                return m_arDataCache;
            }
        }
        
        byte[] m_arDataCache;
    }
}
