/*
 * Hosts the editor for one module's configuration profile: the profile's nested structures appear
 * as a tree, and the selected node's parameters appear in an editor control placed in editorPanel.
 * Selecting a transmission type creates the ModuleSupervisor and its communicator, and this form
 * subscribes to the supervisor's events. Reads and writes report progress through supervisor
 * events. Those handlers are moved onto the UI thread with BeginInvoke, advance a progress bar and
 * re-enable the commands when the bar is full. Settings files in two XML formats (.modcfg keyed by
 * tag, .modbcf keyed by address) can open a new form or be imported into an open one, and a
 * snapshot of values taken after each load or save tells whether anything changed since. After
 * connecting, an optional firmware-version read filters the tree by version, and a 250 ms timer
 * polls LogicOffUser to keep the alarm-lock state and every lock-dependent command in step.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using NLog;

using Calvotro.ModuleConfigurator.ModuleConfiguration.Properties;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator;
using Calvotro.ModuleConfigurator.ModuleConfiguration.Report;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using ModulePrototype;
using static ModulePrototype.SavingContainer;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.CommonControls;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.ModuleCommunicator;
using ModbusRTU;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    public class ModuleConfigForm : Form
    {
        private Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Profile being edited, cast from the IModuleProfile given to Initialize; its Config root
        /// supplies the tree nodes and the root command buttons.
        /// </summary>
        internal ModuleProfile _profile;
        /// <summary>
        /// Created, and replaced, only in toolStripComboBoxTypeOfTransmission_SelectedIndexChanged;
        /// the first one appears while Initialize selects the transmission type.
        /// </summary>
        private ModuleSupervisor _supervisor;
        /// <summary>
        /// Structure behind the selected tree node, set in treeViewConfig_AfterSelect; struct
        /// download/upload, copy and paste all act on it, so they need a node to have been
        /// selected.
        /// </summary>
        private XmlStructConfig _configCurrent = null;
        /// <summary>
        /// Editor control currently shown; it comes from _createdEditors when one exists for the
        /// node's key, so it survives switching nodes.
        /// </summary>
        private IConfigEditor _editor = null;
        /// <summary>
        /// Not started in Initialize; it starts once the connection is up and is stopped during
        /// bulk reads and writes by DisableButtonLoad.
        /// </summary>
        private Timer _timerUpdateUiState;
        private ToolTip _tooltipConnection = null;
        /// <summary>
        /// Tag/value pairs copied by CopyNode; PasteNode applies them by position, not by tag.
        /// </summary>
        private List<TagValuePair> _listParameterClipboard;
        private IconManager _iconManager = null;
        /// <summary>
        /// Snapshot of parameter values taken after each load or save;
        /// IsConfigurationChangedAfterSaving compares the live config against it.
        /// </summary>
        private XmlValuesStruct _lastSavedValues;

        /// <summary>
        /// Cache of editor controls keyed by node title, tag, address and node type, used by
        /// InstallEditor.
        /// </summary>
        private IPluginStateController _createdEditors;

        /// <summary>
        /// Аварийная блокировка.
        /// </summary>
        private bool _bAlarmLock = false;

        /// <summary>
        /// Comment written into saved containers and taken from loaded ones.
        /// </summary>
        private string _strComment;
        /// <summary>
        /// Path of the last loaded or saved file; empty until then, and the report dialog derives
        /// its default name from it.
        /// </summary>
        private string _strFileName = "";

        /// <summary>
        /// Last state reported by the connect-status event; AfterSelect reads it to decide whether
        /// to read a node's values on selection.
        /// </summary>
        private bool _currentConnectionState;

        /// <summary>
        /// Writes the connection choices into Settings before Initialize, because
        /// SetTypeOfTransmissionComboBox reads them when it fills the combo boxes; the later
        /// Settings.Default.Reload in Initialize runs after that step.
        /// </summary>
        public ModuleConfigForm(IModuleProfile profile, byte rS485Address, int baudRate, bool isCalvotroModbus)
        {
            InitializeComponent();

            // Stored as the enum name so SetTypeOfTransmissionComboBox can check it with
            // Enum.IsDefined and Enum.Parse.
            if (isCalvotroModbus) Settings.Default.TypeOfTransmission = ETypeOfTransmission.CalvotroRTU.ToString();
            else Settings.Default.TypeOfTransmission = ETypeOfTransmission.ModbusRTU.ToString();

            // Stored as text because the baud-rate combo holds strings such as "9600" and is
            // matched with Items.Contains.
            Settings.Default.ButeRate = baudRate.ToString();
            // Uses the same text format as the address combo items, e.g. address 17 gives "17
            // (0x11)", so the saved value can be selected as an item.
            Settings.Default.RsAddress = String.Format("{0} (0x{1})", rS485Address, rS485Address.ToString("X"));
            Initialize(profile);
        }

        /// <summary>
        /// Uses whatever connection settings are already stored.
        /// </summary>
        public ModuleConfigForm(IModuleProfile profile)
        {
            InitializeComponent();
            Initialize(profile);
        }

        /// <summary>
        /// The supervisor may be replaced when the transmission type changes, so callers should
        /// read this property again rather than keep the instance.
        /// </summary>
        public ModuleSupervisor Supervisor
        {
            get { return _supervisor; }
        }

        /// <summary>
        /// Read through the supervisor's profile, so it is valid only after Initialize has created
        /// the supervisor.
        /// </summary>
        public string[] SavingGroups
        {
            get { return _supervisor.Profile.SavingGroups; }
        }

        public string FileName
        {
            get { return _strFileName; }
        }

        public string ModuleName
        {
            get { return _supervisor.Profile.Model; }
        }

        public List<XmlStructConfig> ReportStructs
        {
            get { return _supervisor.Profile.ReportStructs; }
        }

        /// <summary>
        /// Written into .modbcf files by SaveToFileByAddress and set from the container when a file
        /// is opened.
        /// </summary>
        public string Comment
        {
            get { return _strComment; }
            set { _strComment = value; }
        }

        /// <summary>
        /// Reads and writes the same field that _supervisor_ProcessConnectStatusEvent updates.
        /// </summary>
        public bool ConnectStatus
        {
            get { return _currentConnectionState; }
            set { _currentConnectionState = value; }
        }

        /// <summary>
        /// Appends a button for each visible command with an image, and a shared drop-down entry
        /// for those without one; because a fresh null button is passed, a new drop-down is made if
        /// needed, and each call adds a further set of items.
        /// </summary>
        private void FillCommandItemsToToolStrip()
        {
            ToolStripDropDownButton button = null;
            toolStripRootCommands.Items.AddRange(CreateToolStripItemsByCommands(_profile.Config,
                                                                                ref button).ToArray());
        }

        /// <summary>
        /// Builds the whole form state for a profile. The transmission combo must be filled before
        /// command items and the value snapshot are made, because both use _supervisor.
        /// </summary>
        private void Initialize(IModuleProfile profile)
        {
            // The icon manager resolves the command image names used by
            // CreateToolStripItemsByCommands.
            _iconManager = new IconManager(imageListConfig, Resources.tick);

            // The profile must be a ModuleProfile; any other implementation throws
            // InvalidCastException here.
            _profile = (ModuleProfile)profile;
            _lastSavedValues = new XmlValuesStruct();

            Text = _profile.Model;

            // Setting SelectedIndex inside this call raises
            // toolStripComboBoxTypeOfTransmission_SelectedIndexChanged, which creates _supervisor;
            // every later step that uses the supervisor depends on this order.
            SetTypeOfTransmissionComboBox();

            _configCurrent = null;
            _editor = null;

            UpdateComPortList();

            // The root command executors are bound to the supervisor current at this point; the
            // transmission-type handler rebinds them when it replaces the supervisor.
            ToolStripDropDownButton button = null;
            toolStripRootCommands.Items.AddRange(CreateToolStripItemsByCommands(_profile.Config,
                                                                                ref button).ToArray());
            
            // Baseline snapshot, so a freshly opened form reports no unsaved changes.
            SaveLastChangeOfValuesStruct();

            // Top-level tree nodes come from the substructures of the root config; the root's own
            // commands live in toolStripRootCommands instead.
            FillTreeConfig(_profile.Config, treeViewConfig.Nodes);

            if (_profile.FirmWareVersions.Count != 0)
            {
                // The version combo is shown only when the profile lists firmware versions.
                labelFirmWare.Visible = comboBoxFirmWareVersions.Visible = true;

                foreach (string strVersion in _profile.FirmWareVersions.Values)
                    comboBoxFirmWareVersions.Items.Add(strVersion);

                // Selecting the last listed version raises
                // comboBoxFirmWareVersions_SelectedIndexChanged, which filters the profile by that
                // version and rebuilds the tree filled a moment earlier.
                comboBoxFirmWareVersions.SelectedIndex = comboBoxFirmWareVersions.Items.Count - 1;
            }
            else
                labelFirmWare.Visible =  comboBoxFirmWareVersions.Visible = false;
            
            _tooltipConnection = new ToolTip();
            _tooltipConnection.SetToolTip(lightIndicatorConnection, "Соединение");

            // Reloads stored settings before the saved port name is shown in the port combo.
            Settings.Default.Reload();
            toolStripComboBoxPortName.ComboBox.Text = Settings.Default.PortName;

            _bAlarmLock = false;

            // Created but not started; connection handlers start it, and each tick polls the
            // alarm-lock parameter.
            _timerUpdateUiState = new Timer();
            _timerUpdateUiState.Interval = 250;
            _timerUpdateUiState.Tick += UpdateUiState_Tick;

            _strFileName = "";
            _listParameterClipboard = new List<TagValuePair>();

            _createdEditors = new PluginStateController();
        }

        /// <summary>
        /// Opens a settings file as a new form, or returns null when the file can't be used or the
        /// user cancels the group dialog. The profile is chosen by the file's model and version,
        /// and any exception is shown in a message box.
        /// </summary>
        public static ModuleConfigForm CreateFromFileXmlProvider(string strFileName)
        {
            XmlModuleProfileProvider profileProvider = new XmlModuleProfileProvider();
            ModuleConfigForm dlg = null;
            // Only the exact, case-sensitive extensions ".modcfg" and ".modbcf" are recognised;
            // any other leaves container null, the first use of it throws, and the catch shows the
            // message before null is returned.
            FileInfo fileInfo = new FileInfo(strFileName);

            try
            {
                using (Stream s = File.OpenRead(strFileName))
                {
                    ISavingContainer container = null;

                    if (fileInfo.Extension == ".modcfg")
                    {
                        // .modcfg files deserialize as SavingContainer, whose values are matched
                        // by tag.
                        XmlSerializer xs = new XmlSerializer(typeof (SavingContainer));
                        container = (SavingContainer) xs.Deserialize(s);
                    }

                    if (fileInfo.Extension == ".modbcf")
                    {
                        // .modbcf files deserialize as SavingContainerForAddress, whose values are
                        // matched by register address.
                        XmlSerializer xs = new XmlSerializer(typeof (SavingContainerForAddress));
                        container = (SavingContainerForAddress) xs.Deserialize(s);
                    }

                    List<XmlModuleProfileInfo> infos = new List<XmlModuleProfileInfo>(profileProvider.Infos(container.Model));
                    ModuleProfile moduleProfile = null;

                    // The message does not stop the method; processing continues with the profiles
                    // already looked up for this model.
                    if (String.IsNullOrEmpty(container.Model))
                    {
                        MessageBox.Show(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.ModuleTypeNotSpecified, global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.MessageError,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if(infos.Count > 0)
                    {
                        if (infos.Count == 1)
                        {
                            if ((container.Version == null || container.Version == "0.0.0.1" ) && infos[0].Version != container.Version)
                            {
                                MessageBox.Show("Для старого файла настройки нет старой конфигурации в папке 'configs' приложения. Файл настройки будет открыт в новой конфигурации, при этом не все значения могут отображаться правильно.");
                            }
                            moduleProfile = infos[0].GetModuleProfile() as ModuleProfile;
                        }
                        else
                        {
                            // With several profiles, the file's version picks one, falling back to
                            // the newest.
                            XmlModuleProfileInfo infoProfile = GetModuleProfileByVersion(infos, container);
                            moduleProfile = infoProfile.GetModuleProfile() as ModuleProfile;
                        }

                        if (moduleProfile != null)
                        {
                            // When the file holds named groups, the user chooses which to load;
                            // cancelling leaves dlg null, so the method returns null.
                            if (container.GroupNames.Count > 0)
                            {
                                SavingGroupsSelectForm savingGroupsSelectForm = new SavingGroupsSelectForm();
                                savingGroupsSelectForm.SetSavingGroups(
                                    new SavingGroupsSelectForm.InitialData(container.Comment,
                                                                           container.GroupNames.ToArray()));

                                if (savingGroupsSelectForm.ShowDialog() == DialogResult.OK)
                                {
                                    if(fileInfo.Extension == ".modcfg")
                                    {
                                        // For tag-based files the values are carried from the
                                        // matched profile into the newest one, and the form is
                                        // built on the newest profile rather than the matched one.
                                        XmlModuleProfileInfo profileLastLastVersion = GetProfileLastLastVersion(infos, container);
                                        ModuleProfile lastVersionProfile = profileLastLastVersion.GetModuleProfile() as ModuleProfile;
                                        // The matched profile's config is the source and the
                                        // newest profile's config is the target.
                                        FillNewConfigFromOldConfig(moduleProfile.Config, lastVersionProfile.Config, container as SavingContainer, savingGroupsSelectForm.CheckedGroups);
                                        dlg = new ModuleConfigForm(lastVersionProfile);
                                    }

                                    if(fileInfo.Extension == ".modbcf")
                                    {
                                        // Address-based files are loaded directly into the matched
                                        // profile.
                                        dlg = new ModuleConfigForm(moduleProfile);
                                        dlg._supervisor.LoadFromContainerByAddress(container as SavingContainerForAddress,
                                                                             savingGroupsSelectForm.CheckedGroups);
                                    }
                                    dlg._strFileName = strFileName;
                                    dlg.Text = String.Format(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.WindowName, container.Model, strFileName);
                                    dlg.Comment = container.Comment;
                                }
                            }
                            else
                            {
                                // Without group names the whole container is loaded, with an empty
                                // group list passed to the supervisor.
                                dlg = new ModuleConfigForm(moduleProfile);
                                
                                if (fileInfo.Extension == ".modcfg")
                                    dlg._supervisor.LoadFromContainerByTag(container as SavingContainer, container.GroupNames.ToArray());
                                    
                                if (fileInfo.Extension == ".modbcf")
                                    dlg._supervisor.LoadFromContainerByAddress(container as SavingContainerForAddress, container.GroupNames.ToArray());
                                dlg._strFileName = strFileName;
                                dlg.Text = String.Format(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.WindowName, container.Model, strFileName);
                                dlg.Comment = container.Comment;
                            }
                        }
                    }
                    else
                    {
                        // No profile is known for the file's model.
                        MessageBox.Show(
                            String.Format(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.UnknowModuleType,
                                          container.Model), global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.MessageError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                MessageBox.Show(ex.Message, global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.MessageError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Snapshot again after loading, since the constructor took its snapshot before the
            // file's values were applied; the opened file then counts as unchanged.
            if (dlg != null) dlg.SaveLastChangeOfValuesStruct();

            return dlg;
        }
        
        /// <summary>
        /// Returns the last dot-separated segment, e.g. "Group.Sub.Speed" gives "Speed"; a tag
        /// without a dot is returned whole.
        /// </summary>
        public static string GetLastTag(string fullTag)
        {
            string[] str= fullTag.Split('.');
            return str[str.Length - 1];
        }

        /// <summary>
        /// Перенос данных из старой конфигурации в новую.
        /// </summary>
        public static void FillNewConfigFromOldConfig(XmlStructConfig oldConfig, XmlStructConfig newConfig, SavingContainer container, string[] arGroupsToLoad)
        {
            SavingContainerForAddress containerForAddress = new SavingContainerForAddress();
            
            foreach(string s in arGroupsToLoad)
                containerForAddress.GroupNames.Add(s);

            containerForAddress.Comment = container.Comment;
            containerForAddress.Model = container.Model;
            containerForAddress.Version = container.Version;
            
            // A container without group names transfers nothing.
            if (container.GroupNames.Count > 0)
            {
                // Both configs are flattened into parameter lists once, before the group loop.
                List<XmlParameter> oldParams = ModuleProfile.GetAllParameters(oldConfig);
                List<XmlParameter> newParams = ModuleProfile.GetAllParameters(newConfig);

                foreach (string nameGroup in arGroupsToLoad)
                {
                    // Groups are looked up by name through SavingGroupComparer; a selected name
                    // with no matching group is skipped.
                    SavingContainer.SavingGroup savingGroup = container.SavingGroups.Find(new ModuleSupervisor.SavingGroupComparer(nameGroup).CompareSavingGroup);

                    if (savingGroup != null)
                    {
                        foreach (TagValuePair pair in savingGroup.Parameters)
                        {
                            // Saved pairs are first matched by full tag in the old config; pairs
                            // whose tag is not found there are dropped.
                            XmlParameter foundParamOldConfig = oldParams.Find(x => x.Tag == pair.Tag);

                            if (foundParamOldConfig != null)
                            {
                                // The new parameter must share the final tag segment and the
                                // register address with the old one, e.g. "Old.Pump.Speed" at
                                // address 40 matches "New.Pump.Speed" at address 40; the first
                                // such parameter is used.
                                XmlParameter foundParamNewConfigByName = newParams.Find(x => (GetLastTag(x.Tag) == GetLastTag(foundParamOldConfig.Tag)) && (x.UnderlyingRegister.Address == foundParamOldConfig.UnderlyingRegister.Address));

                                if (foundParamNewConfigByName != null)
                                {
                                    foundParamNewConfigByName.LoadCurrentFromModule = true; // При присвоении значения параметру метод SetBits либо Or срабатывает лишь при условии что параметр прочитан с модуля, поэтому передаем через проперти
                                    foundParamNewConfigByName.Value = pair.Value;
                                    // The flag is cleared again right after the assignment, so
                                    // only this transfer behaves as a module read.
                                    foundParamNewConfigByName.LoadCurrentFromModule = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the chosen groups into a .modbcf-style container by register address;
        /// FileMode.Create replaces an existing file. On any exception a message is shown and the
        /// snapshot is left as it was, so the form still reports unsaved changes.
        /// </summary>
        public void SaveToFileByAddress(string strFileName, string[] arGroupsToSave)
        {
            try
            {

                using (Stream s = new FileStream(strFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    SavingContainerForAddress savingContainer = new SavingContainerForAddress(_supervisor.Profile.Model);
                     
                    savingContainer.Version = _supervisor.Profile.Version;

                    savingContainer.Comment = _strComment;
                    _supervisor.SaveToContainerForAddress(savingContainer, arGroupsToSave);

                    XmlSerializer xs = new XmlSerializer(typeof(SavingContainerForAddress));
                    xs.Serialize(s, savingContainer);

                    // The window title is rebuilt only when the path differs from the remembered
                    // one; a difference only in letter case counts as different.
                    if (String.Compare(_strFileName, strFileName) != 0)
                    {
                        _strFileName = strFileName;
                        Text = String.Format(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.WindowName, _supervisor.Profile.Model, _strFileName);
                    }
                }
                // Taken after the file stream is closed and only when no exception occurred.
                _lastSavedValues.CopyFrom(_supervisor.Profile.Config);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                MessageBox.Show(ex.Message, global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.MessageError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a settings file into the current profile without version mapping; the file's model
        /// must equal the profile's model exactly, otherwise a mismatch message is shown and
        /// nothing is loaded.
        /// </summary>
        public void ImportFromFile(string strFileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(strFileName);

                using (Stream s = File.OpenRead(strFileName))
                {
                    ISavingContainer container = null;

                    if (fileInfo.Extension == ".modcfg")
                    {
                        XmlSerializer xs = new XmlSerializer(typeof (SavingContainer));
                        container = (SavingContainer) xs.Deserialize(s);
                    }

                    if (fileInfo.Extension == ".modbcf")
                    {
                        XmlSerializer xs = new XmlSerializer(typeof (SavingContainerForAddress));
                        container = (SavingContainerForAddress) xs.Deserialize(s);
                    }

                    // As in CreateFromFileXmlProvider, the message does not return; the model
                    // comparison below then decides.
                    if(String.IsNullOrEmpty(container.Model))
                    {
                        MessageBox.Show(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.ModuleTypeNotSpecified, global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.MessageError,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (String.Compare(_supervisor.Profile.Model, container.Model) == 0)
                    {
                        if (container.GroupNames.Count > 0)
                        {
                            SavingGroupsSelectForm savingGroupsSelectForm = new SavingGroupsSelectForm();
                            savingGroupsSelectForm.SetSavingGroups(
                                new SavingGroupsSelectForm.InitialData(container.Comment, container.GroupNames.ToArray()));

                            // Cancelling the group dialog leaves the current values untouched.
                            if (savingGroupsSelectForm.ShowDialog() == DialogResult.OK)
                            {
                                if (fileInfo.Extension == ".modcfg")
                                    _supervisor.LoadFromContainerByTag((SavingContainer)container, savingGroupsSelectForm.CheckedGroups);

                                if (fileInfo.Extension == ".modbcf")
                                    _supervisor.LoadFromContainerByAddress((SavingContainerForAddress)container, savingGroupsSelectForm.CheckedGroups);

                                // ShowStruct redraws the selected node's editor with the loaded
                                // values, and the snapshot then marks them as saved; ShowStruct
                                // needs a selected node.
                                ShowStruct();
                                SaveLastChangeOfValuesStruct();
                            }
                        }
                        else
                        {
                            if (fileInfo.Extension == ".modcfg")
                                _supervisor.LoadFromContainerByTag((SavingContainer)container, container.GroupNames.ToArray());

                            if (fileInfo.Extension == ".modbcf")
                                _supervisor.LoadFromContainerByAddress((SavingContainerForAddress)container, container.GroupNames.ToArray());

                            ShowStruct();
                            SaveLastChangeOfValuesStruct();
                        }  
                    } else
                    {
                        MessageBox.Show(
                            String.Format(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.ModuleTypeNotCompliant,
                                          container.Model, _supervisor.Profile.Model), global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.MessageError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                MessageBox.Show(ex.Message, global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.MessageError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Выбирает необходимую версию профиля.
        /// </summary>
        /// <param name="infos">Коллекция доступных версий профилей.</param>
        /// <param name="container">Контейнер сохранения содержащий версию профиля с которой сохранялись настройки.</param>
        /// <returns>Выбранный профиль.</returns>
        private static XmlModuleProfileInfo GetModuleProfileByVersion(List<XmlModuleProfileInfo> infos, ISavingContainer container)
        {
            XmlModuleProfileInfo result = null;

            // проставляем версию заглушку на случай если версия профиля отсутствует (устаревший тип файла)
            if (container.Version == null)
                container.Version = "0.0.0.1";

            // Both version and model must match exactly.
            result = infos.Find(info => (info.Version == container.Version) && (info.Model == container.Model));

            // The warning appears only for old files; any failed match then falls back to the
            // newest profile.
            if (result == null && container.Version == "0.0.0.1")
            {
                MessageBox.Show("Для старого файла настройки нет старой конфигурации в папке 'configs' приложения.\n Файл настройки будет открыт в новой конфигурации, при этом не все значения могут отображаться правильно.");
            }
            if (result == null)
            {
                result = GetProfileLastLastVersion(infos, container);
            }

            return result;
        }

        /// <summary>
        /// Выбирает последний имеющийся профиль.
        /// </summary>
        /// <param name="infos">Коллекция доступных версий профилей.</param>
        /// <param name="container">Контейнер сохранения содержащий версию профиля с которой сохранялись настройки.</param>
        /// <returns>Выбранный профиль.</returns>
        public static XmlModuleProfileInfo GetProfileLastLastVersion(List<XmlModuleProfileInfo> infos, ISavingContainer container)
        {
            // Chooses the entry whose version is strictly higher than every other entry and whose
            // model matches the container; null if there is none.
            XmlModuleProfileInfo result = null;

            result = infos.Find(info =>
                    {
                        // The count starts at all entries and drops for each entry with no version
                        // or a lower one; the candidate never counts as lower than itself, so a
                        // count of 1 means every other entry was lower.
                        int countCompliant = infos.Count;

                        for (int i = 0; i < infos.Count; i++)
                        {

                            if (infos[i].Version == null ||
                                Int32.Parse(info.Version.Replace(".", "")) > Int32.Parse(infos[i].Version.Replace(".", "")))
                            {
                                countCompliant--;
                            }
                        }

                        return ((countCompliant == 1) && (info.Model == container.Model));
                    });

            return result;
        }

        /// <summary>
        /// Relies on XmlValuesStruct.Equals comparing the snapshot with the live config values.
        /// </summary>
        public bool IsConfigurationChangedAfterSaving()
        {
            return !_lastSavedValues.Equals(_supervisor.Profile.Config);
        }

        public void SaveLastChangeOfValuesStruct()
        {
            _lastSavedValues.CopyFrom(_supervisor.Profile.Config);
        }

        /// <summary>
        /// Enter runs the search; Down or Tab moves focus into the tree so results can be walked
        /// with the keyboard.
        /// </summary>
        private void toolStripTextBoxFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) toolStripButtonFind_Click(null, null);
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab) treeViewConfig.Focus();
        }

        /// <summary>
        /// Walks the whole tree recursively. Every node is collapsed and its colours reset before
        /// it is tested, so results from an earlier search are cleared. Title matches get a green
        /// background and expand, and nodes holding a matching parameter name turn blue. countFound
        /// adds one per matching node and one per matching parameter.
        /// </summary>
        private void FindNodes(TreeNodeCollection treeCollect, ref int countFound)
        {
            foreach (TreeNode tmpTreeNode in treeCollect)
            {
                tmpTreeNode.Collapse();
                tmpTreeNode.ForeColor = System.Drawing.Color.Black;
                tmpTreeNode.BackColor = System.Drawing.Color.White;

                // Matching ignores case through ToLower; empty search text matches nothing but
                // still clears earlier marks.
                if (tmpTreeNode.Text.ToLower().Contains(toolStripTextBoxFind.Text.ToLower()) && toolStripTextBoxFind.Text != "")
                {
                    tmpTreeNode.BackColor = System.Drawing.Color.LightGreen;
                    ExpandParents(tmpTreeNode);
                    tmpTreeNode.Expand();
                    countFound += 1;
                }
                // Every node's Tag must be an XmlStructConfig, as FillTreeConfig sets it, or the
                // cast throws.
                foreach (XmlParameter parameter in ((XmlStructConfig) tmpTreeNode.Tag).Parameters)
                {
                    parameter.FoundItem = false;
                    if (parameter.Name.ToLower().Contains(toolStripTextBoxFind.Text.ToLower()) && toolStripTextBoxFind.Text != "")
                    {
                        parameter.FoundItem = true;
                        ExpandParents(tmpTreeNode);
                        tmpTreeNode.ForeColor = System.Drawing.Color.Blue;
                        countFound += 1;
                    }
                }
                FindNodes(tmpTreeNode.Nodes, ref countFound);
            }
        }

        /// <summary>
        /// Expands every ancestor of the node: the loop runs once per level and recurses on the
        /// parent, so higher ancestors are expanded again on each pass; a top-level node (Level 0)
        /// expands nothing.
        /// </summary>
        private void ExpandParents(TreeNode node)
        {
            for (int i = 0; i < node.Level; i++)
            {
                node.Parent.Expand();
                ExpandParents(node.Parent);
            }
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            int countFound = 0;
            FindNodes(treeViewConfig.Nodes, ref countFound);
            // The match count is shown only in the search box's tooltip, e.g. "(Найдено: 3)".
            toolStripTextBoxFind.ToolTipText = String.Format("(Найдено: {0})", countFound);
        }

        /// <summary>
        /// Clears search marks and text, then redraws the selected node's editor so FoundItem flags
        /// disappear there too.
        /// </summary>
        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            FindReset(treeViewConfig.Nodes);
            toolStripTextBoxFind.Text = "";
            RefreshSelectedNode();
        }

        /// <summary>
        /// Clears colours and FoundItem flags without collapsing nodes, unlike FindNodes; the
        /// background returns to the system window colour rather than plain white.
        /// </summary>
        private void FindReset(TreeNodeCollection treeCollect)
        {
            foreach (TreeNode tmpTreeNode in treeCollect)
            {
                tmpTreeNode.ForeColor = System.Drawing.Color.Black;
                tmpTreeNode.BackColor = System.Drawing.SystemColors.Window;

                foreach (XmlParameter parameter in ((XmlStructConfig)tmpTreeNode.Tag).Parameters) parameter.FoundItem = false;

                FindReset(tmpTreeNode.Nodes);
            }
        }

        private void RefreshSelectedNode()
        {
            // Returns quietly when no node is selected, since ShowStruct needs one.
            if (treeViewConfig.SelectedNode == null || treeViewConfig.SelectedNode.Index == -1) return;
            ShowStruct();
        }

        /// <summary>
        /// Hands the whole config to the supervisor, then refreshes the editor; an editor must
        /// exist, so a node has to have been selected first.
        /// </summary>
        public void CommitValues()
        {
            _supervisor.Commit(_profile.Config);
            _editor.UpdateAll();
        }

        /// <summary>
        /// Adds one node per substructure, with title as Text and Name and the structure itself as
        /// Tag for every handler that casts it back. Only structures in Default display mode get
        /// child nodes, so children of any other mode have no tree entries. A SystemException is
        /// shown, and nodes added before it stay in the tree.
        /// </summary>
        private void FillTreeConfig(XmlStructConfig structConfig, TreeNodeCollection treeNodeCollection)
        {
            try
            {
                foreach (XmlStructConfig iter in structConfig.SubStructs)
                {
                    TreeNode node = new TreeNode();
                    node.Text = iter.Title;
                    node.Name = iter.Title;
                    node.Tag = iter;
                    treeNodeCollection.Add(node);
                    if (iter.DisplayMode == XmlStructConfig.EDisplayMode.Default)
                    {
                        FillTreeConfig(iter, node.Nodes);
                    }
                }
            }
            catch (SystemException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Restores the expansion and selection that SaveTreeState stored on the structures, then
        /// clears the stored flags so they don't reappear at a later rebuild. Setting SelectedNode
        /// raises the select events, so it relies on FilterParameterByVersion having reattached its
        /// handlers first.
        /// </summary>
        private void LoadTreeState(TreeNodeCollection treeNodeCollection)
        {
            foreach (TreeNode tmpTreeNode in treeNodeCollection)
            {
                XmlStructConfig currentTag = tmpTreeNode.Tag as XmlStructConfig;

                if (currentTag.CurrentTreeState == XmlStructConfig.TreeState.Expand) tmpTreeNode.Expand();
                else tmpTreeNode.Collapse();

                if (currentTag.SelectedNodeInTreeView)
                {
                    tmpTreeNode.TreeView.SelectedNode = tmpTreeNode;
                }
                currentTag.CurrentTreeState = XmlStructConfig.TreeState.Collapse;
                currentTag.SelectedNodeInTreeView = false;
                LoadTreeState(tmpTreeNode.Nodes);
            }
        }

        /// <summary>
        /// Stores each node's expansion and selection on its XmlStructConfig rather than on the
        /// TreeNode, because FilterParameterByVersion discards the nodes and rebuilds them from the
        /// config.
        /// </summary>
        private void SaveTreeState(TreeNodeCollection treeNodeCollection)
        {
            foreach (TreeNode tmpTreeNode in treeNodeCollection)
            {
                XmlStructConfig currentTag = tmpTreeNode.Tag as XmlStructConfig;

                if (tmpTreeNode.IsExpanded) currentTag.CurrentTreeState = XmlStructConfig.TreeState.Expand;
                else currentTag.CurrentTreeState = XmlStructConfig.TreeState.Collapse;

                if (tmpTreeNode.IsSelected) currentTag.SelectedNodeInTreeView = true;
                else currentTag.SelectedNodeInTreeView = false;
                
                SaveTreeState(tmpTreeNode.Nodes);
            }
        }

        /// <summary>
        /// The tree stays disabled until _supervisor_ReadingProgressEvent sees the bar full,
        /// re-enables it and unsubscribes itself; InitProgressBar is passed so the operation can
        /// set the total and status text.
        /// </summary>
        private void toolStripButtonDownloadAll_Click(object sender, EventArgs e)
        {
            treeViewConfig.Enabled = false;
            _supervisor.ReadingProgressEvent += new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent);
            _supervisor.DownloadParameters(_profile.Config, false, true, InitProgressBar);
        }

        private void toolStripButtonUploadAll_Click(object sender, EventArgs e)
        {
            // Same pattern as the full read, with the writing progress event.
            treeViewConfig.Enabled = false;
            _supervisor.WritingProgressEvent += new EventHandler<ModuleSupervisor.WritingProgressEventArgs>(_supervisor_WritingProgressEvent);
            _supervisor.UploadParameters(_profile.Config, InitProgressBar);
        }

        private void toolStripButtonDownloadStruct_Click(object sender, EventArgs e)
        {
            treeViewConfig.Enabled = false;
            _supervisor.ReadingProgressEvent += new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent);
            // Acts on _configCurrent, so a node must be selected.
            _supervisor.DownloadParameters(_configCurrent, true, false, InitProgressBar);
        }

        private void toolStripButtonUploadStruct_Click(object sender, EventArgs e)
        {
            treeViewConfig.Enabled = false;
            _supervisor.WritingProgressEvent += new EventHandler<ModuleSupervisor.WritingProgressEventArgs>(_supervisor_WritingProgressEvent);
            _supervisor.UploadParameters(_configCurrent, InitProgressBar);
        }

        /// <summary>
        /// Restores the commands after an operation. Polling restarts only when the selected node
        /// has parameters, and the upload buttons are enabled only while the alarm lock is on.
        /// </summary>
        private void EnableButtonLoad()
        {
            if (_supervisor.RefreshingParameters.Count > 0) _supervisor.StartRefreshing();
            toolStripLabelCurrentStatus.Text = "";
            toolStripRootCommands.Enabled = true;
            toolStripStructCommands.Enabled = true;
            toolStripButtonDownloadAll.Enabled = true;
            toolStripButtonDownloadStruct.Enabled = true;
            toolStripButtonUploadAll.Enabled = _bAlarmLock;
            toolStripButtonUploadStruct.Enabled = _bAlarmLock;
            treeViewConfig.Enabled = true;
        }

        /// <summary>
        /// Stops the UI timer and parameter polling for the length of a bulk operation; the
        /// progress handlers restart the timer when the bar is full.
        /// </summary>
        private void DisableButtonLoad()
        {
            toolStripProgressBarOperation.Visible = false;
            toolStripProgressBarOperation.Value = 0;
            _timerUpdateUiState.Stop();

            _supervisor.StopRefreshing();
            toolStripRootCommands.Enabled = false;
            toolStripStructCommands.Enabled = false;
            toolStripButtonDownloadAll.Enabled = false;
            toolStripButtonDownloadStruct.Enabled = false;
            toolStripButtonUploadAll.Enabled = false;
            toolStripButtonUploadStruct.Enabled = false;
        }

        /// <summary>
        /// Called back by the supervisor with the operation's total; since the bar's Step is 1, a
        /// total of 40 means the fortieth progress event completes the operation.
        /// </summary>
        private void InitProgressBar(int nMaximum, string msgStatus)
        {
            DisableButtonLoad();
            toolStripProgressBarOperation.Value = 0;
            toolStripProgressBarOperation.Minimum = 0;
            toolStripProgressBarOperation.Maximum = nMaximum;
            toolStripProgressBarOperation.Visible = true;
            toolStripLabelCurrentStatus.Text = msgStatus;
        }

        /// <summary>
        /// Replaces the clipboard with the current node's direct parameters, in list order.
        /// </summary>
        private void CopyNode(object sender, EventArgs e)
        {
            _listParameterClipboard.Clear();

            foreach (XmlParameter parameter in _configCurrent.Parameters)
            {
                _listParameterClipboard.Add(new TagValuePair(parameter.Tag, parameter.Value));
            }
        }

        /// <summary>
        /// Applies clipboard values by position once IsNodeCompatible passes, e.g. a copy from
        /// "PumpA.Speed", "PumpA.Mode" pastes into "PumpB.Speed", "PumpB.Mode"; an incompatible
        /// node is left unchanged without any message.
        /// </summary>
        private void PasteNode(object sender, EventArgs e)
        {
            if (IsNodeCompatible(_configCurrent, _listParameterClipboard))
            {
                for (int i = 0; i < _listParameterClipboard.Count; i++)
                {
                    _configCurrent.Parameters[i].Value = _listParameterClipboard[i].Value;
                }
                _editor.UpdateAll();
            }
        }

        private void contextMenuStripNode_Opening(object sender, CancelEventArgs e)
        {
            // Paste is offered only after something was copied.
            pasteToolStripMenuItem.Enabled = _listParameterClipboard.Count > 0;
        }

        /// <summary>
        /// Compatible means the same number of parameters and the same final tag segment at every
        /// position; the loop stops at the first mismatch, and a count mismatch fails before any
        /// tag is checked.
        /// </summary>
        private bool IsNodeCompatible(XmlStructConfig config, List<TagValuePair> listTagValue)
        {
            bool isCompatible = config.Parameters.Count == listTagValue.Count;
            int i = 0;
            while (isCompatible && i < listTagValue.Count)
            {
                isCompatible = IsTagCompatible(config.Parameters[i].Tag, listTagValue[i].Tag);
                i++;
            }
            return isCompatible;
        }

        /// <summary>
        /// Splits on literal dots and compares the final segments with String.Compare, which is
        /// case-sensitive, e.g. "A.B.Speed" and "X.Speed" are compatible.
        /// </summary>
        private bool IsTagCompatible(string strTagA, string strTagB)
        {
            string[] substr_strTagA = Regex.Split(strTagA, @"\.", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            string[] substr_strTagB = Regex.Split(strTagB, @"\.", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            return String.Compare(substr_strTagA[substr_strTagA.Length - 1], substr_strTagB[substr_strTagB.Length - 1]) == 0;
        }

        /// <summary>
        /// Searches for an editing form for the given node
        /// and places it in editorPanel
        /// </summary>
        /// <param name="config"></param>
        private void InstallEditor(XmlStructConfig config)
        {
            DateTime t = DateTime.Now;
            try
            {
                // The key joins title, tag, address and node type, so two nodes differing in any
                // of these get separate editors.
                string key = config.Title.ToString() + config.Tag + config.Address + config.NodeTypeName;

                IConfigEditor editor = _createdEditors.GetExistCreatedEditor(key);

                if (editor == null)
                {
                    // The editor type comes from TypeNodeManager's name-to-type table.
                    _editor = (IConfigEditor)Activator.CreateInstance(TypeNodeManager.Instance().NameTypes[config.NodeTypeName]);
                    _createdEditors.AddEditor(key, _editor);
                }
                else
                {
                    _editor = editor;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                // On any failure, such as an unknown node type or a failing constructor, the type
                // name is remapped to the default editor type in the shared table for all later
                // lookups, and a default editor is created without being cached.
                TypeNodeManager.Instance().NameTypes[config.NodeTypeName] = TypeNodeManager.Instance().TypeDefault;
                _editor = (IConfigEditor)Activator.CreateInstance(TypeNodeManager.Instance().TypeDefault);
            }
            // Called on every install, so a cached editor also receives the supervisor current at
            // that moment.
            _editor.SetSupervisor(_supervisor);
            Debug.WriteLine((DateTime.Now - t).TotalMilliseconds.ToString());
        }

        /// <summary>
        /// Removes the editor control from the panel; the control stays in _createdEditors for
        /// reuse and _editor still refers to it.
        /// </summary>
        private void UninstallEditor()
        {
            if (!ReferenceEquals(null, _editor))
            {
                _editor.Reset();
                editorPanel.Controls.Remove((Control)_editor);
            }
        }

        /// <summary>
        /// Used when the next node has the same type, so the control stays in the panel and is only
        /// reset.
        /// </summary>
        private void ResetEditor()
        {
            if (!ReferenceEquals(null, _editor))
            {
                _editor.Reset();
            }
        }

        /// <summary>
        /// Tears down what belongs to the old node before the selection changes.
        /// </summary>
        private void treeViewConfig_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Clearing the refresh list keeps polling from touching the old node's parameters.
            _supervisor.RefreshingParameters = null;

            // Same node type keeps the editor control in place; a different type removes it so
            // AfterSelect can install the new one.
            if (!ReferenceEquals(null, _configCurrent) &&
                (String.Compare(_configCurrent.NodeTypeName, (e.Node.Tag as XmlStructConfig).NodeTypeName) == 0))
            {
                ResetEditor();
            }
            else
            {
                UninstallEditor();
            }

            _supervisor.ClearPackets();
            // The struct toolbar is rebuilt from its two fixed buttons and hidden until
            // AfterSelect adds the branch's commands.
            toolStripStructCommands.Items.Clear();
            toolStripStructCommands.Items.Add(toolStripButtonDownloadStruct);
            toolStripStructCommands.Items.Add(toolStripButtonUploadStruct);
            toolStripStructCommands.Visible = false;
        }

        /// <summary>
        /// Sets up the newly selected node: optional automatic read, branch commands, editor
        /// install and data, then polling.
        /// </summary>
        private void treeViewConfig_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Kept only to decide whether the editor type changes.
            XmlStructConfig oldConfigCurrent = _configCurrent;

            _configCurrent = null;
            _configCurrent = e.Node.Tag as XmlStructConfig;
            bool isDownloaded = false;

            List<XmlParameter> paraneters = _configCurrent.Parameters;
            List<XmlCommand> commands = _configCurrent.Commands;

            // Values are read on selection only when connected, the node has parameters to read
            // and it is not a Refresh node.
            if (_currentConnectionState &&
                _configCurrent.ParametersForRead.Count != 0 && !_configCurrent.Refresh)
            {
                isDownloaded = true;
                // Removing the handler before adding it keeps it from being subscribed twice if an
                // earlier read never finished.
                _supervisor.ReadingProgressEvent -= new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent);
                _supervisor.ReadingProgressEvent += new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent);
                _supervisor.DownloadParameters(_configCurrent.ParametersForRead, false, false, InitProgressBar);
            }

            // The branch comes back node-first, so it is reversed to list commands from the
            // top-level ancestor down to the selected node.
            List<TreeNode> nodeList = GetEntirelyBranch(e.Node);
            nodeList.Reverse();
            // One shared drop-down reference means image-less commands of every branch level end
            // up in a single drop-down.
            ToolStripDropDownButton button = null;

            foreach (TreeNode tmp in nodeList)
            {
                toolStripStructCommands.Items.AddRange(CreateToolStripItemsByCommands(tmp.Tag as XmlStructConfig,
                                                                                      ref button).ToArray());
            }

            if (toolStripStructCommands.Items.Count > 0)
            {
                toolStripStructCommands.Visible = true;
            }

            // Nodes other than GridView get their nested parameters too; GridView keeps only its
            // direct ones.
            if (_configCurrent.NodeTypeName != "GridView")
                paraneters = ModuleProfile.GetAllParameters(_configCurrent, null, true);

            if (_configCurrent.ParametersForRead.Count != 0)
            {
                toolStripButtonResetParams.Visible = true;
            }
            else
            {
                toolStripButtonResetParams.Visible = false;
            }

            // The editor is replaced only on the first selection or when the node type changes.
            if (ReferenceEquals(null, oldConfigCurrent) ||
                (String.Compare(oldConfigCurrent.NodeTypeName, _configCurrent.NodeTypeName) != 0))
            {
                InstallEditor(_configCurrent);
            }
            try
            {
                // Data is given to the editor before a newly installed control is docked and added
                // to the panel; errors are shown and the rest of the selection still runs.
                _editor.SetData(paraneters, commands);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }

            if (ReferenceEquals(null, oldConfigCurrent) ||
                (String.Compare(oldConfigCurrent.NodeTypeName, _configCurrent.NodeTypeName) != 0))
            {
                ((Control)_editor).Dock = DockStyle.Fill;
                editorPanel.Controls.Add((Control)_editor);
            }

            // Leaves room below the editor when the reset button is shown.
            if (toolStripButtonResetParams.Visible)
            {
                editorPanel.Height = splitContainer1.Panel2.Height - toolStripButtonResetParams.Height;
            }
            else
            {
                editorPanel.Height = splitContainer1.Panel2.Height;
            }

            // Polling starts here only when no read was started; otherwise the read's completion
            // calls EnableButtonLoad, which starts it.
            _supervisor.RefreshingParameters = paraneters;
            if (!isDownloaded && _supervisor.IsConnected() && paraneters.Count > 0)
            {
                _supervisor.StartRefreshing();
            }
        }

        /// <summary>
        /// Replays a reselection of the current node to redraw its editor; both handlers read the
        /// node's Tag, so a node must be selected.
        /// </summary>
        private void ShowStruct()
        {
            treeViewConfig_BeforeSelect(null, new TreeViewCancelEventArgs(treeViewConfig.SelectedNode, false, TreeViewAction.Unknown));
            treeViewConfig_AfterSelect(null, new TreeViewEventArgs(treeViewConfig.SelectedNode));
        }

        private void treeViewConfig_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right-click selects the node first, so the context menu's copy and paste act on it.
            if (e.Button == MouseButtons.Right)
            {
                treeViewConfig.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Fills the address and transmission combos from saved settings and selects a transmission
        /// type, which creates the supervisor.
        /// </summary>
        private void SetTypeOfTransmissionComboBox()
        {
            StringBuilder stringBuilder = new StringBuilder();
            try
            {
                // Addresses 1 to 255 in the "{0} (0x{1})" form, e.g. 200 becomes "200 (0xC8)".
                for (int i = 1; i <= 255; i++)
                {
                    toolStripComboBoxRSAddress.Items.Add(String.Format("{0} (0x{1})", i, i.ToString("X")));
                }
                // Filled and selected before the transmission type, because the transmission
                // handler parses the selected address.
                toolStripComboBoxRSAddress.SelectedItem = Settings.Default.RsAddress;

                if (toolStripComboBoxRSAddress.SelectedItem == null)
                {
                    // Falls back to address 1 when the saved text is not an item.
                    toolStripComboBoxRSAddress.SelectedIndex = 0;
                }

                foreach (string type in Enum.GetNames(typeof(ETypeOfTransmission)))
                {
                    toolStripComboBoxTypeOfTransmission.Items.Add(type);
                }

                if (Enum.IsDefined(typeof(ETypeOfTransmission), Settings.Default.TypeOfTransmission))
                {
                    ETypeOfTransmission eTypeOfTransmission =
                    (ETypeOfTransmission)(Enum.Parse(typeof(ETypeOfTransmission), Settings.Default.TypeOfTransmission));
                    // Uses the enum's numeric value as the item index, which matches the item
                    // order from Enum.GetNames only while the values run consecutively from 0.
                    toolStripComboBoxTypeOfTransmission.SelectedIndex = (Int32)eTypeOfTransmission;
                }
                else
                {
                    toolStripComboBoxTypeOfTransmission.SelectedIndex = 0;
                }
                
                // The saved baud rate is reselected only if it is one of the listed rates.
                if(toolStripComboBoxButeRate.Items.Contains(Settings.Default.ButeRate))
                {
                    toolStripComboBoxButeRate.SelectedItem = Settings.Default.ButeRate;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "   " + stringBuilder.ToString());
            }
        }

        private void Connect(object sender, EventArgs e)
        {
            Connect(toolStripComboBoxPortName.Text);
        }

        /// <summary>
        /// Checks the port against the ports detected now, stores it, and subscribes the one-shot
        /// version handler before Plug so the connect result reaches it.
        /// </summary>
        public void Connect(string comPortName)
        {
            // Accepted when the given name contains any detected port name.
            if (!ComPortIsExistNow(comPortName))
            {
                MessageBox.Show("COM-порт не выбран");
            }
            else
            {
                Settings.Default.PortName = comPortName;
                _supervisor.ConnectStatusEvent += _supervisor_update_verion_event;
                // The baud rate comes from the selected combo item.
                _supervisor.Plug(comPortName, Int32.Parse(toolStripComboBoxButeRate.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// Re-enables the tree and removes the read and version handlers before unplugging; errors
        /// are shown.
        /// </summary>
        public void Disconnect(object sender, EventArgs e)
        {
            try
            {
                treeViewConfig.Enabled = true;
                _supervisor.ReadingProgressEvent -= new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent);
                _supervisor.ConnectStatusEvent -= _supervisor_update_verion_event;
                _supervisor.Unplug();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Compares by containment of each detected port name.
        /// </summary>
        private bool ComPortIsExistNow(string comPortName)
        {
            foreach (string comPort in AutoDetectModule.FilterPortsName())
            {
                if (comPortName.Contains(comPort)) return true;
            }
            return false;
        }

        /// <summary>
        /// With no selection the saved port is restored; otherwise the selection is saved.
        /// </summary>
        private void SelectPort(object sender, EventArgs e)
        {
            if (toolStripComboBoxPortName.SelectedItem == null)
            {
                toolStripComboBoxPortName.SelectedItem = Settings.Default.PortName;
            }
            else
                Settings.Default.PortName = toolStripComboBoxPortName.SelectedItem as string;
        }

        /// <summary>
        /// Runs once per Connect, since it unsubscribes itself first; it does nothing when the
        /// connection failed.
        /// </summary>
        private void _supervisor_update_verion_event(object sender, ICommunicator.ConnectEventArgs e)
        {
            _supervisor.ConnectStatusEvent -= _supervisor_update_verion_event;
            if (e.ConnectStatus)
            {
                if (_profile.FirmWareTagName != null)
                {
                    XmlParameter parameter = _supervisor.GetGlobalParameter(_profile.FirmWareTagName);

                    if (parameter != null)
                    {
                        _supervisor.ReadingProgressEvent += _supervisor_ReadingProgressEventVersion;
                        // The read finishes in _supervisor_ReadingProgressEventVersion, which
                        // filters the tree by version and starts the timer.
                        _supervisor.Download(parameter, true, false, 1);
                    }
                    else
                    {
                        MessageBox.Show(
                            String.Format("Параметр версии модуля с тэгом {0} не найден", _profile.FirmWareTagName));
                    }
                }
                else
                {
                    // Without a firmware tag the timer and editor redraw start at once, queued to
                    // the UI thread with BeginInvoke.
                    BeginInvoke(new InvokeDelegate(() => { _timerUpdateUiState.Start(); ShowStruct(); }));
                }
            }
        }

        /// <summary>
        /// Moved onto the UI thread first; the tree is re-enabled so a failed operation doesn't
        /// leave it disabled. The three error types only show the message, and other types only
        /// re-enable the tree.
        /// </summary>
        private void _supervisor_ProcessErrorDataEvent(object sender, ICommunicator.ErrorEventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new EventHandler<ICommunicator.ErrorEventArgs>(_supervisor_ProcessErrorDataEvent),
                            new object[] { sender, e });
            }
            else
            {
                treeViewConfig.Enabled = true;
                switch (e.Error)
                {
                    case ICommunicator.ErrorEventArgs.EErrorType.ErrorRead:
                        MessageBox.Show(e.Message);
                        break;
                    case ICommunicator.ErrorEventArgs.EErrorType.ErrorWrite:
                        MessageBox.Show(e.Message);
                        break;
                    case ICommunicator.ErrorEventArgs.EErrorType.ErrorAccess:
                        MessageBox.Show(e.Message);
                        break;
                }
            }
        }

        /// <summary>
        /// Moved onto the UI thread, then every connection control is set from the reported state.
        /// </summary>
        private void _supervisor_ProcessConnectStatusEvent(object sender, ICommunicator.ConnectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new EventHandler<ICommunicator.ConnectEventArgs>(_supervisor_ProcessConnectStatusEvent),
                            new object[] { sender, e });
            }
            else
            {
                _currentConnectionState = e.ConnectStatus;

                ConnectStatus = e.ConnectStatus;
                lightIndicatorConnection.Checked = e.ConnectStatus;

                toolStripButtonConnect.Enabled = !e.ConnectStatus;
                toolStripButtonConnect.Checked = e.ConnectStatus;
                toolStripButtonDisconnect.Enabled = e.ConnectStatus;
                // Disconnect is enabled only while connected, and then it is drawn unchecked.
                if (toolStripButtonDisconnect.Enabled)
                {
                    toolStripButtonDisconnect.Checked = !e.ConnectStatus;
                }
                toolStripRootCommands.Enabled = e.ConnectStatus;
                toolStripStructCommands.Enabled = e.ConnectStatus;
                toolStripComboBoxPortName.Enabled = !e.ConnectStatus;

                toolStripComboBoxTypeOfTransmission.Enabled = !e.ConnectStatus;
                toolStripComboBoxButeRate.Enabled = !e.ConnectStatus;
                toolStripComboBoxRSAddress.Enabled = !e.ConnectStatus;

                if (e.ConnectStatus)
                {
                    // With a firmware tag the status text is written after the version read
                    // instead.
                    if (_profile.FirmWareTagName == null)
                        toolStripStatusOperation.Text = String.Format(Resources.StatusConnect, _profile.Model);

                    toolStripButtonConnect.Image = Resources.Connected;
                    EnableButtonLoad();
                }
                else
                {
                    // On disconnect the timer and polling stop and every per-operation handler is
                    // removed, so a late event of an interrupted operation doesn't reach the form.
                    _timerUpdateUiState.Stop();
                    Supervisor.StopRefreshing();
                    _supervisor.ConnectStatusEvent -= _supervisor_update_verion_event;
                    _supervisor.ReadingProgressEvent -= new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent);
                    _supervisor.ReadingProgressEvent -= new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEventVersion);
                    _supervisor.WritingProgressEvent -= new EventHandler<ModuleSupervisor.WritingProgressEventArgs>(_supervisor_WritingProgressEvent);
                    toolStripStatusOperation.Text = Resources.StatusDisconnect;
                    toolStripProgressBarOperation.Visible = false;
                    toolStripProgressBarOperation.Value = 0;
                    toolStripLabelCurrentStatus.Text = "";
                    treeViewConfig.Enabled = true;

                    // Connecting hid the version combo and filtered by the module's version;
                    // disconnecting filters again by the combo's selection, or by null when no
                    // versions are listed.
                    if (_profile.FirmWareTagName != null)
                    {
                        if (comboBoxFirmWareVersions.Items.Count != 0)
                        {
                            comboBoxFirmWareVersions_SelectedIndexChanged(comboBoxFirmWareVersions, null);
                            comboBoxFirmWareVersions.Visible = labelFirmWare.Visible = true;
                        }
                        else
                            FilterParameterByVersion(null);
                    }
                }
            }
        }

        /// <summary>
        /// Completes the firmware-version read started after connecting; it unsubscribes itself so
        /// later reads don't run it again.
        /// </summary>
        private void _supervisor_ReadingProgressEventVersion(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(
                    new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEventVersion),
                    new object[] {sender, e});
            } else
            {
                try
                {
                    _supervisor.ReadingProgressEvent -= _supervisor_ReadingProgressEventVersion;
                    toolStripStatusOperation.Text = String.Format(Resources.StatusConnect, _profile.Model);

                    object firmWareObj = _supervisor.GetGlobalParameter(_profile.FirmWareTagName).Value;
                    // A text version has its dots removed and is parsed as UInt16, e.g. "1.2.3"
                    // gives 123.
                    if(firmWareObj is string)
                        firmWareObj = UInt16.Parse(Regex.Replace(firmWareObj.ToString(), @"\.", ""));

                    // Any other value must be a boxed UInt16 or null; an InvalidCastException ends
                    // in the empty catch below.
                    UInt16? firmware = (UInt16?) firmWareObj;

                    if (firmware != null)
                    {
                        try
                        {
                            toolStripStatusOperation.Text += String.Format(Resources.Version, _supervisor.GetGlobalParameter(_profile.FirmWareTagName).ToString().Replace(',', '.'), _profile.Model);
                            labelFirmWare.Visible = comboBoxFirmWareVersions.Visible = false;


                            // Filters by the version read from the module, so the tree shows only
                            // that version's parameters.
                            FilterParameterByVersion(firmware);
                            if (firmware != null && _profile.FirmWareVersions.ContainsKey(firmware.Value))
                            {
                                // The combo's handler is detached while its selection is synced,
                                // so it doesn't filter the tree again.
                                comboBoxFirmWareVersions.SelectedIndexChanged -= comboBoxFirmWareVersions_SelectedIndexChanged;
                                comboBoxFirmWareVersions.SelectedItem = _profile.FirmWareVersions[firmware.Value];
                                comboBoxFirmWareVersions.SelectedIndexChanged += comboBoxFirmWareVersions_SelectedIndexChanged;
                            }
                        }
                        catch (SystemException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        // Makes sure a node is selected, since ShowStruct below needs one.
                        if (treeViewConfig.SelectedNode == null && treeViewConfig.Nodes.Count != 0)
                            treeViewConfig.SelectedNode = treeViewConfig.Nodes[0];
                    }

                    // Queued with BeginInvoke, so it runs after this handler returns, also when no
                    // version was read.
                    BeginInvoke(new InvokeDelegate(() =>
                                                       {
                                                           _timerUpdateUiState.Start();
                                                           ShowStruct();
                                                       }));
                }
                catch (Exception)
                {}
            }
        }

        /// <summary>
        /// Updates only the editor field bound to the refreshed tag; exceptions go to debug output
        /// only.
        /// </summary>
        private void _supervisor_ParameterValueRefreshedEvent(object sender, ModuleSupervisor.ParameterValueChangedEventArgs e)
        {
            try
            {
                if (_editor != null) _editor.UpdateParameter(e.Tag);
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception.Message);
            }

        }

        /// <summary>
        /// Moved onto the UI thread; each event advances the bar by one step. When Value reaches
        /// Maximum it unsubscribes itself, restores the commands, restarts the timer stopped by
        /// DisableButtonLoad and redraws the editor, e.g. with a total of 12, the twelfth event
        /// does this.
        /// </summary>
        private void _supervisor_ReadingProgressEvent(object sender, ModuleSupervisor.ReadingProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(
                    new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent),
                    new object[] {sender, e});
            }
            else
            {
                toolStripProgressBarOperation.PerformStep();
                if (toolStripProgressBarOperation.Value >= toolStripProgressBarOperation.Maximum)
                {
                    _supervisor.ReadingProgressEvent -= new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(_supervisor_ReadingProgressEvent);
                    EnableButtonLoad();
                    toolStripProgressBarOperation.Visible = false;
                    toolStripProgressBarOperation.Value = 0;
                    if (!_timerUpdateUiState.Enabled) _timerUpdateUiState.Start();
                    _editor.UpdateAll();
                }
            }
        }

        /// <summary>
        /// Same completion logic as the reading handler, for writes.
        /// </summary>
        private void _supervisor_WritingProgressEvent(object sender, ModuleSupervisor.WritingProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(
                    new EventHandler<ModuleSupervisor.WritingProgressEventArgs>(_supervisor_WritingProgressEvent),
                    new object[] {sender, e});
            }
            else
            {
                toolStripProgressBarOperation.PerformStep();
                if (toolStripProgressBarOperation.Value >= toolStripProgressBarOperation.Maximum)
                {
                    _supervisor.WritingProgressEvent -= new EventHandler<ModuleSupervisor.WritingProgressEventArgs>(_supervisor_WritingProgressEvent);
                    EnableButtonLoad();
                    toolStripProgressBarOperation.Visible = false;
                    toolStripProgressBarOperation.Value = 0;
                    if (!_timerUpdateUiState.Enabled) _timerUpdateUiState.Start();
                    _editor.UpdateAll();
                }
            }
        }

        /// <summary>
        /// Polls the module's alarm lock and updates controls only when the lock state changes.
        /// </summary>
        private void UpdateUiState_Tick(object sender, EventArgs e)
        {
            Debug.WriteLine("Обновление LogicOffUser");
            object value;
            // A profile without LogicOffUser counts as always locked, so uploads stay enabled and
            // the lock button is hidden.
            if (!_supervisor.Profile.GlobalParameters.ContainsKey("LogicOffUser"))
            {
                value = true;
                toolStripButtonLock.Visible = false;
            }
            else
            {
                toolStripButtonLock.Visible = true;
                _supervisor.Download(_supervisor.GetGlobalParameter("LogicOffUser"), true, false, 3);
                // The value read just before is converted below, e.g. 1 gives locked and 0
                // unlocked; a null value leaves the state unchanged.
                value = _supervisor.GetGlobalParameter("LogicOffUser").Value;
            }

            if (!ReferenceEquals(null, value))
            {
                bool isLocked = Convert.ToBoolean(value);

                if (isLocked != _bAlarmLock)
                {
                    _bAlarmLock = isLocked;
                    toolStripButtonLock.Image = _bAlarmLock ? Resources.alarm_lock : Resources.alarm_unlock;
                    toolStripButtonUploadAll.Enabled = _bAlarmLock;
                    toolStripButtonUploadStruct.Enabled = _bAlarmLock;

                    // Items with a CommandExecutor tag follow their command's NeedAlarmLock;
                    // built-in buttons have no tag and are skipped, and a drop-down's menu items
                    // are handled one by one.
                    foreach (ToolStripItem fakeItem in toolStripRootCommands.Items)
                    {
                        if (!ReferenceEquals(null, fakeItem.Tag))
                        {
                            CommandExecutor executor = fakeItem.Tag as CommandExecutor;
                            fakeItem.Enabled = executor.Command.NeedAlarmLock ? _bAlarmLock : true;
                        }
                        else
                            if (fakeItem is ToolStripDropDownButton)
                            {
                                foreach (var button in (fakeItem as ToolStripDropDownButton).DropDownItems)
                                {
                                    var menuItem = (ToolStripMenuItem) button;
                                    menuItem.Enabled = (menuItem.Tag as CommandExecutor).Command.NeedAlarmLock
                                                            ? _bAlarmLock
                                                            : true;
                                }
                            }
                    }

                    // The struct toolbar's fixed read and write buttons have no tag, so only their
                    // Enabled lines above set them.
                    foreach (ToolStripItem itemStructCommand in toolStripStructCommands.Items)
                    {
                        if (!ReferenceEquals(null, itemStructCommand.Tag))
                        {
                            CommandExecutor executor = itemStructCommand.Tag as CommandExecutor;
                            itemStructCommand.Enabled = executor.Command.NeedAlarmLock ? _bAlarmLock : true;
                        }
                        else
                            if (itemStructCommand is ToolStripDropDownButton)
                            {
                                foreach (
                                    var itemDropMenu in (itemStructCommand as ToolStripDropDownButton).DropDownItems)
                                {
                                    var menuItem = (ToolStripMenuItem) itemDropMenu;
                                    menuItem.Enabled = (menuItem.Tag as CommandExecutor).Command.NeedAlarmLock
                                                            ? _bAlarmLock
                                                            : true;
                                }
                            }
                    }
                }
            }
            
        }

        /// <summary>
        /// Rebuilds the tree for a firmware version while keeping expansion and selection; the tree
        /// state is saved before the profile is filtered and restored after the rebuild.
        /// </summary>
        private void FilterParameterByVersion(UInt16? version)
        {
            SaveTreeState(treeViewConfig.Nodes);
            _profile.FilterByVersion(version);
            // BeforeSelect and AfterSelect (which Mono raises for the removed nodes) are detached
            // while the nodes are cleared, so clearing neither tears down nor installs editors.
            treeViewConfig.BeforeSelect -= treeViewConfig_BeforeSelect;
            treeViewConfig.AfterSelect -= treeViewConfig_AfterSelect;
            treeViewConfig.Nodes.Clear();
            treeViewConfig.AfterSelect += treeViewConfig_AfterSelect;
            treeViewConfig.BeforeSelect += treeViewConfig_BeforeSelect;
            FillTreeConfig(_profile.Config, treeViewConfig.Nodes);
            LoadTreeState(treeViewConfig.Nodes);
        }

        /// <summary>
        /// Sends the opposite lock command; the icon and buttons follow on the next timer tick,
        /// once LogicOffUser reads the new state.
        /// </summary>
        private void toolStripButtonLock_Click(object sender, EventArgs e)
        {
            if (_bAlarmLock)
            {
                _supervisor.DoCommand("UnlockAlarm");
            }
            else
            {
                _supervisor.DoCommand("LockAlarm");
            }
        }

        /// <summary>
        /// Returns the node followed by its ancestors up to the top level, e.g. C under B under A
        /// gives [C, B, A].
        /// </summary>
        private List<TreeNode> GetEntirelyBranch(TreeNode treeNode)
        {
            List<TreeNode> nodesBranch = new List<TreeNode>();

            TreeNode tmpTreeNode = treeNode;

            while (tmpTreeNode != null)
            {
                nodesBranch.Add(tmpTreeNode);
                tmpTreeNode = tmpTreeNode.Parent;
            }

            return nodesBranch;
        }

        /// <summary>
        /// Builds toolbar items for a structure's visible commands. Commands with an image become
        /// standalone buttons; the rest become menu items of one drop-down that is made on first
        /// need and passed back through menuActions. Later calls with the same reference append to
        /// that drop-down. Each item's Tag holds its CommandExecutor, which the timer tick and the
        /// transmission handler read back.
        /// </summary>
        private List<ToolStripItem> CreateToolStripItemsByCommands(XmlStructConfig config, ref ToolStripDropDownButton menuActions)
        {
            Debug.Assert(!ReferenceEquals(null, config));
            List<ToolStripItem> items = new List<ToolStripItem>(config.Commands.Count);
            CommandExecutor executor = null;

            for (int i = 0; i < config.Commands.Count; i++)
            {
                if (config.Commands[i].Visible)
                {
                    if (!String.IsNullOrEmpty(config.Commands[i].ImageName))
                    {
                        ToolStripButton buttonApply = new ToolStripButton();
                        // The button's text is the command's tag and its tooltip the command's
                        // name; only the image is drawn.
                        buttonApply.Text = config.Commands[i].Tag;
                        buttonApply.ToolTipText = config.Commands[i].Name;
                        buttonApply.Image = _iconManager.GetImage(config.Commands[i].ImageName);
                        buttonApply.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        executor = new CommandExecutor(config.Commands[i], _supervisor);
                        buttonApply.Tag = executor;
                        buttonApply.Click += executor.Execute;
                        // Lock-dependent commands start enabled only if the alarm lock is on at
                        // creation time.
                        buttonApply.Enabled = config.Commands[i].NeedAlarmLock ? _bAlarmLock : true;
                        items.Add(buttonApply);
                    }
                    else
                    {
                        if (ReferenceEquals(null, menuActions))
                        {
                            // The drop-down is added to the returned list only when it is created
                            // here, so it appears once, at the position of the first image-less
                            // command.
                            menuActions = new ToolStripDropDownButton(Resources.AdditionalCommands, Resources.lightning);
                            items.Add(menuActions);
                        }

                        ToolStripMenuItem menuItem = new ToolStripMenuItem();
                        menuItem.Text = config.Commands[i].Name;
                        menuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                        executor = new CommandExecutor(config.Commands[i], _supervisor);
                        menuItem.Tag = executor;
                        menuItem.Click += executor.Execute;
                        menuItem.Enabled = config.Commands[i].NeedAlarmLock ? _bAlarmLock : true;
                        menuActions.DropDownItems.Add(menuItem);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// F5 reads the selected structure, Ctrl+F jumps to the search box and Esc clears the
        /// search; KeyPreview lets the form see these keys before its controls.
        /// </summary>
        private void ModuleConfigForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                toolStripButtonDownloadStruct_Click(null, null);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F && e.Control) toolStripTextBoxFind.Focus();
            if (e.KeyCode == Keys.Escape) toolStripButtonRefresh_Click(null, null);
        }

        private void toolStripTextBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Selects the whole search text.
            if (e.Control && e.KeyCode == Keys.A)
            {
                toolStripTextBoxFind.SelectionStart = 0;
                toolStripTextBoxFind.SelectionLength = toolStripTextBoxFind.Text.Length;
            }
        }

        /// <summary>
        /// Builds a PDF report from report groups the user chooses; it needs at least one report
        /// structure in the config.
        /// </summary>
        private void toolStripBtnReport_Click(object sender, EventArgs e)
        {
            if(ReportStructs.Count == 0)
            {
                MessageBox.Show("Отчет не может быть сформирован, в конфигурации не указаны группы параметров входящих в отчет (ветка ReportLayout).");
            }
            else
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "Сохранить отчет как";
                sfd.RestoreDirectory = true;
                sfd.InitialDirectory = Settings.Default.DefaultDirPath;
                sfd.Filter = "PDF Files (*.pdf)|*.pdf|" + "All Files (*.*)|*.*";

                // The default name is the current file's path without its extension.
                if (FileName.Length != 0)
                    sfd.FileName = FileName.Replace(new FileInfo(FileName).Extension, "");

                if(sfd.ShowDialog(this) == DialogResult.OK)
                {
                    string strFileName = sfd.FileName; 

                    List<string> strGroupReports = new List<string>();
                    foreach(XmlStructConfig reportStruct in ReportStructs)
                    {
                        strGroupReports.Add(reportStruct.Title);
                    }

                    SavingGroupsSelectForm selectGroupsForm = new SavingGroupsSelectForm();  
                    selectGroupsForm.SetSavingGroups(new SavingGroupsSelectForm.InitialData(null, strGroupReports.ToArray()));

                    if (selectGroupsForm.ShowDialog(this) == DialogResult.OK)
                    {
                        List<XmlStructConfig> groupReports = new List<XmlStructConfig>();
                        // The checked indices map back into ReportStructs because the group names
                        // were listed in the same order.
                        foreach (int idx in selectGroupsForm.CheckedGroupsIndices)
                        {
                            groupReports.Add(ReportStructs[idx]);
                        }
                        
                        // The progress form does the reading and writing, modal over this form.
                        FormReportLoadProgress loadProgress = new FormReportLoadProgress(this, groupReports, Supervisor, strFileName);
                        loadProgress.ShowDialog(); 
                    }
                }
            }
        }
        /// <summary>
        /// After confirmation, sets every parameter of the selected node, nested ones included, to
        /// its default, then redraws the editor.
        /// </summary>
        private void toolStripButtonResetParams_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Вы действительно хотите сбросить текущие параметры?", "Сброс параметров", MessageBoxButtons.YesNo))
            {
                XmlStructConfig nodeConfig = treeViewConfig.SelectedNode.Tag as XmlStructConfig;
                foreach (XmlParameter parameter in ModuleProfile.GetAllParameters(nodeConfig))
                    parameter.Value = parameter.DefaultValue();
                _editor.UpdateAll();
            }
        }

        /// <summary>
        /// The port list is refreshed each time the combo is clicked.
        /// </summary>
        private void toolStripComboBoxPortName_Click(object sender, EventArgs e)
        {
            UpdateComPortList();
        }

        /// <summary>
        /// Restores the saved port if it is still detected, otherwise the first port. With none,
        /// the style switches to DropDown because a DropDownList combo can only show text of an
        /// existing item.
        /// </summary>
        private void UpdateComPortList()
        {
            toolStripComboBoxPortName.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxPortName.Items.Clear();
            toolStripComboBoxPortName.Items.AddRange(AutoDetectModule.FilterPortsName());

            if (ComPortIsExistNow(Settings.Default.PortName))
            {
                toolStripComboBoxPortName.Text = Settings.Default.PortName;
            }
            else
            {
                if (toolStripComboBoxPortName.Items.Count > 0)
                    toolStripComboBoxPortName.SelectedIndex = 0;
                else
                {
                    toolStripComboBoxPortName.DropDownStyle = ComboBoxStyle.DropDown;
                    toolStripComboBoxPortName.Text = "нет COM-портов";
                }
            }
        }

        /// <summary>
        /// Looks up the version key by its display name; with duplicate names the last match wins,
        /// and no match filters by null.
        /// </summary>
        private void comboBoxFirmWareVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            string version = comboBoxFirmWareVersions.SelectedItem.ToString();
            UInt16? verionUint;
            verionUint = null;

            foreach (KeyValuePair<UInt16, string> var in _profile.FirmWareVersions)
            {
                if(version == var.Value)
                    verionUint = var.Key;
            }

            FilterParameterByVersion(verionUint);
        }

        /// <summary>
        /// Stops timer and polling and detaches every supervisor handler before the unplug call.
        /// </summary>
        private void ModuleConfigForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _timerUpdateUiState.Stop();
            _supervisor.StopRefreshing();
            _timerUpdateUiState.Tick -= UpdateUiState_Tick;
            _supervisor.ParameterValueRefreshedEvent -= _supervisor_ParameterValueRefreshedEvent;
            _supervisor.ReadingProgressEvent -= _supervisor_ReadingProgressEvent;
            _supervisor.ReadingProgressEvent -= _supervisor_ReadingProgressEventVersion;
            _supervisor.WritingProgressEvent -= _supervisor_WritingProgressEvent;
            _supervisor.ConnectStatusEvent -= _supervisor_ProcessConnectStatusEvent;
            _supervisor.ErrorDataEvent -= _supervisor_ProcessErrorDataEvent;
            // Unplugged last: under Mono the closed window's tree is already disposed, so the
            // dropped link must not reach this form's handler.
            _supervisor.Unplug();
        }

        /// <summary>
        /// Builds the communicator for the chosen transmission type and replaces the supervisor
        /// with one using it. Also runs during Initialize, when no supervisor exists yet.
        /// </summary>
        private void toolStripComboBoxTypeOfTransmission_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ICommunicator communicator;
                ETypeOfTransmission eTypeOfTransmission = (ETypeOfTransmission) toolStripComboBoxTypeOfTransmission.SelectedIndex;

                switch (eTypeOfTransmission)
                {
                    case ETypeOfTransmission.MC:
                        communicator = new MCommunicator(_profile.Interface, _profile.Address,
                                                         (int) _profile.RequestTimeout);
                        toolStripComboBoxButeRate.Visible = toolStripComboBoxRSAddress.Visible = false;
                        // Index 2 in the baud-rate list is "19200".
                        toolStripComboBoxButeRate.SelectedIndex = 2; // такой битрейт наиболее верный для этих модулей
                        break;
                    case ETypeOfTransmission.CalvotroRTU:
                        toolStripComboBoxButeRate.Visible = toolStripComboBoxRSAddress.Visible = true;
                        // Reselecting the saved rate raises the baud-rate handler, which stores
                        // and saves it again.
                        toolStripComboBoxButeRate.SelectedItem = Settings.Default.ButeRate;
                        toolStripComboBoxRSAddress.SelectedItem = Settings.Default.RsAddress;

                        // The address is the number before the first space, e.g. "17 (0x11)" gives
                        // 17.
                        byte rS485Address = byte.Parse((toolStripComboBoxRSAddress.SelectedItem.ToString()).Split(' ')[0]);
                        communicator = new CalvotroRTUCommunicator(rS485Address, (int) _profile.RequestTimeout);
                        break;
                    case ETypeOfTransmission.ModbusRTU:
                        toolStripComboBoxButeRate.Visible = toolStripComboBoxRSAddress.Visible = true;
                        toolStripComboBoxButeRate.SelectedItem = Settings.Default.ButeRate;
                        toolStripComboBoxRSAddress.SelectedItem = Settings.Default.RsAddress;

                        rS485Address = byte.Parse((toolStripComboBoxRSAddress.SelectedItem.ToString()).Split(' ')[0]);
                        communicator = new ModbusRTUCommunicator((byte) rS485Address, (int) _profile.RequestTimeout);
                        break;
                    default:
                        communicator = new MCommunicator(_profile.Interface, _profile.Address,
                                                         (int) _profile.RequestTimeout);
                        toolStripComboBoxButeRate.Visible = toolStripComboBoxRSAddress.Visible = false;
                        toolStripComboBoxButeRate.SelectedIndex = 2; // такой битрейт наиболее верный для этих модулей
                        break;
                }
                Settings.Default.TypeOfTransmission = eTypeOfTransmission.ToString();

                // The old supervisor is unsubscribed and disposed first, so its events no longer
                // reach this form.
                if (_supervisor != null)
                {
                    _supervisor.ConnectStatusEvent -= _supervisor_ProcessConnectStatusEvent;
                    _supervisor.ParameterValueRefreshedEvent -= _supervisor_ParameterValueRefreshedEvent;
                    _supervisor.ErrorDataEvent -= _supervisor_ProcessErrorDataEvent;
                    _supervisor.Dispose();
                }
                    
                _supervisor = new ModuleSupervisor(_profile, communicator);
                _supervisor.ConnectStatusEvent += _supervisor_ProcessConnectStatusEvent;
                _supervisor.ParameterValueRefreshedEvent += _supervisor_ParameterValueRefreshedEvent;
                _supervisor.ErrorDataEvent += _supervisor_ProcessErrorDataEvent;
                // The shown editor is rebound; cached editors get the new supervisor when
                // InstallEditor picks them again.
                if (_editor != null) _editor.SetSupervisor(_supervisor);

                // привязка supervisor-ов к кнопкам
                foreach (object item in toolStripRootCommands.Items)
                {
                    if (item is ToolStripItem)
                    {
                        CommandExecutor executor =
                            ((ToolStripItem)item).Tag as CommandExecutor;
                        if (executor != null)
                        {
                            executor.Supervisor = _supervisor;
                        }
                    }
                    // A drop-down button is also a ToolStripItem whose own Tag is null, so its
                    // menu items are rebound in this second branch.
                    if (item is ToolStripDropDownButton)
                    {
                        foreach (ToolStripItem subItem in ((ToolStripDropDownButton)item).DropDownItems)
                        {
                            CommandExecutor subExecutor = subItem.Tag as CommandExecutor;
                            if (subExecutor != null) subExecutor.Supervisor = _supervisor;
                        }
                    }
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show("Exception toolStripComboBoxTypeOfTransmission_SelectedIndexChanged" + exception.Message);
            }
        }

        /// <summary>
        /// Each change is saved to settings immediately.
        /// </summary>
        private void toolStripComboBoxButeRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.ButeRate = toolStripComboBoxButeRate.SelectedItem.ToString();
            Settings.Default.Save();
        }

        /// <summary>
        /// During Initialize the address combo is filled before the supervisor exists, which is why
        /// Supervisor can be null here.
        /// </summary>
        private void toolStripComboBoxRSAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.RsAddress = toolStripComboBoxRSAddress.SelectedItem.ToString();
            if(Supervisor != null)
            {
                // Takes the number before the space, e.g. "200 (0xC8)" gives 200; the settings
                // value is saved when the form closes.
                Supervisor.ModuleAddress =
                    (UInt16) Byte.Parse(Settings.Default.RsAddress.Split(' ')[0]);
            }
        }

        private void ModuleConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists port, address, baud rate and transmission type for the next form.
            Settings.Default.Save();
        }

        /// <summary>
        /// Обертка выполнения команды.
        /// </summary>
        public class CommandExecutor
        {
            /// <summary>
            /// The command this wrapper runs; fixed at construction.
            /// </summary>
            private readonly XmlCommand m_Command;
            /// <summary>
            /// Replaceable through Supervisor so the transmission-type handler can point existing
            /// buttons at a new supervisor.
            /// </summary>
            private ModuleSupervisor m_Supervisor;


            /// <summary>
            /// Создание копии класса.
            /// </summary>
            /// <param name="command">Команда к которой созданный класс привязан.</param>
            /// <param name="supervisor">Супервизор через которого осуществляется связь.</param>
            public CommandExecutor(XmlCommand command, ModuleSupervisor supervisor)
            {
                m_Command = command;
                Supervisor = supervisor;
            }




            /// <summary>
            /// Выполняет команду.
            /// </summary>
            /// <param name="sender">Объект отправивший сообщение.</param>
            /// <param name="e">Аргументы сообщения.</param>
            public void Execute(object sender, EventArgs e)
            {
                // Does nothing while no supervisor is set.
                if (Supervisor != null) Supervisor.DoCommand(m_Command, true);
            }

            /// <summary>
            /// Команда к которой создана оболочка.
            /// Kаждой команде вместе с командой отдается своя оболочка.
            /// </summary>
            public XmlCommand Command
            {
                get { return m_Command; }
            }

            public ModuleSupervisor Supervisor { get => m_Supervisor; set => m_Supervisor = value; }
        }

        /// <summary>
        /// Gives the lambdas passed to BeginInvoke a concrete delegate type, which a lambda needs
        /// before it can be passed as a Delegate.
        /// </summary>
        private delegate void InvokeDelegate();

        /// <summary>
        /// Holds designer components such as the context menu and image list so Dispose releases
        /// them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, places the toolbars in the top panel and wires
        /// every event handler used above. Because the transmission combo's SelectedIndexChanged
        /// handler is wired here, Initialize can create the supervisor just by selecting an index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleConfigForm));
            this.toolStripConnection = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxTypeOfTransmission = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxButeRate = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxPortName = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxRSAddress = new System.Windows.Forms.ToolStripComboBox();
            this.labelFirmWare = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxFirmWareVersions = new System.Windows.Forms.ToolStripComboBox();
            this.statusStripState = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelNumberPlant = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusEventName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusOperation = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelCurrentStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarOperation = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewConfig = new System.Windows.Forms.TreeView();
            this.contextMenuStripNode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListConfig = new System.Windows.Forms.ImageList(this.components);
            this.editorPanel = new System.Windows.Forms.Panel();
            this.toolStripButtonResetParams = new System.Windows.Forms.Button();
            this.panelIndicators = new System.Windows.Forms.Panel();
            this.lightIndicatorConnection = new Calvotro.ModuleConfigurator.CommonControls.LightIndicator();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripStructCommands = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDownloadStruct = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUploadStruct = new System.Windows.Forms.ToolStripButton();
            this.toolStripRootCommands = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDownloadAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUploadAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLock = new System.Windows.Forms.ToolStripButton();
            this.toolStripConnection.SuspendLayout();
            this.statusStripState.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStripNode.SuspendLayout();
            this.panelIndicators.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStripStructCommands.SuspendLayout();
            this.toolStripRootCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripConnection
            // 
            this.toolStripConnection.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripConnection.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripConnection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonConnect,
            this.toolStripButtonDisconnect,
            this.toolStripComboBoxTypeOfTransmission,
            this.toolStripComboBoxButeRate,
            this.toolStripComboBoxPortName,
            this.toolStripComboBoxRSAddress,
            this.labelFirmWare,
            this.comboBoxFirmWareVersions});
            this.toolStripConnection.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripConnection.Location = new System.Drawing.Point(319, 0);
            this.toolStripConnection.Name = "toolStripConnection";
            this.toolStripConnection.Size = new System.Drawing.Size(653, 25);
            this.toolStripConnection.TabIndex = 3;
            this.toolStripConnection.Text = "toolStrip1";
            // 
            // toolStripButtonConnect
            // 
            this.toolStripButtonConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonConnect.Image")));
            this.toolStripButtonConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConnect.Name = "toolStripButtonConnect";
            this.toolStripButtonConnect.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonConnect.Text = "Подключение";
            this.toolStripButtonConnect.ToolTipText = "Подключить";
            this.toolStripButtonConnect.Click += new System.EventHandler(this.Connect);
            // 
            // toolStripButtonDisconnect
            // 
            this.toolStripButtonDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDisconnect.Enabled = false;
            this.toolStripButtonDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDisconnect.Image")));
            this.toolStripButtonDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDisconnect.Name = "toolStripButtonDisconnect";
            this.toolStripButtonDisconnect.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDisconnect.Text = "Отключение";
            this.toolStripButtonDisconnect.ToolTipText = "Отключить";
            this.toolStripButtonDisconnect.Click += new System.EventHandler(this.Disconnect);
            // 
            // toolStripComboBoxTypeOfTransmission
            // 
            this.toolStripComboBoxTypeOfTransmission.AutoSize = false;
            this.toolStripComboBoxTypeOfTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxTypeOfTransmission.Name = "toolStripComboBoxTypeOfTransmission";
            this.toolStripComboBoxTypeOfTransmission.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboBoxTypeOfTransmission.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxTypeOfTransmission_SelectedIndexChanged);
            // 
            // toolStripComboBoxButeRate
            // 
            this.toolStripComboBoxButeRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxButeRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.toolStripComboBoxButeRate.Name = "toolStripComboBoxButeRate";
            this.toolStripComboBoxButeRate.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBoxButeRate.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxButeRate_SelectedIndexChanged);
            // 
            // toolStripComboBoxPortName
            // 
            this.toolStripComboBoxPortName.AutoToolTip = true;
            this.toolStripComboBoxPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPortName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripComboBoxPortName.Name = "toolStripComboBoxPortName";
            this.toolStripComboBoxPortName.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBoxPortName.Sorted = true;
            this.toolStripComboBoxPortName.SelectedIndexChanged += new System.EventHandler(this.SelectPort);
            this.toolStripComboBoxPortName.Click += new System.EventHandler(this.toolStripComboBoxPortName_Click);
            // 
            // toolStripComboBoxRSAddress
            // 
            this.toolStripComboBoxRSAddress.AutoSize = false;
            this.toolStripComboBoxRSAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxRSAddress.Name = "toolStripComboBoxRSAddress";
            this.toolStripComboBoxRSAddress.Size = new System.Drawing.Size(80, 23);
            this.toolStripComboBoxRSAddress.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxRSAddress_SelectedIndexChanged);
            // 
            // labelFirmWare
            // 
            this.labelFirmWare.Name = "labelFirmWare";
            this.labelFirmWare.Size = new System.Drawing.Size(114, 22);
            this.labelFirmWare.Text = "Версия ПО модуля:";
            // 
            // comboBoxFirmWareVersions
            // 
            this.comboBoxFirmWareVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirmWareVersions.Name = "comboBoxFirmWareVersions";
            this.comboBoxFirmWareVersions.Size = new System.Drawing.Size(100, 25);
            this.comboBoxFirmWareVersions.SelectedIndexChanged += new System.EventHandler(this.comboBoxFirmWareVersions_SelectedIndexChanged);
            // 
            // statusStripState
            // 
            this.statusStripState.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStripState.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelNumberPlant,
            this.toolStripStatusEventName,
            this.toolStripStatusOperation,
            this.toolStripLabelCurrentStatus,
            this.toolStripProgressBarOperation});
            this.statusStripState.Location = new System.Drawing.Point(0, 0);
            this.statusStripState.Name = "statusStripState";
            this.statusStripState.Size = new System.Drawing.Size(1328, 22);
            this.statusStripState.TabIndex = 4;
            this.statusStripState.Text = "Состояние";
            // 
            // toolStripStatusLabelNumberPlant
            // 
            this.toolStripStatusLabelNumberPlant.AutoSize = false;
            this.toolStripStatusLabelNumberPlant.AutoToolTip = true;
            this.toolStripStatusLabelNumberPlant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelNumberPlant.Enabled = false;
            this.toolStripStatusLabelNumberPlant.Name = "toolStripStatusLabelNumberPlant";
            this.toolStripStatusLabelNumberPlant.Size = new System.Drawing.Size(29, 17);
            this.toolStripStatusLabelNumberPlant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelNumberPlant.ToolTipText = "Соединение";
            // 
            // toolStripStatusEventName
            // 
            this.toolStripStatusEventName.Name = "toolStripStatusEventName";
            this.toolStripStatusEventName.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusOperation
            // 
            this.toolStripStatusOperation.Name = "toolStripStatusOperation";
            this.toolStripStatusOperation.Size = new System.Drawing.Size(1284, 17);
            this.toolStripStatusOperation.Spring = true;
            this.toolStripStatusOperation.Text = global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.StatusDisconnect;
            this.toolStripStatusOperation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripLabelCurrentStatus
            // 
            this.toolStripLabelCurrentStatus.Name = "toolStripLabelCurrentStatus";
            this.toolStripLabelCurrentStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBarOperation
            // 
            this.toolStripProgressBarOperation.AccessibleDescription = "";
            this.toolStripProgressBarOperation.AccessibleName = "";
            this.toolStripProgressBarOperation.Name = "toolStripProgressBarOperation";
            this.toolStripProgressBarOperation.Size = new System.Drawing.Size(200, 16);
            this.toolStripProgressBarOperation.Step = 1;
            this.toolStripProgressBarOperation.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBarOperation.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewConfig);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.editorPanel);
            this.splitContainer1.Panel2.Controls.Add(this.toolStripButtonResetParams);
            this.splitContainer1.Size = new System.Drawing.Size(1328, 510);
            this.splitContainer1.SplitterDistance = 598;
            this.splitContainer1.TabIndex = 5;
            this.splitContainer1.TabStop = false;
            // 
            // treeViewConfig
            // 
            this.treeViewConfig.CausesValidation = false;
            this.treeViewConfig.ContextMenuStrip = this.contextMenuStripNode;
            this.treeViewConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.treeViewConfig.FullRowSelect = true;
            this.treeViewConfig.HideSelection = false;
            this.treeViewConfig.Location = new System.Drawing.Point(0, 0);
            this.treeViewConfig.Name = "treeViewConfig";
            this.treeViewConfig.Size = new System.Drawing.Size(598, 510);
            this.treeViewConfig.StateImageList = this.imageListConfig;
            this.treeViewConfig.TabIndex = 0;
            this.treeViewConfig.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewConfig_BeforeSelect);
            this.treeViewConfig.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewConfig_AfterSelect);
            this.treeViewConfig.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewConfig_NodeMouseClick);
            this.treeViewConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModuleConfigForm_KeyDown);
            // 
            // contextMenuStripNode
            // 
            this.contextMenuStripNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.contextMenuStripNode.Name = "contextMenuStripNode";
            this.contextMenuStripNode.Size = new System.Drawing.Size(145, 48);
            this.contextMenuStripNode.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripNode_Opening);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.CopyNode);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.paste;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.PasteNode);
            // 
            // imageListConfig
            // 
            this.imageListConfig.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListConfig.ImageStream")));
            this.imageListConfig.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListConfig.Images.SetKeyName(0, "expand.png");
            this.imageListConfig.Images.SetKeyName(1, "collapse.png");
            this.imageListConfig.Images.SetKeyName(2, "Calvotro.jpg");
            this.imageListConfig.Images.SetKeyName(3, "Found");
            this.imageListConfig.Images.SetKeyName(4, "Копия collapse.png");
            // 
            // editorPanel
            // 
            this.editorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorPanel.Location = new System.Drawing.Point(0, 0);
            this.editorPanel.Name = "editorPanel";
            this.editorPanel.Size = new System.Drawing.Size(726, 487);
            this.editorPanel.TabIndex = 1;
            // 
            // toolStripButtonResetParams
            // 
            this.toolStripButtonResetParams.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripButtonResetParams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolStripButtonResetParams.Location = new System.Drawing.Point(0, 487);
            this.toolStripButtonResetParams.Name = "toolStripButtonResetParams";
            this.toolStripButtonResetParams.Size = new System.Drawing.Size(726, 23);
            this.toolStripButtonResetParams.TabIndex = 0;
            this.toolStripButtonResetParams.Text = "Сбросить значения";
            this.toolStripButtonResetParams.UseVisualStyleBackColor = true;
            this.toolStripButtonResetParams.Visible = false;
            this.toolStripButtonResetParams.Click += new System.EventHandler(this.toolStripButtonResetParams_Click);
            // 
            // panelIndicators
            // 
            this.panelIndicators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelIndicators.CausesValidation = false;
            this.panelIndicators.Controls.Add(this.lightIndicatorConnection);
            this.panelIndicators.Location = new System.Drawing.Point(0, 468);
            this.panelIndicators.Name = "panelIndicators";
            this.panelIndicators.Size = new System.Drawing.Size(78, 18);
            this.panelIndicators.TabIndex = 3;
            // 
            // lightIndicatorConnection
            // 
            this.lightIndicatorConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lightIndicatorConnection.AutoSize = true;
            this.lightIndicatorConnection.Enabled = false;
            this.lightIndicatorConnection.LightColor = System.Drawing.Color.Chartreuse;
            this.lightIndicatorConnection.Location = new System.Drawing.Point(3, 2);
            this.lightIndicatorConnection.Margin = new System.Windows.Forms.Padding(1);
            this.lightIndicatorConnection.Name = "lightIndicatorConnection";
            this.lightIndicatorConnection.Size = new System.Drawing.Size(15, 14);
            this.lightIndicatorConnection.TabIndex = 2;
            this.lightIndicatorConnection.UseVisualStyleBackColor = true;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStripState);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelIndicators);
            this.toolStripContainer1.ContentPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1328, 510);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1328, 557);
            this.toolStripContainer1.TabIndex = 6;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripConnection);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripStructCommands);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripRootCommands);
            this.toolStripContainer1.TopToolStripPanel.MaximumSize = new System.Drawing.Size(0, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTextBoxFind,
            this.toolStripButtonFind,
            this.toolStripButtonRefresh,
            this.toolStripBtnReport});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(316, 25);
            this.toolStrip1.TabIndex = 6;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabel1.Text = "Найти:";
            // 
            // toolStripTextBoxFind
            // 
            this.toolStripTextBoxFind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxFind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripTextBoxFind.Name = "toolStripTextBoxFind";
            this.toolStripTextBoxFind.Size = new System.Drawing.Size(150, 25);
            this.toolStripTextBoxFind.ToolTipText = "Найдено:";
            this.toolStripTextBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxFind_KeyDown);
            this.toolStripTextBoxFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxFind_KeyUp);
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.AutoSize = false;
            this.toolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFind.Image")));
            this.toolStripButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFind.Text = "поиск";
            this.toolStripButtonFind.ToolTipText = "Поиск";
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRefresh.Text = "Сброс";
            this.toolStripButtonRefresh.ToolTipText = "Сброс (ESC)";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripBtnReport
            // 
            this.toolStripBtnReport.AutoSize = false;
            this.toolStripBtnReport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnReport.Image")));
            this.toolStripBtnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnReport.Name = "toolStripBtnReport";
            this.toolStripBtnReport.Size = new System.Drawing.Size(70, 22);
            this.toolStripBtnReport.Text = "Отчет";
            this.toolStripBtnReport.Click += new System.EventHandler(this.toolStripBtnReport_Click);
            // 
            // toolStripStructCommands
            // 
            this.toolStripStructCommands.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripStructCommands.Enabled = false;
            this.toolStripStructCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripStructCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDownloadStruct,
            this.toolStripButtonUploadStruct});
            this.toolStripStructCommands.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripStructCommands.Location = new System.Drawing.Point(1005, 0);
            this.toolStripStructCommands.Name = "toolStripStructCommands";
            this.toolStripStructCommands.Size = new System.Drawing.Size(49, 25);
            this.toolStripStructCommands.TabIndex = 5;
            // 
            // toolStripButtonDownloadStruct
            // 
            this.toolStripButtonDownloadStruct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownloadStruct.Image = global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.arrow_down;
            this.toolStripButtonDownloadStruct.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownloadStruct.Name = "toolStripButtonDownloadStruct";
            this.toolStripButtonDownloadStruct.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDownloadStruct.Text = "Прочитать настройки из модуля";
            this.toolStripButtonDownloadStruct.Click += new System.EventHandler(this.toolStripButtonDownloadStruct_Click);
            // 
            // toolStripButtonUploadStruct
            // 
            this.toolStripButtonUploadStruct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUploadStruct.Image = global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.arrow_up;
            this.toolStripButtonUploadStruct.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUploadStruct.Name = "toolStripButtonUploadStruct";
            this.toolStripButtonUploadStruct.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUploadStruct.Text = "Записать настройки в модуль";
            this.toolStripButtonUploadStruct.Click += new System.EventHandler(this.toolStripButtonUploadStruct_Click);
            // 
            // toolStripRootCommands
            // 
            this.toolStripRootCommands.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripRootCommands.Enabled = false;
            this.toolStripRootCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripRootCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDownloadAll,
            this.toolStripButtonUploadAll,
            this.toolStripButtonLock});
            this.toolStripRootCommands.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripRootCommands.Location = new System.Drawing.Point(1054, 0);
            this.toolStripRootCommands.Name = "toolStripRootCommands";
            this.toolStripRootCommands.Size = new System.Drawing.Size(72, 25);
            this.toolStripRootCommands.TabIndex = 4;
            // 
            // toolStripButtonDownloadAll
            // 
            this.toolStripButtonDownloadAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownloadAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDownloadAll.Image")));
            this.toolStripButtonDownloadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownloadAll.Name = "toolStripButtonDownloadAll";
            this.toolStripButtonDownloadAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDownloadAll.Text = "Прочитать все настройки из модуля";
            this.toolStripButtonDownloadAll.Click += new System.EventHandler(this.toolStripButtonDownloadAll_Click);
            // 
            // toolStripButtonUploadAll
            // 
            this.toolStripButtonUploadAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUploadAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUploadAll.Image")));
            this.toolStripButtonUploadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUploadAll.Name = "toolStripButtonUploadAll";
            this.toolStripButtonUploadAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUploadAll.Text = "Записать все настройки в модуль";
            this.toolStripButtonUploadAll.Click += new System.EventHandler(this.toolStripButtonUploadAll_Click);
            // 
            // toolStripButtonLock
            // 
            this.toolStripButtonLock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLock.Image = global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Resources.alarm_unlock;
            this.toolStripButtonLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLock.Name = "toolStripButtonLock";
            this.toolStripButtonLock.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLock.Text = "Блокировка логической сигнализации";
            this.toolStripButtonLock.Click += new System.EventHandler(this.toolStripButtonLock_Click);
            // 
            // ModuleConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 557);
            this.Controls.Add(this.toolStripContainer1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(412, 320);
            this.Name = "ModuleConfigForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ModuleConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModuleConfigForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ModuleConfigForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModuleConfigForm_KeyDown);
            this.toolStripConnection.ResumeLayout(false);
            this.toolStripConnection.PerformLayout();
            this.statusStripState.ResumeLayout(false);
            this.statusStripState.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStripNode.ResumeLayout(false);
            this.panelIndicators.ResumeLayout(false);
            this.panelIndicators.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripStructCommands.ResumeLayout(false);
            this.toolStripStructCommands.PerformLayout();
            this.toolStripRootCommands.ResumeLayout(false);
            this.toolStripRootCommands.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls referenced throughout the form.
        /// </summary>
        private Calvotro.ModuleConfigurator.CommonControls.LightIndicator lightIndicatorConnection;
        private System.Windows.Forms.StatusStrip statusStripState;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelNumberPlant;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarOperation;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusOperation;
        private System.Windows.Forms.ToolStripButton toolStripButtonConnect;
        private System.Windows.Forms.ToolStripButton toolStripButtonDisconnect;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPortName;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStripRootCommands;
        private System.Windows.Forms.Panel panelIndicators;
        private System.Windows.Forms.ImageList imageListConfig;
        private System.Windows.Forms.ToolStrip toolStripStructCommands;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownloadStruct;
        private System.Windows.Forms.ToolStripButton toolStripButtonUploadStruct;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNode;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFind;
        private System.Windows.Forms.ToolStrip toolStripConnection;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.TreeView treeViewConfig;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusEventName;
        private System.Windows.Forms.ToolStripButton toolStripBtnReport;
        private System.Windows.Forms.ToolStripStatusLabel toolStripLabelCurrentStatus;
        private System.Windows.Forms.ToolStripLabel labelFirmWare;
        private System.Windows.Forms.ToolStripComboBox comboBoxFirmWareVersions;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxTypeOfTransmission;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxButeRate;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxRSAddress;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownloadAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonUploadAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonLock;
        /// <summary>
        /// Despite its name, this is a Button docked at the bottom of the editor side; AfterSelect
        /// shows it only for nodes with readable parameters.
        /// </summary>
        private System.Windows.Forms.Button toolStripButtonResetParams;
        private System.Windows.Forms.Panel editorPanel;
    }
}
