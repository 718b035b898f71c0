/*
 * A WinForms user control that edits the LCD pages of a display module. It loads its data from
 * supervisor parameters: 32 chunks of 64 bytes form a 2048-byte buffer, and a 4×8 table holds page
 * addresses. The serializer parses these into modes and pages, and the control builds a navigation
 * pane from them: one item per mode and one numbered label per page. Selecting a label shows that
 * page's editor in pagePanel and draws its preview in viewPanel. Any property change in the model
 * calls Save, which serializes the model and writes the parameters back. While the module is
 * connected, a thread-pool timer polls the shown page's values and redraws. SetSupervisor must run
 * before SetData or UpdateAll, because both read the supervisor's profile.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using MK32LCDConfigurator.Model;
using MK32LCDConfigurator.Implementation;
using MK32LCDConfigurator.ModifiedControls;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using VIBlend.WinForms.Controls;
using VIBlend.Utilities;
using NLog;
using System.Diagnostics;
using MK32LCDConfigurator.Properties;

namespace MK32LCDConfigurator
{
    [NodeTypeName("MK32Indicator")]
    public class MK32DisplayConfigForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// Remembers the last page the user opened, as 1-based mode and page numbers; (0, 0) means
        /// no page is remembered.
        /// </summary>
        private class SelectedPage
        {
            public SelectedPage()
            {
                CurrMode = 0;
                CurrPage = 0;
            }

            public bool IsValid
            {
                get
                {
                    // The bounds match the 4×8 page-address table that Save and
                    // SetBufferAndMainSettings use, so page (4, 8) is valid and (5, 1) is not.
                    return CurrMode > 0 && CurrMode <= 4 && CurrPage > 0 && CurrPage <= 8;
                }
            }

            public void SetCurrentPage(int mode, int page)
            {
                CurrMode = mode;
                CurrPage = page;
            }

            public int CurrMode { get; private set; }
            public int CurrPage { get; private set; }
        }

        /// <summary>
        /// The page label that is highlighted as selected. Its MouseLeave handler stays detached
        /// while it is selected, so its frame remains drawn after the cursor leaves.
        /// </summary>
        private Label beforeSelectLabelPage = null;
        // хранит экземпляр выбранный настроек
        private IMainSettings mainSettings;
        // хранит экземпляр буфера
        private IBufferProvider buffer;
        // хранит экземпляр сериализатора
        private IDisplaySettingsSerialized serializer;
        // хранит экземпляр супервайзера
        private ModuleSupervisor supervisor;
        // хранит экземпляр конфигурацию модуля 
        private IDisplaySettingsConfiguration configuration;
        // хранит параметры считанные из супервайзера
        private Dictionary<string, XmlParameter> parameters;
        // хранит конфигурацию считанную из супервайзера
        private XmlStructConfig config;
        // содержит информацию о выбранной вручную последней странице
        private SelectedPage lastSelectedPage;
        // содержит информацию о выбранной активной странице в навигации
        private Label currentLabelPage = null;
        /// <summary>
        /// Created stopped and started only by UpdateAll or a connect event. Its callback runs on a
        /// thread-pool thread, which is why DrawPage marshals itself to the UI thread.
        /// </summary>
        private System.Threading.Timer timer;
        private delegate void SimpleDel();
        private Logger logger;
        private Label lblHelp;

        /// <summary>
        /// Конструктор
        /// </summary>
        public MK32DisplayConfigForm()
        {
            InitializeComponent();

            logger = LogManager.GetCurrentClassLogger();

            // A placeholder that SetBufferAndMainSettings replaces with a buffer built from the
            // parameters.
            buffer = new LCDBuffer(2048);
            serializer = new LCDSettingsSerialized();
            mainSettings = new LCDBufferOfMainSettings();
            configuration = new LCDSettingsConfiguration();
            lastSelectedPage = new SelectedPage();

            parameters = new Dictionary<string, XmlParameter>();

            // Placeholder text that pagePanel_Paint adds when the editor area has no controls.
            lblHelp = new Label();
            lblHelp.Text = "Настройка пуста";

            memoryProgressBar.Step = 1;
            memoryProgressBar.Minimum = 0;
            // The bar counts bytes, so its range is 0 to the buffer size; SetBufferAndMainSettings
            // sets it again for each new buffer.
            memoryProgressBar.Maximum = buffer.Size;            
                        
            // A due time of Infinite keeps the callback from firing until the timer is explicitly
            // changed.
            timer = new System.Threading.Timer(RefreshParameters, null, Timeout.Infinite, 1000);
        }
                       
        /// <summary>
        /// Метод парсинга буффера и основных настроек
        /// </summary>
        private void Parse()
        {
            // Rebuilding the models would otherwise raise change events, and Save would write a
            // half-built state into the parameters.
            UnsubscribeFromChangedEvents();
            // создает экземпляр буфера из параметров
            SetBufferAndMainSettings();

            // разбирает буфер и выдает коллекцию страниц в режимах            
            configuration = serializer.Parse(buffer, mainSettings);
            
            newModeBtn.Enabled = true;                        
            // Clears the preview at once on the panel surface, because the previous page's drawing
            // is not part of any paint cycle.
            viewPanel.CreateGraphics().Clear(viewPanel.BackColor);
            pagePanel.Controls.Clear();
            modesControl.Items.Clear();
            // Without this, DrawPage would draw a page from the configuration that was just
            // discarded.
            currentLabelPage = null;
            
            // для каждого режима создается вкладка в навигации
            int currentI = 1;
            foreach (IDisplayMode mode in configuration.Modes)
            {
                vNavPaneItem page = new vNavPaneItem();
                page.HeaderText = "Режим " + currentI;
                page.Tag = mode;
                page.ItemPanel.Dock = DockStyle.Fill;
                modesControl.Items.Add(page);
                                
                // The add-page label is added before any page label, so it is Controls[0] and page
                // n sits at Controls[n]. SelectLabelPage and labelDelete_Click depend on this
                // order.
                AddNewPageBtn(page.ItemPanel);
                
                // для каждой страницы создается кнопка с номером
                foreach (IDisplayPage displayPage in mode.Pages)
                {
                    // Every page shares the profile config that SetData read.
                    displayPage.XmlConfig = config;
                    AddLabelPageToParentOnCenter(page.ItemPanel, displayPage);
                }

                currentI++;
            }

            // Parse creates new configuration instances, so an open main-settings editor is
            // rebuilt to bind to them.
            if (mainSettingsBtn.Toggle == CheckState.Checked)
                mainSettingsBtn_Click(null, null);
            UpdateMemoryState();
            UpdateStartPageContols();            

            SetStartPage();

            // Handlers are re-attached only after the whole rebuild, so the first Save comes from
            // a real edit.
            SubscribeFromChangedEvents();

            viewPanel.Invalidate();
            modesControl.Invalidate();
        }

        /// <summary>
        /// Cleared around programmatic changes to the models, so the handlers below skip Save while
        /// the code itself is filling values.
        /// </summary>
        bool handlePropertiesChanged = true;
        object locker = new object();

        /// <summary>
        /// Every main-settings edit is written straight back to the parameters through Save.
        /// </summary>
        private void mainSettings_PropertyChanged(object s,PropertyValueChangedEventArgs e)
        {
            lock (locker)
            {
                if (handlePropertiesChanged)
                {
                    Debug.WriteLine("mainSettings_PropertyChanged " + s.ToString());
                    Save();
                }
            }
        }

        /// <summary>
        /// Also reached directly from labelPage_Click with null arguments, to save and draw a newly
        /// shown page.
        /// </summary>
        private void configuration_PropertiesChanged(object s, PropertyValueChangedEventArgs e)
        {
            lock (locker)
            {
                if (handlePropertiesChanged)
                {
                    Debug.WriteLine("configuration_PropertiesChanged ");
                    Save();
                    this.DrawPage();
                }
            }
        }

        private void configuration_MemoryChanged(object sender, EventArgs e)
        {
            Debug.WriteLine("configuration_MemoryChanged ");
            UpdateMemoryState();
        }
        
        /// <summary>
        /// Метод обновления информации о памяти
        /// </summary>
        private void UpdateMemoryState()
        {
            // GetLength is the number of bytes the serialized modes take. For example, 312 gives
            // "занято 312 из 2048 байт".
            Int32 size = configuration.GetLength();
            memoryProgressBar.Value = size;
            statMemoryLabel.Text = string.Format("занято {0} из {1} байт", size, buffer.Size);
        }

        /// <summary>
        /// Метод обработки события нажатия по кнопке страниц на навгиации
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelPage_Click(object sender, EventArgs e)
        {
            // If this changes the toggle state, ToggleStateChanged runs mainSettingsBtn_Click,
            // which clears pagePanel before the page editor is added below.
            mainSettingsBtn.Toggle = CheckState.Unchecked;
            // The focus leaves the page's boxes before they are removed: under Mono a removed box
            // keeps it, and a click in the next page's boxes does not take it.
            pagePanel.Focus();
            pagePanel.Controls.Clear();
            Label labelPage = (Label)sender;
            // Получает выбранную страницу дисплея по номеру в tag
            IDisplayPage displayPage = (IDisplayPage)labelPage.Tag;
            // Получает выбранный режим
            vNavPaneItem parentNavPan = (vNavPaneItem)labelPage.Parent.Parent;
            IDisplayMode modeDispPage = (IDisplayMode)parentNavPan.Tag;            
            // Получает индексы режимов и страницы выбранных режимов
            int indexMode = modesControl.Items.IndexOf(parentNavPan) + 1;
            int indexPage = modeDispPage.GetIndexPage(displayPage) + 1;
            // выводит визуальный элемент страницы дисплея            
            handlePropertiesChanged = false;
            Control masterControl = displayPage.GetControl(indexMode, indexPage);
            handlePropertiesChanged = true;
            masterControl.Dock = DockStyle.Fill;
            pagePanel.Controls.Add(masterControl);
            // AllowDrop is used only as a highlight flag: the paint handlers draw a frame when it
            // is true.
            labelPage.AllowDrop = true;
            lastSelectedPage.SetCurrentPage(indexMode, indexPage);
            currentLabelPage = labelPage;
            // Clicking the already selected label stops here, without saving or redrawing again.
            if (beforeSelectLabelPage == labelPage) return;
            if (beforeSelectLabelPage != null)
            {
                // The previous label gets its hover behavior back, and its frame is erased.
                beforeSelectLabelPage.MouseLeave += label_MouseLeave;
                beforeSelectLabelPage.AllowDrop = false;
                beforeSelectLabelPage.Invalidate();
            }
            // The selected label keeps its frame when the cursor moves away.
            labelPage.MouseLeave -= label_MouseLeave;
            beforeSelectLabelPage = labelPage;
            configuration_PropertiesChanged(null,null);
        }

        private Label AddLabelPageToParentOnCenter(Control parentControl,IDisplayPage page)
        {
            // Добавление кнопки страницы на навигацию
            Label labelPage = new Label();
            labelPage.Click+= new EventHandler(labelPage_Click);
            labelPage.MouseEnter += new EventHandler(label_MouseEnter);
            labelPage.MouseLeave +=new EventHandler(label_MouseLeave);
            labelPage.Paint += new PaintEventHandler(labelPage_Paint);
            labelPage.Tag = page;
            labelPage.Size = new Size(47, 59);
            labelPage.TextAlign = ContentAlignment.MiddleCenter;
            labelPage.BackgroundImage = Resources.page;
            labelPage.BackgroundImageLayout = ImageLayout.Stretch;
            // The number is the count of page labels already in the panel plus one. After a
            // deletion, labelDelete_Click re-adds all labels so the numbers stay consecutive.
            labelPage.Text = (GetCountPage(parentControl) + 1).ToString();
            labelPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));

            int xLocation = parentControl.Size.Width / 2 - labelPage.Size.Width / 2;
            // Labels stack with a quarter-height gap. With the height of 59, the gap is 14, so
            // label n has y = n × 73 + 14; the third label (n = 2) has y = 160. Both branches give
            // 14 for n = 0.
            int yLocation = GetCountPage(parentControl) == 0 ? labelPage.Size.Height / 4 : 
                GetCountPage(parentControl) * (labelPage.Size.Height + labelPage.Size.Height / 4) + labelPage.Size.Height / 4;
            
            labelPage.Location = new Point(xLocation, yLocation);

            // добавление подменю кнопке страницы на навигации (удаление)
            Label deletePageBtn = new Label();
            toolTip.SetToolTip(deletePageBtn, "Удалить страницу");
            deletePageBtn.Size = new Size(15, 15);
            deletePageBtn.Location = new Point(3, 3);
            deletePageBtn.ImageAlign = ContentAlignment.MiddleCenter;
            deletePageBtn.BackgroundImage = Resources.delete;
            deletePageBtn.Text = null;
            deletePageBtn.Click += new EventHandler(labelDelete_Click);
            // The delete icon is a child of the page label, so labelDelete_Click finds the label
            // as its parent.
            labelPage.Controls.Add(deletePageBtn);

            // Добавление кнопки стартовой страницы на навигацию
            vRadioButton radioStartPage = new vRadioButton();
            radioStartPage.Text = null;
            radioStartPage.CheckMarkColor = Color.Maroon;
            radioStartPage.AutoSize = true;
            // Checked is set before the handler is attached, so the initial value does not call
            // SetStartModeAndPage.
            radioStartPage.Checked = page.StartPage;
            radioStartPage.CheckedChanged += new EventHandler(radioBtnStartPage_CheckedChanged);

            toolTip.SetToolTip(radioStartPage, "Стартовая страница при запуске модуля");
            labelPage.Controls.Add(radioStartPage);
            // Placed after the control is added and auto-sized, so its size is known, in the
            // label's bottom-right corner with a 2-pixel margin.
            radioStartPage.Location = new Point(
                labelPage.Size.Width - radioStartPage.Size.Width - 2,
                labelPage.Size.Height - radioStartPage.Size.Height - 2
                );

            parentControl.Controls.Add(labelPage);
            return labelPage;
        }

        private void newPageLbl_Paint(object sender, PaintEventArgs e)
        {
            Label nLabel = (Label)sender;
            // A 1-pixel frame is drawn while the cursor is over the add-page label.
            if (nLabel.AllowDrop)
            {
                Rectangle r = new Rectangle(0, 0, nLabel.Width - 1, nLabel.Height - 1);
                var size = 1;
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), size), r);
            }
        }

        private void labelPage_Paint(object sender, PaintEventArgs e)
        {
            Label nLabel = (Label)sender;
            // A 3-pixel frame marks a page label that is hovered or selected.
            if (nLabel.AllowDrop)
            {
                Rectangle r = new Rectangle(0, 0, nLabel.Width - 1, nLabel.Height - 1);
                var size = 3;
                e.Graphics.DrawRectangle(new Pen(
                    new SolidBrush(Color.FromArgb(46, 36, 73)),
                    size), r);
            }
        }
        
        private void radioBtnStartPage_CheckedChanged(object sender, EventArgs e)
        {
            vRadioButton radioBtn = (vRadioButton)sender;
            // Only the newly checked radio acts; the event for a radio being unchecked is ignored.
            if (!radioBtn.Checked) return;
            Label labelPage = (Label)radioBtn.Parent;
            IDisplayPage dispPage = (IDisplayPage)labelPage.Tag;
            Panel panelPage = (Panel)labelPage.Parent;
            vNavPaneItem vNavPInctPage = (vNavPaneItem)panelPage.Parent;            
            IDisplayMode mode = (IDisplayMode)vNavPInctPage.Tag;
            // Unlike labelPage_Click, these indices are 0-based, matching the list positions in
            // the model.
            UInt16 indexMode = (UInt16)modesControl.Items.IndexOf(vNavPInctPage);
            UInt16 indexPage = (UInt16)mode.GetIndexPage(dispPage);
            configuration.SetStartModeAndPage(indexMode, indexPage);
            // Each radio sits inside its own label, so checking one does not clear the others. The
            // refresh sets every radio from the model's StartPage flags.
            UpdateStartPageContols();
        }
        /// <summary>
        /// Событие при покидании курсором ячейки страницы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_MouseLeave(object sender, EventArgs e)
        {
            // Clearing the highlight flag and invalidating lets the paint handlers erase the
            // frame.
            Label label = (Label)sender;
            label.AllowDrop = false;            
            label.Invalidate();
        }

        /// <summary>
        /// Событие при захвате курсором ячейки страницы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.AllowDrop = true;            
            label.Invalidate();
        }

        /// <summary>
        /// Метод обработки события добавления новой страницы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newPageLbl_Click(object sender, EventArgs e)
        {
            Label newPageLbl = (Label)sender;
            Panel panel = (Panel)newPageLbl.Parent;
            vNavPaneItem item = (vNavPaneItem)panel.Parent;
            IDisplayMode mode = (IDisplayMode)item.Tag;            
            // The new page is added to the mode first; then it gets a label and is opened as the
            // current page.
            IDisplayPage page = mode.AddNewPage();
            page.XmlConfig = this.config;
            // добвление в страниц в навигацию
            Label labelPage = AddLabelPageToParentOnCenter(panel, page);
            // отображение страницы
            labelPage_Click(labelPage, null);
            // Adding stops at the mode's page limit. labelDelete_Click enables the button again
            // once a page is removed.
            if (mode.CountPages == mode.MaxPagesCount) 
                newPageLbl.Enabled = false;
        }

        private void UpdateStartPageContols()
        {
            foreach (vNavPaneItem modeItem in modesControl.Items)
            {
                IDisplayMode mode = (IDisplayMode)modeItem.Tag;
                foreach (Control itemPage in modeItem.ItemPanel.Controls)
                    if (itemPage.Tag is IDisplayPage)
                    {
                        bool startPage = ((IDisplayPage)itemPage.Tag).StartPage;
                        foreach (Control c in itemPage.Controls)
                            if (c is vRadioButton)
                            {
                                vRadioButton startPageBtn = (vRadioButton)c;
                                // The handler is detached while Checked is set, so syncing the
                                // radios does not call SetStartModeAndPage again.
                                startPageBtn.CheckedChanged -= radioBtnStartPage_CheckedChanged;
                                startPageBtn.Checked = startPage;
                                startPageBtn.CheckedChanged += radioBtnStartPage_CheckedChanged;
                            }
                    }
            }
        }
        
        /// <summary>
        /// Метод обработчик события удаления страницы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Вы действительно хотите удалить страницу?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
                return;
            Label deleteBtn = (Label)sender;
            Label labelPage = (Label)deleteBtn.Parent;
            Panel checkUncheckPanel = (Panel)labelPage.Parent;
            // The index counts the add-page label at position 0. For example, deleting the second
            // page gives 2.
            Int32 index = checkUncheckPanel.Controls.IndexOf(labelPage);
            vNavPaneItem vNAvItem = (vNavPaneItem)checkUncheckPanel.Parent;
            checkUncheckPanel.Controls.Remove(labelPage);
            IDisplayMode mode = (IDisplayMode)vNAvItem.Tag;
            IDisplayPage page = (IDisplayPage)labelPage.Tag;
            mode.RemovePage(page);
            
            // The deleted page may be the one shown, so both the editor and the preview are
            // cleared.
            pagePanel.Controls.Clear();
            viewPanel.CreateGraphics().Clear(viewPanel.BackColor);

            // если на странице не осталось ни одной кнопки, тогда удаляем этот режим
            if (GetCountPage(checkUncheckPanel) == 0)
            {
                vNavPane parrentNav = (vNavPane)vNAvItem.Parent;
                configuration.RemoveMode(mode);
                parrentNav.Items.Remove(vNAvItem);
                // The mode list is renumbered after a removal, so headers read "Режим 1…n" with no
                // gaps.
                parrentNav.SelectItem(parrentNav.Items.Count - 1);
                for (int i=0;i<parrentNav.Items.Count;i++)
                {
                    parrentNav.Items[i].HeaderText = "Режим " + (i + 1);
                }
                if (configuration.MaxModesCount > parrentNav.Items.Count)
                    newModeBtn.Enabled = true;

                // SelectLabelPage fails if the remembered mode number is now beyond the remaining
                // modes. In that case the first page of the expanded mode is opened instead.
                if (!lastSelectedPage.IsValid || !SelectLabelPage(lastSelectedPage))
                {
                    var navItem  = SelectedPaneItem();
                    if (navItem != null)
                    {
                        // Index 1 is the first page label, since the add-page label is at 0.
                        labelPage_Click(navItem.ItemPanel.Controls[1], null);
                        currentLabelPage.Invalidate();
                    }
                    else
                    {
                        currentLabelPage = null;
                        lastSelectedPage.SetCurrentPage(0, 0);
                    }
                }
            }
            else
            {
                // удаление всех кнопок страниц и перегрузка их по новой
                for (int i = 0; i < checkUncheckPanel.Controls.Count; i++)
                    if (checkUncheckPanel.Controls[i].Tag is IDisplayPage)
                    {
                        // The index steps back because removing a control shifts the later ones
                        // down.
                        checkUncheckPanel.Controls.Remove(checkUncheckPanel.Controls[i]);
                        i--;
                    }

                // Re-adding from the model renumbers the labels and closes the gap. For example,
                // after deleting page 2 of 3, the labels read 1 and 2.
                foreach (IDisplayPage displayPage in mode.Pages)
                    AddLabelPageToParentOnCenter(checkUncheckPanel, displayPage);
                
                // If the last label was deleted, its index now equals Count. For example, with
                // Count 4 and index 3, the rebuilt panel has Count 3, so the label at 2 is chosen.
                int newIndex = index < checkUncheckPanel.Controls.Count ? index : index - 1;

                if (!lastSelectedPage.IsValid || !SelectLabelPage(lastSelectedPage))
                    labelPage_Click(checkUncheckPanel.Controls[newIndex], null);                
            }
            // если количество кнопок на странице на 1 меньше от максимального размера массива кнопок - активируем кнопку добавления новой страницы
            if (GetCountPage(checkUncheckPanel) == mode.MaxPagesCount - 1)
            {
                foreach (Control control in checkUncheckPanel.Controls)
                    if (control.Tag == null || !(control.Tag is IDisplayPage))
                        control.Enabled = true;
            }
            // With no modes left, nothing is selected and the preview is cleared.
            if (modesControl.Items.Count == 0)
            {
                currentLabelPage = null;
                lastSelectedPage.SetCurrentPage(0, 0);
                viewPanel.Invalidate();
            }

        }

        /// <summary>
        /// Метод возвращает количество страниц в вкладке навигации
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        private int GetCountPage(Control parent)
        {
            // Only labels tagged with a page are counted, so the add-page label and lblHelp are
            // excluded.
            int count = 0;
            foreach (Control c in parent.Controls)
            {
                if (c is Label && c.Tag is IDisplayPage)
                    count++;
            }
            return count;
        }
        /// <summary>
        /// Метод сохранения данных
        /// </summary>
        private void Save()
        {
            // The serializer updates the models, and with the handlers attached that would call
            // Save again.
            UnsubscribeFromChangedEvents();
            // сериализуем страницы и главные настройки
            serializer.Save(configuration, buffer, mainSettings);
            SubscribeFromChangedEvents();

            // Создаем параметры 64-х байтовых массивов для буфера                        
            for (int i = 0; i < 2048; i += 64)
                parameters[string.Format("Buffer_{0}", i)].Value = buffer.GetBuffer(i, 64);

            // записываем созданную таблицу страниц в параметр
            ushort[] a = new ushort[32];
            // Flattens the 4×8 table row by row, k = i × 8 + j. For example, mode index 1, page
            // index 2 goes to k = 10.
            int k = 0;
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 8; j++, k++)
                    a[k] = mainSettings.PageAddresses[i, j];            

            // The 32 entries become 64 bytes: entry k is at bytes 2k and 2k+1, in BitConverter's
            // platform byte order. SetBufferAndMainSettings reads them back with ToUInt16.
            byte[] dest = new byte[a.Length * 2];
            for (int i = 0, index = 0; i < a.Length; i++, index += 2)
                Array.Copy(BitConverter.GetBytes(a[i]), 0, dest, index, 2);
            
            // устанавливаем в последовательный порт созданные параметры
            parameters["IndicatorType"].Value = (ushort)mainSettings.IndicatorType;
            parameters["TableOut"].Value = dest;
            parameters["DefaultScreenMode"].Value = mainSettings.DefaultScreenMode;
            parameters["DefaultPageNumber"].Value = mainSettings.DefaultPageNumber;
            parameters["TimeSetDefaultPage"].Value = mainSettings.TimeSetDefaultPage;
        }

        #region IConfigEditor

        /// <summary>
        /// Устанавливает экземпляр супервайзера
        /// </summary>
        /// <param name="supervisor"></param>
        public void SetSupervisor(Calvotro.ModuleConfigurator.Supervisor.ModuleSupervisor supervisor)
        {            
            this.supervisor = supervisor;
            // The timer stays stopped here; only its period is taken from the profile.
            timer.Change(Timeout.Infinite, supervisor.Profile.RefreshPeriod);
            // Connect and disconnect events start and stop polling.
            this.supervisor.ConnectStatusEvent += new EventHandler<Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.ICommunicator.ConnectEventArgs>(supervisor_ConnectStatusEvent);
        }

        /// <summary>
        /// Срабатывает при закрытии конфигуратора
        /// </summary>
        public void Reset()
        {
            // The timer is stopped and every subscription is removed, so neither the supervisor
            // nor the models call back into this control.
            timer.Change(Timeout.Infinite, supervisor.Profile.RefreshPeriod);
            this.supervisor.ConnectStatusEvent -= supervisor_ConnectStatusEvent;
            UnsubscribeFromChangedEvents();
        }
        
        /// <summary>
        /// Метод устанавливает параметры в конфигуратор
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="commands"></param>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            this.locker = new object();
            // Parameters are keyed by the last tag of their path. Two parameters with the same
            // last tag make Add throw ArgumentException.
            this.parameters.Clear();
            foreach (XmlParameter p in parameters)
                this.parameters.Add(p.GetLastTagOfPath(), p);
            config = supervisor.Profile.Config;

            // While connected, the form is not rebuilt here; UpdateAll parses and starts polling.
            if (!supervisor.IsConnected())
                Parse();
        }

        public void UpdateParameter(string nTag)
        {
        }

        /// <summary>
        /// Метод обновляющий настройки конфигуратора
        /// </summary>
        public void UpdateAll()
        {            
            // Parsing comes before polling, so the timer reads the items of the rebuilt pages.
            Parse();
            if (supervisor.IsConnected())
                timer.Change(0, supervisor.Profile.RefreshPeriod);     
        }
        #endregion
        
        /// <summary>
        /// Метод перерисовывает страницу
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagePanel_Paint(object sender, PaintEventArgs e)
        {
            // Adding lblHelp makes Count non-zero, so it is added once; any Controls.Clear removes
            // it again.
            if (pagePanel.Controls.Count > 0)
                return;
            lblHelp.Location = new System.Drawing.Point((pagePanel.Width - lblHelp.Width) / 2, pagePanel.Height / 2);
            pagePanel.Controls.Add(lblHelp);
        }

        /// <summary>
        /// Метод перерисовывает страницу
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewPanel_Paint(object sender, PaintEventArgs e)
        {
            DrawPage();
        }

        private void viewPanel_Resize(object sender, EventArgs e)
        {
            Panel tSender = (Panel)sender;
            // Invalidating triggers viewPanel_Paint, which redraws the page at the new size.
            tSender.Invalidate();
        }

        /// <summary>
        /// Метод рисовки страницы 
        /// </summary>
        private void DrawPage()
        {
            // RefreshParameters calls this from the timer thread, so the drawing is posted to the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SimpleDel(DrawPage));
                return;
            }
            if (currentLabelPage != null)
            {
                Graphics gr = this.viewPanel.CreateGraphics();
                // AutoScrollPosition is negative when the panel is scrolled, so the drawing shifts
                // with the scroll bars.
                gr.TranslateTransform(viewPanel.AutoScrollPosition.X, viewPanel.AutoScrollPosition.Y);
                RectangleF rc = ((IDisplayPage)currentLabelPage.Tag).DrawPage(gr);

                Size newSize = new Size((int)rc.Size.Width, (int)rc.Size.Height);
                // Setting the minimum scroll size to the drawn size shows scroll bars when the
                // page is larger than the panel.
                viewPanel.AutoScrollMinSize = newSize;

                // With GraphicsPath's default alternate fill mode, only the band between the
                // visible area and the page rectangle is filled. This erases earlier drawing
                // outside the page and leaves the page itself intact.
                var path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddRectangle(gr.VisibleClipBounds); // Outer-region
                path.AddRectangle(new RectangleF(rc.Location, new SizeF(rc.Width, rc.Height))); // Inner-region
                gr.FillPath(new SolidBrush(viewPanel.BackColor), path);
            }
            else
            {
                viewPanel.CreateGraphics().Clear(viewPanel.BackColor);
            }
        }

        /// <summary>
        /// Метод получающий текущие значения с супервайзера
        /// </summary>
        /// <param name="o"></param>
        private void RefreshParameters(object o)
        {            
            // When the connection is lost, the timer stops itself until a connect event or
            // UpdateAll restarts it.
            if (!supervisor.IsConnected())
            {
                timer.Change(Timeout.Infinite, supervisor.Profile.RefreshPeriod);
                return;
            }
            // The field is copied once because the UI thread can change it while this callback
            // runs.
            Label current = currentLabelPage;
            if (modesControl.Items.Count == 0 || current == null || ! (current.Tag is IDisplayPage))
            {                
                DrawPage();
                return;
            }
            IDisplayPage currPage = (IDisplayPage)current.Tag;

            foreach(IDisplayPageItem item in  currPage.Items)
            {
                // Each item's parameter is requested at low priority. Bar items also request the
                // parameters of their test points.
                if (item.Parameter != null)
                    supervisor.Download(item.Parameter, true, false, (byte)CommandPriority.LowPriority);
                if (item is IDisplayBarPageItem)
                {
                    IDisplayBarPageItem barItem = (IDisplayBarPageItem)item;
                    foreach (IDisplayBarTestPoint pt in barItem.TestPoints)
                        if (pt.Parameter != null)
                            supervisor.Download(pt.Parameter, true, false, (byte)CommandPriority.LowPriority);
                }
            }
            DrawPage();
        }
       
        /// <summary>
        /// Снимает подписку изменения настроек
        /// </summary>
        private void UnsubscribeFromChangedEvents()
        {
            // Each removal is done twice, so up to two subscriptions of each handler are cleared.
            // Removing a handler that is not attached has no effect.
            mainSettings.PropertyChanged -= new PropertyValueChangedEventHandler(mainSettings_PropertyChanged);
            configuration.PropertiesChanged -= configuration_PropertiesChanged;
            configuration.MemoryChanged -= configuration_MemoryChanged;
            mainSettings.PropertyChanged -= mainSettings_PropertyChanged;
            configuration.PropertiesChanged -= configuration_PropertiesChanged;
            configuration.MemoryChanged -= configuration_MemoryChanged;
        }

        /// <summary>
        /// Устанавливает подписку изменения настроек
        /// </summary>
        private void SubscribeFromChangedEvents()
        {
            // Must be paired with UnsubscribeFromChangedEvents. Attaching twice would make every
            // change call Save twice.
            mainSettings.PropertyChanged += new PropertyValueChangedEventHandler(mainSettings_PropertyChanged);
            configuration.PropertiesChanged += configuration_PropertiesChanged;
            configuration.MemoryChanged += new EventHandler(configuration_MemoryChanged);
        }

        private void supervisor_ConnectStatusEvent(object sender, Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.ICommunicator.ConnectEventArgs e)
        {
            // On connect, the first poll runs at once (due time 0); on disconnect, the timer
            // stops.
            if (e.ConnectStatus)
                timer.Change(0, supervisor.Profile.RefreshPeriod);
            else
                timer.Change(Timeout.Infinite, supervisor.Profile.RefreshPeriod);
        }

        private void newModeBtn_Click(object sender, EventArgs e)
        {
            vNavPaneItem navItem = new vNavPaneItem();
            // Checked before AddNewMode, so only the first mode created in an empty configuration
            // becomes the start mode.
            bool isFirstMode = configuration.CountModes == 0;
            IDisplayMode mode = configuration.AddNewMode();            
            navItem.Tag = mode;
            navItem.HeaderText = "Режим " + (modesControl.Items.Count + 1);
            modesControl.Items.Add(navItem);
            modesControl.SelectItem(navItem);
            
            IDisplayPage page = mode.AddNewPage();
            page.XmlConfig = this.config;
            // The first page of the first mode becomes the start page. Pages of later modes get
            // false.
            mode.StartMode = page.StartPage = isFirstMode;
            // The add-page label goes in before the page label, so the page is at Controls[1].
            AddNewPageBtn(navItem.ItemPanel);

            Label labelPage = AddLabelPageToParentOnCenter(navItem.ItemPanel, page);

            labelPage_Click(labelPage, null);
            if (modesControl.Items.Count == configuration.MaxModesCount)
            {
                newModeBtn.Enabled = false;
            }
        }

        private void AddNewPageBtn(Control parentCtrl)
        {
            Label newPageLbl = new Label();
            toolTip.SetToolTip(newPageLbl, "Добавить новую страницу");
            newPageLbl.Image = Resources.add_icon;
            newPageLbl.Size = new Size(20, 20);
            newPageLbl.Click += new EventHandler(newPageLbl_Click);
            newPageLbl.MouseEnter += new EventHandler(label_MouseEnter);
            newPageLbl.MouseLeave += new EventHandler(label_MouseLeave);
            newPageLbl.Paint += new PaintEventHandler(newPageLbl_Paint);
            parentCtrl.Controls.Add(newPageLbl);
            // The add-page label sits in the panel's top-left corner, above the first page label
            // at y = 14.
            newPageLbl.Location = new Point(2, 3);
        }
        
        private void mainSettingsBtn_Click(object sender, EventArgs e)
        {
            // Runs on ToggleStateChanged. Clearing the current label makes the preview blank while
            // the main settings are shown.
            currentLabelPage = null;
            viewPanel.Invalidate();
            if (mainSettingsBtn.Toggle == CheckState.Unchecked)
            {                
                pagePanel.Controls.Clear();
                SelectLabelPage(lastSelectedPage);
            }
            else
            {
                // The editor binds to the current mainSettings and configuration instances, so
                // Parse rebuilds it when it replaces them.
                MainSettingsControl mainSettingsCtrl = new MainSettingsControl(mainSettings, configuration);
                pagePanel.Controls.Clear();
                pagePanel.Controls.Add(mainSettingsCtrl);
            }
        }

        private bool SelectLabelPage(SelectedPage selectedPage)
        {
            if (!selectedPage.IsValid) return false;
            if (selectedPage == null) return false;
            // The remembered mode must still exist in the pane.
            if (modesControl.Items.Count < selectedPage.CurrMode) return false;
            modesControl.SelectItem(selectedPage.CurrMode - 1);
            // Controls[0] is the add-page label, so page n needs more than n controls. For
            // example, page 3 needs at least 4.
            if (!(modesControl.Items[selectedPage.CurrMode - 1].ItemPanel.Controls.Count > selectedPage.CurrPage)) return false;
            Label labelPage = (Label)modesControl.Items[selectedPage.CurrMode - 1].ItemPanel.Controls[selectedPage.CurrPage];
            labelPage_Click(labelPage, null);
            labelPage.Invalidate();
            return true;
        }

        private void SetStartPage()
        {
            // The start page is not opened while the main-settings editor is shown.
            if (!(mainSettingsBtn.Toggle == CheckState.Unchecked)) return;
            // A remembered manual selection takes priority over the configured start page.
            if (lastSelectedPage.IsValid && SelectLabelPage(lastSelectedPage)) return;
            if (modesControl.Items.Count <= 0) return;

            foreach (vNavPaneItem item in modesControl.Items)
            {
                // The mode flagged StartMode is expanded, and its page flagged StartPage is
                // opened.
                if (((IDisplayMode)item.Tag).StartMode)
                {
                    // SelectedPaneItem returns null when no item is expanded, so Equals is called
                    // on the item instead.
                    if (!item.Equals(SelectedPaneItem())) modesControl.SelectItem(item);
                    foreach (Control ctrl in item.ItemPanel.Controls)
                    {
                        IDisplayPage page = ctrl.Tag as IDisplayPage;
                        if (page != null && page.StartPage)
                        {
                            labelPage_Click(ctrl, null);
                            break;
                        }
                    }
                }
            }

        }

        private vNavPaneItem SelectedPaneItem()
        {
            // Returns the first expanded mode item, or null if none is expanded.
            foreach (var item in modesControl.Items)
                if (item.IsExpanded)
                    return item;
            return null;
        }
                
        /// <summary>
        /// Метод устанавливает основные настройки и создает буфер для дальнейшей обработки
        /// </summary>
        private void SetBufferAndMainSettings()
        {
            // Assembles 2048 bytes from the 32 chunk parameters. For example, Buffer_1984 fills
            // bytes 1984–2047. A chunk with no byte array leaves its range zero.
            byte[] bufArray = new byte[2048];

            for (int i = 0; i < 2048; i += 64)
            {
                byte[] buf = parameters[string.Format("Buffer_{0}", i)].Value as byte[];
                if (buf != null)
                    buf.CopyTo(bufArray, i);
            }
            
            // создает буфер
            buffer = new LCDBuffer(bufArray);

            // получает основные настройки из параметров
            byte[] outPutTable = parameters["TableOut"].Value as byte[];
            UInt16[,] pageAddresses = new UInt16[4, 8];
            if (outPutTable != null)
            {                
                for (int i = 0, k = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        pageAddresses[i, j] = BitConverter.ToUInt16(outPutTable, k);
                        k += 2;
                    }
                }
            }

            // The models are filled without the handlers saving each value back.
            handlePropertiesChanged = false;
            mainSettings.PageAddresses = null;
            mainSettings.PageAddresses = pageAddresses;            
            if (parameters["IndicatorType"].Value != null)
            {
                object o = parameters["IndicatorType"].Value;
                // Unboxing requires a boxed UInt16. Values at or beyond the enum's member count
                // are ignored, and the previous indicator type stays.
                if ((UInt16)o < Enum.GetValues(typeof(EIndicatorType)).Length)
                    mainSettings.IndicatorType = (EIndicatorType)parameters["IndicatorType"].Value;
            }

            if (parameters["DefaultScreenMode"].Value != null)
                mainSettings.DefaultScreenMode = (UInt16)parameters["DefaultScreenMode"].Value;
            if (parameters["DefaultPageNumber"].Value != null)
                mainSettings.DefaultPageNumber = (UInt16)parameters["DefaultPageNumber"].Value;
            if (parameters["TimeSetDefaultPage"].Value != null)
                mainSettings.TimeSetDefaultPage = (UInt16)parameters["TimeSetDefaultPage"].Value;

            handlePropertiesChanged = true;

            // The new buffer's size sets the progress bar's upper bound.
            memoryProgressBar.Maximum = buffer.Size;

            DataLog();
        }

        private void DataLog()
        {
            // The trace text is built whether or not Trace logging is enabled. It lists each
            // buffer byte as "index: value", then the table and the default-page settings.
            StringBuilder sb = new StringBuilder();
            logger.Trace("Buffer:");
            byte[] dataArr = buffer.GetBuffer(0, buffer.Size);
            for (int i = 0; i < dataArr.Length; i++)
            {                
                sb.Append(string.Format("{0}: {1}, \n", i, dataArr[i]));
            }
            logger.Trace(sb.ToString());
            logger.Trace("TableOut: ");
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {                    
                    logger.Trace(string.Format("[{0},{1}] = {2}", i, j, mainSettings.PageAddresses[i, j]));
                }
            }
            logger.Trace("DefaultScreenMode: " + mainSettings.DefaultScreenMode);
            logger.Trace("DefaultPageNumber: " + mainSettings.DefaultPageNumber);
            logger.Trace("TimeSetDefaultPage: " + mainSettings.TimeSetDefaultPage);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private vLabel vLabel1;
        private vCheckBox vCheckBox1;
        private vCheckBox vCheckBox2;
        private vCheckBox vCheckBox3;
        private vApplicationMenuItem vApplicationMenuItem1;
        private vApplicationMenuItem vApplicationMenuItem2;
        private vApplicationMenuItem vApplicationMenuItem3;
        private vApplicationMenuItem vApplicationMenuItem4;
        private vNavPane modesControl;
        private vButton newModeBtn;
        private vButton vButton2;
        private ToolTip toolTip;
        private vToggleButton mainSettingsBtn;
        private ModifiedvProgressBar memoryProgressBar;
        private Label label1;
        private Label statMemoryLabel;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel mainPanel;
        private Panel pagePanel;
        private ViewPanel viewPanel;
        private Panel panel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three columns: 150 pixels for navigation, 285 for the page editor, and the rest
        /// for the preview. The memory bar and its labels sit below. mainSettingsBtn's
        /// ToggleStateChanged is wired to mainSettingsBtn_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vLabel1 = new vLabel();
            this.vApplicationMenuItem1 = new vApplicationMenuItem();
            this.vApplicationMenuItem2 = new vApplicationMenuItem();
            this.vApplicationMenuItem3 = new vApplicationMenuItem();
            this.vApplicationMenuItem4 = new vApplicationMenuItem();
            this.vCheckBox1 = new vCheckBox();
            this.vCheckBox2 = new vCheckBox();
            this.vCheckBox3 = new vCheckBox();
            this.mainSettingsBtn = new vToggleButton();
            this.modesControl = new vNavPane();
            this.vButton2 = new vButton();
            this.newModeBtn = new vButton();
            this.toolTip = new ToolTip(this.components);
            this.label1 = new Label();
            this.statMemoryLabel = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.mainPanel = new Panel();
            this.panel1 = new Panel();
            this.pagePanel = new Panel();
            this.viewPanel = new ViewPanel();
            this.memoryProgressBar = new ModifiedvProgressBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLabel1
            // 
            this.vLabel1.BackColor = Color.White;
            this.vLabel1.DisplayStyle = LabelItemStyle.TextAndImage;
            this.vLabel1.Ellipsis = false;
            this.vLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vLabel1.ImageAlignment = ContentAlignment.TopLeft;
            this.vLabel1.Location = new Point(17, 40);
            this.vLabel1.Multiline = true;
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new Size(42, 54);
            this.vLabel1.TabIndex = 1;
            this.vLabel1.Text = "1";
            this.vLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.vLabel1.UseMnemonics = true;
            this.vLabel1.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vApplicationMenuItem1
            // 
            this.vApplicationMenuItem1.ImageAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem1.ItemType = vApplicationMenuItemType.Default;
            this.vApplicationMenuItem1.Location = new Point(0, 0);
            this.vApplicationMenuItem1.Name = "vApplicationMenuItem1";
            this.vApplicationMenuItem1.SelectedChildMenuItem = null;
            this.vApplicationMenuItem1.Size = new Size(180, 20);
            this.vApplicationMenuItem1.TabIndex = 0;
            this.vApplicationMenuItem1.Text = "vApplicationMenuItem1";
            this.vApplicationMenuItem1.TextAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem1.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vApplicationMenuItem2
            // 
            this.vApplicationMenuItem2.ImageAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem2.ItemType = vApplicationMenuItemType.Default;
            this.vApplicationMenuItem2.Location = new Point(0, 0);
            this.vApplicationMenuItem2.Name = "vApplicationMenuItem2";
            this.vApplicationMenuItem2.SelectedChildMenuItem = null;
            this.vApplicationMenuItem2.Size = new Size(180, 20);
            this.vApplicationMenuItem2.TabIndex = 0;
            this.vApplicationMenuItem2.Text = "vApplicationMenuItem2";
            this.vApplicationMenuItem2.TextAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem2.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vApplicationMenuItem3
            // 
            this.vApplicationMenuItem3.ImageAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem3.ItemType = vApplicationMenuItemType.Default;
            this.vApplicationMenuItem3.Location = new Point(0, 0);
            this.vApplicationMenuItem3.Name = "vApplicationMenuItem3";
            this.vApplicationMenuItem3.SelectedChildMenuItem = null;
            this.vApplicationMenuItem3.Size = new Size(180, 20);
            this.vApplicationMenuItem3.TabIndex = 0;
            this.vApplicationMenuItem3.Text = "vApplicationMenuItem3";
            this.vApplicationMenuItem3.TextAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem3.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vApplicationMenuItem4
            // 
            this.vApplicationMenuItem4.ImageAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem4.ItemType = vApplicationMenuItemType.Default;
            this.vApplicationMenuItem4.Location = new Point(0, 0);
            this.vApplicationMenuItem4.Name = "vApplicationMenuItem4";
            this.vApplicationMenuItem4.SelectedChildMenuItem = null;
            this.vApplicationMenuItem4.Size = new Size(180, 20);
            this.vApplicationMenuItem4.TabIndex = 0;
            this.vApplicationMenuItem4.Text = "vApplicationMenuItem4";
            this.vApplicationMenuItem4.TextAlignment = ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem4.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vCheckBox1
            // 
            this.vCheckBox1.BackColor = Color.Transparent;
            this.vCheckBox1.Location = new Point(0, 0);
            this.vCheckBox1.Name = "vCheckBox1";
            this.vCheckBox1.Size = new Size(104, 24);
            this.vCheckBox1.TabIndex = 0;
            this.vCheckBox1.Text = "vCheckBox1";
            this.vCheckBox1.UseVisualStyleBackColor = false;
            this.vCheckBox1.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vCheckBox2
            // 
            this.vCheckBox2.BackColor = Color.Transparent;
            this.vCheckBox2.Location = new Point(0, 0);
            this.vCheckBox2.Name = "vCheckBox2";
            this.vCheckBox2.Size = new Size(104, 24);
            this.vCheckBox2.TabIndex = 0;
            this.vCheckBox2.Text = "vCheckBox2";
            this.vCheckBox2.UseVisualStyleBackColor = false;
            this.vCheckBox2.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vCheckBox3
            // 
            this.vCheckBox3.BackColor = Color.Transparent;
            this.vCheckBox3.Location = new Point(0, 0);
            this.vCheckBox3.Name = "vCheckBox3";
            this.vCheckBox3.Size = new Size(104, 24);
            this.vCheckBox3.TabIndex = 0;
            this.vCheckBox3.Text = "vCheckBox3";
            this.vCheckBox3.UseVisualStyleBackColor = false;
            this.vCheckBox3.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // mainSettingsBtn
            // 
            this.mainSettingsBtn.AllowAnimations = true;
            this.mainSettingsBtn.BackColor = Color.Transparent;
            this.mainSettingsBtn.Dock = DockStyle.Top;
            this.mainSettingsBtn.Location = new Point(0, 0);
            this.mainSettingsBtn.Name = "mainSettingsBtn";
            this.mainSettingsBtn.RoundedCornersMask = ((byte)(15));
            this.mainSettingsBtn.Size = new Size(144, 27);
            this.mainSettingsBtn.StyleKey = "ToggleButton";
            this.mainSettingsBtn.TabIndex = 2;
            this.mainSettingsBtn.Text = "Общие настройки";
            this.mainSettingsBtn.Toggle = CheckState.Unchecked;
            this.mainSettingsBtn.UseVisualStyleBackColor = false;
            this.mainSettingsBtn.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            this.mainSettingsBtn.ToggleStateChanged += new EventHandler(this.mainSettingsBtn_Click);
            // 
            // modesControl
            // 
            this.modesControl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            this.modesControl.BorderStyle = BorderStyle.FixedSingle;
            this.modesControl.Location = new Point(0, 69);
            this.modesControl.Name = "modesControl";
            this.modesControl.Size = new Size(144, 598);
            this.modesControl.TabIndex = 1;
            this.modesControl.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // vButton2
            // 
            this.vButton2.AllowAnimations = true;
            this.vButton2.BackColor = Color.Transparent;
            this.vButton2.Location = new Point(3, 5);
            this.vButton2.Name = "vButton2";
            this.vButton2.PaintBorder = false;
            this.vButton2.PaintDefaultFill = false;
            this.vButton2.PaintFill = false;
            this.vButton2.RoundedCornersMask = ((byte)(15));
            this.vButton2.Size = new Size(24, 30);
            this.vButton2.StretchImage = true;
            this.vButton2.TabIndex = 1;
            this.vButton2.UseVisualStyleBackColor = false;
            this.vButton2.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // newModeBtn
            // 
            this.newModeBtn.AllowAnimations = true;
            this.newModeBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.newModeBtn.BackColor = Color.Transparent;
            this.newModeBtn.Location = new Point(0, 33);
            this.newModeBtn.Name = "newModeBtn";
            this.newModeBtn.RoundedCornersMask = ((byte)(15));
            this.newModeBtn.Size = new Size(144, 30);
            this.newModeBtn.TabIndex = 0;
            this.newModeBtn.Text = "Новый режим";
            this.newModeBtn.UseVisualStyleBackColor = false;
            this.newModeBtn.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            this.newModeBtn.Click += new EventHandler(this.newModeBtn_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 0;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.IsBalloon = true;
            this.toolTip.ShowAlways = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(3, 678);
            this.label1.Name = "label1";
            this.label1.Size = new Size(193, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Состояние памяти буффера";
            // 
            // statMemoryLabel
            // 
            this.statMemoryLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.statMemoryLabel.AutoSize = true;
            this.statMemoryLabel.Location = new Point(357, 681);
            this.statMemoryLabel.Name = "statMemoryLabel";
            this.statMemoryLabel.Size = new Size(0, 13);
            this.statMemoryLabel.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 285F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.mainPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pagePanel, 1, 0);
            this.tableLayoutPanel1.Location = new Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(914, 673);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.newModeBtn);
            this.mainPanel.Controls.Add(this.mainSettingsBtn);
            this.mainPanel.Controls.Add(this.modesControl);
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Location = new Point(3, 3);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(144, 667);
            this.mainPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.viewPanel);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(438, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(473, 667);
            this.panel1.TabIndex = 3;
            // 
            // pagePanel
            // 
            this.pagePanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pagePanel.AutoScroll = true;
            this.pagePanel.Location = new Point(153, 3);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Size = new Size(279, 667);
            this.pagePanel.TabIndex = 1;
            this.pagePanel.Paint += new PaintEventHandler(this.pagePanel_Paint);
            // 
            // viewPanel
            // 
            this.viewPanel.AutoScroll = true;
            this.viewPanel.Dock = DockStyle.Fill;
            this.viewPanel.Location = new Point(0, 0);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.Size = new Size(473, 667);
            this.viewPanel.TabIndex = 2;
            this.viewPanel.Paint += new PaintEventHandler(this.viewPanel_Paint);
            this.viewPanel.Resize += new EventHandler(this.viewPanel_Resize);
            // 
            // memoryProgressBar
            // 
            this.memoryProgressBar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.memoryProgressBar.BackColor = Color.Transparent;
            this.memoryProgressBar.Location = new Point(202, 680);
            this.memoryProgressBar.Name = "memoryProgressBar";
            this.memoryProgressBar.RoundedCornersMask = ((byte)(15));
            this.memoryProgressBar.Size = new Size(146, 15);
            this.memoryProgressBar.TabIndex = 0;
            this.memoryProgressBar.Value = 0;
            this.memoryProgressBar.VIBlendTheme = VIBLEND_THEME.OFFICEBLUE;
            // 
            // MK32DisplayConfigForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(570, 100);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statMemoryLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.memoryProgressBar);
            this.Name = "MK32DisplayConfigForm";
            this.Size = new Size(917, 701);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
