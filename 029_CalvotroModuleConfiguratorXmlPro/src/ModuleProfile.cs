/*
 * Loads a module configuration profile from an XML file and keeps it as a tree of structures,
 * parameters, commands, data types, saving groups and report layouts. The file is validated
 * against a schema that sits beside the executing assembly. Create drives a streaming reader and
 * hands each top-level section to the ParseXmlConfig helpers. It then prefixes parameter tags with
 * their structure path and counts rows and parameters for each subtree. The full tree stays intact
 * in m_baseConfig, while FilterByVersion builds a separate filtered copy in m_Config and in the
 * current report list, or points both back at the base objects when no version is given. Static
 * helpers flatten the tree into parameter lists, filter them by register access, key them by
 * register address and check a file's XML signature against an RSA public key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;


using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;


namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
    /// <summary>
    /// Добавлен функционал встроенного ридера/райтера Xml
    /// </summary>
    public class ModuleProfile : IModuleProfile
    
    
    {

        /// <summary>
        /// Verifies the XML signature in the file with the RSA public key given in XML key form.
        /// Any failure, such as a bad key, an unreadable file or a malformed signature, ends in
        /// false instead of an exception. Timestamps (minute, second, millisecond) are written to
        /// debug output before and after the check.
        /// </summary>
        public static bool CheckXmlSign(string public_key, string fileName)
        {

            try
            {
            
                DateTime dt = DateTime.Now;
                Debug.WriteLine(string.Format("{0}:{1}:{2}", dt.Minute, dt.Second, dt.Millisecond));
                RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider();
                // FromXmlString expects the RSA key value XML form; a malformed string throws, and
                // the catch turns that into false.
                rsaKey.FromXmlString(public_key);
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external resources that the document
                // refers to.
                doc.XmlResolver = null;
                // Whitespace must stay exactly as in the file, because the signed digests cover
                // the original content and normalising it would make a valid signature fail.
                doc.PreserveWhitespace = true;
                doc.Load(fileName);
                SignedXml signedXml = new SignedXml(doc);
                // The lookup is by tag name across the whole document, so a Signature element
                // anywhere counts; only a document with exactly one of them goes on to
                // verification.
                XmlNodeList nodeList = doc.GetElementsByTagName("Signature");
                if (nodeList.Count == 0)
                    return false;
                if (nodeList.Count >= 2)
                    return false;

                // LoadXml reads the signature element, and the key is then supplied directly to
                // CheckSignature rather than taken from any key information stored in the file.
                signedXml.LoadXml((XmlElement)nodeList[0]);
                bool isVerified = signedXml.CheckSignature(rsaKey);
                DateTime dt2 = DateTime.Now;
                Debug.WriteLine(string.Format("{0}:{1}:{2}", dt2.Minute, dt2.Second, dt2.Millisecond));
                return isVerified;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Помогает определить, отображать параметр или нет, в зависимости от битовой маски версии прошивки
        /// </summary>
        /// <param name="version">Версия прошивки</param>
        /// <param name="firmWareVisibility">Строка битовой маски видимости параметра</param>
        /// <returns></returns>
        public static bool IsVisibleByVersionRange(double? version, string firmWareVisibility)
        {
            // Each semicolon-separated token is a bound written as lt, lte, gt or gte followed by
            // a number, and every bound must hold for the result to be true. A null version or a
            // null mask means visible. Example: version 2.0 with "gte1.5;lt3" passes 2 >= 1.5 and
            // 2 < 3, so it is visible; version 3.0 fails lt3 and returns false.
            if (version == null || firmWareVisibility == null) return true;
            // Dots become commas, and commas then become the current culture's decimal separator,
            // so a token like "gte1.5" parses as 1.5 under double.Parse in any culture.
            firmWareVisibility = firmWareVisibility.Replace('.', ',');
            firmWareVisibility = firmWareVisibility.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            string[] Tokens = firmWareVisibility.Split(new char[] { ';' });
            foreach (string s in Tokens)
            {
                s.ToLower();
                // A token containing lte also contains lt, so the lt test excludes it; gt excludes
                // gte the same way. A token with no operator, such as an empty one after a
                // trailing semicolon, matches no test and is skipped.
                if (s.Contains("lt") && (!s.Contains("lte")))
                    if (!(version < double.Parse(s.Replace("lt", "")))) return false;
                if (s.Contains("lte"))
                    if (!(version <= double.Parse(s.Replace("lte", "")))) return false;
                if (s.Contains("gt") && (!s.Contains("gte")))
                    if (!(version > double.Parse(s.Replace("gt", "")))) return false;
                if (s.Contains("gte"))
                    if (!(version >= double.Parse(s.Replace("gte", "")))) return false;
            }
            return true;
        }

        /// <summary>
        /// Функция рекурсивного обхода всех параметров структуры конфигурации
        /// </summary>
        /// <param name="config">Профиль конфигурации</param>
        /// <param name="registerAccess">Показывает, какие параметры выбирать: только доступные для чтения, только записи, обоих видов</param>
        /// <returns></returns>
        public static List<XmlParameter> GetAllParameters(XmlStructConfig config, ERegisterAccessMode? registerAccess = null, bool isAccessNoneNotGettingParameters = false)
        {
            List<XmlParameter> parameters = new List<XmlParameter>();
            // Collects parameters depth-first: a structure's own parameters come before those of
            // its sub-structures, in list order.
            PullParametersFromStruct(config, parameters);
            // With no access mode and the flag false, the filter hands back this same list
            // instance unchanged.
            List<XmlParameter> filterList = FilterParametersByAccess(parameters, registerAccess, isAccessNoneNotGettingParameters);
            return filterList;

        }

        /// <summary>
        /// Appends into the caller's list rather than returning a new one, so a single list gathers
        /// the parameters from the whole recursion.
        /// </summary>
        private static void PullParametersFromStruct(XmlStructConfig config, List<XmlParameter> parameters)
        {
            parameters.AddRange(config.Parameters);
            foreach (XmlStructConfig subStruct in config.SubStructs)
            {
                PullParametersFromStruct(subStruct, parameters);
            }
            return;
        }

        /// <summary>
        /// Keeps parameters whose register access mode differs from the excluded mode that the
        /// switch picks. When isAccessNoneNotGettingParameters is true, it also drops parameters
        /// with access None. Each UnderlyingRegister is read through an IRegister cast.
        /// </summary>
        private static List<XmlParameter> FilterParametersByAccess(List<XmlParameter> filterList, ERegisterAccessMode? registerAccess, bool isAccessNoneNotGettingParameters = false)
        {
            List<XmlParameter> parameters = new List<XmlParameter>();
            ERegisterAccessMode? em;
            // The mode passed in names the access to keep, so the switch picks the opposite mode
            // to exclude: ReadOnly excludes ReadWrite parameters, ReadWrite and WriteOnly (what is
            // written) exclude ReadOnly ones. Any other value, including null, filters nothing by access.
            switch (registerAccess)
            {
                case ERegisterAccessMode.ReadOnly:
                    em = ERegisterAccessMode.ReadWrite;
                    break;
                case ERegisterAccessMode.ReadWrite:
                case ERegisterAccessMode.WriteOnly:
                    em = ERegisterAccessMode.ReadOnly;
                    break;
                default:
                    em = null;
                    break;

            }
            // With no excluded mode and the flag false, the input list itself is returned, not a
            // copy, so a caller that changes the result also changes the input.
            if (em == null)
            {
                if (isAccessNoneNotGettingParameters == true)
                {
                    foreach (XmlParameter xmlParameter in filterList) if (((IRegister)xmlParameter.UnderlyingRegister).AccessMode != ERegisterAccessMode.None) parameters.Add(xmlParameter);
                    return parameters;
                }
                else
                    return filterList;
            }
            else
            {
                // Example: registerAccess ReadOnly sets em to ReadWrite, so ReadOnly, WriteOnly
                // and None parameters are kept, minus the None ones when the flag is set.
                foreach (XmlParameter xmlParameter in filterList)
                    if (((IRegister)xmlParameter.UnderlyingRegister).AccessMode != em)
                    {
                        if (isAccessNoneNotGettingParameters == true)
                        {
                            if (((IRegister)xmlParameter.UnderlyingRegister).AccessMode != ERegisterAccessMode.None) parameters.Add(xmlParameter);
                        }
                        else parameters.Add(xmlParameter);
                    }
                return parameters;
            }

        }

        /// <summary>
        /// Из списка для определения зоны охвата собраны только параметры, имеющие адрес регистра
        /// </summary>
        public static SortedDictionary<string, PropertyRegister> GetSortListByAddressAndOffset(List<XmlParameter> sortingParameters, ERegisterAccessMode? filterByAccess)
        {
            // None-access parameters are always dropped here, because the flag is passed as true.
            List<XmlParameter> filteredList = FilterParametersByAccess(sortingParameters, filterByAccess, isAccessNoneNotGettingParameters: true);
            SortedDictionary<string, PropertyRegister> sortMap = new SortedDictionary<string, PropertyRegister>();
            foreach (XmlParameter par in filteredList)
            {
                // The key is the register address as four upper-case hex digits; for example,
                // address 26 gives "001A".
                string regAddr = ((IRegister)par.UnderlyingRegister).Address.ToString("X4");
                if (par.RegType is EnumDataType)
                {
                    EnumDataType enumData = (par.RegType as EnumDataType);
                    // An enum type that occupies a bit field gets its own key for each bit offset,
                    // for example "001A_3" for offset 3. This keeps one entry for each bit-field
                    // parameter sharing a register, and it applies only when both offset and
                    // length are set.
                    if ((enumData.BitOffset != null) && (enumData.BitLength != null))
                    {
                        regAddr = (((IRegister)par.UnderlyingRegister).Address.ToString("X4") + "_" + enumData.BitOffset);
                    }
                }
                // When several parameters map to one key, the first in list order keeps its
                // register and later ones are ignored; the dictionary keeps entries ordered by key
                // string.
                if (sortMap.ContainsKey(regAddr) == false) sortMap.Add(regAddr, par.UnderlyingRegister);
            }
            return sortMap;
        }

        /// <summary>
        /// запускает чтение профиля с использованием класса ранера
        /// </summary>
        /// <param name="strFileName">Путь к файлу</param>
        public static ModuleProfile Create(string strFileName)
        {

            // создаем схему
            XmlSchemaSet schema = new XmlSchemaSet();
            //загружаем схему и свзываем с будущим парсером
            string appDir = new FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName;
            // The schema file ModuleTuningLayout.xsd is read from the executing assembly's
            // directory and bound to its target namespace. Loading it happens before the try
            // block, so an exception here, such as for a missing file, reaches the caller.
            schema.Add("http://tempuri.org/ModuleTuningLayout.xsd", Path.Combine(appDir, "ModuleTuningLayout.xsd"));
            //устанвливаем свойста ведения целевого файла
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Document;
            readerSettings.IgnoreWhitespace = true;
            readerSettings.IgnoreComments = true;
            readerSettings.ValidationType = ValidationType.Schema;
            readerSettings.Schemas = schema;
            // Because a handler is attached, schema validation errors go to ProcessValidationEvent
            // instead of being thrown. That handler takes no action, so invalid content does not
            // stop parsing.
            readerSettings.ValidationEventHandler += new ValidationEventHandler(ProcessValidationEvent);
            ModuleProfile newProfile = new ModuleProfile();
            // The constructor does not create the firmware version map, so it is created here
            // before any section parser fills it.
            newProfile.firmWareVersions = new SortedDictionary<ushort, string>();
            try
            {
                //Парсим, попутно ожидаем ошибки
                using (XmlReader reader = XmlReader.Create(strFileName, readerSettings))
                {
                    // Only start elements are dispatched by name. The section parsers receive this
                    // same reader and carry on from its current position, and elements with other
                    // names are passed over by the next Read.
                    while (reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            switch (reader.Name)
                            {
                                case "ModuleLayout":
                                    // Model name.
                                    newProfile.Model = reader.GetAttribute("Model");
                                    // The Interface attribute is prefixed with "e" to form an enum
                                    // member name; for example, "X" parses as member eX. An
                                    // unknown name throws ArgumentException, which ends parsing.
                                    newProfile.Interface = (Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer.ECommunicatorProtocol)System.Enum.Parse(typeof(Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer.ECommunicatorProtocol), "e" + reader.GetAttribute("Interface"));
                                    // Address is hexadecimal without a prefix, so "1F" gives 31; a
                                    // value above FF throws OverflowException.
                                    newProfile.m_cAddress = byte.Parse(reader.GetAttribute("Address"), System.Globalization.NumberStyles.AllowHexSpecifier);
                                    newProfile.m_uRefreshPeriod = uint.Parse(reader.GetAttribute("RefreshPeriod"));
                                    newProfile.m_firmWareTagName = reader.GetAttribute("FirmWareTagName");
                                    newProfile.m_moduleNumberTagName = reader.GetAttribute("ModuleNumberTagName");
                                    // RequestTimeout is optional and falls back to 0 when the
                                    // attribute is absent.
                                    if (reader.GetAttribute("RequestTimeout") != null)
                                        newProfile.m_uRequestTimeout = uint.Parse(reader.GetAttribute("RequestTimeout"));
                                    else newProfile.m_uRequestTimeout = 0;
                                    continue;
                                case "Version":
                                    // ReadString takes the text content of the Version element.
                                    newProfile.m_strVersion = reader.ReadString();
                                    continue;
                                case "FirmWareVersions":
                                    ParseXmlConfig.ParseFirmWareVersions(reader, newProfile);
                                    continue;
                                case "DataTypes":
                                    ParseXmlConfig.ParseDataTypes(reader, newProfile);
                                    continue;
                                case "ParameterFormats":
                                    ParseXmlConfig.ParseParameterFormats(reader, newProfile);
                                    continue;
                                case "PropertyCategory":
                                    // The root PropertyCategory sets the root structure's title,
                                    // tag and GUI node name before its contents are parsed into
                                    // that same structure.
                                    newProfile.m_baseConfig.Title = reader.GetAttribute("Title");
                                    newProfile.m_baseConfig.Tag = reader.GetAttribute("Tag");
                                    newProfile.m_baseConfig.NodeTypeName = reader.GetAttribute("GuiNode");
                                    ParseXmlConfig.ParsePropertyCategory(reader, newProfile, newProfile.m_baseConfig);
                                    continue;
                                case "SavingGroups":
                                    ParseXmlConfig.ParseSavingGroups(reader, newProfile);
                                    continue;
                                case "ReportLayout":
                                    ParseXmlConfig.ParseReportLayout(reader, newProfile);
                                    // The current report list becomes the same list instance as
                                    // the base one, as FilterByVersion also does for a null
                                    // version.
                                    newProfile.m_curReportStructs = newProfile.m_baseReportStructs;
                                    continue;
                            }
                        }
                    }
                }
                // Tag prefixing and counting run only after the whole file is read, because both
                // walk the complete tree. The root's own Tag is the starting path, and m_Config is
                // still the base tree at this point.
                DoPostProcessing(newProfile.Config, new SortedDictionary<string, object>(), newProfile.Config.Tag);
                CountCharacters(newProfile.m_Config);
            }
            catch (XmlException)
            {
            }
            catch (Exception)
            {
                /*Тут будем отлавливать и всякую фигню*/
            }
            // An exception inside the try block ends reading, and the profile comes back as filled
            // so far. Tag prefixing and counting are skipped when the exception came before them.
            return newProfile;   
        }

        /// <summary>
        /// Fills per-subtree counts bottom-up. RowNumber is the number of parameters with
        /// IsReporting set in the structure and all its descendants, and TotalParamCount is the
        /// number of all parameters there. Example: a root with two parameters, one of them
        /// reporting, plus one sub-structure with three reporting parameters ends with RowNumber 4
        /// and TotalParamCount 5. The root's own LevelNumber is left unchanged.
        /// </summary>
        public static void CountCharacters(XmlStructConfig structConfig)
        { 
            Debug.Assert(structConfig != null);
            structConfig.RowNumber = 0;
            foreach (XmlParameter param in structConfig.Parameters)
            {
                if (param.IsReporting)
                {
                    structConfig.RowNumber++;
                }
            }
            structConfig.TotalParamCount = (uint)structConfig.Parameters.Count;
            foreach (XmlStructConfig subStruct in structConfig.SubStructs)
            {
                // The child's level is set before recursing, so its own children are numbered from
                // it.
                subStruct.LevelNumber = structConfig.LevelNumber + 1;
                CountCharacters(subStruct);
                structConfig.RowNumber += subStruct.RowNumber;
                structConfig.TotalParamCount += subStruct.TotalParamCount;
            }
        }
        
        /// <summary>
        /// Walks the tree and sets Refresh on every parameter of a structure whose Refresh is set.
        /// It also rewrites each parameter tag as a dotted path of structure tags and collects the
        /// tags in setTags. Example: root tag "Dev", sub-structure tag "Main" and parameter tag
        /// "Speed" give "Dev.Main.Speed". A sub-structure with an empty tag adds no segment.
        /// </summary>
        private static void DoPostProcessing(XmlStructConfig structConfig, SortedDictionary<string, object> setTags, string strPath)
        {
            bool refresh = false;
            foreach (XmlParameter param in structConfig.Parameters)
            {
                try
                {
                    if ((refresh != true) && (param.Refresh == true)) refresh = true;
                    if ((structConfig.Refresh == true) && (param.Refresh == false)) param.Refresh = true;
                    // The tag is rewritten in place on the parameter object.
                    if (!string.IsNullOrEmpty(strPath)) param.Tag = strPath + "." + param.Tag;
                    // A duplicate tag makes Add throw ArgumentException, and a null tag makes it
                    // throw ArgumentNullException. Both are caught, so the Refresh and tag changes
                    // above remain and the loop moves on to the next parameter.
                    setTags.Add(param.Tag, null);
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentException)
                {
                }
            }
            // With an empty path, each sub-structure starts its path from its own tag alone, so a
            // root without a tag contributes no prefix.
            if (string.IsNullOrEmpty(strPath))
            {
                foreach (XmlStructConfig subStruct in structConfig.SubStructs)
                {
                    DoPostProcessing(subStruct, setTags, subStruct.Tag);
                }
            }
            else
            {
                foreach (XmlStructConfig subStruct in structConfig.SubStructs)
                {
                    if (string.IsNullOrEmpty(subStruct.Tag)) DoPostProcessing(subStruct, setTags, strPath);
                    else DoPostProcessing(subStruct, setTags, strPath + "." + subStruct.Tag);
                }

            }
        }
        /// <summary>
        /// Receives the schema validation errors and warnings raised by the reader in Create;
        /// neither branch takes any action, so every event is dropped.
        /// </summary>
        private static void ProcessValidationEvent(object sender, ValidationEventArgs e)
        {
            if (e.Message.Contains("Signature"))
            {
            }
        }
        #region Начало класса
        /// <summary>
        /// The constructor is private, so instances come only from Create. The current
        /// configuration starts as the same object as the base one, and the last table id is seeded
        /// from the root structure's TableId.
        /// </summary>
        private ModuleProfile()
        {
            m_baseConfig = new XmlStructConfig();
            m_Config = m_baseConfig;
            m_baseDataType = new SortedDictionary<string, DataType>();
            m_mapFormatMeasure = new SortedDictionary<string, XmlFormatMeasure>();
            m_mapCommands = new SortedDictionary<string, XmlCommand>();
            m_mapGlobalParameters = new SortedDictionary<string, XmlParameter>();
            m_mapSavingGroupStructs = new Dictionary<string, List<string>>();
            m_baseReportStructs = new List<XmlStructConfig>();
            m_curReportStructs = new List<XmlStructConfig>();
            m_Cache = new DataCache();
            m_nTableLastId = m_baseConfig.TableId;
        }
        #endregion начало класса
        #region Внутренние переменные
        int m_nTableLastId;
        string m_strModel;
        string m_strVersion;
        Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer.ECommunicatorProtocol m_eInterface;
        byte m_cAddress;
        string m_firmWareTagName;
        string m_moduleNumberTagName;
        UInt32 m_uRefreshPeriod;
        UInt32 m_uRequestTimeout;

        /// <summary>
        /// Корневая структура конфигурации
        /// </summary>
        XmlStructConfig m_baseConfig;
        /// <summary>
        /// Текущая структура конфигурации
        /// </summary>
        XmlStructConfig m_Config;
        /// <summary>
        /// Общий список типов данных
        /// </summary>
        SortedDictionary<string, DataType> m_baseDataType;
        /// <summary>
        /// Общий спиок всех групп отображения значений
        /// </summary>
        SortedDictionary<string, XmlFormatMeasure> m_mapFormatMeasure;
        /// <summary>
        /// Общий список всех комманд в профиле
        /// </summary>
        readonly SortedDictionary<string, XmlCommand> m_mapCommands;
        /// <summary>
        /// Общий список всех глобальных параметров
        /// </summary>
        readonly SortedDictionary<string, XmlParameter> m_mapGlobalParameters;
        /// <summary>
        /// Общий список всех групп сохранения данных
        /// </summary>
        readonly Dictionary<string, List<string>> m_mapSavingGroupStructs;
        /// <summary>
        /// Общий список всех групп отчетов
        /// </summary>
        List<XmlStructConfig> m_baseReportStructs;
        /// <summary>
        /// Текущий список
        /// </summary>
        List<XmlStructConfig> m_curReportStructs;
        /// <summary>
        /// Список версий проишивок и их описание
        /// </summary>
        SortedDictionary<UInt16, string> firmWareVersions;

        /// <summary>
        /// Ссылка на кеш, который занимается обновлением данных
        /// </summary>
        DataCache m_Cache;
        /// <summary>
        /// Статическая переменная, которая показывает, выставлен ли флаг необходимости контроля корректности файла
        /// профиля (проверка подписи файла).
        /// </summary>
        static bool protect = false;

        #endregion
        #region Почти публичные методы доступа
        /// <summary>
        /// Возвращает список версий прошивок и их описание - не для внешней работы
        /// </summary>
        public SortedDictionary<UInt16, string> FirmWareVersions
        {
            get { return firmWareVersions; }
        }

        /// <summary>
        /// Ссылка на кеш - не для внешней работы
        /// </summary>
        internal DataCache DataCache
        {
            get { return m_Cache; }
        }
        #endregion

        #region public свойства
        /// <summary>
        /// Название модуля
        /// </summary>
        public string Model
        {
            get { return m_strModel; }
            set { m_strModel = value; }
        }

        /// <summary>
        /// Версия профиля
        /// </summary>
        public string Version
        {
            get { return m_strVersion; }
        }

        /// <summary>
        /// Интерфейс связи, используемый в модуля
        /// </summary>
        public ECommunicatorProtocol Interface
        {
            get { return m_eInterface; }
            set { m_eInterface = value; }
        }

        /// <summary>
        /// Базовая структура, в которую загружен профиль конфигурации
        /// </summary>
        public XmlStructConfig BaseConfig
        {
            get { return m_baseConfig; }
        }

        /// <summary>
        /// Адрес модуля
        /// </summary>
        public byte Address
        {
            get { return m_cAddress; }
            set { m_cAddress = value; }
        }

        /// <summary>
        /// Период обновления
        /// </summary>
        public uint RefreshPeriod
        {
            get { return m_uRefreshPeriod; }
            set { m_uRefreshPeriod = value; }
        }

        /// <summary>
        /// Тайм-аут запроса
        /// </summary>
        public uint RequestTimeout
        {
            get { return m_uRequestTimeout; }
            set { m_uRequestTimeout = value; }
        }

        /// <summary>
        /// Структура конфигурации, отфильтрованная по версии прошивки
        /// </summary>
        public XmlStructConfig Config
        {
            get { return m_Config; }
        }

        /// <summary>
        /// Возможные варианты записи настроек
        /// </summary>
        public string[] SavingGroups
        {
            get
            {
                // A new array is filled from the keys on each call, so changing it leaves the
                // saving groups untouched; its order is the dictionary's enumeration order.
                string[] savingGroups = new string[m_mapSavingGroupStructs.Count];
                m_mapSavingGroupStructs.Keys.CopyTo(savingGroups, 0);
                return savingGroups;
            }
        }

        /// <summary>
        /// Список структур отчетов
        /// </summary>
        public List<XmlStructConfig> ReportStructs
        {
            get { return m_curReportStructs; }
        }

        /// <summary>
        /// Список команд
        /// </summary>
        public SortedDictionary<string, XmlCommand> Commands
        {
            get { return m_mapCommands; }
        }

        /// <summary>
        /// Список глобальных параметров
        /// </summary>
        public SortedDictionary<string, XmlParameter> GlobalParameters
        {
            get { return m_mapGlobalParameters; }
        }

        /// <summary>
        /// Список сохранений в устройство
        /// </summary>
        public Dictionary<string, List<string>> SavingGroupStructs
        {
            get { return m_mapSavingGroupStructs; }
        }
        #endregion
        #region private свойства
        /// <summary>
        /// Exposes the same map as m_baseDataType, and assigning replaces the map whose data types
        /// FilterByVersion walks.
        /// </summary>
        public SortedDictionary<string, DataType> MapDataType
        {
            get { return m_baseDataType; }
            set { m_baseDataType = value; }
        }

        public SortedDictionary<string, XmlFormatMeasure> MapFormatMeasure
        {
            get { return m_mapFormatMeasure; }
            set { m_mapFormatMeasure = value; }
        }

        public int NTableLastId { get { return m_nTableLastId; } set { m_nTableLastId = value; } }
        public SortedDictionary<string, XmlParameter> MapGlobalParameters { get { return m_mapGlobalParameters; } }

        public SortedDictionary<string, XmlCommand> MapCommands { get { return m_mapCommands; } }

        public Dictionary<string, List<string>> MapSavingGroupStructs { get { return m_mapSavingGroupStructs; } }

        /// <summary>
        /// Returns the unfiltered report list, unlike ReportStructs, which follows the version
        /// filter.
        /// </summary>
        public List<XmlStructConfig> ListReportStructs { get { return m_baseReportStructs; } }

        public DataCache Cache { get { return m_Cache; } set { m_Cache = value; } }


        /// <summary>
        /// The flag is static, so every profile instance in the process shares it.
        /// </summary>
        public static bool Protect { get { return ModuleProfile.protect; } set { ModuleProfile.protect = value; } }

        public string FirmWareTagName {
            get
            {
                // An empty attribute value is reported as null, and a missing attribute is null
                // already.
                if (m_firmWareTagName != "") return m_firmWareTagName;
                else return null;
            }
        }

        public string ModuleNumberTagName
        {
            get { return m_moduleNumberTagName; }
        }

        #endregion
        #region вспомогательные паблик методы , к юзеру отношения не имеют

        /// <summary>
        /// Метод фильтрации структуры конфигурации по версии прошивки
        /// </summary>
        /// <param name="version">Фильтр версии прошивки</param>
        public void FilterByVersion(UInt16? version)
        {
            // The tree view state held by the current, possibly filtered, tree is first copied
            // back into the base tree, so expansion and selection survive rebuilding the filtered
            // copy.
            CopyTreeState(m_baseConfig, m_Config);
            
            // A null version means no filtering. Data types are reset with null, and the current
            // tree and report list point back to the base objects without recounting rows.
            if (version == null)
            {
                // Фильтруем типы данных:
                foreach (DataType dataType in m_baseDataType.Values)
                {
                    dataType.FilterByVersion(null);
                }

                // Структура конфигурации без фильтрации:
                m_Config = m_baseConfig;

                // Список отчетов не фильтруем:
                m_curReportStructs = m_baseReportStructs;
            }
            else
            {
                // Фильтруем типы данных:
                foreach (DataType dataType in m_baseDataType.Values)
                {
                    dataType.FilterByVersion(version);
                }

                // Фильтруем структуру конфигурации:
                m_Config = new XmlStructConfig();
                FilterStruct(m_baseConfig, m_Config, version);

                // Фильтруем список отчетов:
                m_curReportStructs = new List<XmlStructConfig>();
                // Each report structure is first tested with its own visibility check; if it is
                // visible, it is copied through FilterStruct into a new structure that is counted
                // on its own.
                foreach (XmlStructConfig reportStruct in m_baseReportStructs)
                {
                    if (reportStruct.IsVisibleByVersionRange(version))
                    {
                        XmlStructConfig structConfig = new XmlStructConfig();
                        m_curReportStructs.Add(structConfig);
                        FilterStruct(reportStruct, structConfig, version);
                        CountCharacters(structConfig);
                    }
                }
                // Counts are recomputed because the filtered tree can hold fewer parameters than
                // the base one.
                CountCharacters(m_Config);
            }
        }

        /// <summary>
        /// Сохраняет состояние дерева и позицию выделенного элемента перед фильтраций, чтобы восстановить после фильтрации
        /// </summary>
        /// <param name="destConfig">Приемник состояния</param>
        /// <param name="srcConfig">Источник состояния</param>
        void CopyTreeState(XmlStructConfig destConfig, XmlStructConfig srcConfig)
        {
            // Copies from srcConfig into destConfig recursively, with the destination as the first
            // argument. Sub-structures are paired by equal Title, Tag and Address, and a source
            // node with no match in the destination is skipped together with its subtree.
            destConfig.CurrentTreeState = srcConfig.CurrentTreeState;
            destConfig.SelectedNodeInTreeView = srcConfig.SelectedNodeInTreeView;
            XmlStructConfig config;
            foreach(XmlStructConfig cfg in srcConfig.SubStructs)
            {
                config = destConfig.SubStructs.Find(delegate(XmlStructConfig cfg2)
                {
                    return (cfg2.Title == cfg.Title) && (cfg2.Tag == cfg.Tag) && (cfg2.Address == cfg.Address);
                });
                if (config != null) CopyTreeState(config, cfg);
            }
        }

        /// <summary>
        /// Copies into newConfig only what FirmWareVisibiliter.IsVisibility accepts for the
        /// version: first the structure's settings, then its parameters, commands and
        /// sub-structures, recursing into each accepted sub-structure. If the structure itself is
        /// not accepted, newConfig stays as the caller created it. A SystemException shows its
        /// message in a message box and leaves the tree as filled up to that point.
        /// </summary>
        void FilterStruct(XmlStructConfig baseConfig, XmlStructConfig newConfig, double? version)
        {
            try
            {
                if (FirmWareVisibiliter.IsVisibility(version, baseConfig.FirmWareVisibility))
                {
                    StructPartialCopying(baseConfig, newConfig);

                    foreach (XmlParameter Param in baseConfig.Parameters)
                    {
                        if (FirmWareVisibiliter.IsVisibility(version, Param.FirmWareVisibility)) newConfig.Parameters.Add(Param);
                    }
                    foreach (XmlCommand CMD in baseConfig.Commands)
                    {
                        if (FirmWareVisibiliter.IsVisibility(version, CMD.FirmWareVisibility)) newConfig.Commands.Add(CMD);
                    }
                    XmlStructConfig newSubStruct;
                    foreach (XmlStructConfig subStruct in baseConfig.SubStructs)
                    {
                        if (FirmWareVisibiliter.IsVisibility(version, subStruct.FirmWareVisibility))
                        {
                            newSubStruct = new XmlStructConfig();
                            // The new sub-structure is attached before it is filled, so it stays
                            // in the tree even if filling it stops with an exception.
                            newConfig.SubStructs.Add(newSubStruct);
                            FilterStruct(subStruct, newSubStruct, version);
                        }
                    }
                }
            }
            catch (SystemException Exc)
            {
                System.Windows.Forms.MessageBox.Show(Exc.Message);
            }
        }

        /// <summary>
        /// Copies a structure's scalar settings but not its Parameters, Commands or SubStructs
        /// lists, which FilterStruct fills with the accepted items. The RowNumber copied here, and
        /// LevelNumber below the root, are recomputed when CountCharacters later runs on the
        /// filtered tree.
        /// </summary>
        private void StructPartialCopying(XmlStructConfig structSrc, XmlStructConfig structDest)
        {
            structDest.Address = structSrc.Address;
            structDest.AddressSpecified = structSrc.AddressSpecified;
            structDest.CurrentTreeState = structSrc.CurrentTreeState;
            structDest.DisplayMode = structSrc.DisplayMode;
            structDest.FirmWareVisibility = structSrc.FirmWareVisibility;
            structDest.Length = structSrc.Length;
            structDest.LengthSpecified = structSrc.LengthSpecified;
            structDest.LevelNumber = structSrc.LevelNumber;
            structDest.NodeTypeName = structSrc.NodeTypeName;
            structDest.PrivateWriteAccess = structSrc.PrivateWriteAccess;
            structDest.Refresh = structSrc.Refresh;
            structDest.RowNumber = structSrc.RowNumber;
            structDest.SelectedNodeInTreeView = structSrc.SelectedNodeInTreeView;
            structDest.TableId = structSrc.TableId;
            structDest.Tag = structSrc.Tag;
            structDest.Title = structSrc.Title;
        }

        #endregion
    }


}
