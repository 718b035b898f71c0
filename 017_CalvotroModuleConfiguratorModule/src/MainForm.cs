/*
 * Builds the main MDI window in code and routes each way of opening a module configuration into
 * ShowConfigForm: a profile picked from the list, a settings file, a module found by the RS485 bus
 * scan, or one found by automatic detection on MC adapters. Profiles come from the providers of
 * the host, and the list is rebuilt whenever a provider reports a change. The bus scan and the
 * detection report back from other threads and reach the window only through BeginInvoke. Each
 * child's FormClosing is hooked so unsaved changes are offered to Save, which writes only .modbcf
 * files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.ModuleCommunicator;
using Calvotro.ModuleConfigurator.ModuleConfiguration.Properties;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModbusRTU;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    /// <summary>
    /// Главное окно: the profiles of the providers, and the configuration windows as MDI children.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Opening accepts both extensions, while Save writes only .modbcf and asks for a new name
        /// for any other.
        /// </summary>
        private const string c_strFileFilter = "Файлы настроек (*.modbcf;*.modcfg)|*.modbcf;*.modcfg|Все файлы (*.*)|*.*";

        private readonly ModuleProfileProviderHost _providerHost = new ModuleProfileProviderHost();
        private readonly ListView listViewProfiles;
        private readonly ImageList imageListProfiles;
        private readonly Panel panelScanner;
        private readonly ComboBox comboBoxScanPort, comboBoxScanBaudRate, comboBoxScanProtocol;
        private readonly ProgressBar progressBarScan;
        private readonly ListView listViewFound;
        private readonly ToolStripStatusLabel statusLabel;

        public MainForm(string arg)
        {
            Text = Resources.WindowName;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1600, 900);
            WindowState = FormWindowState.Maximized;

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("Файл");
            file.DropDownItems.Add("Новая конфигурация", null, (s, e) => NewConfiguration());
            file.DropDownItems.Add("Открыть...", null, (s, e) => OpenFile());
            file.DropDownItems.Add("Сохранить", null, (s, e) => Save(ActiveConfigForm, false));
            file.DropDownItems.Add("Сохранить как...", null, (s, e) => Save(ActiveConfigForm, true));
            file.DropDownItems.Add("Импорт значений...", null, (s, e) => ImportValues());
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add("Выход", null, (s, e) => Close());
            menu.Items.Add(file);
            ToolStripMenuItem module = new ToolStripMenuItem("Модуль");
            ToolStripMenuItem scanner = new ToolStripMenuItem("Поиск модулей RS485") { CheckOnClick = true, Checked = Settings.Default.RsScannerIsVisible };
            // Shows or hides the scanner panel and stores the choice in the settings, which are
            // written to disk only when the form closes.
            scanner.CheckedChanged += (s, e) => panelScanner.Visible = Settings.Default.RsScannerIsVisible = scanner.Checked;
            module.DropDownItems.Add(scanner);
            module.DropDownItems.Add("Автоопределение модулей (MC)", null, (s, e) => AutoDetect());
            menu.Items.Add(module);
            // WinForms lists the open MDI children under this item.
            menu.MdiWindowListItem = (ToolStripMenuItem)menu.Items.Add("Окна");
            MainMenuStrip = menu;

            imageListProfiles = new ImageList { ImageSize = new System.Drawing.Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };
            listViewProfiles = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, SmallImageList = imageListProfiles };
            listViewProfiles.Columns.Add("Модуль", 110);
            listViewProfiles.Columns.Add("Версия", 60);
            listViewProfiles.Columns.Add("Описание", 200);
            // Activating a row opens a new configuration of the selected profile.
            listViewProfiles.ItemActivate += (s, e) => NewConfiguration();

            Panel panelProfiles = new Panel { Dock = DockStyle.Left, Width = 380 };
            panelProfiles.Controls.Add(listViewProfiles);
            foreach (IModuleProfileProvider provider in _providerHost.Providers)
            {
                // Each provider adds its own control and a label with its name to the panel; its
                // PropertyChanged rebuilds the whole profile list.
                Control additional = provider.GetAdditionalControl();
                additional.Dock = DockStyle.Top;
                additional.Height = 60;
                panelProfiles.Controls.Add(additional);
                panelProfiles.Controls.Add(new Label { Text = provider.Name, Dock = DockStyle.Top });
                provider.PropertyChanged += Provider_PropertyChanged;
            }

            // поиск модулей на шине RS485
            panelScanner = new Panel { Dock = DockStyle.Bottom, Height = 230, Visible = Settings.Default.RsScannerIsVisible };
            comboBoxScanPort = new ComboBox { Location = new System.Drawing.Point(3, 3), Width = 130 };
            comboBoxScanPort.Items.AddRange(AutoDetectModule.FilterPortsName());
            comboBoxScanPort.Text = Settings.Default.RsScannerComPort;
            comboBoxScanBaudRate = new ComboBox { Location = new System.Drawing.Point(138, 3), Width = 70 };
            comboBoxScanBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboBoxScanBaudRate.Text = Settings.Default.RsScannerBaudRate;
            comboBoxScanProtocol = new ComboBox { Location = new System.Drawing.Point(213, 3), Width = 95, DropDownStyle = ComboBoxStyle.DropDownList };
            comboBoxScanProtocol.Items.AddRange(new object[] { ETypeOfTransmission.ModbusRTU.ToString(), ETypeOfTransmission.CalvotroRTU.ToString() });
            // Index 1 matches the CalvotroRTU item added above; any other stored value selects
            // ModbusRTU.
            comboBoxScanProtocol.SelectedIndex = Settings.Default.RTUScannerProtocol == ETypeOfTransmission.CalvotroRTU.ToString() ? 1 : 0;
            Button buttonScan = new Button { Text = "Поиск", Location = new System.Drawing.Point(312, 2), Width = 60 };
            buttonScan.Click += (s, e) => ScanStart(buttonScan);
            progressBarScan = new ProgressBar { Dock = DockStyle.Bottom, Height = 14 };
            listViewFound = new ListView { Location = new System.Drawing.Point(0, 30), Size = new System.Drawing.Size(380, 180), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                                           View = View.Details, FullRowSelect = true, MultiSelect = false };
            foreach (string column in new[] { "Адрес", "Модуль", "Версия ПО", "Номер", "Год" })
                listViewFound.Columns.Add(column, 70);
            // Tag holds the scan info stored by AddFoundModule.
            listViewFound.ItemActivate += (s, e) => OpenFoundModule((ModuleRS485ScanInfo)listViewFound.SelectedItems[0].Tag);
            panelScanner.Controls.AddRange(new Control[] { comboBoxScanPort, comboBoxScanBaudRate, comboBoxScanProtocol, buttonScan, listViewFound, progressBarScan });
            panelProfiles.Controls.Add(panelScanner);
            panelScanner.BringToFront();

            StatusStrip status = new StatusStrip();
            statusLabel = new ToolStripStatusLabel();
            status.Items.Add(statusLabel);

            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(panelProfiles);
            Controls.Add(status);
            Controls.Add(menu);
            // Settings changed by the scanner and the menu are kept in memory until this save.
            FormClosed += (s, e) => Settings.Default.Save();

            FillProfiles();

            // A non-empty argument is a settings file path, opened on Load so the child is shown
            // in an already loaded main window.
            if (!string.IsNullOrEmpty(arg))
                Load += (s, e) => ShowConfigForm(ModuleConfigForm.CreateFromFileXmlProvider(arg));
        }

        private ModuleConfigForm ActiveConfigForm
        {
            // Null when no child is active or the active child is not a configuration window; Save
            // and ImportValues then do nothing.
            get { return ActiveMdiChild as ModuleConfigForm; }
        }

        private void Provider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FillProfiles();
        }

        private void FillProfiles()
        {
            // Rebuilds from scratch; Infos(null) is used for the full list, as in AutoDetect,
            // while FindProfileInfo passes a model name.
            listViewProfiles.Items.Clear();
            foreach (IModuleProfileProvider provider in _providerHost.Providers)
                foreach (IModuleProfileInfo info in provider.Infos(null))
                {
                    // Profiles without an icon name use "new_profile"; the same name is passed to
                    // FillImageList and used as the item's image key.
                    string strIconName = string.IsNullOrEmpty(info.IconName) ? "new_profile" : info.IconName;
                    XmlModuleProfileInfo.FillImageList(imageListProfiles, strIconName);
                    ListViewItem item = new ListViewItem(new[] { info.Model, info.Version, info.Description }, strIconName) { Tag = info };
                    listViewProfiles.Items.Add(item);
                }
        }

        private IModuleProfileInfo FindProfileInfo(string strModel)
        {
            // Asks the providers in order and returns the first match, or null when none has the
            // model.
            return _providerHost.Providers.SelectMany(provider => provider.Infos(strModel)).FirstOrDefault();
        }

        /// <summary>
        /// Опрос адресов шины RS485 в фоне; found modules are listed as they answer.
        /// </summary>
        private void ScanStart(Button buttonScan)
        {
            Settings.Default.RsScannerComPort = comboBoxScanPort.Text;
            Settings.Default.RsScannerBaudRate = comboBoxScanBaudRate.Text;
            Settings.Default.RTUScannerProtocol = comboBoxScanProtocol.Text;
            string strPort = comboBoxScanPort.Text;
            // The baud rate box is editable, so text that is not a number throws here on the UI
            // thread, before the list is cleared or the button is disabled.
            int baudRate = Int32.Parse(comboBoxScanBaudRate.Text);
            bool isCalvotroRTU = comboBoxScanProtocol.SelectedIndex == 1;

            RTUModuleScanner scanner = new RTUModuleScanner();
            listViewFound.Items.Clear();
            progressBarScan.Value = 0;
            // Each progress event adds one step; the maximum is the scanner's register count.
            progressBarScan.Maximum = scanner.RegistersCount;
            // Disabled until the scan thread ends, so only one scan runs at a time from this
            // button.
            buttonScan.Enabled = false;
            // Both events come from the scan thread; BeginInvoke queues the update on the UI
            // thread without waiting for it, so the scan does not wait for the window.
            scanner.RegisterScanProgressEvent += (s, e) => BeginInvoke(new Action(() => progressBarScan.Increment(1)));
            scanner.ModuleFoundEvent += (s, e) => BeginInvoke(new Action<ModuleRS485ScanInfo>(AddFoundModule),
                                                             ((RTUModuleScanner.ModuleFoundEventArgs)e).ModuleScanInfo);
            // A background thread does not keep the process alive if the window closes during a
            // scan.
            new Thread(() =>
            {
                try
                {
                    scanner.ScanModules(strPort, baudRate, isCalvotroRTU);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() => MessageBox.Show(this, ex.Message, Resources.MessageError)));
                }
                // Runs after the catch, so the button comes back whether the scan finished or
                // failed.
                BeginInvoke(new Action(() => buttonScan.Enabled = true));
            }) { IsBackground = true }.Start();
        }

        private void AddFoundModule(ModuleRS485ScanInfo info)
        {
            // The model name is "MK" plus the identifier, for example identifier 22 gives "MK22",
            // the same name OpenFoundModule looks up; Number 65535 and Year 0 are shown as empty
            // cells.
            listViewFound.Items.Add(new ListViewItem(new[] { info.Address.ToString(), "MK" + info.Identifier, info.FirmwareVersion.ToString(),
                info.Number == 65535 ? "" : info.Number.ToString(), info.Year == 0 ? "" : info.Year.ToString() }) { Tag = info });
        }

        private void OpenFoundModule(ModuleRS485ScanInfo info)
        {
            IModuleProfileInfo profileInfo = FindProfileInfo("MK" + info.Identifier);
            // A module whose model has no profile is only reported, with its bus address.
            if (profileInfo == null)
            {
                MessageBox.Show(this, String.Format(Resources.UnknowModuleType, info.Address), Resources.MessageError);
                return;
            }
            // The baud rate and the port come from the settings stored by the last ScanStart, not
            // from the current box text; Connect is called once the window is shown.
            ModuleConfigForm form = new ModuleConfigForm(profileInfo.GetModuleProfile(), (byte)info.Address,
                                                         Int32.Parse(Settings.Default.RsScannerBaudRate), info.IsCalvotroRTUProtocol);
            ShowConfigForm(form);
            form.Connect(Settings.Default.RsScannerComPort);
        }

        /// <summary>
        /// Автоопределение модулей на адаптерах MC всех портов; each module found opens connected.
        /// </summary>
        private void AutoDetect()
        {
            // Every profile info must also be an IModuleConnectionInfo; Cast throws on the first
            // that is not.
            List<IModuleConnectionInfo> infos = _providerHost.Providers.SelectMany(provider => provider.Infos(null))
                                                                       .Cast<IModuleConnectionInfo>().ToList();
            AutoDetectModule detector = new AutoDetectModule(infos);
            int nPort = 0;
            // The counter is changed only inside the queued action, on the UI thread, so each port
            // event adds one in order: the third event shows port 3 of CountPorts.
            detector.FindByComPorts += (s, e) => BeginInvoke(new Action(() =>
                statusLabel.Text = String.Format("Автоопределение: порт {0} из {1}", ++nPort, detector.CountPorts)));
            detector.ModuleFoundEvent += (s, e) => BeginInvoke(new Action(() =>
            {
                // The sender is the list of found modules; in each entry, index 0 is the model
                // name used to find the profile and index 1 the port passed to Connect.
                List<string[]> modulesFound = (List<string[]>)s;
                statusLabel.Text = String.Format("Найдено модулей: {0}", modulesFound.Count);
                foreach (string[] found in modulesFound)
                {
                    // Set before each form is created; a model without a profile makes
                    // FindProfileInfo return null, and the next line then throws.
                    Settings.Default.TypeOfTransmission = ETypeOfTransmission.MC.ToString();
                    ModuleConfigForm form = new ModuleConfigForm(FindProfileInfo(found[0]).GetModuleProfile());
                    ShowConfigForm(form);
                    form.Connect(found[1]);
                }
            }));
            detector.DetectStart();
        }

        private void ShowConfigForm(ModuleConfigForm form)
        {
            // A null form is ignored, so callers can pass the result of CreateFromFileXmlProvider
            // without checking it.
            if (form == null)
                return;
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            // Hooked for each child so that closing it, alone or with the main window, can ask to
            // save.
            form.FormClosing += ConfigForm_FormClosing;
            form.Show();
        }

        private void NewConfiguration()
        {
            // Does nothing when no profile is selected.
            if (listViewProfiles.SelectedItems.Count == 0)
                return;
            IModuleProfileInfo info = (IModuleProfileInfo)listViewProfiles.SelectedItems[0].Tag;
            ShowConfigForm(new ModuleConfigForm(info.GetModuleProfile()));
        }

        private void OpenFile()
        {
            OpenFileDialog ofd = new OpenFileDialog { Filter = c_strFileFilter, InitialDirectory = Settings.Default.DefaultDirPath };
            if (ofd.ShowDialog(this) == DialogResult.OK)
                ShowConfigForm(ModuleConfigForm.CreateFromFileXmlProvider(ofd.FileName));
        }

        private void ImportValues()
        {
            ModuleConfigForm form = ActiveConfigForm;
            if (form == null)
                return;
            OpenFileDialog ofd = new OpenFileDialog { Filter = c_strFileFilter, InitialDirectory = Settings.Default.DefaultDirPath };
            // The chosen file's values go into the active window only.
            if (ofd.ShowDialog(this) == DialogResult.OK)
                form.ImportFromFile(ofd.FileName);
        }

        /// <summary>
        /// Saves the window's values by address (.modbcf) in the saving groups chosen by the user.
        /// Returns false when the user cancelled.
        /// </summary>
        private bool Save(ModuleConfigForm form, bool bAskFileName)
        {
            if (form == null)
                return false;
            string strFileName = form.FileName;
            // The dialog is shown when asked, when the window has no file yet, or when its file is
            // not .modbcf, so a .modcfg file opened earlier is never overwritten by Save.
            if (bAskFileName || string.IsNullOrEmpty(strFileName) || !strFileName.EndsWith(".modbcf"))
            {
                SaveFileDialog sfd = new SaveFileDialog { Filter = "Файлы настроек (*.modbcf)|*.modbcf", InitialDirectory = Settings.Default.DefaultDirPath };
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return false;
                strFileName = sfd.FileName;
            }

            // A null group list counts as empty; then no selection dialog is shown and the file is
            // written with an empty list.
            string[] arGroups = form.SavingGroups ?? new string[0];
            if (arGroups.Length > 0)
            {
                SavingGroupsSelectForm selectForm = new SavingGroupsSelectForm();
                selectForm.SetSavingGroups(new SavingGroupsSelectForm.InitialData(form.Comment, arGroups));
                // Cancel in either dialog returns false before anything is written.
                if (selectForm.ShowDialog(this) != DialogResult.OK)
                    return false;
                arGroups = selectForm.CheckedGroups;
            }
            form.SaveToFileByAddress(strFileName, arGroups);
            return true;
        }

        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ModuleConfigForm form = (ModuleConfigForm)sender;
            // Unchanged windows close without asking.
            if (!form.IsConfigurationChangedAfterSaving())
                return;
            switch (MessageBox.Show(this, "Сохранить изменения конфигурации " + form.ModuleName + "?", form.Text,
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // The window stays open when Save returns false, that is when the user
                    // cancelled a dialog; No falls through and closes without saving.
                    e.Cancel = !Save(form, false);
                    break;
                case DialogResult.Cancel:
                    // Keeps the window open; when the main window is closing, a cancelled child
                    // also stops that close.
                    e.Cancel = true;
                    break;
            }
        }
    }
}
