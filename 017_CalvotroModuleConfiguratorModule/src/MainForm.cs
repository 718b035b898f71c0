using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.ModuleConfiguration.Properties;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    /// <summary>
    /// Главное окно: the profiles of the providers, and the configuration windows as MDI children.
    /// </summary>
    public class MainForm : Form
    {
        private const string c_strFileFilter = "Файлы настроек (*.modbcf;*.modcfg)|*.modbcf;*.modcfg|Все файлы (*.*)|*.*";

        private readonly ModuleProfileProviderHost _providerHost = new ModuleProfileProviderHost();
        private readonly ListView listViewProfiles;
        private readonly ImageList imageListProfiles;

        public MainForm(string arg)
        {
            Text = Resources.WindowName;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1200, 800);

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
            menu.MdiWindowListItem = (ToolStripMenuItem)menu.Items.Add("Окна");
            MainMenuStrip = menu;

            imageListProfiles = new ImageList { ImageSize = new System.Drawing.Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };
            listViewProfiles = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, SmallImageList = imageListProfiles };
            listViewProfiles.Columns.Add("Модуль", 110);
            listViewProfiles.Columns.Add("Версия", 60);
            listViewProfiles.Columns.Add("Описание", 200);
            listViewProfiles.ItemActivate += (s, e) => NewConfiguration();

            Panel panelProfiles = new Panel { Dock = DockStyle.Left, Width = 380 };
            panelProfiles.Controls.Add(listViewProfiles);
            foreach (IModuleProfileProvider provider in _providerHost.Providers)
            {
                Control additional = provider.GetAdditionalControl();
                additional.Dock = DockStyle.Top;
                additional.Height = 60;
                panelProfiles.Controls.Add(additional);
                panelProfiles.Controls.Add(new Label { Text = provider.Name, Dock = DockStyle.Top });
                provider.PropertyChanged += Provider_PropertyChanged;
            }
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(panelProfiles);
            Controls.Add(menu);

            FillProfiles();

            if (!string.IsNullOrEmpty(arg))
                Load += (s, e) => ShowConfigForm(ModuleConfigForm.CreateFromFileXmlProvider(arg));
        }

        private ModuleConfigForm ActiveConfigForm
        {
            get { return ActiveMdiChild as ModuleConfigForm; }
        }

        private void Provider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FillProfiles();
        }

        private void FillProfiles()
        {
            listViewProfiles.Items.Clear();
            foreach (IModuleProfileProvider provider in _providerHost.Providers)
                foreach (IModuleProfileInfo info in provider.Infos(null))
                {
                    string strIconName = string.IsNullOrEmpty(info.IconName) ? "new_profile" : info.IconName;
                    XmlModuleProfileInfo.FillImageList(imageListProfiles, strIconName);
                    ListViewItem item = new ListViewItem(new[] { info.Model, info.Version, info.Description }, strIconName) { Tag = info };
                    listViewProfiles.Items.Add(item);
                }
        }

        private void ShowConfigForm(ModuleConfigForm form)
        {
            if (form == null)
                return;
            form.MdiParent = this;
            form.FormClosing += ConfigForm_FormClosing;
            form.Show();
        }

        private void NewConfiguration()
        {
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
            if (bAskFileName || string.IsNullOrEmpty(strFileName) || !strFileName.EndsWith(".modbcf"))
            {
                SaveFileDialog sfd = new SaveFileDialog { Filter = "Файлы настроек (*.modbcf)|*.modbcf", InitialDirectory = Settings.Default.DefaultDirPath };
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return false;
                strFileName = sfd.FileName;
            }

            string[] arGroups = form.SavingGroups ?? new string[0];
            if (arGroups.Length > 0)
            {
                SavingGroupsSelectForm selectForm = new SavingGroupsSelectForm();
                selectForm.SetSavingGroups(new SavingGroupsSelectForm.InitialData(form.Comment, arGroups));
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
            if (!form.IsConfigurationChangedAfterSaving())
                return;
            switch (MessageBox.Show(this, "Сохранить изменения конфигурации " + form.ModuleName + "?", form.Text,
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    e.Cancel = !Save(form, false);
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }
    }
}
