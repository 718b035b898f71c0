using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
	/// <summary>
	/// Класс загрузки комманд из профайла
	/// </summary>
	public class XmlCommand : IModuleCommand
	{
		/// <summary>
		/// Reset interval stays 0 when the short constructor is used; only the full constructor
		/// sets it.
		/// </summary>
		int m_ResetInteral=0;
		/// <summary>
		/// Создает новый экземпляр класса <see cref="M:XmlCommand.XmlCommand"/>.
		/// </summary>
		/// <param name="strTag">The STR tag.</param>
		/// <param name="register">The register.</param>
		/// <param name="bVisible">if set to <c>true</c> [b visible].</param>
		public XmlCommand(string strTag, CommandRegister register, bool bVisible)
		{
			// The short constructor leaves the name, image and firmware range null, so such a
			// command has no version restriction until one is assigned.
			m_strTag = strTag;
			m_regUnderlying = register;
			m_bVisible = bVisible;
			m_strName = null;
			m_strImageName = null;
			_firmWareVisibility = null;
		}
		string _firmWareVisibility;
		/// <summary>
		/// Создает новый экземпляр класса <see cref="M:XmlCommand.XmlCommand"/>.
		/// </summary>
		/// <param name="strName">Name of the STR.</param>
		/// <param name="strTag">The STR tag.</param>
		/// <param name="register">The register.</param>
		/// <param name="bVisible">if set to <c>true</c> [b visible].</param>
		public XmlCommand(string strName, string strTag, CommandRegister register, bool bVisible,int resetInterval, string firmWareVisibility)
			: this(strTag, register, bVisible)
		{
			m_ResetInteral = resetInterval;
			m_strName = strName;
			// An empty firmware range string is stored as null, so an empty attribute in the
			// profile and a missing one are treated the same.
			_firmWareVisibility = firmWareVisibility == "" ? null : firmWareVisibility;
		}
		/// <summary>
		/// Sets the visible by version range.
		/// </summary>
		/// <param name="version">номер версии прошивки модуля.</param>
		public void SetVisibleByVersionRange(double? version)
		{
			// This overwrites the visibility passed to the constructor, so after this call only
			// the firmware range decides Visible.
			m_bVisible = ModuleProfile.IsVisibleByVersionRange(version, _firmWareVisibility); 
		}
		/// <summary>
		/// имя управляющей команды
		/// </summary>
		private string m_strName;
		/// <summary>
		/// имя управляющей команды
		/// </summary>
		public string Name
		{
			get { return m_strName; }
			set { m_strName = value; }
		}
		/// <summary>
		/// время в мс перезапуска команды
		/// </summary>
		public int ResetInteral
		{
			// Returns the same field as ResetInterval; both names read one value.
			get { return m_ResetInteral; }
		}
		/// <summary>
		/// метка управляющей команды
		/// </summary>
		private string m_strTag;
		/// <summary>
		/// метка управляющей команды
		/// </summary>
		public string Tag
		{
			get { return m_strTag; }
		}
		/// <summary>
		/// имя графического файла
		/// </summary>
		private string m_strImageName;
		/// <summary>
		/// имя графического файла
		/// </summary>
		public string ImageName
		{
			get { return m_strImageName; }
			set { m_strImageName = value; }
		}
		/// <summary>
		/// признак видимости управляющей команды
		/// </summary>
		private bool m_bVisible;
		/// <summary>
		/// признак видимости управляющей команды
		/// </summary>
		public bool Visible
		{
			get { return m_bVisible; }
		}
		/// <summary>
		/// признак необходимости блокировки управляющей команды
		/// </summary>
		public bool NeedAlarmLock
		{
			get
			{
				// Read from the register on every call rather than cached, so it follows the
				// current state of the register.
				return m_regUnderlying.IsNeedAlarmLock;
			}
		}
		/// <summary>
		/// лежащий в основе регистра объект интерфейса коммуникационного губина
		/// </summary>
		private CommandRegister m_regUnderlying;
		/// <summary>
		/// лежащий в основе регистра объект интерфейса коммуникационного губина
		/// </summary>
		public CommandRegister UnderlyingRegister
		{
			get { return m_regUnderlying; }
		}
		/// <summary>
		/// Gets the reset interval.
		/// </summary>
		/// <value>The reset interval.</value>
		public int ResetInterval
		{
			get{
				return m_ResetInteral;}
		}
		/// <summary>
		/// Gets or sets the firm ware visibility.
		/// </summary>
		/// <value>The firm ware visibility.</value>
		public string FirmWareVisibility
		{
			get
			{
				// Setting this does not change Visible by itself; SetVisibleByVersionRange must be
				// called again.
				return _firmWareVisibility;
			}
			set
			{
				_firmWareVisibility = value;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="T:XmlCommand"/> is requires confirm.
		/// </summary>
		/// <value>
		/// <c>true</c> if requires confirm; otherwise, <c>false</c>.
		/// </value>
		public bool IsRequiresConfirm { get; set; }
	}
}
