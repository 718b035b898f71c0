namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
	using System.Collections.Generic;
	using ModuleProfiles.TranferLayer;
	using System;
	using System.Globalization;
	using ModuleProfiles.LayoutModule;
	using ModuleProfiles.TransferLayer;

	/// <summary>
	/// 	Class for represent Commands, representing structure, member of a DictionaryNode
	/// </summary>
	public class XmlStructConfig : IStructConfig
	{
		bool selectedNodeInTreeView;
		String _firmWareVisibility;

		#region Constructors
		public XmlStructConfig()
		{
			m_listCommands = new List<XmlCommand>();
			m_listParameters = new List<XmlParameter>();
			m_listSubStructs = new List<XmlStructConfig>();
			m_strTag = null;
			m_strTitle = null;
			m_bRefresh = false;
			// Defaults to "GridView", which ParametersForRead treats as the flat table case; the
			// internal setter ignores null or empty values, so this default stays unless a
			// non-empty name is given.
			m_strNodeTypeName = "GridView";
			m_nTableId = 0;
			m_uAddress = 0;
			m_uLength = 0;
			m_bAddressSpecified = false;
			m_bLengthSpecified = false;
			m_uTotalParamCount = 0;
			m_uRowNumber = 0;
			m_nLevelNumber = 0;
			// New nodes start collapsed in the tree and shown in every display mode.
			currentTreeState = TreeState.collapsed;
			this.DisplayMode = EDisplayMode.All;
			
		}
		#endregion
		
		#region IStructConfig Members

		/// <summary>
		/// 	title
		/// </summary>
		/// 
		public String Title
		{
			get { return m_strTitle; }
			set { m_strTitle = value; }
		}

		public EDisplayMode DisplayMode { get; set; }

		public string Tag
		{
			get { return m_strTag; }
			set { m_strTag = value; }
		}

		public bool Refresh
		{
			get { return m_bRefresh; }
			set { m_bRefresh = value; }
		}

		/// <summary>
		/// warning! nodeType has only internal setter!
		/// </summary>
		public string NodeTypeName
		{
			get { return m_strNodeTypeName; }
			internal set
			{
				// An empty or null node type keeps the previous name rather than clearing it.
				if (!String.IsNullOrEmpty(value))
				{
					m_strNodeTypeName = value;
				}
			}
		}
		
		private bool pcVisible;

		public bool PCVisible
		{
			get { return pcVisible; }
			set { pcVisible = value; }
		}

		public int TableId
		{
			get { return m_nTableId; }
			internal set { m_nTableId = value; }
		}

		public ushort Address
		{
			get { return m_uAddress; }
			// Setting the address also marks it as specified, so assigning 0 still counts as an
			// explicit address.
			set { m_uAddress = value; m_bAddressSpecified = true; }
		}

		/// <summary>
		/// Количество регистров требуемых для чтения в базе устройства.
		/// Такое требуется для выполнения блочного чтения.
		/// Но значение можно не указывать, в этом случае
		/// в процессе построения списка чтения будет вычислено автоматически.
		/// </summary>
		public uint Length
		{
			get { return m_uLength; }
			// Setting the length marks it as specified; when it is left unset, the flag stays
			// false.
			set { m_uLength = value; m_bLengthSpecified = true; }
		}

		public bool AddressSpecified
		{
			get { return m_bAddressSpecified; }
			set { m_bAddressSpecified = value; }
		}

		public bool LengthSpecified
		{
			get { return m_bLengthSpecified; }
			set { m_bLengthSpecified = value; }
		}

		/// <summary>
		/// Количество параметров для таблицы.
		/// Но значение можно не указывать, в этом случае
		/// в процессе построения таблицы он будет определен автоматически.
		/// </summary>
		public uint TotalParamCount
		{
			get { return m_uTotalParamCount; }
			internal set { m_uTotalParamCount = value; }
		}

		/// <summary>
		/// Количество строчек для таблицы.
		/// Но значение можно не указывать, в этом случае
		/// в процессе построения таблицы он будет определен автоматически.
		/// </summary> 
		public uint RowNumber
		{
			get { return m_uRowNumber; }
			internal set { m_uRowNumber = value; }
		}

		/// <summary>
		/// Уровень в дереве конфигураций (рут-структура соответствует нулевому уровню)
		/// </summary>
		public Int32 LevelNumber
		{
			get { return m_nLevelNumber; }
			internal set { m_nLevelNumber = value; }
		}

		/// <summary>
		/// Список комманд в структуре.
		/// </summary>
		public List<XmlCommand> Commands
		{
			get { return m_listCommands; }
		}

		/// <summary>
		/// List of structure parameters.
		/// </summary>
		public List<XmlParameter> Parameters
		{
			get { return m_listParameters; }
		}

		/// <summary>
		/// List of parameters, which should be read from uC.
		/// </summary>
		public List<XmlParameter> ParametersForRead
		{
			// For "GridView" nodes only this struct's own parameters are taken, dropping
			// write-only ones; any other node type (a plug-in, which shows the values read on
			// selection by UpdateAll) gathers every readable parameter of its subtree.
			get { return (NodeTypeName != "GridView") ? ModuleProfile.GetAllParameters(this, ERegisterAccessMode.READ_ACCESS, true) : m_listParameters.FindAll(x => ((IRegister)x.UnderlyingRegister).AccessMode != ERegisterAccessMode.WriteOnly); }
		}

		/// <summary>
		/// List of sub-structs.
		/// </summary>
		public List<XmlStructConfig> SubStructs
		{
			get { return m_listSubStructs; }
		}
		#endregion


		private bool privateWriteAccess;

		public bool PrivateWriteAccess
		{
			get { return privateWriteAccess; }
			set { privateWriteAccess = value; }
		}

		public string FirmWareVisibility
		{
			get { return _firmWareVisibility; }
			set { _firmWareVisibility = value; }
		}


		private TreeState currentTreeState;
		public TreeState CurrentTreeState
		{
			get { return currentTreeState; }
			set { currentTreeState = value; }
		}

		/// <summary>
		/// Выбран ли узел в treeView
		/// </summary>
		public bool SelectedNodeInTreeView
		{
			get { return selectedNodeInTreeView; }
			set { selectedNodeInTreeView = value; }
		}

		public enum EDisplayMode : int
		{
			All,
			PluginOnly,
			Default = All,
		}

		public enum TreeState:int
		{
			expanded,
			collapsed,
			Expand = expanded, Collapse = collapsed
		}

		public bool IsVisibleByVersionRange(Double? version)
		{
		    // With no version or no rule, the node is visible.
		    if (!version.HasValue || _firmWareVisibility == null) return true;

			// Commas become dots before Double.Parse, which uses the invariant culture; the rule
			// string field itself is overwritten by this.
			_firmWareVisibility = _firmWareVisibility.Replace(',', '.');

			// Conditions are separated by ';' and all of them must hold. Example: "gte1.5;lt2"
			// shows versions from 1.5 up to, but not including, 2.
			var parts = _firmWareVisibility.Split(';');

            foreach (var rawPart in parts)
            {
                var part = rawPart.ToLower();
                // "lte" also contains "lt", so it is excluded here and handled by its own branch.
                if (part.Contains("lt") && !part.Contains("lte"))
                {
                    var strValue = part.Replace("lt", "");
		            // Any text left over after removing the operator goes to Double.Parse, which
		            // throws if that text is not a number.
		            if (!(version<Double.Parse(strValue, CultureInfo.InvariantCulture))||version == null) return false;
                }

		        if (part.Contains("lte"))
                {
                    var strValue = part.Replace("lte", "");
		            if (!(version<=Double.Parse(strValue, CultureInfo.InvariantCulture))||version == null) return false;
                }

		        // "gte" also contains "gt", so it is excluded here and handled by its own branch.
		        if (part.Contains("gt") && !part.Contains("gte"))
                {
                    var strValue = part.Replace("gt", "");
		            if (!(version>Double.Parse(strValue, CultureInfo.InvariantCulture))||version == null) return false;
                }

		        if (part.Contains("gte"))
                {
                    var strValue = part.Replace("gte", "");
		            if (!(version>=Double.Parse(strValue, CultureInfo.InvariantCulture))||version == null) return false;
                }
            }

            return true;
		}

		#region Private data members
		private String m_strTitle;
		private String m_strTag;
		private Boolean m_bRefresh;
		private string m_strNodeTypeName;
		private Int32 m_nTableId;
		private UInt16 m_uAddress;
		private UInt32 m_uLength;
		private Boolean m_bAddressSpecified;
		private Boolean m_bLengthSpecified;
		private UInt32 m_uTotalParamCount;
		private UInt32 m_uRowNumber;
		private Int32 m_nLevelNumber;

		#endregion
		private List<XmlCommand> m_listCommands;
		private List<XmlParameter> m_listParameters;
		private List<XmlStructConfig> m_listSubStructs;
	}
}
