/*
 * Holds the fixed description of one XML module profile: model, version, description, icon, file
 * name, bus address, protocol and sign flag, all set once in the constructor. GetModuleProfile
 * passes the stored file name to ModuleProfile.Create to get the full profile, and the static
 * FillImageList loads an icon into an ImageList under its name, falling back to a built-in image.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
	public class XmlModuleProfileInfo : IModuleProfileInfo, IModuleConnectionInfo
	{
		public XmlModuleProfileInfo(string strModel, string strVersion, string strDescription, string strIconName, string strFileName, byte strAddress,ECommunicatorProtocol protocol, bool sign)
		{
			m_strModel = strModel;
			m_strVersion = strVersion;
			m_strDescription = strDescription;
			m_strIconName = strIconName;
			m_strFileName = strFileName;
		    m_strAddress = strAddress;
		    m_Protocol = protocol;
            Sign = sign;
		}

		#region IModuleProfileInfo Members
		public string Model
		{
			get { return m_strModel; }
		}

		public string Version
		{
			get{ return m_strVersion;}
		}

		public string Description
		{
			get{ return m_strDescription; }
		}

		public string IconName
		{
			get{ return m_strIconName; }
		}

		public string FileName
		{
			get{ return m_strFileName; }
		}

        public ECommunicatorProtocol Protocol
        {
            get { return m_Protocol; }
        }
		#endregion

		public byte Address 
		{
			get { return m_strAddress; }
		}

		public IModuleProfile GetModuleProfile()
		{
			return ModuleProfile.Create(m_strFileName);
		}

		/// <summary>
		/// Does nothing if the key is already present, so repeated calls for the same icon name
		/// read the file only once.
		/// </summary>
		public static void FillImageList(ImageList imageList, string strIconName)
		{
			Image imageDefault = Properties.Resources.new_profile;
			if(!imageList.Images.ContainsKey(strIconName))
			{
				Image image = null;
				try
				{
					// The path is plain concatenation, so the DirIcons setting must end with a
					// separator: "icons\" + "a.png" gives "icons\a.png", but "icons" gives
					// "iconsa.png".
					image = Image.FromFile(Properties.Settings.Default.DirIcons + strIconName);
				}
				catch(FileNotFoundException)
				{
					image = imageDefault;
				}
				catch(System.Exception)
				{
					image = imageDefault;
				}
				imageList.Images.Add(strIconName, image);
			}
		}


        public bool Sign { get; private set; }

		private readonly string m_strModel;
		private readonly string m_strIconName;
		private readonly string m_strVersion;
		private readonly string m_strDescription;
		private readonly string m_strFileName;
	    private readonly byte m_strAddress;
        private readonly ECommunicatorProtocol m_Protocol;
	}
}
