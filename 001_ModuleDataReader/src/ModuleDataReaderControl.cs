/*
 * Reads a range of module memory through the supervisor's communicator, decodes it as a chosen
 * numeric type, and shows the result as address/value text and as a ZedGraph bar or line chart
 * that can be exported to CSV. readButton_Click turns the type, hex start address and element
 * count into an exclusive end address, then hands them to a one-shot background thread or to a
 * periodic System.Threading.Timer. Both split the range into request-sized PropertyRegister reads
 * and wait on each register's ContentChangedEvent or the shared _isCanceled flag. They then pass
 * the register list to _graphicsView and _valueAndAddressView, which marshal their output onto the
 * UI thread with Invoke. SetSupervisor must run before any read, because every read path uses
 * _supervisor._communicator. The last decoded samples stay in _xValuesArray and _yValuesArray, so
 * checkbox toggles, auto-scaling and export all work on the most recent read.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ZedGraph;

#endregion

namespace ModuleDataReader
{
    [NodeTypeName("ModuleDataReader")]
    public class ModuleDataReaderControl : UserControl, IConfigEditor
    {
        #region Fields

        private System.Windows.Forms.ComboBox typeComboBox;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown lengthNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox resultRichTextBox;
        private System.Windows.Forms.MaskedTextBox dataAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.TabControl tabControlView;
        private System.Windows.Forms.TabPage addressValueTabPage;
        private System.Windows.Forms.TabPage histogrammTabPage;
        private System.Windows.Forms.CheckBox oscilogrammCheckBox;
        private System.Windows.Forms.CheckBox histogrammCheckBox;
        private System.Windows.Forms.Panel graphicsPanel;
        private System.Windows.Forms.Button exportToCsvBtn;
        private System.Windows.Forms.CheckBox cicleCheckBox;
        private System.Windows.Forms.NumericUpDown ciclicPeriodNumericUpDown;
        private System.Windows.Forms.Label cicleLabel;
        private System.Windows.Forms.Button autoScaleBtn;

        /// <summary>
        /// Set by SetSupervisor; all reads and connection checks go through its _communicator.
        /// </summary>
        private ModuleSupervisor _supervisor;
        /// <summary>
        /// Worker for a single read; a new thread is created on each click.
        /// </summary>
        private Thread _readThread;
        /// <summary>
        /// Cancellation flag shared with worker code: cleared when a read starts, set by
        /// cancelBtn_Click and Dispose, and polled inside the per-register wait loops.
        /// </summary>
        private bool _isCanceled;
        /// <summary>
        /// Address (register address plus byte offset) of each decoded sample from the last read;
        /// the chart plots sample indexes, while the CSV export uses these addresses.
        /// </summary>
        private double[] _xValuesArray;
        /// <summary>
        /// Decoded values, in the same order as _xValuesArray.
        /// </summary>
        private double[] _yValuesArray;
        /// <summary>
        /// Drives cyclic reading; null whenever no cyclic read is running.
        /// </summary>
        private System.Threading.Timer _timer;
        /// <summary>
        /// Last connection state seen, so ConnectStatusEvent reacts only when the state actually
        /// changes.
        /// </summary>
        private bool _isConnected;
        /// <summary>
        /// 0 or 1, switched with Interlocked so that a timer tick arriving while the previous read
        /// is still running is skipped.
        /// </summary>
        private int _cyclicBusy;

        private IContainer components = null;
        /// <summary>
        /// Created here and placed inside graphicsPanel by _initialZedGraphControl.
        /// </summary>
        private readonly ZedGraphControl _zedGraphControl = new ZedGraphControl();

        /// <summary>
        /// Parameterless delegate used with Invoke to run lambdas on the UI thread.
        /// </summary>
        private delegate void SimpleDel();

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Besides disposing designer components, stops the cyclic timer and raises _isCanceled so
        /// a worker waiting on a register leaves its wait loop.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _timer != null)
            {
                _timer.Dispose();
                _timer = null;
                _isCanceled = true;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the default address text is A000, length defaults to 2048 (range 1 to
        /// 1,000,000), and the cyclic period defaults to 1000 ms (range 400 to 5000);
        /// readButton_Click matches each type item by its text before the first space.
        /// </summary>
        private void InitializeComponent()
        {
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.readButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.resultRichTextBox = new System.Windows.Forms.RichTextBox();
            this.dataAddress = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.tabControlView = new System.Windows.Forms.TabControl();
            this.addressValueTabPage = new System.Windows.Forms.TabPage();
            this.histogrammTabPage = new System.Windows.Forms.TabPage();
            this.autoScaleBtn = new System.Windows.Forms.Button();
            this.graphicsPanel = new System.Windows.Forms.Panel();
            this.oscilogrammCheckBox = new System.Windows.Forms.CheckBox();
            this.histogrammCheckBox = new System.Windows.Forms.CheckBox();
            this.exportToCsvBtn = new System.Windows.Forms.Button();
            this.cicleCheckBox = new System.Windows.Forms.CheckBox();
            this.ciclicPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cicleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lengthNumericUpDown)).BeginInit();
            this.tabControlView.SuspendLayout();
            this.addressValueTabPage.SuspendLayout();
            this.histogrammTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ciclicPeriodNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // typeComboBox
            // 
            this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Items.AddRange(new object[] {
            "Byte (1)",
            "Short (2)",
            "Ushort (2)",
            "Long (4)",
            "Ulong (4)",
            "Float (4)"});
            this.typeComboBox.Location = new System.Drawing.Point(57, 9);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Size = new System.Drawing.Size(121, 21);
            this.typeComboBox.TabIndex = 0;
            // 
            // readButton
            // 
            this.readButton.Enabled = false;
            this.readButton.Location = new System.Drawing.Point(7, 116);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(146, 22);
            this.readButton.TabIndex = 1;
            this.readButton.Text = "Читать";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(7, 141);
            this.progressBar.Maximum = 1000000;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(219, 10);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Тип:";
            // 
            // lengthNumericUpDown
            // 
            this.lengthNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lengthNumericUpDown.Location = new System.Drawing.Point(187, 45);
            this.lengthNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.lengthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lengthNumericUpDown.Name = "lengthNumericUpDown";
            this.lengthNumericUpDown.Size = new System.Drawing.Size(121, 22);
            this.lengthNumericUpDown.TabIndex = 4;
            this.lengthNumericUpDown.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.lengthNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lengthNumericUpDown_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(138, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Длина:";
            // 
            // resultRichTextBox
            // 
            this.resultRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.resultRichTextBox.Name = "resultRichTextBox";
            this.resultRichTextBox.Size = new System.Drawing.Size(541, 300);
            this.resultRichTextBox.TabIndex = 6;
            this.resultRichTextBox.Text = "";
            // 
            // dataAddress
            // 
            this.dataAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataAddress.Location = new System.Drawing.Point(57, 45);
            this.dataAddress.Mask = "\\0xAAAA";
            this.dataAddress.Name = "dataAddress";
            this.dataAddress.Size = new System.Drawing.Size(66, 22);
            this.dataAddress.TabIndex = 33;
            this.dataAddress.Tag = "dataAddress";
            this.dataAddress.Text = "A000";
            this.dataAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataAddress_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Адрес:";
            // 
            // cancelBtn
            // 
            this.cancelBtn.Enabled = false;
            this.cancelBtn.Location = new System.Drawing.Point(159, 116);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(67, 22);
            this.cancelBtn.TabIndex = 35;
            this.cancelBtn.Text = "Прервать";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // tabControlView
            // 
            this.tabControlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlView.Controls.Add(this.addressValueTabPage);
            this.tabControlView.Controls.Add(this.histogrammTabPage);
            this.tabControlView.Location = new System.Drawing.Point(3, 157);
            this.tabControlView.Name = "tabControlView";
            this.tabControlView.SelectedIndex = 0;
            this.tabControlView.Size = new System.Drawing.Size(531, 345);
            this.tabControlView.TabIndex = 36;
            // 
            // addressValueTabPage
            // 
            this.addressValueTabPage.Controls.Add(this.resultRichTextBox);
            this.addressValueTabPage.Location = new System.Drawing.Point(4, 22);
            this.addressValueTabPage.Name = "addressValueTabPage";
            this.addressValueTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.addressValueTabPage.Size = new System.Drawing.Size(523, 319);
            this.addressValueTabPage.TabIndex = 0;
            this.addressValueTabPage.Text = "Адрес - значение";
            this.addressValueTabPage.UseVisualStyleBackColor = true;
            // 
            // histogrammTabPage
            // 
            this.histogrammTabPage.Controls.Add(this.autoScaleBtn);
            this.histogrammTabPage.Controls.Add(this.graphicsPanel);
            this.histogrammTabPage.Controls.Add(this.oscilogrammCheckBox);
            this.histogrammTabPage.Controls.Add(this.histogrammCheckBox);
            this.histogrammTabPage.Location = new System.Drawing.Point(4, 22);
            this.histogrammTabPage.Name = "histogrammTabPage";
            this.histogrammTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.histogrammTabPage.Size = new System.Drawing.Size(523, 319);
            this.histogrammTabPage.TabIndex = 1;
            this.histogrammTabPage.Text = "Графики";
            this.histogrammTabPage.UseVisualStyleBackColor = true;
            // 
            // autoScaleBtn
            // 
            this.autoScaleBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoScaleBtn.Location = new System.Drawing.Point(426, 4);
            this.autoScaleBtn.Name = "autoScaleBtn";
            this.autoScaleBtn.Size = new System.Drawing.Size(91, 23);
            this.autoScaleBtn.TabIndex = 3;
            this.autoScaleBtn.Text = "Автомасштаб";
            this.autoScaleBtn.UseVisualStyleBackColor = true;
            this.autoScaleBtn.Click += new System.EventHandler(this.autoScaleBtn_Click);
            // 
            // graphicsPanel
            // 
            this.graphicsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphicsPanel.Location = new System.Drawing.Point(0, 29);
            this.graphicsPanel.Name = "graphicsPanel";
            this.graphicsPanel.Size = new System.Drawing.Size(523, 309);
            this.graphicsPanel.TabIndex = 2;
            // 
            // oscilogrammCheckBox
            // 
            this.oscilogrammCheckBox.AutoSize = true;
            this.oscilogrammCheckBox.Location = new System.Drawing.Point(110, 8);
            this.oscilogrammCheckBox.Name = "oscilogrammCheckBox";
            this.oscilogrammCheckBox.Size = new System.Drawing.Size(109, 17);
            this.oscilogrammCheckBox.TabIndex = 1;
            this.oscilogrammCheckBox.Text = "Осциллограмма";
            this.oscilogrammCheckBox.UseVisualStyleBackColor = true;
            this.oscilogrammCheckBox.CheckedChanged += new System.EventHandler(this.oscilogrammCheckBox_CheckedChanged);
            // 
            // histogrammCheckBox
            // 
            this.histogrammCheckBox.AutoSize = true;
            this.histogrammCheckBox.Checked = true;
            this.histogrammCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.histogrammCheckBox.Location = new System.Drawing.Point(9, 8);
            this.histogrammCheckBox.Name = "histogrammCheckBox";
            this.histogrammCheckBox.Size = new System.Drawing.Size(94, 17);
            this.histogrammCheckBox.TabIndex = 0;
            this.histogrammCheckBox.Text = "Гистограмма";
            this.histogrammCheckBox.UseVisualStyleBackColor = true;
            this.histogrammCheckBox.CheckedChanged += new System.EventHandler(this.histogrammCheckBox_CheckedChanged);
            // 
            // exportToCsvBtn
            // 
            this.exportToCsvBtn.Enabled = false;
            this.exportToCsvBtn.Location = new System.Drawing.Point(418, 115);
            this.exportToCsvBtn.Name = "exportToCsvBtn";
            this.exportToCsvBtn.Size = new System.Drawing.Size(102, 23);
            this.exportToCsvBtn.TabIndex = 37;
            this.exportToCsvBtn.Text = "Экспорт в CSV";
            this.exportToCsvBtn.UseVisualStyleBackColor = true;
            this.exportToCsvBtn.Click += new System.EventHandler(this.exportToCsvBtn_Click);
            // 
            // cicleCheckBox
            // 
            this.cicleCheckBox.AutoSize = true;
            this.cicleCheckBox.Location = new System.Drawing.Point(13, 87);
            this.cicleCheckBox.Name = "cicleCheckBox";
            this.cicleCheckBox.Size = new System.Drawing.Size(130, 17);
            this.cicleCheckBox.TabIndex = 38;
            this.cicleCheckBox.Text = "Циклическое чтение";
            this.cicleCheckBox.UseVisualStyleBackColor = true;
            this.cicleCheckBox.CheckedChanged += new System.EventHandler(this.cicleCheckBox_CheckedChanged);
            // 
            // ciclicPeriodNumericUpDown
            // 
            this.ciclicPeriodNumericUpDown.Enabled = false;
            this.ciclicPeriodNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ciclicPeriodNumericUpDown.Location = new System.Drawing.Point(288, 84);
            this.ciclicPeriodNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.ciclicPeriodNumericUpDown.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.ciclicPeriodNumericUpDown.Name = "ciclicPeriodNumericUpDown";
            this.ciclicPeriodNumericUpDown.Size = new System.Drawing.Size(83, 22);
            this.ciclicPeriodNumericUpDown.TabIndex = 39;
            this.ciclicPeriodNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // cicleLabel
            // 
            this.cicleLabel.AutoSize = true;
            this.cicleLabel.Enabled = false;
            this.cicleLabel.Location = new System.Drawing.Point(156, 88);
            this.cicleLabel.Name = "cicleLabel";
            this.cicleLabel.Size = new System.Drawing.Size(126, 13);
            this.cicleLabel.TabIndex = 40;
            this.cicleLabel.Text = "период обновления, мс";
            // 
            // ModuleDataReaderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cicleLabel);
            this.Controls.Add(this.ciclicPeriodNumericUpDown);
            this.Controls.Add(this.cicleCheckBox);
            this.Controls.Add(this.exportToCsvBtn);
            this.Controls.Add(this.tabControlView);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lengthNumericUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.typeComboBox);
            this.Name = "ModuleDataReaderControl";
            this.Size = new System.Drawing.Size(537, 505);
            ((System.ComponentModel.ISupportInitialize)(this.lengthNumericUpDown)).EndInit();
            this.tabControlView.ResumeLayout(false);
            this.addressValueTabPage.ResumeLayout(false);
            this.histogrammTabPage.ResumeLayout(false);
            this.histogrammTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ciclicPeriodNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructor

        public ModuleDataReaderControl()
        {
            InitializeComponent();
            // Selecting the first item makes "Byte (1)" the default, so SelectedItem is not null
            // when readButton_Click reads it.
            typeComboBox.SelectedIndex = 0;

            // Must run after InitializeComponent, because it reads graphicsPanel's size.
            _initialZedGraphControl();
        }

        /// <summary>
        /// Sets titles, fonts and dashed major and minor grids, then sizes the chart to
        /// graphicsPanel and anchors it on all sides so it follows the panel when resized.
        /// </summary>
        private void _initialZedGraphControl()
        {
            _zedGraphControl.ContextMenuBuilder += _zedGraphControl_ContextMenuBuilder;

            _zedGraphControl.GraphPane.Title.Text = "График значений выборки из памяти модуля";//set title of the graph
            _zedGraphControl.GraphPane.Title.FontSpec.Size = 12;
            _zedGraphControl.GraphPane.Title.FontSpec.IsBold = false;
            _zedGraphControl.GraphPane.Title.FontSpec.FontColor = Color.Maroon;

            _zedGraphControl.GraphPane.XAxis.Title.Text = "Выборка";//X axis title
            _zedGraphControl.GraphPane.XAxis.Title.FontSpec.Size = 10;
            _zedGraphControl.GraphPane.XAxis.Title.FontSpec.IsBold = false;
            _zedGraphControl.GraphPane.XAxis.Scale.FontSpec.Size = 10;
            _zedGraphControl.GraphPane.XAxis.Title.FontSpec.FontColor = Color.Maroon;

            _zedGraphControl.GraphPane.YAxis.Title.Text = "Значение";//Y axis title
            _zedGraphControl.GraphPane.YAxis.Title.FontSpec.Size = 10;
            _zedGraphControl.GraphPane.YAxis.Title.FontSpec.IsBold = false;
            _zedGraphControl.GraphPane.YAxis.Scale.FontSpec.Size = 10;
            _zedGraphControl.GraphPane.YAxis.Title.FontSpec.FontColor = Color.Maroon;

            _zedGraphControl.GraphPane.XAxis.MajorGrid.IsVisible = true;
            _zedGraphControl.GraphPane.XAxis.MajorGrid.DashOn = 1;
            _zedGraphControl.GraphPane.XAxis.MajorGrid.DashOff = 2;
            _zedGraphControl.GraphPane.YAxis.MajorGrid.IsVisible = true;
            _zedGraphControl.GraphPane.YAxis.MajorGrid.DashOn = 1;
            _zedGraphControl.GraphPane.YAxis.MajorGrid.DashOff = 2;
            _zedGraphControl.GraphPane.YAxis.MinorGrid.IsVisible = true;
            _zedGraphControl.GraphPane.YAxis.MinorGrid.DashOn = 1;
            _zedGraphControl.GraphPane.YAxis.MinorGrid.DashOff = 2;
            _zedGraphControl.GraphPane.XAxis.MinorGrid.IsVisible = true;
            _zedGraphControl.GraphPane.XAxis.MinorGrid.DashOn = 1;
            _zedGraphControl.GraphPane.XAxis.MinorGrid.DashOff = 2;

            _zedGraphControl.Width = graphicsPanel.Width;
            _zedGraphControl.Height = graphicsPanel.Height;
            _zedGraphControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            graphicsPanel.Controls.Add(_zedGraphControl);
        }
        #endregion

        #region Zed graph control

        /// <summary>
        /// Relabels ZedGraph's default context menu by position, so this depends on the library's
        /// item order. RemoveAt(5) runs twice: the first call removes item 5 and the second removes
        /// the item shifted into 5 (originally 6). The item renamed at index 7 therefore ends up at
        /// index 5.
        /// </summary>
        private void _zedGraphControl_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip,
                                                         Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            menuStrip.Items[0].Text = "Копировать";
            menuStrip.Items[1].Text = "Сохранить как картинку…";
            menuStrip.Items[2].Text = "Параметры страницы…";
            menuStrip.Items[3].Text = "Печать…";
            menuStrip.Items[4].Text = "Показывать значения в точках…";
            menuStrip.Items[7].Text = "Установить масштаб по умолчанию…";
            menuStrip.Items.RemoveAt(5);
            menuStrip.Items.RemoveAt(5);
        }
        #endregion
        #region IConfigEditor members

        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            if (supervisor == null) throw new ArgumentNullException("supervisor");

            _supervisor = supervisor;

            // When the link goes down, any running read is cancelled (timer stopped, flag set)
            // before the read button is re-validated; _isConnected is updated only after the
            // comparison.
            _supervisor.ConnectStatusEvent += (s, e) =>
                {
                    if (_isConnected != e.ConnectStatus)
                    {
                        if (!e.ConnectStatus)
                        {
                            cancelBtn_Click(null, null);
                        }
                        _validateData();
                    }
                    _isConnected = e.ConnectStatus;
                };

            // Data errors re-run validation; any exception from _validateData, which uses Invoke,
            // is discarded here.
            if (_supervisor._communicator != null)
                _supervisor._communicator.ErrorDataEvent += (s, e) =>
                    {
                        try
                        {
                            _validateData();
                        }
                        catch (Exception)
                        {
                        }
                    };

            // A link that is already up when the editor is installed enables reading at once (the
            // events above report only later changes).
            _isConnected = readButton.Enabled = _supervisor._communicator != null && _supervisor._communicator.IsConnected();
        }

        /// <summary>
        /// This and the remaining IConfigEditor members do nothing: the editor takes no profile
        /// data and refreshes only through its own reads.
        /// </summary>
        public void Reset()
        {
        }

        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
        }

        public void UpdateParameter(string nTag)
        {

        }

        public void UpdateAll()
        {

        }
        #endregion

        #region private methods

        /// <summary>
        /// Switches the buttons, replaces any existing timer and clears the cancel flag. The
        /// timer's due time is 0, so the first read starts at once. The period is read from
        /// ciclicPeriodNumericUpDown only here, so a later change has no effect until reading is
        /// restarted. The buttons are restored only through cancel or the error path, not after
        /// each tick.
        /// </summary>
        private void _ciclicReadAsunc(ushort startAddress, uint endAddress, ushort step, DataType dataType)
        {
            cancelBtn.Enabled = true;
            readButton.Enabled = false;
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
            _isCanceled = false;

            _timer = new System.Threading.Timer(o =>
                                   {
                                       // Skips this tick when the previous one has not finished,
                                       // rather than queueing another read.
                                       if (Interlocked.CompareExchange(ref _cyclicBusy, 1, 0) != 0)
                                           return;
                                       try
                                       {
                                           var list = new List<IRegister>();
                                           // Each pass covers up to step bytes, stopping at
                                           // endAddress or at ushort.MaxValue since register
                                           // addresses are 16-bit. Example: start 40960, step 256,
                                           // endAddress 43008 gives eight 256-byte registers; at
                                           // address 43008 the length becomes 256 - 256 = 0 and
                                           // the loop breaks. With endAddress 43000, the register
                                           // at 42752 gets 256 - 8 = 248 bytes and the loop then
                                           // ends.
                                           for (uint address = startAddress; address <= endAddress && address <= ushort.MaxValue; address += step)
                                           {
                                               long length;
                                               if (address + step < endAddress)
                                               {
                                                   length = step;
                                               }
                                               else
                                               {
                                                   length = step - (address + step - endAddress);
                                                   if (length == 0)
                                                       break;
                                               }

                                               var register = new PropertyRegister((ushort)address, (uint)length,
                                             ERegisterAccessMode.ReadWrite);

                                               list.Add(register);
                                               bool userComplete = false;
                                               register.ContentChangedEvent += (s, a) => userComplete = true;
                                               _supervisor._communicator
                                                   .RequestOnRead(register, 2);

                                               // Spins until this register's ContentChangedEvent
                                               // fires or cancellation is requested; registers are
                                               // therefore requested one at a time.
                                               while (!_isCanceled && !userComplete)
                                               {
                                               }
                                               // On cancel the loop stops, but the registers
                                               // collected so far are still passed to the views
                                               // below.
                                               if (_isCanceled)
                                               {
                                                   break;
                                               }
                                           }
                                           // Both views run on the timer thread and marshal their
                                           // UI updates with Invoke.
                                           _graphicsView(list, dataType);
                                           _valueAndAddressView(list, dataType);
                                       }
                                       catch (Exception ex)
                                       {
                                           // Restores the buttons, stops the timer through
                                           // cancelBtn_Click and shows the error on the UI thread.
                                           Invoke(new SimpleDel(() =>
                                           {
                                               readButton.Enabled = true;
                                               cancelBtn.Enabled = false;
                                               cancelBtn_Click(null, null);
                                               MessageBox.Show(ex.Message);
                                           }));
                                       }
                                       finally
                                       {
                                           // Released in finally, so the next tick can run even
                                           // after an exception.
                                           Interlocked.Exchange(ref _cyclicBusy, 0);
                                       }
                                   }, null, 0, (int)ciclicPeriodNumericUpDown.Value);
        }

        /// <summary>
        /// Runs one read on a background thread, so it does not keep the process alive. The flag
        /// and button states are set on the UI thread before Start, so the worker never sees a
        /// stale cancel.
        /// </summary>
        private void _singleReadAsunc(ushort startAddress, uint endAddress, ushort step, DataType dataType)
        {
            _readThread = new Thread(() =>
                                         {
                                             try
                                             {
                                                 var list = new List<IRegister>();

                                                 Invoke(new SimpleDel(() =>
                                                                          {
                                                                              progressBar.Visible = true;
                                                                              progressBar.Value = 0;
                                                                              // The progress range is the byte span, and each
                                                                              // update sets the offset of the chunk just read. For
                                                                              // a 2048-byte span in 256-byte chunks, the last
                                                                              // value is 1792 before the bar is hidden.
                                                                              progressBar.Maximum = (int) endAddress -
                                                                                                    startAddress;
                                                                          }));

                                                 // Same chunking rule as the cyclic read: step-sized
                                                 // registers, with a shortened last one, capped at
                                                 // ushort.MaxValue.
                                                 for (uint address = startAddress; address <= endAddress && address <= ushort.MaxValue; address += step)
                                                 {
                                                     long length;
                                                     if (address + step < endAddress)
                                                     {
                                                         length = step;
                                                     }
                                                     else
                                                     {
                                                         length = step - (address + step - endAddress);
                                                         if (length == 0)
                                                             break;
                                                     }

                                                     var register = new PropertyRegister((ushort) address, (uint) length,
                                                                                           ERegisterAccessMode.ReadWrite);

                                                     list.Add(register);
                                                     bool userComplete = false;
                                                     register.ContentChangedEvent += (s, a) => userComplete = true;
                                                     _supervisor._communicator
                                                         .RequestOnRead(register, 2);

                                                     while (!_isCanceled && !userComplete)
                                                     {
                                                     }
                                                     if (_isCanceled)
                                                     {
                                                         break;
                                                     }
                                                     // Updated only after the chunk has arrived, and
                                                     // skipped when the loop breaks on cancel.
                                                     Invoke(new SimpleDel(() => { progressBar.Value = (int) (address - startAddress); }));
                                                 }
                                                 _graphicsView(list, dataType);
                                                 _valueAndAddressView(list, dataType);

                                                 // Hides the bar and restores the buttons once both
                                                 // views have been filled.
                                                 Invoke(new SimpleDel(() =>
                                                 {
                                                     progressBar.Visible = false;
                                                     readButton.Enabled = true;
                                                     cancelBtn.Enabled = false;
                                                 }));
                                             }
                                             catch (Exception ex)
                                             {
                                                 // On failure, hides the bar, resets the buttons and
                                                 // flag through cancelBtn_Click and shows the
                                                 // message.
                                                 Invoke(new SimpleDel(() =>
                                                                          {
                                                                              progressBar.Visible = false;
                                                                              cancelBtn_Click(null, null);
                                                                              MessageBox.Show(ex.Message);
                                                                          }));
                                             }
                                         }) {IsBackground = true};
            _isCanceled = false;
            readButton.Enabled = false;
            cancelBtn.Enabled = true;
            _readThread.Start();
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Chooses the DataType from the word before the first space in the selected combo item.
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {
            DataType dataType;
            switch (typeComboBox.SelectedItem.ToString().Split(' ')[0])
            {
                case "Float":
                    dataType = new DataType(DataType.EBaseType.Float);
                    break;
                case "Short":
                    dataType = new DataType(DataType.EBaseType.ISint8);
                    break;
                case "Ushort":
                    dataType = new DataType(DataType.EBaseType.UInt8);
                    break;
                case "Long":
                    dataType = new DataType(DataType.EBaseType.ISint4);
                    break;
                case "Ulong":
                    dataType = new DataType(DataType.EBaseType.UInt4);
                    break;
                case "Byte":
                    dataType = new DataType(DataType.EBaseType.Byte);
                    break;
                default:
                    MessageBox.Show("Неверный тип данных!");
                    return;
            }

            ushort address;
            // Removes any "0x" and parses the rest as hex into a ushort; empty text or a value
            // above FFFF is rejected.
            if (!ushort.TryParse(dataAddress.Text.Replace("0x", ""), NumberStyles.AllowHexSpecifier, null, out address))
            {
                MessageBox.Show("Неверный адрес!");
                return;
            }
            // Chunk size is the communicator's maximum bytes per request, narrowed to ushort.
            var plenght = (ushort)_supervisor._communicator.MaxBytesLengthInRequest;
            var datalenght = dataType.GetByteLength();
            // Exclusive byte end: start plus element size times count. If GetByteLength returns 4,
            // then 2048 elements from 0xA000 (40960) give 40960 + 8192 = 49152; an end past 0xFFFF
            // is capped by the read loops.
            var endAddress = address + datalenght * (uint)lengthNumericUpDown.Value;

            if (cicleCheckBox.Checked)
            {
                _ciclicReadAsunc(address, endAddress, plenght, dataType);
            }
            else
            {
                _singleReadAsunc(address, endAddress, plenght, dataType);
            }

        }

        /// <summary>
        /// Walks each register in element-size steps, pairing address plus offset with FetchValue
        /// converted to double. It runs on the worker thread, stores the arrays there, and redraws
        /// through Invoke.
        /// </summary>
        private void _graphicsView(List<IRegister> registers, DataType dataType)
        {
            var step = dataType.GetByteLength();
            var listX = new List<double>();
            var listY = new List<double>();
            foreach (var register in registers)
            {
                for (uint i = 0; i < register.Length; i += step)
                {
                    listX.Add(register.Address + i);
                    listY.Add(Convert.ToDouble(dataType.FetchValue(register.GetContent(), (int)i)));
                }
            }

            _xValuesArray = listX.ToArray();
            _yValuesArray = listY.ToArray();
            Invoke(new SimpleDel(() =>
                                     {
                                         _updateGraphic();
                                     }));

        }

        /// <summary>
        /// Runs on the UI thread. It rebuilds the curves from the stored arrays, plotting sample
        /// index 0..n-1 rather than address on the X axis; the line, the bars, both or neither are
        /// added depending on the checkboxes. Export becomes enabled once both arrays exist.
        /// </summary>
        private void _updateGraphic()
        {
            _zedGraphControl.GraphPane.CurveList.Clear();

            var list = new List<double>();
            if (_xValuesArray != null)
                for (int i = 0; i < _xValuesArray.Length; i++)
                {
                    list.Add(i);
                }

            if (_xValuesArray != null && _yValuesArray != null)
                exportToCsvBtn.Enabled = true;

            var xValuesArray = list.ToArray();
            if (oscilogrammCheckBox.Checked)
            {
                _zedGraphControl.GraphPane.AddCurve("Осциллограмма", xValuesArray, _yValuesArray, Color.Red,
                    SymbolType.Circle);
            }

            if (histogrammCheckBox.Checked)
            {
                _zedGraphControl.GraphPane.AddBar("Гистограмма", xValuesArray, _yValuesArray,
                    Color.Blue);
            }

            _zedGraphControl.AxisChange();
            _zedGraphControl.Invalidate();
        }

        /// <summary>
        /// Fits the axes to the last data. X runs over sample indexes padded by 1 on each side. Y
        /// is padded by 5% of its range, and the upper pad uses the already lowered minimum: values
        /// 10..30 give 9 and 30 + 21 × 0.05 = 31.05. If all values are 7, the range is 0, so Y
        /// spans 6 to 8. With no data, it only recalculates and redraws.
        /// </summary>
        private void _setAutoScale()
        {
            if (_xValuesArray != null && _yValuesArray != null && _xValuesArray.Length > 0 && _yValuesArray.Length > 0)
            {
                List<double> list = new List<double>();
                if (_xValuesArray != null)
                    for (int i = 0; i < _xValuesArray.Length; i++)
                    {
                        list.Add(i);
                    }
                double xMin = double.MaxValue;
                double xMax = double.MinValue;
                double yMin = double.MaxValue;
                double yMax = double.MinValue;

                foreach (double element in list)
                {
                    double x = element;
                    if (x < xMin) xMin = x;
                    if (x > xMax) xMax = x;

                }
                foreach (double element in _yValuesArray)
                {
                    double y = element;
                    if (y < yMin) yMin = y;
                    if (y > yMax) yMax = y;

                }
                xMin--;
                xMax++;
                yMin -= (yMax - yMin) * 0.05;
                yMax += (yMax - yMin) * 0.05;
                _zedGraphControl.GraphPane.XAxis.Scale.Min = xMin == xMax ? xMin - 1 : xMin;
                _zedGraphControl.GraphPane.XAxis.Scale.Max = xMin == xMax ? xMax + 1 : xMax;
                _zedGraphControl.GraphPane.YAxis.Scale.Min = yMin == yMax ? yMin - 1 : yMin;
                _zedGraphControl.GraphPane.YAxis.Scale.Max = yMin == yMax ? yMax + 1 : yMax;
            }
            _zedGraphControl.AxisChange();
            _zedGraphControl.Invalidate();
        }

        /// <summary>
        /// Builds one line per element as "address 0x&lt;hex&gt; value &lt;value&gt;" and assigns
        /// the text on the UI thread.
        /// </summary>
        private void _valueAndAddressView(List<IRegister> registers, DataType dataType)
        {
            var sb = new StringBuilder();
            var step = dataType.GetByteLength();
            foreach (var register in registers)
            {
                for (uint i = 0; i < register.Length; i += step)
                {
                    sb.Append(string.Format("address 0x{0}  value {1} ",
                                            (register.Address + i).ToString("X"),
                                            dataType.FetchValue(register.GetContent(),
                                                                (int) i)));
                    sb.AppendLine();
                }
            }
            Invoke(new SimpleDel(() =>
                                     {
                                         resultRichTextBox.Text = sb.ToString();
                                     }));


        }

        /// <summary>
        /// Enables reading only when the communicator reports a connection and the address text
        /// parses as hex. It always goes through Invoke, so communicator event threads can call it.
        /// </summary>
        private void _validateData()
        {
            Invoke(new SimpleDel(() =>
                                     {
                                         int value;
                                         if (!_supervisor._communicator.IsConnected() ||
                                             !int.TryParse(dataAddress.Text.Replace("0x", ""),
                                                           NumberStyles.AllowHexSpecifier,
                                                           null, out value))
                                         {
                                             readButton.Enabled = false;
                                         }
                                         else
                                         {
                                             readButton.Enabled = true;
                                         }
                                     }));
        }
        #endregion

        /// <summary>
        /// Stops the timer before disposing it, sets the flag so waiting loops exit, and resets the
        /// buttons. The worker and error paths call it directly with null arguments.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            if (_timer != null)
            {
                _timer.Change(-1, -1);
                _timer.Dispose();
                _timer = null;
            }

            _isCanceled = true;

            Invoke(new SimpleDel(() =>
                                     {
                                         cancelBtn.Enabled = false;
                                         readButton.Enabled = true;
                                     }));

        }

        /// <summary>
        /// Redraws from the last read's data without reading again.
        /// </summary>
        private void histogrammCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _updateGraphic();
        }

        /// <summary>
        /// Redraws from the last read's data without reading again.
        /// </summary>
        private void oscilogrammCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _updateGraphic();
        }

        /// <summary>
        /// Writes one row per sample: the stored address in hex, a 1-based number and the value. It
        /// then opens the file with its associated program; a failure in either step is shown to
        /// the user.
        /// </summary>
        private void exportToCsvBtn_Click(object sender, EventArgs e)
        {
            if (_xValuesArray == null || _yValuesArray == null)
            {
                MessageBox.Show("Нет данных для выгрузки");
                return;
            }

            var saveFileDialog = new SaveFileDialog
            {
                AddExtension = true,
                CheckPathExists = true,
                RestoreDirectory = true,
                DefaultExt = ".csv"
            };

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                var csv = new CsvExport();

                for (int i = 0; i < _xValuesArray.Length; i++)
                {
                    csv.AddRow();
                    csv["Address"] = "0x" + ((int)_xValuesArray[i]).ToString("X");
                    csv["Number"] = i + 1;
                    csv["Value"] = _yValuesArray[i];
                }
                
                try
                {
                    csv.ExportToFile(saveFileDialog.FileName);
                    Process.Start(saveFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// Enter triggers a read, but only while the read button is enabled, so it follows the same
        /// connection and address checks.
        /// </summary>
        private void lengthNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && readButton.Enabled)
            {
                readButton_Click(null, null);
            }
        }

        /// <summary>
        /// Enter triggers a read, but only while the read button is enabled, so it follows the same
        /// connection and address checks.
        /// </summary>
        private void dataAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && readButton.Enabled)
            {
                readButton_Click(null, null);
            }
        }

        /// <summary>
        /// The period controls are active only in cyclic mode; the value is read when a read
        /// starts.
        /// </summary>
        private void cicleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            cicleLabel.Enabled = ciclicPeriodNumericUpDown.Enabled = cicleCheckBox.Checked;
        }

        /// <summary>
        /// Fits the chart axes to the last read's data.
        /// </summary>
        private void autoScaleBtn_Click(object sender, EventArgs e)
        {
            _setAutoScale();
        }

    }
}
