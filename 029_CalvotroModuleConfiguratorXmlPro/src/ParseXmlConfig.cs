/*
 * Builds a ModuleProfile from an XML profile description, read forward-only with an XmlReader.
 * Each Parse method starts on a start element and keeps reading until it meets a node with the
 * block's own name, so the caller's reader ends up on that block's end tag. The order of calls
 * matters. Firmware versions come before data types, because enum values get the highest version
 * number. Parameter formats and data types come before the property tree, because ParseParameter
 * looks items up in MapFormatMeasure and MapDataType. The report layout comes after the tree,
 * because it searches profile.Config. The static fields flagTableNow and currentCollumn pass table
 * state between ParseTable, ParseParameter and CloneStruct, and the symbol defined here keeps this
 * file's Debug.WriteLine and Debug.Assert calls in every build.
 */
#define DEBUG
using System;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;


namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
    /// <summary>
    /// All members are static, and flagTableNow and currentCollumn are shared by every call, so
    /// only one profile may be parsed at a time.
    /// </summary>
    class ParseXmlConfig
    {
        /// <summary>
        /// ParseTable sets this to true only while it parses a table's StructItem template. While
        /// it is true, ParseParameter does not put global parameters into MapGlobalParameters,
        /// because CloneStruct registers them later once per column under a column-prefixed key.
        /// </summary>
        static bool flagTableNow = false;
        /// <summary>
        /// Reads every type definition up to the DataTypes end tag and adds each to
        /// profile.MapDataType under its Name attribute. EnumDataType and UnionDataType hand their
        /// child elements to ParseEnums and ParseFields, and those calls consume the children
        /// before this loop moves on.
        /// </summary>
        public static void ParseDataTypes(XmlReader reader, ModuleProfile profile)
        {
            // lastFw stays null when no firmware versions were parsed; otherwise it holds the
            // largest version number and is passed as the version for every enum value read below.
            ushort? lastFw = null;
            if (profile.FirmWareVersions.Count > 0)
            {
                var fwKeys = new List<ushort>();
                foreach (ushort fw in profile.FirmWareVersions.Keys)
                {
                    fwKeys.Add(fw);
                }
                // Sorting in ascending order puts the largest key last; for keys 120, 101 and 200
                // the sorted list is 101, 120, 200, so lastFw becomes 200.
                fwKeys.Sort();
                lastFw = fwKeys[fwKeys.Count - 1];
            }
            // The loop stops on the first node named DataTypes, which is the closing tag, because
            // the reader starts on the opening one and Read moves past it at once.
            while (reader.Read() && reader.Name != "DataTypes")
            {
                if (reader.IsStartElement())
                {
                    Debug.WriteLine(reader.Name + ": " + reader.GetAttribute("Name"));
                    string name = reader.GetAttribute("Name");
                    // The BaseType attribute gets an "e" prefix to form an EBaseType member name,
                    // so BaseType="X" parses as eX; a name with no such member makes Enum.Parse
                    // throw and ends the whole parse.
                    DataType.EBaseType eBaseType = (DataType.EBaseType)Enum.Parse(typeof(DataType.EBaseType), "e" + reader.GetAttribute("BaseType"));
                    string guiCell = reader.GetAttribute("GuiCell");
                    switch (reader.Name)
                    {                        
                        // A plain DataType keeps only its base type and GuiCell.
                        case "DataType":
                            {
                                profile.MapDataType.Add(name, new DataType(eBaseType, guiCell));
                                break;
                            }
                        case "EnumDataType":
                            {
                                EnumDataType BaseType;
                                // An empty or missing GuiCell selects the constructor without it.
                                if (String.IsNullOrEmpty(guiCell))
                                {
                                    BaseType = new EnumDataType(eBaseType);
                                }
                                else
                                {
                                    BaseType = new EnumDataType(eBaseType, guiCell);
                                }
                                            
                                string bitOffset =  reader.GetAttribute("BitOffset");
                                string bitLength = reader.GetAttribute("BitLength");
                                // The bit range is applied only when both BitOffset and BitLength
                                // are present; Byte.Parse limits each to 0–255.
                                if (!String.IsNullOrEmpty(bitOffset) && !String.IsNullOrEmpty(bitLength))
                                {
                                    BaseType.BitOffset = Byte.Parse(bitOffset);
                                    BaseType.BitLength = Byte.Parse(bitLength);
                                }

                                // ReadToDescendant moves onto the Enums child, if one exists, so
                                // that ParseEnums starts inside it; with no Enums child the type
                                // is stored with no values.
                                if (reader.ReadToDescendant("Enums"))
                                {
                                    ParseEnums(reader, BaseType, lastFw);
                                }
                                profile.MapDataType.Add(name, BaseType);
                                break;
                            }
                        case "UnionDataType":
                            {
                                // The union is registered only after ParseFields has read its
                                // fields up to the UnionDataType end tag.
                                UnionDataType BaseType = new UnionDataType(eBaseType, guiCell);
                                ParseFields(reader, BaseType, lastFw);                                
                                profile.MapDataType.Add(name, BaseType);
                                break;
                            }
                        case "ArrayDataType":
                            {
                                // Length is required and must fit in 16 bits; a missing attribute
                                // makes UInt16.Parse throw.
                                ushort Length = UInt16.Parse(reader.GetAttribute("Length"));
                                ArrayDataType BaseType = new ArrayDataType(eBaseType, Length, guiCell);
                                profile.MapDataType.Add(name, BaseType);
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Turns each Field of a union into an EnumDataType with the union's base type and adds it
        /// to the union under the Field's Name. The bit range and value labels come from the
        /// field's BitsInterp child. The loop ends at the UnionDataType end tag.
        /// </summary>
        public static void ParseFields(XmlReader reader, UnionDataType type, ushort? version)
        {
            while (reader.Read() && reader.Name != "UnionDataType")
            {
               
                if (reader.IsStartElement("Field"))
                {

                    string name = reader.GetAttribute("Name");
                    // After this call the reader sits on BitsInterp, so the BitOffset and
                    // BitLength lookups below read that element's attributes, not the Field's.
                    reader.ReadToDescendant("BitsInterp");

                    EnumDataType BaseType = new EnumDataType(type.BaseType);
                    string bitOffset = reader.GetAttribute("BitOffset");
                    string bitLength = reader.GetAttribute("BitLength");
                    if (!String.IsNullOrEmpty(bitOffset) && !String.IsNullOrEmpty(bitLength))
                    {
                        BaseType.BitOffset = Byte.Parse(bitOffset);
                        BaseType.BitLength = Byte.Parse(bitLength);
                    }
                    
                    // Reads EnumValue entries until the BitsInterp end tag closes this field.
                    while (reader.Read() && reader.Name != "BitsInterp")
                    {
                        if (reader.IsStartElement("EnumValue"))
                        {
                            UInt32 value;
                            string valueString = reader.GetAttribute("Value");
                            // AllowHexSpecifier does not accept a "0x" prefix, so it is removed
                            // first. "0x1F" becomes "1F" and parses to 31, while "31" without the
                            // prefix is read as decimal 31.
                            if (valueString.Contains("0x"))
                            {
                                value = UInt32.Parse(valueString.Replace("0x", ""), System.Globalization.NumberStyles.AllowHexSpecifier);
                            }
                            else
                            {
                                value = UInt32.Parse(valueString);
                            }
                            string fwVis = reader.GetAttribute("FirmWareVisibility");
                            // ReadString returns the element's text as the value's label and moves
                            // the reader past it. A missing FirmWareVisibility is passed on as
                            // null.
                            BaseType.Add(value, reader.ReadString(), fwVis, version);
                        }
                       
                        
                    }

                    type.Add(name, BaseType);
                }
            }
           
        }
        /// <summary>
        /// Adds each EnumValue up to the Enums end tag to the enum type, reading values the same
        /// way as ParseFields: hex when the text contains "0x", decimal otherwise, with the element
        /// text as the label.
        /// </summary>
        public static void ParseEnums(XmlReader reader, EnumDataType type, ushort? version)
        {
            while (reader.Read() && reader.Name != "Enums")
            {
                if (reader.IsStartElement("EnumValue"))
                {
                    UInt32 value;
                    string valueString = reader.GetAttribute("Value");
                    if (valueString.Contains("0x"))
                    {
                        value = UInt32.Parse(valueString.Replace("0x", ""), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    else
                    {
                        value = UInt32.Parse(valueString);
                    }
                    string fwVis = reader.GetAttribute("FirmWareVisibility");
                    type.Add(value, reader.ReadString(), fwVis, version);
                }
            }
           
        }
        /// <summary>
        /// Maps each ParameterFormat's Name to the XmlFormatMeasure that ParseParameterFormat
        /// builds from its children. ParseParameter later looks formats up here by name.
        /// </summary>
        public static void ParseParameterFormats(XmlReader reader, ModuleProfile profile)
        {
            while (reader.Read() && reader.Name != "ParameterFormats")
            {
                if (reader.IsStartElement("ParameterFormat"))
                {
                    Debug.WriteLine(reader.Name + ": " + reader.GetAttribute("Name"));
                    string nameFormat = reader.GetAttribute("Name");
                    // ParseParameterFormat reads up to this format's end tag, so the outer loop
                    // continues at the next sibling.
                    profile.MapFormatMeasure.Add(nameFormat, ParseParameterFormat(reader));
                }
            }
        }
        /// <summary>
        /// Fills profile.FirmWareVersions with version numbers and titles until the
        /// FirmWareVersions end tag, skipping number 0.
        /// </summary>
        public static void ParseFirmWareVersions(XmlReader reader, ModuleProfile profile)
        {
            while (reader.Read() && reader.Name != "FirmWareVersions")
            {
                if (reader.IsStartElement("VersionItem"))
                {
                    ushort versionNumber = UInt16.Parse(reader.GetAttribute("Number"));
                    string title = reader.GetAttribute("Title");
                    if (versionNumber != 0)
                    {
                        // Title has to be present, even if empty, because its Length is read. An
                        // empty title is made from the number divided by 100 with a dot as the
                        // separator: 105 gives "1.05", 120 gives "1.2" and 200 gives "2.0",
                        // whatever the culture's decimal separator.
                        if (title.Length == 0)
                            title = (versionNumber / 100.0).ToString("#0.0#").Replace(',', '.');
                        profile.FirmWareVersions.Add(versionNumber, title); 
                    }
                }
            }
        }
        /// <summary>
        /// Builds an XmlFormatMeasure by reflection. Each child element's name is taken as a
        /// property name, and its content is assigned to that property. Returns null when the
        /// reader is not on a ParameterFormat start element.
        /// </summary>
        public static XmlFormatMeasure ParseParameterFormat(XmlReader reader)
        {
            XmlFormatMeasure item = null;

            if (reader.IsStartElement("ParameterFormat"))
            {                
                string tag = reader.Name;
                item = new XmlFormatMeasure();
                reader.Read();
                // Each ReadElementContentAsObject call moves the reader past its element, so the
                // loop ends when it reaches the ParameterFormat end tag.
                while (reader.Name != tag)
                {
                    string config_name = reader.Name;
                    // Without a schema the content comes back as a string, so the matching
                    // property has to accept a string value.
                    object config_value = reader.ReadElementContentAsObject();
                    // A child name that is not a public property of XmlFormatMeasure makes
                    // GetProperty return null, and the SetValue call then throws.
                    typeof(XmlFormatMeasure).GetProperty(config_name).SetValue(item, config_value, null);
                }
            }

            return item;
        }
        /// <summary>
        /// Walks one PropertyCategory level, recursing into nested categories and passing tables,
        /// structs, arrays and command blocks to their parsers, all of which attach what they build
        /// to config.
        /// </summary>
        public static void ParsePropertyCategory(XmlReader reader, ModuleProfile profile, XmlStructConfig config)
        {            
            // The loop continues over nested PropertyCategory start tags and stops only on a
            // non-start node with that name, which is this level's own end tag; each nested
            // category's end tag is consumed inside its recursive call.
            while (reader.Read() && (reader.IsStartElement() || reader.Name != "PropertyCategory"))
            {
                if (reader.IsStartElement())
                {
                    switch (reader.Name)
                    {
                        case "PropertyCategory":
                            {
                                Debug.WriteLine(reader.Name + ": " + reader.GetAttribute("Title"));
                                XmlStructConfig substruct = new XmlStructConfig();
                                substruct.FirmWareVisibility = reader.GetAttribute("FirmWareVisibility");
                                substruct.Title = reader.GetAttribute("Title");
                                substruct.Tag = reader.GetAttribute("Tag");
                                substruct.DisplayMode = XmlStructConfig.EDisplayMode.All;
                                // DisplayMode is required and is matched without regard to case.
                                // The assignment on the line above is always replaced here.
                                substruct.DisplayMode = (XmlStructConfig.EDisplayMode)Enum.Parse(typeof(XmlStructConfig.EDisplayMode), reader.GetAttribute("DisplayMode"), true);
                                // PrivateVisibleOnly and PCVisible are required; Boolean.Parse
                                // accepts only "true" or "false", in any case.
                                bool privateVis = Boolean.Parse(reader.GetAttribute("PrivateVisibleOnly"));
                                bool pcVis = Boolean.Parse(reader.GetAttribute("PCVisible"));
                                // PrivateWriteAccess, once true on a parent, is passed down to
                                // every nested category without reading the attribute. Only when
                                // the parent's flag is false is the attribute read, and then it is
                                // required.
                                if (config.PrivateWriteAccess)
                                {
                                    substruct.PrivateWriteAccess = config.PrivateWriteAccess;
                                }
                                else
                                {
                                    bool privateWriteAccess = Boolean.Parse(reader.GetAttribute("PrivateWriteAccess"));
                                    substruct.PrivateWriteAccess = privateWriteAccess;
                                }
                                // Refresh is inherited in the same way: a refreshing parent forces
                                // it on, otherwise the Refresh attribute decides.
                                if (config.Refresh)
                                {
                                    substruct.Refresh = config.Refresh;
                                }
                                else
                                {
                                    substruct.Refresh = Boolean.Parse(reader.GetAttribute("Refresh"));
                                }                                   
                                substruct.NodeTypeName = reader.GetAttribute("GuiNode");
                                if (substruct.PrivateWriteAccess && ModuleProfile.Protect)
                                {
                                    foreach (XmlParameter param in substruct.Parameters)
                                    {
                                        ((IRegister)param.UnderlyingRegister).AccessMode = ERegisterAccessMode.ReadWriteProtected;
                                    }
                                }
                                // A category is attached only if PCVisible is true and it is not a
                                // private-only category while ModuleProfile.Protect is on. A
                                // hidden category is still parsed, so its commands and global
                                // parameters still reach the profile's maps.
                                if (!(privateVis && ModuleProfile.Protect) && pcVis) 
                                    config.SubStructs.Add(substruct);
                                // Children are parsed into substruct after it has been attached,
                                // so the parent sees the finished subtree through the same
                                // reference.
                                ParsePropertyCategory(reader, profile, substruct);
                                                                   
                                // Refresh is pushed down only after the recursion, because the
                                // parameters and substructures exist only once the children are
                                // parsed.
                                if (substruct.Refresh)
                                    InheritRefreshingParams(substruct);

                                break;
                            }
                        case "PropertyTable":
                            {
                                Debug.WriteLine(reader.Name + ": " + reader.GetAttribute("Title"));
                                ParseTable(reader, profile, config);
                                break;
                            }
                        case "PropertyStruct":
                            {
                                Debug.WriteLine(reader.Name + ": " + reader.GetAttribute("Title"));
                                // A PropertyStruct is parsed as a non-template, so ParseStruct
                                // itself attaches it to config, either as a substructure or merged
                                // into it.
                                ParseStruct(reader, profile, config, false);
                                break;
                            }
                        case "PropertyArray":
                            {
                                Debug.WriteLine(reader.Name + ": " + reader.GetAttribute("Title"));
                                ParseArray(reader, profile, config);
                                break;
                            }
                        case "Commands":
                            {
                                Debug.WriteLine(reader.Name);
                                ParseCommands(reader, profile, config);
                                break;
                            }
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Sets Refresh on every parameter of the structure and, recursively, of every nested
        /// substructure. Commands are not changed.
        /// </summary>
        public static void InheritRefreshingParams(XmlStructConfig configSubStruct)
        {
            foreach (XmlParameter param in configSubStruct.Parameters)
                param.Refresh = true;
            foreach (XmlStructConfig subSubStruct in configSubStruct.SubStructs)
                InheritRefreshingParams(subSubStruct);
        }
        /// <summary>
        /// Expands a PropertyTable into one cloned structure per column. First come column
        /// elements, each with ColumnName, Tag and a hex Address, then one StructItem template.
        /// Each clone's addresses are shifted by its column's Address, and all clones get one new
        /// TableId.
        /// </summary>
        public static void ParseTable(XmlReader reader, ModuleProfile profile, XmlStructConfig config)
        {
            if (reader.IsStartElement("PropertyTable"))
            {
                string title = reader.GetAttribute("Title");
                string tag = reader.GetAttribute("Tag");
                string nodeType = reader.GetAttribute("GuiNode");
                string fwVis = reader.GetAttribute("FirmWareVisibility");
                // Refresh is required here, even for untitled tables.
                bool refresh = Boolean.Parse(reader.GetAttribute("Refresh"));
                XmlStructConfig tableStruct = null;
                // An untitled table puts its columns straight into config. A titled one gets its
                // own intermediate structure that copies the parent's DisplayMode and Address.
                if (title == null || title == "")
                {
                    tableStruct = config;
                }
                else
                {
                    tableStruct = new XmlStructConfig();
                    tableStruct.Title = title;
                    tableStruct.DisplayMode = config.DisplayMode;
                    tableStruct.Tag = tag;
                    if (nodeType != null)
                        tableStruct.NodeTypeName = nodeType;
                    if (config.AddressSpecified)
                    {
                        tableStruct.Address = config.Address;
                    }
                    config.SubStructs.Add(tableStruct);

                    tableStruct.Refresh = refresh;
                }
                List<string> ListColumnNames = new List<string>();
                List<string> ListTags = new List<string>();
                List<UInt16> ListAddress = new List<UInt16>();
                // Every node read before the StructItem start counts as a column definition. Each
                // one needs a hex Address without a "0x" prefix, so "1A0" is 416.
                while (reader.Read() && reader.Name != "StructItem")
                {
                    ListColumnNames.Add(reader.GetAttribute("ColumnName"));
                    ListTags.Add(reader.GetAttribute("Tag"));
                    ListAddress.Add(UInt16.Parse(reader.GetAttribute("Address"), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                if (reader.IsStartElement("StructItem"))
                {
                    // The template is parsed with bTemplate true, so ParseStruct does not attach
                    // it. The flag is set only for this call, so the template's global parameters
                    // stay out of MapGlobalParameters.
                    flagTableNow = true;
                    XmlStructConfig templateStruct = ParseStruct(reader, profile, config, true);
                    flagTableNow = false;
                    XmlStructConfig tableItemStruct = null;
                    // The counter is shared with ParseArray, so every table and titled array gets
                    // a distinct id.
                    profile.NTableLastId++;
                    for (int i = 0; i < ListColumnNames.Count; i++)
                    {
                        // currentCollumn has to hold this column's tag before CloneStruct runs,
                        // because CloneStruct builds global keys from it.
                        currentCollumn = ListTags[i];
                        // Every register is shifted by the column address. A template parameter at
                        // 0x0010 in a column at 0x0100 ends up at 0x0110.
                        tableItemStruct = CloneStruct(profile, templateStruct, ListAddress[i], ListTags[i]);
                        // The clone's Tag, Title, Refresh and visibility are then set from the
                        // column and table attributes, replacing what was copied from the
                        // template.
                        tableItemStruct.Tag = ListTags[i];
                        tableItemStruct.Refresh = refresh;
                        tableItemStruct.Title = ListColumnNames[i];
                        tableItemStruct.TableId = profile.NTableLastId;
                        tableItemStruct.FirmWareVisibility = fwVis;
                        // Tags get the column prefix only for PluginOnly tables or tables with a
                        // GuiNode: column "Ch1" and parameter tag "Gain" give "Ch1.Gain". Refresh
                        // is also reset to the table's value for these parameters.
                        if (tableStruct.DisplayMode == XmlStructConfig.EDisplayMode.PluginOnly || nodeType!=null)
                            foreach (XmlParameter param in ModuleProfile.GetAllParameters(tableItemStruct))
                            {
                                param.Tag = currentCollumn + "." + param.Tag;
                                param.Refresh = tableStruct.Refresh;
                            }
                        tableStruct.SubStructs.Add(tableItemStruct);
                    }
                }
            }
        }
        /// <summary>
        /// Builds an XmlParameter from an Item element and returns null for items that are neither
        /// Visible nor Global. Both attributes are required. The register address is made relative
        /// to config's Address, and global items are registered in MapGlobalParameters unless a
        /// table template is being parsed.
        /// </summary>
        public static XmlParameter ParseParameter(XmlReader reader, ModuleProfile profile, XmlStructConfig config)
        {
                        
            XmlParameter param = null;
            if (reader.IsStartElement() && (Boolean.Parse(reader.GetAttribute("Visible")) || Boolean.Parse(reader.GetAttribute("Global"))) )
            {
                bool global = Boolean.Parse(reader.GetAttribute("Global"));
                bool refresh = Boolean.Parse(reader.GetAttribute("Refresh"));
                bool immediateWrite = Boolean.Parse(reader.GetAttribute("ImmediateWrite"));
                bool privateWriteAccess = Boolean.Parse(reader.GetAttribute("PrivateWriteAccess"));
                string fwVis = reader.GetAttribute("FirmWareVisibility");
                XmlFormatMeasure format = null;
                // Format, when given, must already be a key in MapFormatMeasure, so
                // ParseParameterFormats has to run before the property tree.
                if (reader.MoveToAttribute("Format"))
                {
                    format = profile.MapFormatMeasure[reader.Value];
                }
                // The Name child is required. Tag, if present, must follow it directly.
                reader.ReadToFollowing("Name");
                string parameterName = reader.ReadElementString("Name");
                string tag = null;
                if (reader.IsStartElement("Tag"))
                {
                    tag = reader.ReadElementString("Tag");
                }
                // After Name and Tag are read, the reader is on the next element, and Address,
                // AccessMode and Type come from that element. The hex address is added to the
                // structure's address, so 0x02 inside a structure at 0x100 becomes 0x102; with
                // unchecked arithmetic a sum above 0xFFFF wraps.
                UInt16 uAddress = UInt16.Parse(reader.GetAttribute("Address"), System.Globalization.NumberStyles.AllowHexSpecifier);
                if (config.AddressSpecified)
                {
                    uAddress += config.Address;
                }
                
                // AccessMode must spell an ERegisterAccessMode member name exactly, because
                // Enum.Parse is case-sensitive here.
                ERegisterAccessMode eAccessMode = (ERegisterAccessMode)Enum.Parse(typeof(ERegisterAccessMode), reader.GetAttribute("AccessMode"));
                // Under Protect, a private-write item becomes ReadWriteProtected unless it is
                // ReadOnly.
                if (privateWriteAccess && ModuleProfile.Protect && eAccessMode != ERegisterAccessMode.ReadOnly)
                    eAccessMode = ERegisterAccessMode.ReadWriteProtected;

                // Type has to be a key in MapDataType, and the register length is that type's byte
                // length.
                DataType regType = profile.MapDataType[reader.GetAttribute("Type")];
                uint length = regType.GetByteLength();

                string description = null;
                // Read moves past the register element. Description and AdditionalInfo are
                // optional and must appear in that order; AdditionalInfo keeps its inner markup as
                // text.
                reader.Read();
                if (reader.IsStartElement("Description")) description = reader.ReadElementString();
                string AdditionalInfo = null;
                if (reader.IsStartElement("AdditionalInfo")) AdditionalInfo = reader.ReadInnerXml();
                
                param = new XmlParameter(parameterName, tag, new PropertyRegister(profile.Cache.Memory, uAddress, uAddress, length, eAccessMode,0), regType, format, refresh, immediateWrite, fwVis, description,AdditionalInfo);
                param.IsGlobal = global;
                // Global parameters are keyed by their plain Tag here. Inside a table template,
                // CloneStruct registers them instead, with the column prefix.
                if(param.IsGlobal) if(!flagTableNow)profile.MapGlobalParameters.Add(param.Tag, param);

            }
            return param;
        }
        /// <summary>
        /// Set by ParseTable to the tag of the column being built, and read by ParseTable and
        /// CloneStruct to prefix tags. It keeps its last value after a table is done.
        /// </summary>
        private static string currentCollumn;
        /// <summary>
        /// Deep-copies a template structure, shifting every register and the structure Address by
        /// uOffset and recursing into substructures with the same offset. Title, Tag,
        /// FirmWareVisibility, Length and Refresh are copied; commands are not. Global parameters
        /// are registered under currentCollumn plus "." plus their tag.
        /// </summary>
        public static XmlStructConfig CloneStruct(ModuleProfile profile, XmlStructConfig configTemplate, UInt16 uOffset, string strTag)
        {
            Debug.Assert(!Object.ReferenceEquals(null, configTemplate));

            XmlStructConfig newstruct = new XmlStructConfig();
            //инициализируем поля структуры
            newstruct.Title = configTemplate.Title;
            newstruct.Tag = configTemplate.Tag;
            newstruct.FirmWareVisibility = configTemplate.FirmWareVisibility;
                        
            if (configTemplate.AddressSpecified)
            {
                // Convert.ToUInt16 throws OverflowException when the shifted address goes above
                // 65535, instead of wrapping.
                newstruct.Address = Convert.ToUInt16(configTemplate.Address + uOffset);
            }
            if (configTemplate.LengthSpecified)
            {
                newstruct.Length = configTemplate.Length;
            }
            newstruct.Refresh = configTemplate.Refresh;
                       
            //заполнение скопированной структуры параметрами
            for (int i = 0; i < configTemplate.Parameters.Count; i++)            {                
                //добавление параметров к новой структуре
                newstruct.Parameters.Add(new XmlParameter(configTemplate.Parameters[i].Name,
                                                    configTemplate.Parameters[i].Tag,
                                                    new PropertyRegister(profile.Cache.Memory, Convert.ToUInt32(((IRegister)configTemplate.Parameters[i].UnderlyingRegister).Address + uOffset),
                                                                                        Convert.ToUInt16(((IRegister)configTemplate.Parameters[i].UnderlyingRegister).Address + uOffset),
                                                                                        ((IRegister)configTemplate.Parameters[i].UnderlyingRegister).Length,
                                                                                        ((IRegister)configTemplate.Parameters[i].UnderlyingRegister).AccessMode,0),
                                                    configTemplate.Parameters[i].RegType,
                                                    configTemplate.Parameters[i].Format,
                                                    configTemplate.Parameters[i].Refresh,
                                                    configTemplate.Parameters[i].ImmediateWrite,
                                                    configTemplate.Parameters[i].FirmWareVisibility,
                                                    configTemplate.Parameters[i].Description,
                                                    configTemplate.Parameters[i].AdditionalInfo));

                //добавляем параметры в словарь с глобальными параметрами
                if (configTemplate.Parameters[i].IsGlobal)
                    profile.MapGlobalParameters.Add(currentCollumn + "." + configTemplate.Parameters[i].Tag, newstruct.Parameters[i]);

            }
            //проходим вложенные структуры
            foreach (XmlStructConfig subTemplateStruct in configTemplate.SubStructs)
            {
                // Nested templates get the same column offset, because their own addresses already
                // include the parent's relative placement.
                newstruct.SubStructs.Add(CloneStruct(profile, subTemplateStruct, uOffset, subTemplateStruct.Tag));
            }
                     
            return newstruct;
        }
        /// <summary>
        /// Reads a structure element until the end tag with its own element name. Items, arrays and
        /// nested structures go into a new XmlStructConfig. With bTemplate false, the result is
        /// attached to configRoot: as a substructure when it has a title, otherwise with its
        /// parameters and substructures merged into configRoot. The structure is returned in both
        /// cases.
        /// </summary>
        public static XmlStructConfig ParseStruct(XmlReader reader, ModuleProfile profile, XmlStructConfig configRoot, bool bTemplate)
        {
            XmlStructConfig config = null;
            if (reader.IsStartElement())
            {
                string tag = reader.Name;
                config = new XmlStructConfig();
                config.Title = reader.GetAttribute("Title");
                config.Tag = reader.GetAttribute("Tag");
                config.FirmWareVisibility = reader.GetAttribute("FirmWareVisibility");
                if (reader.MoveToAttribute("Address"))
                {
                    // Address is hex and Length is decimal; both are optional.
                    config.Address = UInt16.Parse(reader.Value, System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                if (reader.MoveToAttribute("Length"))
                {
                    config.Length = UInt32.Parse(reader.Value);
                }
                // The parent's address is added, so a struct Address of 0x10 under a parent at
                // 0x200 becomes 0x210; the ushort cast wraps sums above 0xFFFF.
                if (configRoot.AddressSpecified)
                {
                    config.Address = (ushort)(config.Address + configRoot.Address);
                }
                               
                // Refresh and PrivateWriteAccess are taken from the parent, not from this
                // element's attributes.
                config.Refresh = configRoot.Refresh;
                config.PrivateWriteAccess = configRoot.PrivateWriteAccess;
                // A nested element with the same name is consumed by its own recursive call, so
                // the first non-start node with this name is this element's end tag.
                while (reader.Read() && (reader.IsStartElement() || reader.Name != tag))
                {
                    if (reader.IsStartElement())
                    {
                        switch (reader.Name)
                        {
                            case "Item":
                                {
                                    XmlParameter param = ParseParameter(reader, profile, config);
                                    // Under Protect, a private-write structure makes every item
                                    // ReadWriteProtected, ReadOnly items included.
                                    if (param != null && config.PrivateWriteAccess && ModuleProfile.Protect)
                                        ((IRegister)param.UnderlyingRegister).AccessMode = ERegisterAccessMode.ReadWriteProtected;
                                    if (!Object.ReferenceEquals(null, param))
                                    {
                                        config.Parameters.Add(param);
                                    }
                                    break;
                                }
                            case "ArrayItem":
                                {
                                    ParseArray(reader, profile, config);
                                    break;
                                }
                            case "StructItem":
                                {
                                    ParseStruct(reader, profile, config, false);
                                    break;
                                }

                            default:
                                break;
                        }
                    }
                }
                // Templates are left for the caller to expand. An untitled structure passes its
                // parameters and substructures to the parent, so it adds no level to the tree.
                if (!bTemplate)
                {
                    if (!String.IsNullOrEmpty(config.Title))
                    {
                        configRoot.SubStructs.Add(config);
                    }
                    else
                    {
                        foreach (XmlParameter item in config.Parameters)
                        {
                            configRoot.Parameters.Add(item);
                        }
                        foreach (XmlStructConfig item in config.SubStructs)
                        {
                            configRoot.SubStructs.Add(item);
                        }
                    }

                }

            }            
            return config;
        }
        /// <summary>
        /// Expands an array element into Length copies of its single Item or StructItem child.
        /// Name, Tag and Title are used as String.Format patterns that receive i*Step+StartIndex:
        /// with StartIndex 1, Step 2 and Length 3, "Ch{0}" gives Ch1, Ch3 and Ch5. Title, Tag and
        /// Global are read at the start; Length, StartIndex and Step are required.
        /// </summary>
        public static void ParseArray(XmlReader reader, ModuleProfile profile, XmlStructConfig config)
        {
            XmlStructConfig configCurrent = null;
            List<XmlParameter> CurParameters = null;
            string title = reader.GetAttribute("Title");
            string tag = reader.GetAttribute("Tag");
            bool isGlobal = Boolean.Parse(reader.GetAttribute("Global"));
           

            // An untitled array adds its copies to config. A titled one becomes a new substructure
            // that copies config's Address and Refresh.
            if (title == null || title == "")
            {
                configCurrent = config;
                CurParameters = config.Parameters;
            }
            else
            {
                configCurrent = new XmlStructConfig();
                configCurrent.Title = title;
                configCurrent.Tag = tag;
                if (config.AddressSpecified)
                {
                    configCurrent.Address = config.Address;
                }                
                configCurrent.Refresh = config.Refresh;

                CurParameters = configCurrent.Parameters;

                config.SubStructs.Add(configCurrent);
            }

            uint length = UInt32.Parse(reader.GetAttribute("Length"));
            int startIndex = Int32.Parse(reader.GetAttribute("StartIndex"));
            int step = Int32.Parse(reader.GetAttribute("Step"));
            // The template must be the node right after the array start; any other node falls
            // through to default, and the array produces nothing.
            reader.Read();
            switch (reader.Name)
            {
                case "Item":
                    {
                        // The template item is not added itself, only its copies. If it is global
                        // and not inside a table, ParseParameter has already registered it under
                        // its unformatted tag.
                        XmlParameter rootParam = ParseParameter(reader, profile, configCurrent);
                        if (Object.ReferenceEquals(null, rootParam))
                            break;

                        
                        // Protection follows the parent config's PrivateWriteAccess, not the
                        // array's own structure.
                        if (config.PrivateWriteAccess && ModuleProfile.Protect)
                            ((IRegister)rootParam.UnderlyingRegister).AccessMode = ERegisterAccessMode.ReadWriteProtected;

                        // Item i sits i*byteLength after the template: a 2-byte type at 0x20 gives
                        // 0x20, 0x22, 0x24. Name and Tag are format strings, so both must be
                        // present, and any literal braces must be doubled.
                        uint byteLength = rootParam.RegType.GetByteLength();
                        for (int i = 0; i < length; i++)
                        {
                            // Each copy has its own PropertyRegister at the shifted address. Every
                            // other setting is taken from the template item.
                            XmlParameter paramNew = new XmlParameter(
                                                                 String.Format(rootParam.Name, i * step + startIndex),
                                                                 String.Format(rootParam.Tag, i * step + startIndex),
                                                                 new PropertyRegister(profile.Cache.Memory, Convert.ToUInt32(((IRegister)rootParam.UnderlyingRegister).Address + i * byteLength),
                                                                                                     Convert.ToUInt16(((IRegister)rootParam.UnderlyingRegister).Address + i * byteLength),
                                                                                                     ((IRegister)rootParam.UnderlyingRegister).Length,
                                                                                                     ((IRegister)rootParam.UnderlyingRegister).AccessMode,0),
                                                                 rootParam.RegType,
                                                                 rootParam.Format,
                                                                 rootParam.Refresh,
                                                                 rootParam.ImmediateWrite,
                                                                 rootParam.FirmWareVisibility,
                                                                 rootParam.Description,
                                                                 rootParam.AdditionalInfo);


                            // Copies are only marked global; they are not added to
                            // MapGlobalParameters here.
                            if (isGlobal) paramNew.IsGlobal = true;
                            CurParameters.Add(paramNew);
                        }
                        break;
                    }
                case "StructItem":
                    {
                        // Parsed as a template, so ParseStruct attaches nothing; the copies below
                        // are all that reach the tree.
                        XmlStructConfig configStruct = ParseStruct(reader, profile, configCurrent, true);
                        if (!string.IsNullOrEmpty(configStruct.Title))//если у структуры есть имя, т.е. является подструктурой
                        {
                            // A titled structure template becomes Length substructures that share
                            // one new TableId. Only the template's direct parameters are copied,
                            // not its substructures.
                            profile.NTableLastId++;
                            XmlStructConfig structNew = null;
                            UInt16 last = 0;
                            for (int i = 0; i < length; i++)
                            {
                                structNew = new XmlStructConfig();
                                structNew.Title = String.Format(configStruct.Title, i * step + startIndex);
                                if (!String.IsNullOrEmpty(configStruct.Tag))
                                {
                                    structNew.Tag = String.Format(configStruct.Tag, i * step + startIndex);
                                }
                                if (configStruct.LengthSpecified)
                                {
                                    structNew.Length = configStruct.Length;
                                }

                                // last adds up each copy's Length, so with Length 8 a template
                                // parameter at 0x40 lands at 0x40, 0x48 and 0x50 in successive
                                // copies; Length must be set for the copies to move apart.
                                if (configStruct.AddressSpecified)
                                {
                                    structNew.Address = Convert.ToUInt16(configStruct.Address + last);
                                }
                                structNew.Refresh = configStruct.Refresh;
                                foreach (XmlParameter param in configStruct.Parameters)
                                {
                                    XmlParameter paramTemplate = param;
                                    structNew.Parameters.Add(new XmlParameter(
                                                                                String.Format(paramTemplate.Name, i * step + startIndex),
                                                                                String.Format(paramTemplate.Tag, i * step + startIndex),
                                                                                new PropertyRegister(profile.Cache.Memory, Convert.ToUInt32(((IRegister)paramTemplate.UnderlyingRegister).Address + last),
                                                                                                                    Convert.ToUInt16(((IRegister)paramTemplate.UnderlyingRegister).Address + last),
                                                                                                                    ((IRegister)paramTemplate.UnderlyingRegister).Length,
                                                                                                                    ((IRegister)paramTemplate.UnderlyingRegister).AccessMode,0),
                                                                                paramTemplate.RegType,
                                                                                paramTemplate.Format,
                                                                                paramTemplate.Refresh,
                                                                                paramTemplate.ImmediateWrite,
                                                                                paramTemplate.FirmWareVisibility,
                                                                                paramTemplate.Description,
                                                                                paramTemplate.AdditionalInfo));
                                    

                                }
                                structNew.TableId = profile.NTableLastId;
                                configCurrent.SubStructs.Add(structNew);
                                last = Convert.ToUInt16(last + structNew.Length);
                            }
                        }
                        else//если у структуры нет имени, т.е. является простой структурой массива
                        {
                            // An untitled structure template is flattened. Its parameters are
                            // repeated Length times straight into CurParameters, with the same
                            // stride of the template's Length.
                            XmlParameter paramTemplate = null;
                            UInt16 last = 0;
                            for (int i = 0; i < length; i++)
                            {
                                foreach (XmlParameter param in configStruct.Parameters)
                                {
                                    paramTemplate = param;
                                    CurParameters.Add(new XmlParameter(
                                                                                                String.Format(paramTemplate.Name, i * step + startIndex),
                                                                                                String.Format(paramTemplate.Tag, i * step + startIndex),
                                                                                                new PropertyRegister(profile.Cache.Memory, Convert.ToUInt32(((IRegister)paramTemplate.UnderlyingRegister).Address + last),
                                                                                                                                    Convert.ToUInt16(((IRegister)paramTemplate.UnderlyingRegister).Address + last),
                                                                                                                                    ((IRegister)paramTemplate.UnderlyingRegister).Length,
                                                                                                                                    ((IRegister)paramTemplate.UnderlyingRegister).AccessMode,0),
                                                                                                paramTemplate.RegType,
                                                                                                paramTemplate.Format,
                                                                                                paramTemplate.Refresh,
                                                                                                paramTemplate.ImmediateWrite,
                                                                                                paramTemplate.FirmWareVisibility,
                                                                                                paramTemplate.Description,
                                                                                                paramTemplate.AdditionalInfo)); 
                                }

                                last = Convert.ToUInt16(last + configStruct.Length);
                            }
                        }
                        break;
                    }
                default:
                    break;
            }
            
        }
        /// <summary>
        /// Reads Command entries until the Commands end tag. Each one is added to config.Commands,
        /// and it also goes into profile.MapCommands when it has a tag. Unlike parameter addresses,
        /// a command's Address is not offset by the structure's address.
        /// </summary>
        public static void ParseCommands(XmlReader reader, ModuleProfile profile, XmlStructConfig config)
        {
            while (reader.Read() && reader.Name != "Commands")
            {
                if (reader.IsStartElement("Command"))
                {
                    // Visible, PrivateVisibleOnly and ResetInterval are required.
                    // IsRequiresConfirmation is optional, and when it is missing or not a boolean,
                    // TryParse fails and the value falls back to false.
                    bool visible = Boolean.Parse(reader.GetAttribute("Visible"));
                    bool privateVis = Boolean.Parse(reader.GetAttribute("PrivateVisibleOnly"));
                    UInt16 resetInterval = UInt16.Parse(reader.GetAttribute("ResetInterval"));                    
                    string fwVis = reader.GetAttribute("FirmWareVisibility");
                    bool bRequiresConfirm;
                    if (!Boolean.TryParse(reader.GetAttribute("IsRequiresConfirmation"), out bRequiresConfirm))
                    {
                        bRequiresConfirm = false;
                    }
                    // After the Name, optional Tag and optional ImageName, the reader is on the
                    // element carrying hex Address and Type. The element that follows Code holds
                    // the boolean read as isLastCode.
                    reader.ReadToFollowing("Name");
                    string commandName = reader.ReadElementString("Name");
                    string tag = null;
                    if (reader.IsStartElement("Tag"))
                    {
                        tag = reader.ReadElementString("Tag");
                    }
                    string imageName = null;
                    if (reader.IsStartElement("ImageName"))
                    {
                        imageName = reader.ReadElementString("ImageName");
                    }

                    UInt16 uAddress = UInt16.Parse(reader.GetAttribute("Address"), System.Globalization.NumberStyles.AllowHexSpecifier);
                    uint uLength;

                    uLength = profile.MapDataType[reader.GetAttribute("Type")].GetByteLength();
                    
                    reader.ReadToFollowing("Code");
                    string CodeCommand = reader.ReadElementString("Code");
                    bool isLastCode = reader.ReadElementContentAsBoolean();
                    CommandRegister register;
                    byte byteValue;
                    UInt16 uintValue;
                    // Code is hex without a "0x" prefix, and the narrowest type that fits is used:
                    // "1A" and "00FF" both give one byte, and "1A2B" gives two bytes in the
                    // machine's byte order, so 2B then 1A on little-endian hardware.
                    if (Byte.TryParse(CodeCommand, System.Globalization.NumberStyles.AllowHexSpecifier, null, out byteValue))
                    {
                        register = new CommandRegister(uAddress, uLength, new byte[]{byteValue}, isLastCode, resetInterval);
                    }
                    else
                    {
                        if (UInt16.TryParse(CodeCommand, System.Globalization.NumberStyles.AllowHexSpecifier, null, out uintValue))
                        {
                            register = new CommandRegister(uAddress, uLength, new byte[] { BitConverter.GetBytes(uintValue)[0], BitConverter.GetBytes(uintValue)[1] }, isLastCode, resetInterval);
                        }
                        else
                        {
                            // A code that fits in neither a byte nor a ushort ends this method at
                            // once, so the remaining commands of this Commands element are not
                            // parsed, and the outer loop carries on from where the reader stopped.
                            Debug.WriteLine("Ошибка при получении кода команды. Имя команды: {0}", commandName);
                            return;
                        }
                    }
                    XmlCommand command;
                    // A command that is not visible stays hidden. A visible one is hidden only
                    // when it is private-only while Protect is on.
                    if (!visible)
                        command = new XmlCommand(commandName, tag, register, visible, resetInterval, fwVis);
                    else
                    {
                        if (privateVis && ModuleProfile.Protect)
                            command = new XmlCommand(commandName, tag, register, false, resetInterval, fwVis);
                        else
                            command = new XmlCommand(commandName, tag, register, true, resetInterval, fwVis);
                    }
                    command.IsRequiresConfirm = bRequiresConfirm;
                    command.ImageName = imageName;   
                    config.Commands.Add(command);                    
                    if (!String.IsNullOrEmpty(command.Tag))
                    {
                        profile.MapCommands.Add(command.Tag, command);
                    }                    
                }
            }
        }
        /// <summary>
        /// Maps each SavingGroup's Name to the list of category tags read by ParseSavingGroup,
        /// until the SavingGroups end tag.
        /// </summary>
        public static void ParseSavingGroups(XmlReader reader, ModuleProfile profile)
        {
            while (reader.Read() && reader.Name != "SavingGroups")
            {
                if (reader.IsStartElement("SavingGroup"))
                {
                    string groupName = reader.GetAttribute("Name");
                    profile.MapSavingGroupStructs.Add(groupName, ParseSavingGroup(reader));
                }
            }
        }
        /// <summary>
        /// Collects the text of the group's CategoryTag children, which must follow one another
        /// directly. Each ReadElementString moves to the next node, so the loop ends on the
        /// SavingGroup end tag. Returns an empty list when the reader is not on a SavingGroup start
        /// element.
        /// </summary>
        public static List<string> ParseSavingGroup(XmlReader reader)
        {
            List<string> list = new List<string>();
            if (reader.IsStartElement("SavingGroup"))
            {
                string tag = reader.Name;
                reader.ReadToFollowing("CategoryTag");
                while (reader.Name != tag)
                {

                    list.Add(reader.ReadElementString("CategoryTag"));
                }
            }
            return list;
        }
        /// <summary>
        /// Resolves each CategoryPath, a dotted list of structure tags such as "Settings.Channel1",
        /// against profile.Config and adds the found structures to ListReportStructs in document
        /// order. Paths that match nothing are skipped.
        /// </summary>
        public static void ParseReportLayout(XmlReader reader, ModuleProfile profile)
        {                                
            if (reader.IsStartElement("ReportLayout"))
            {                
                XmlStructConfig item = null;
                reader.ReadToFollowing("CategoryPath");
                while (reader.Name != "ReportLayout")
                {                    
                    item = FindStruct(profile.Config, reader.ReadElementString("CategoryPath").Split(new char[]{'.'}), 0);
                    if (!Object.ReferenceEquals(null, item))
                    {
                        profile.ListReportStructs.Add(item);
                    }
                }
            }
        }   
        /// <summary>
        /// Depth-first search for the structure reached by arPath from nIndex on. Untagged
        /// structures use up no path segment, and tagged ones must equal the current segment, so
        /// any match is a tagged structure whose tag equals the last segment. For ["A","B"], an
        /// untagged root passes index 0 to its children, "A" moves to 1, and a child "B" reaches 2
        /// and is returned. An empty path always returns null.
        /// </summary>
        public static XmlStructConfig FindStruct(XmlStructConfig structConfig, string[] arPath, int nIndex)
        {
            if (nIndex < arPath.Length && (String.IsNullOrEmpty(structConfig.Tag) || structConfig.Tag == arPath[nIndex]))
            {
                int nNextIndex = nIndex;
                if (!String.IsNullOrEmpty(structConfig.Tag))
                {
                    nNextIndex++;
                }
                // The path is used up only right after a tagged match, since an untagged structure
                // leaves the index unchanged.
                if (nNextIndex == arPath.Length)
                {
                    return structConfig;
                }
                else
                {
                    XmlStructConfig result = null;
                    // Substructures are tried in order, and the first one that finds a match wins,
                    // so when tags repeat the earliest branch is returned.
                    if (structConfig.SubStructs.Count > 0)
                    {
                        result = FindStruct(structConfig.SubStructs[0], arPath, nNextIndex);
                        int i = 1;
                        while (Object.ReferenceEquals(null, result) && i < structConfig.SubStructs.Count)
                        {
                            result = FindStruct(structConfig.SubStructs[i], arPath, nNextIndex);
                            i++;
                        }
                    }

                    return result;
                }
            }
            else return null;
        }

        
    }
}
