using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ModulePrototype
{
    /// <summary>Modules' parameter container</summary>
    [Serializable]
    public class SavingContainer : ISavingContainer
    {
        /// <summary>Default constructor.</summary>
        public SavingContainer()
        {
            // An empty string, unlike null, is still written as an empty ModuleType element.
            // Version and Comment stay null, so XmlSerializer leaves them out until they are set.
            m_strModel = "";
            // XmlSerializer fills get-only list properties by adding to the existing instance, so
            // both lists must exist before deserialization; a null list here would make loading
            // fail.
            m_listGroups = new List <string>();
            m_listSavingGroups = new List <SavingGroup>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strModuleType">Module type</param>
        public SavingContainer(string strModuleType)
        {
            // A null module type here means no ModuleType element is written on save.
            m_strModel = strModuleType;
            // Created here for the same reason as in the default constructor: GroupNames and
            // SavingGroups have no setters, so these instances are the only ones callers and the
            // serializer ever use.
            m_listGroups = new List<string>();
            m_listSavingGroups = new List<SavingGroup>();
        }

        /// <summary>
        /// Parameter contains name-value pair (Tag - Value).
        /// </summary>
        [Serializable]
        public class TagValuePair
        {
            /// <summary>Tag name</summary>
            private string m_strTag;

            /// <summary>Value of this tag as any object</summary>
            private object m_oValue;

            /// <summary>Default constructor.</summary>
            public TagValuePair() { }

            /// <summary>Constructor of tag-value pair using defined two objects.</summary>
            /// <param name="strTag">Tag name</param>
            /// <param name="oValue">Value as an object</param>
            public TagValuePair(string strTag, object oValue)
            {
                // A null tag means the Tag attribute is left out of the XML.
                m_strTag = strTag;
                // The value is serialized as an object, so XmlSerializer records its runtime type
                // with xsi:type. Only types the serializer knows, such as primitives and strings,
                // can be written and read back; other types fail unless they are registered with
                // the serializer.
                m_oValue = oValue;
            }

            /// <summary>Tag name</summary>
            [XmlAttribute("Tag")]
            public string Tag { get { return m_strTag; } set { m_strTag = value; } }

            /// <summary>Value as an object.</summary>
            public object Value { get { return m_oValue; } set { m_oValue = value; } }
        }

        /// <summary>
        /// Group constains parameters from the same rack.
        /// </summary>
        [Serializable]
        public class SavingGroup
        {
            /// <summary>Group name</summary>
            private string m_strGroupName;

            /// <summary>Parameters list</summary>
            private List<TagValuePair> m_listParameters;

            /// <summary>Default constructor</summary>
            public SavingGroup()
            {
                // With an empty default, GroupName is always written as an attribute, even when no
                // name is set.
                m_strGroupName = "";
                // Parameters has no setter, so this list must exist before XmlSerializer adds the
                // Parameter items to it while loading.
                m_listParameters = new List<TagValuePair>();
            }

            /// <summary>Group name</summary>
            [XmlAttribute]
            public string GroupName { get { return m_strGroupName; } set { m_strGroupName = value; } }

            /// <summary>Parameters list</summary>
            [XmlArray("Parameters"), XmlArrayItem("Parameter")]
            public List <TagValuePair> Parameters { get { return m_listParameters; } }
        }

        /// <summary>Model type name</summary>
        private string                  m_strModel;

        /// <summary>Version from xml</summary>
        private string                  m_strVersion;

        /// <summary>Comment string</summary>
        private string                  m_strComment;

        /// <summary>Group names</summary>
        private List<string>            m_listGroups;

        /// <summary>Savings groups</summary>
        private List<SavingGroup>       m_listSavingGroups;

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
        public List<SavingGroup> SavingGroups { get { return m_listSavingGroups; } }
    }
}
