using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ModulePrototype
{
	/// <summary>Modules' parameter container</summary>
	[Serializable]
	public class SavingContainerForAddress : ISavingContainer
	{
		/// <summary>Default constructor.</summary>
		public SavingContainerForAddress()
		{
			// An empty string still writes ModuleType; Version and Comment remain null and are
			// omitted until set.
			m_strModel = "";
			// XmlSerializer adds items to these get-only lists in place, so they must exist before
			// loading.
			m_listGroups = new List<string>();
			m_listSavingGroups = new List<SavingGroupForAddress>();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strModuleType">Module type</param>
		public SavingContainerForAddress(string strModuleType)
		{
			// A null module type leaves ModuleType out of the saved file.
			m_strModel = strModuleType;
			// These lists are the only instances the container ever holds, because GroupNames and
			// SavingGroups expose no setter.
			m_listGroups = new List<string>();
			m_listSavingGroups = new List<SavingGroupForAddress>();
		}

		/// <summary>
		/// Parameter contains name-value pair (Tag - Adrress -Value).
		/// </summary>
		[Serializable]
		public class TagValuePairForAddress
		{
			/// <summary>Tag name</summary>
			private string tag;
			/// <summary>
			/// The address is written as the Address attribute next to Tag; a null address omits
			/// the attribute.
			/// </summary>
			private string address;
			/// <summary>Value of this tag as any object</summary>
			private string m_oValue;

			/// <summary>Default constructor.</summary>
			public TagValuePairForAddress() { }

			/// <summary>Constructor of tag-address-value triple using defined objects.</summary>
			/// <param name="Tag">Tag name</param>
			/// <param name="Address">Address</param>
			/// <param name="oValue">Value as a string</param>
			public TagValuePairForAddress(string Tag, string Address, string oValue)
			{
				tag = Tag;
				address = Address;
				// Unlike TagValuePair, the value is kept as a string, so it round-trips as the
				// BinaryValue attribute with no type information.
				m_oValue = oValue;
			}

			/// <summary>Tag name</summary>
			[XmlAttribute("Tag")]
			public string Tag { get { return tag; } set { tag = value; } }

			/// <summary>
			/// The attribute name is fixed here, so renaming the property does not change the file
			/// format.
			/// </summary>
			[XmlAttribute("Address")]
			public string Address { get { return address; } set { address = value; } }

			/// <summary>Value as an object.</summary>
			[XmlAttribute("BinaryValue")]
			public string Value { get { return m_oValue; } set { m_oValue = value; } }

		}

		/// <summary>
		/// Group constains parameters from the same rack.
		/// </summary>
		[Serializable]
		public class SavingGroupForAddress
		{
			/// <summary>Group name</summary>
			private string m_strGroupName;

			/// <summary>Parameters list</summary>
			private List<TagValuePairForAddress> m_listParameters;

			/// <summary>Default constructor</summary>
			public SavingGroupForAddress()
			{
				// The empty default makes GroupName always appear as an attribute.
				m_strGroupName = "";
				// Parameters is get-only, so the serializer appends loaded Parameter items to this
				// list.
				m_listParameters = new List<TagValuePairForAddress>();
			}

			/// <summary>Group name</summary>
			[XmlAttribute]
			public string GroupName { get { return m_strGroupName; } set { m_strGroupName = value; } }

			/// <summary>Parameters list</summary>
			[XmlArray("Parameters"), XmlArrayItem("Parameter")]
			public List<TagValuePairForAddress> Parameters { get { return m_listParameters; } }
		}

		/// <summary>Model type name</summary>
		private string m_strModel;

		/// <summary>Version from xml</summary>
		private string m_strVersion;

		/// <summary>Comment string</summary>
		private string m_strComment;

		/// <summary>Group names</summary>
		private List<string> m_listGroups;

		/// <summary>Savings groups</summary>
		private List<SavingGroupForAddress> m_listSavingGroups;

		/// <summary>Module type</summary>
		[XmlElement("ModuleType")]
		public string Model { get { return m_strModel; } set { m_strModel = value; } }

		/// <summary>Version of xml</summary>
		public string Version { get { return m_strVersion; } set { m_strVersion = value; } }

		/// <summary>Comment </summary>
		public string Comment { get { return m_strComment; } set { m_strComment = value; } }

		/// <summary>Group names</summary>
		public List<string> GroupNames { get { return m_listGroups; } }

		/// <summary>Saved groups</summary>
		public List<SavingGroupForAddress> SavingGroups { get { return m_listSavingGroups; } }
	}
}
