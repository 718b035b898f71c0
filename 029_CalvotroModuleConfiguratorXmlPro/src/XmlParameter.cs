using System;
using System.Linq;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;
using System.Diagnostics;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
	/// <summary>
	/// Класс загрузки параметра из профайла (модуля)
	/// </summary>
	public class XmlParameter : IParameter
	{
		bool loadFromFile;
		/// <summary>
		/// When set, the next Value read or content change takes the register value as current and
		/// clears the edit flag; the Value getter then resets it.
		/// </summary>
		bool loadAllFromModule = false;
		/// <summary>
		/// Создает новый экземпляр класса <see cref="M:XmlParameter.XmlParameter"/>.
		/// </summary>
		/// <param name="strTag">The STR tag.</param>
		/// <param name="register">The register.</param>
		/// <param name="typeReg">The type reg.</param>
		/// <param name="format">The format.</param>
		/// <param name="description">описание параметра</param>
		public XmlParameter(string strTag, PropertyRegister register, DataType typeReg, XmlFormatMeasure format, string description)
		{

			m_foundItem = false;
			m_strName = null;
			m_strTag = strTag;
			m_regUnderlying = register;
			m_typeReg = typeReg;
			m_formatMeasure = format;
			m_bRefresh = false;
			m_bImmediateWrite = false;
			// The parameter subscribes to its register for its whole lifetime and never
			// unsubscribes, so the register keeps it reachable.
			m_regUnderlying.ContentChangedEvent += PropertyRegister_ContentChangedEvent;
			m_oValue = null;
			m_bContentChanged = false;
			m_bValueChanged = false;
			m_isGlobal = false;
			_firmWareVisibility = null;
			Description = description;

		}

		/// <summary>
		/// Создает новый экземпляр класса <see cref="M:XmlParameter.XmlParameter"/>.
		/// </summary>
		/// <param name="strName">Name of the STR.</param>
		/// <param name="strTag">The STR tag.</param>
		/// <param name="register">The register.</param>
		/// <param name="typeReg">The type reg.</param>
		/// <param name="format">The format.</param>
		/// <param name="description">описание параметра</param>
		public XmlParameter(string strName, string strTag, PropertyRegister register, DataType typeReg, XmlFormatMeasure format, string description)
			: this(strTag, register, typeReg, format,description)
		{
			m_strName = strName;
		}
		/// <summary>
		/// Создает новый экземпляр класса <see cref="M:XmlParameter.XmlParameter"/>.
		/// </summary>
		/// <param name="strName">Name of the STR.</param>
		/// <param name="strTag">The STR tag.</param>
		/// <param name="register">The register.</param>
		/// <param name="typeReg">The type reg.</param>
		/// <param name="format">The format.</param>
		/// <param name="bRefresh">if set to <c>true</c> [b refresh].</param>
		/// <param name="description">описание параметра</param>
		public XmlParameter(string strName, string strTag, PropertyRegister register, DataType typeReg, XmlFormatMeasure format, bool bRefresh,string description)
			: this(strName, strTag, register, typeReg, format, description)
		{
			m_bRefresh = bRefresh;
		}
		/// <summary>
		/// Создает новый экземпляр класса <see cref="M:XmlParameter.XmlParameter"/>.
		/// </summary>
		/// <param name="strName">Name of the STR.</param>
		/// <param name="strTag">The STR tag.</param>
		/// <param name="register">The register.</param>
		/// <param name="typeReg">The type reg.</param>
		/// <param name="format">The format.</param>
		/// <param name="bRefresh">if set to <c>true</c> [b refresh].</param>
		/// <param name="bImmediateWrite">if set to <c>true</c> [b immediate write].</param>
		/// <param name="description">описание параметра</param>
		/// <param name="additionalInfo">Дополнительная информация для параметра (для подсказок и др.)</param>
		public XmlParameter(string strName, string strTag, PropertyRegister register, DataType typeReg, XmlFormatMeasure format, bool bRefresh, bool bImmediateWrite, string firmWareVisibility, string description, string additionalInfo)
			: this(strName, strTag, register, typeReg, format, bRefresh, description)
		{
			m_bImmediateWrite = bImmediateWrite;
			// An empty firmware range string is stored as null, the same as a missing one.
			_firmWareVisibility = firmWareVisibility == "" ? null : firmWareVisibility;
			AdditionalInfo = additionalInfo;
		}
		
		/// <summary>
		/// имя параметра
		/// </summary>
		private string m_strName;
		/// <summary>
		/// имя параметра
		/// </summary>
		public string Name
		{
			get { return m_strName; }
			set { m_strName = value; }
		}
		/// <summary>
		/// описание
		/// </summary>
		public string Description { get; private set; }
		/// <summary>
		/// дополнительная информация для параметра
		/// </summary>
		public string AdditionalInfo { get; private set; }
		/// <summary>
		/// метка параметра
		/// </summary>
		private string m_strTag;
		/// <summary>
		/// метка параметра
		/// </summary>
		public string Tag
		{
			get { return m_strTag; }
			set { m_strTag = value; }
		}

		/// <summary>
		/// загрузка сохранённых в профайле значений параметров
		/// </summary>
		private bool m_isGlobal;
		/// <summary>
		/// загрузка сохранённых в профайле значений параметров
		/// </summary>
		public bool IsGlobal
		{
			get { return m_isGlobal; }
			set { m_isGlobal = value; }
		}
		public bool LoadFromFile { set { loadFromFile = value; } }
		/// <summary>
		/// установка свойства для параметра при загрузке из модуля
		/// </summary>
		public bool LoadCurrentFromModule { set { loadAllFromModule = value; } }

		/// <summary>
		/// загружать все значения из модуля
		/// </summary>
		private bool downloadAll;
		/// <summary>
		/// загружать все значения из модуля
		/// </summary>
		public bool DownloadAll { get { return downloadAll; } set { downloadAll = value; } }

		private bool _isVisible; 
		/// <summary>
		/// признак видимости параметра
		/// </summary>
		public bool IsVisible
		{
			get { return _isVisible; }
			set { _isVisible = value; }
		}

		/// <summary>
		/// Arrays are compared element by element over the length of the first array, so the second
		/// must be at least as long; a null element in the first array throws. Non-arrays use
		/// Equals of the second value.
		/// </summary>
		private bool Equals(object value1, object value2)
		{
			if (value1 is Array)
			{
				Array arr = (Array)value1;
				Array arr2 = (Array)value2;
				for (int i = 0; i < arr.Length; i++)
				{
					object v1 = arr.GetValue(i);
					object v2 = arr2.GetValue(i);
					if (!v1.Equals(v2))
						return false;
				}
			}
			else return value2.Equals(value1);
			return true;
		}


		/// <summary>
		/// значение, полученное из регистра
		/// </summary>
		private object m_oValue;
		/// <summary>
		/// значение, полученное из регистра
		/// </summary>
		public object Value
		{
			get
			{

				// A pending full download replaces the local value with the register content,
				// drops any user edit and is consumed by the first read after the content arrived.
				if (downloadAll && m_bContentChanged)
				{
					m_oValue = FetchValue();
					m_bValueChanged = false;
					downloadAll = false;

					if (m_bContentChanged)
						m_bContentChanged = false;
				
				}
				else
				{
					object oldVal = m_oValue;
					bool bContentArrived = m_bContentChanged;
					// Register content is re-read only after the register reported a change.
					if (m_bContentChanged)
					{
						m_oValue = FetchValue();
						m_bContentChanged = false;
					}
					// For reporting parameters a pending user edit is kept: if the freshly fetched
					// value differs from the old one, the old value is restored so the edit is not
					// lost.
					if (!m_bRefresh)
					{
						if (!loadAllFromModule)
						{
							if (oldVal != null && m_oValue != null)
								if (!Equals(m_oValue, oldVal))
									m_bValueChanged = true;
							// Once the changed flag is set, every read restores the previous value
							// until CommitValue or a download clears it.
							if (m_bValueChanged)
								m_oValue = oldVal;
						}
						else if (bContentArrived)
						{
							// A one-shot load from the module accepts the fetched value as
							// unchanged and then turns itself off, once the content has arrived.
							m_bValueChanged = false;
							loadAllFromModule = false;
						}
					}
				}
				return m_oValue;
			}
			set
			{
				// Null values and writes to read-only registers are ignored silently.
				if (value == null || m_regUnderlying.AccessMode == ERegisterAccessMode.ReadOnly)
					return;
				downloadAll = false;
				if (!loadAllFromModule)
				    m_bValueChanged = !Equals(FetchValue(), value) ? true : false;
				m_oValue = value;
			}
		}
		
		public object ValueWithoutChange
		{
			get
			{
				// Reads and writes the stored value without fetching, comparing or touching the
				// change flags.
				return m_oValue;
			}
			set
			{
				m_oValue = value;
			}
		}
		
		/// <summary>
		/// m_bValueChanged
		/// </summary>
		private volatile bool m_bValueChanged;
		/// <summary>
		/// m_bValueChanged
		/// </summary>
		public bool IsValueChanged
		{
			get { return m_bValueChanged; }
			set { m_bValueChanged = value; }
		}




		/// <summary>
		/// m_bContentChanged
		/// </summary>
		private volatile bool m_bContentChanged;
		/// <summary>
		/// m_bContentChanged
		/// </summary>
		internal bool IsContentChanged
		{
			get { return m_bContentChanged; }
			set { m_bContentChanged = value; }
		}



		/// <summary>
		/// значение регистра только для чтения
		/// </summary>
		private bool m_bRefresh;
		/// <summary>
		/// значение регистра только для чтения
		/// </summary>
		public bool Refresh
		{
			get { return m_bRefresh; }
			internal set { m_bRefresh = value; }
		}

		/// <summary>
		/// признак мгновенной записи
		/// </summary>
		private bool m_bImmediateWrite;
		/// <summary>
		/// признак мгновенной записи
		/// </summary>
		public bool ImmediateWrite
		{
			get { return m_bImmediateWrite; }
			internal set { m_bImmediateWrite = value; }
		}


		

		/// <summary>
		/// Gets a value indicating whether this instance is reporting.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is reporting; otherwise, <c>false</c>.
		/// </value>
		public bool IsReporting
		{
			get
			{
				return !m_bRefresh;
			}
		}

		/// <summary>
		/// формат регистра
		/// </summary>
		private XmlFormatMeasure m_formatMeasure;
		/// <summary>
		/// формат регистра
		/// </summary>
		public XmlFormatMeasure Format
		{
			get { return m_formatMeasure; }
		}

		/// <summary>
		/// тип регистра
		/// </summary>
		private DataType m_typeReg;
		/// <summary>
		/// тип регистра
		/// </summary>
		public DataType RegType
		{
			get { return m_typeReg; }
		}
		/// <summary>
		/// Underlying Property Register
		/// </summary>
		private PropertyRegister m_regUnderlying;
		
		/// <summary>
		/// Underlying Property Register
		/// </summary>
		public PropertyRegister UnderlyingRegister
		{
			get { return m_regUnderlying; }
		}
		/// <summary>
		/// m_foundItem
		/// </summary>
		private bool m_foundItem;
		/// <summary>
		/// m_foundItem
		/// </summary>
		public bool FoundItem
		{
			get { return m_foundItem; }
			set { m_foundItem = value; }
		}
		/// <summary>
		/// Обновляет значение параметра из регистра
		/// </summary>
		public void CommitValue()
		{
			// Writes the local value into the register buffer at the register offset, then treats
			// the parameter as unedited.
			m_typeReg.CommitValue(m_oValue, m_regUnderlying.GetContent(), Convert.ToInt32(m_regUnderlying.GetOffset()));
			m_bValueChanged = false;
		}
		/// <summary>
		/// Выборка значения параметра из регистра
		/// </summary>
		/// <returns></returns>
		public object FetchValue()
		{
			return m_typeReg.FetchValue(m_regUnderlying.GetContent(), Convert.ToInt32(m_regUnderlying.GetOffset()));
		}

		/// <summary>
		/// Выборка дефолтных содержимых слова профайла
		/// </summary>
		/// <returns></returns>
		public object DefaultValue()
		{
			return m_typeReg.DefaultValue(m_regUnderlying.GetContent().Length, Convert.ToInt32(m_regUnderlying.GetOffset()));
		}
		
		public event EventHandler<PropertyRegister.ContentChangedEventArgs> ContentChanged;

		private void OnContentChanged(PropertyRegister.ContentChangedEventArgs e)
		{
			if (ContentChanged != null)
				ContentChanged(this, e);
		}

		void PropertyRegister_ContentChangedEvent(object sender, PropertyRegister.ContentChangedEventArgs e)
		{

			// A content change notification only marks the parameter; the value is fetched lazily
			// on the next Value read unless a load from the module is pending.
			m_bContentChanged = e.ContentChanged;
			OnContentChanged(e);

			// get value from contetn always when the value changed
			if (loadAllFromModule || downloadAll)
			{
				object val = FetchValue();
				m_oValue = val;
				m_bValueChanged = false;
			}

		}

		public override string ToString()
		{
			Debug.WriteLine(m_formatMeasure);
			// Goes through the Value getter, so formatting can itself fetch from the register and
			// clear flags.
			return m_typeReg.ConvertToString(this.Value, m_formatMeasure);
		}

		public string GetLastTagOfPath()
		{
			string tag = m_strTag;
			int count = tag.Split('.').Length;

			// Returns the text after the last dot, or the whole tag if it has no dot; for
			// "a.b.Speed" this is "Speed".
			return (m_strTag.Split('.'))[count - 1];
		}

		public string GetTagPlusAddress()
		{
			string tag = m_strTag;
			int count = tag.Split('.').Length;

			// The address is appended as at least four hex digits, for example tag "x.Temp" at
			// address 26 gives "Temp001A".
			return (m_strTag.Split('.'))[count - 1] + m_regUnderlying.Address.ToString("X").PadLeft(4, '0');
		}

		public string ToString(string formatMeasure)
		{
			if (this.Value != null)
			{
				double temp = 0;
				// Only four fixed patterns are recognized; any other pattern or a non-numeric
				// value yields "--:--".
				if (double.TryParse(this.Value.ToString(), out temp))
					switch (formatMeasure)
					{
						case "#.###":
							return temp.ToString("0.000");
						case "##.##":
							return temp.ToString("#0.00");
						case "###.#":
							return temp.ToString("##0.0");
						case "####":
							return temp.ToString("###0");
						default:
							break;
					}
				return "--:--";
			}

			return "--:--";
		}

		public bool TryParse(string strValue, out object oValue)
		{
			return m_typeReg.TryParse(strValue, this.m_formatMeasure, out oValue);
		}

		public void Parse(string strValue)
		{
			this.Value = m_typeReg.Parse(strValue, this.m_formatMeasure);
		}

		string _firmWareVisibility;
		/// <summary>
		/// Gets or sets the firm ware visibility.
		/// </summary>
		/// <value>The firm ware visibility.</value>
		public string FirmWareVisibility
		{
			get
			{
				return _firmWareVisibility;
			}
			set
			{
				_firmWareVisibility = value;
			}
		}

		/// <summary>
		/// Sets the visible by version range.
		/// </summary>
		/// <param name="version">номер версии прошивки модуля.</param>
		public void SetVisibleByVersionRange(double? version)
		{
			_isVisible = ModuleProfile.IsVisibleByVersionRange(version, _firmWareVisibility);
		}
	}

}
