/*
 * Shows the main settings in a combo box and a number box, and writes each user change back at
 * once; the start mode and page are read from the configuration once, when the control is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MK32LCDConfigurator.Model;

namespace MK32LCDConfigurator.Implementation
{
    /// <summary>
    /// Общие настройки индикатора: тип индикатора и время возврата на стартовую страницу.
    /// The start mode and page are shown only; they are chosen with the radio buttons of the pages.
    /// </summary>
    public class MainSettingsControl : UserControl
    {
        private readonly IMainSettings mainSettings;
        private readonly IDisplaySettingsConfiguration configuration;
        private ComboBox indicatorType;
        private NumericUpDown timeSetDefaultPage;
        private Label startPage;

        public MainSettingsControl(IMainSettings mainSettings, IDisplaySettingsConfiguration configuration)
        {
            this.mainSettings = mainSettings;
            this.configuration = configuration;
            InitializeComponent();

            // The item index is the enum value, so the items' order must follow the enum's
            // numbering: index 1 is the second item.
            indicatorType.SelectedIndex = (UInt16)mainSettings.IndicatorType;
            timeSetDefaultPage.Value = mainSettings.TimeSetDefaultPage;
            ushort[] start = configuration.GetStartModeAndPage();
            // Both values are zero-based and shown from 1; for example {0, 2} gives mode 1, page
            // 3.
            startPage.Text = string.Format("Режим {0}, страница {1}", start[0] + 1, start[1] + 1);

            // Handlers are attached after the initial values are set, so filling the controls
            // writes nothing back.
            indicatorType.SelectedIndexChanged += new EventHandler(indicatorType_SelectedIndexChanged);
            timeSetDefaultPage.ValueChanged += new EventHandler(timeSetDefaultPage_ValueChanged);
        }

        private void indicatorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The configuration goes first: the main settings' change saves, and the save writes
            // the configuration's type into the buffer and the main settings' into the parameter.
            configuration.IndicatorType = (EIndicatorType)(UInt16)indicatorType.SelectedIndex;
            mainSettings.IndicatorType = (EIndicatorType)(UInt16)indicatorType.SelectedIndex;
        }

        private void timeSetDefaultPage_ValueChanged(object sender, EventArgs e)
        {
            // The box's range of 0 to ushort.MaxValue, set in InitializeComponent, keeps this cast
            // from overflowing.
            mainSettings.TimeSetDefaultPage = (ushort)timeSetDefaultPage.Value;
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            Label label2 = new Label();
            Label label3 = new Label();
            indicatorType = new ComboBox();
            timeSetDefaultPage = new NumericUpDown();
            startPage = new Label();
            ((System.ComponentModel.ISupportInitialize)(timeSetDefaultPage)).BeginInit();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new Point(6, 12);
            label1.Text = "Тип индикатора";
            indicatorType.DropDownStyle = ComboBoxStyle.DropDownList;
            indicatorType.Items.AddRange(new object[] { "Нет", "МИ20" });
            indicatorType.Location = new Point(9, 30);
            indicatorType.Name = "indicatorType";
            indicatorType.Size = new Size(180, 21);

            label2.AutoSize = true;
            label2.Location = new Point(6, 64);
            label2.Text = "Время возврата на стартовую страницу";
            timeSetDefaultPage.Location = new Point(9, 82);
            timeSetDefaultPage.Maximum = ushort.MaxValue;
            timeSetDefaultPage.Name = "timeSetDefaultPage";
            timeSetDefaultPage.Size = new Size(80, 20);

            label3.AutoSize = true;
            label3.Location = new Point(6, 116);
            label3.Text = "Стартовая страница";
            startPage.AutoSize = true;
            startPage.Location = new Point(6, 134);
            startPage.Name = "startPage";

            Controls.Add(label1);
            Controls.Add(indicatorType);
            Controls.Add(label2);
            Controls.Add(timeSetDefaultPage);
            Controls.Add(label3);
            Controls.Add(startPage);
            Dock = DockStyle.Fill;
            Name = "MainSettingsControl";
            Size = new Size(279, 300);
            ((System.ComponentModel.ISupportInitialize)(timeSetDefaultPage)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
