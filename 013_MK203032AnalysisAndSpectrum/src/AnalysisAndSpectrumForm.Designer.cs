namespace MK20МК30МК32AnalysisAndSpectrum
{
  partial class AnalysisAndSpectrumForm
  {
    /// <summary>
    /// Требуется переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Код, автоматически созданный конструктором компонентов

    /// <summary>
    /// Обязательный метод для поддержки конструктора.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisAndSpectrumForm));
      this.comboBoxChannel = new System.Windows.Forms.ComboBox();
      this.groupBoxInterval = new System.Windows.Forms.GroupBox();
      this.radioBtn500 = new System.Windows.Forms.RadioButton();
      this.radioBtn50 = new System.Windows.Forms.RadioButton();
      this.groupBoxRequest = new System.Windows.Forms.GroupBox();
      this.radioBtnSpectrum = new System.Windows.Forms.RadioButton();
      this.radioBtnSignal = new System.Windows.Forms.RadioButton();
      this.groupBoxChannel = new System.Windows.Forms.GroupBox();
      this.btnRequest = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.groupBoxStat = new System.Windows.Forms.GroupBox();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.StatLabelChannel = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.StatLabelView = new System.Windows.Forms.Label();
      this.groupBoxResInt = new System.Windows.Forms.GroupBox();
      this.StatLabelInterval = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.Stat1 = new System.Windows.Forms.PictureBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.Stat5 = new System.Windows.Forms.PictureBox();
      this.label15 = new System.Windows.Forms.Label();
      this.Stat4 = new System.Windows.Forms.PictureBox();
      this.Stat3 = new System.Windows.Forms.PictureBox();
      this.Stat2 = new System.Windows.Forms.PictureBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblRead = new System.Windows.Forms.Label();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.buttonScaleDefault = new System.Windows.Forms.Button();
      this.checkBoxGrid = new System.Windows.Forms.CheckBox();
      this.progressBarDownload = new System.Windows.Forms.ProgressBar();
      this.label13 = new System.Windows.Forms.Label();
      this.zedGraph = new ZedGraph.ZedGraphControl();
      this.groupBoxInterval.SuspendLayout();
      this.groupBoxRequest.SuspendLayout();
      this.groupBoxChannel.SuspendLayout();
      this.groupBoxStat.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBoxResInt.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Stat1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat2)).BeginInit();
      this.panel2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboBoxChannel
      // 
      this.comboBoxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.comboBoxChannel.FormattingEnabled = true;
      this.comboBoxChannel.Items.AddRange(new object[] {
            "канал 1",
            "канал 2",
            "канал 3",
            "канал 4"});
      this.comboBoxChannel.Location = new System.Drawing.Point(10, 31);
      this.comboBoxChannel.Name = "comboBoxChannel";
      this.comboBoxChannel.Size = new System.Drawing.Size(121, 24);
      this.comboBoxChannel.TabIndex = 0;
      // 
      // groupBoxInterval
      // 
      this.groupBoxInterval.Controls.Add(this.radioBtn500);
      this.groupBoxInterval.Controls.Add(this.radioBtn50);
      this.groupBoxInterval.Location = new System.Drawing.Point(273, 3);
      this.groupBoxInterval.Name = "groupBoxInterval";
      this.groupBoxInterval.Size = new System.Drawing.Size(118, 77);
      this.groupBoxInterval.TabIndex = 6;
      this.groupBoxInterval.TabStop = false;
      this.groupBoxInterval.Text = "Период запроса:";
      // 
      // radioBtn500
      // 
      this.radioBtn500.AutoSize = true;
      this.radioBtn500.Checked = true;
      this.radioBtn500.Location = new System.Drawing.Point(28, 23);
      this.radioBtn500.Name = "radioBtn500";
      this.radioBtn500.Size = new System.Drawing.Size(57, 17);
      this.radioBtn500.TabIndex = 1;
      this.radioBtn500.TabStop = true;
      this.radioBtn500.Text = "500мс";
      this.radioBtn500.UseVisualStyleBackColor = true;
      this.radioBtn500.CheckedChanged += new System.EventHandler(this.radioBtn500_CheckedChanged);
      // 
      // radioBtn50
      // 
      this.radioBtn50.AutoSize = true;
      this.radioBtn50.Location = new System.Drawing.Point(28, 46);
      this.radioBtn50.Name = "radioBtn50";
      this.radioBtn50.Size = new System.Drawing.Size(51, 17);
      this.radioBtn50.TabIndex = 0;
      this.radioBtn50.Text = "50мс";
      this.radioBtn50.UseVisualStyleBackColor = true;
      // 
      // groupBoxRequest
      // 
      this.groupBoxRequest.Controls.Add(this.radioBtnSpectrum);
      this.groupBoxRequest.Controls.Add(this.radioBtnSignal);
      this.groupBoxRequest.Location = new System.Drawing.Point(149, 3);
      this.groupBoxRequest.Name = "groupBoxRequest";
      this.groupBoxRequest.Size = new System.Drawing.Size(118, 77);
      this.groupBoxRequest.TabIndex = 7;
      this.groupBoxRequest.TabStop = false;
      this.groupBoxRequest.Text = "Вид запроса:";
      // 
      // radioBtnSpectrum
      // 
      this.radioBtnSpectrum.AutoSize = true;
      this.radioBtnSpectrum.Location = new System.Drawing.Point(29, 46);
      this.radioBtnSpectrum.Name = "radioBtnSpectrum";
      this.radioBtnSpectrum.Size = new System.Drawing.Size(60, 17);
      this.radioBtnSpectrum.TabIndex = 1;
      this.radioBtnSpectrum.Text = "спектр";
      this.radioBtnSpectrum.UseVisualStyleBackColor = true;
      this.radioBtnSpectrum.CheckedChanged += new System.EventHandler(this.radioBtnSpectrum_CheckedChanged);
      // 
      // radioBtnSignal
      // 
      this.radioBtnSignal.AutoSize = true;
      this.radioBtnSignal.Checked = true;
      this.radioBtnSignal.Location = new System.Drawing.Point(29, 23);
      this.radioBtnSignal.Name = "radioBtnSignal";
      this.radioBtnSignal.Size = new System.Drawing.Size(60, 17);
      this.radioBtnSignal.TabIndex = 0;
      this.radioBtnSignal.TabStop = true;
      this.radioBtnSignal.Text = "сигнал";
      this.radioBtnSignal.UseVisualStyleBackColor = true;
      // 
      // groupBoxChannel
      // 
      this.groupBoxChannel.Controls.Add(this.comboBoxChannel);
      this.groupBoxChannel.Location = new System.Drawing.Point(3, 3);
      this.groupBoxChannel.Name = "groupBoxChannel";
      this.groupBoxChannel.Size = new System.Drawing.Size(140, 77);
      this.groupBoxChannel.TabIndex = 8;
      this.groupBoxChannel.TabStop = false;
      this.groupBoxChannel.Text = "Канал измерения:";
      // 
      // btnRequest
      // 
      this.btnRequest.Location = new System.Drawing.Point(397, 11);
      this.btnRequest.Name = "btnRequest";
      this.btnRequest.Size = new System.Drawing.Size(75, 32);
      this.btnRequest.TabIndex = 9;
      this.btnRequest.Text = "Запрос";
      this.btnRequest.UseVisualStyleBackColor = true;
      this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Enabled = false;
      this.btnCancel.Location = new System.Drawing.Point(397, 48);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 32);
      this.btnCancel.TabIndex = 10;
      this.btnCancel.Text = "Отмена";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // groupBoxStat
      // 
      this.groupBoxStat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxStat.BackColor = System.Drawing.SystemColors.Control;
      this.groupBoxStat.Controls.Add(this.flowLayoutPanel1);
      this.groupBoxStat.Controls.Add(this.label13);
      this.groupBoxStat.Location = new System.Drawing.Point(309, 79);
      this.groupBoxStat.Name = "groupBoxStat";
      this.groupBoxStat.Size = new System.Drawing.Size(166, 526);
      this.groupBoxStat.TabIndex = 11;
      this.groupBoxStat.TabStop = false;
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.groupBox2);
      this.flowLayoutPanel1.Controls.Add(this.groupBox1);
      this.flowLayoutPanel1.Controls.Add(this.groupBoxResInt);
      this.flowLayoutPanel1.Controls.Add(this.panel1);
      this.flowLayoutPanel1.Controls.Add(this.panel2);
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 38);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(158, 484);
      this.flowLayoutPanel1.TabIndex = 18;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.StatLabelChannel);
      this.groupBox2.Location = new System.Drawing.Point(3, 3);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(149, 48);
      this.groupBox2.TabIndex = 41;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Канал измерения:";
      // 
      // StatLabelChannel
      // 
      this.StatLabelChannel.BackColor = System.Drawing.Color.LightGray;
      this.StatLabelChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.StatLabelChannel.ForeColor = System.Drawing.Color.Black;
      this.StatLabelChannel.Location = new System.Drawing.Point(35, 17);
      this.StatLabelChannel.Name = "StatLabelChannel";
      this.StatLabelChannel.Size = new System.Drawing.Size(78, 23);
      this.StatLabelChannel.TabIndex = 18;
      this.StatLabelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.StatLabelView);
      this.groupBox1.Location = new System.Drawing.Point(3, 57);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(149, 48);
      this.groupBox1.TabIndex = 40;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Вид запроса:";
      // 
      // StatLabelView
      // 
      this.StatLabelView.BackColor = System.Drawing.Color.LightGray;
      this.StatLabelView.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.StatLabelView.ForeColor = System.Drawing.Color.Black;
      this.StatLabelView.Location = new System.Drawing.Point(39, 17);
      this.StatLabelView.Name = "StatLabelView";
      this.StatLabelView.Size = new System.Drawing.Size(75, 23);
      this.StatLabelView.TabIndex = 19;
      this.StatLabelView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // groupBoxResInt
      // 
      this.groupBoxResInt.Controls.Add(this.StatLabelInterval);
      this.groupBoxResInt.Location = new System.Drawing.Point(3, 111);
      this.groupBoxResInt.Name = "groupBoxResInt";
      this.groupBoxResInt.Size = new System.Drawing.Size(149, 48);
      this.groupBoxResInt.TabIndex = 42;
      this.groupBoxResInt.TabStop = false;
      this.groupBoxResInt.Text = "Период запроса:";
      // 
      // StatLabelInterval
      // 
      this.StatLabelInterval.BackColor = System.Drawing.Color.LightGray;
      this.StatLabelInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.StatLabelInterval.ForeColor = System.Drawing.Color.Black;
      this.StatLabelInterval.Location = new System.Drawing.Point(36, 18);
      this.StatLabelInterval.Name = "StatLabelInterval";
      this.StatLabelInterval.Size = new System.Drawing.Size(78, 23);
      this.StatLabelInterval.TabIndex = 19;
      this.StatLabelInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.Stat1);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Controls.Add(this.Stat5);
      this.panel1.Controls.Add(this.label15);
      this.panel1.Controls.Add(this.Stat4);
      this.panel1.Controls.Add(this.Stat3);
      this.panel1.Controls.Add(this.Stat2);
      this.panel1.Location = new System.Drawing.Point(3, 165);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(157, 146);
      this.panel1.TabIndex = 18;
      // 
      // Stat1
      // 
      this.Stat1.Image = global::MK20МК30МК32AnalysisAndSpectrum.Properties.Resources.Grey;
      this.Stat1.Location = new System.Drawing.Point(4, 5);
      this.Stat1.Name = "Stat1";
      this.Stat1.Size = new System.Drawing.Size(18, 18);
      this.Stat1.TabIndex = 33;
      this.Stat1.TabStop = false;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.BackColor = System.Drawing.SystemColors.Control;
      this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label9.Location = new System.Drawing.Point(22, 6);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(137, 15);
      this.label9.TabIndex = 13;
      this.label9.Text = "Выполняется задание";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.BackColor = System.Drawing.SystemColors.Control;
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label10.Location = new System.Drawing.Point(23, 32);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(49, 15);
      this.label10.TabIndex = 14;
      this.label10.Text = "Захват";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.BackColor = System.Drawing.SystemColors.Control;
      this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label11.Location = new System.Drawing.Point(23, 60);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(78, 15);
      this.label11.TabIndex = 15;
      this.label11.Text = "Вычисление";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.BackColor = System.Drawing.SystemColors.Control;
      this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label14.Location = new System.Drawing.Point(23, 88);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(73, 15);
      this.label14.TabIndex = 16;
      this.label14.Text = "Выполнено";
      // 
      // Stat5
      // 
      this.Stat5.Image = ((System.Drawing.Image)(resources.GetObject("Stat5.Image")));
      this.Stat5.Location = new System.Drawing.Point(4, 117);
      this.Stat5.Name = "Stat5";
      this.Stat5.Size = new System.Drawing.Size(18, 18);
      this.Stat5.TabIndex = 37;
      this.Stat5.TabStop = false;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.BackColor = System.Drawing.SystemColors.Control;
      this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label15.Location = new System.Drawing.Point(23, 116);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(104, 15);
      this.label15.TabIndex = 17;
      this.label15.Text = "Отмена задания";
      // 
      // Stat4
      // 
      this.Stat4.Image = ((System.Drawing.Image)(resources.GetObject("Stat4.Image")));
      this.Stat4.Location = new System.Drawing.Point(4, 89);
      this.Stat4.Name = "Stat4";
      this.Stat4.Size = new System.Drawing.Size(18, 18);
      this.Stat4.TabIndex = 36;
      this.Stat4.TabStop = false;
      // 
      // Stat3
      // 
      this.Stat3.Image = ((System.Drawing.Image)(resources.GetObject("Stat3.Image")));
      this.Stat3.Location = new System.Drawing.Point(4, 61);
      this.Stat3.Name = "Stat3";
      this.Stat3.Size = new System.Drawing.Size(18, 18);
      this.Stat3.TabIndex = 35;
      this.Stat3.TabStop = false;
      // 
      // Stat2
      // 
      this.Stat2.Image = ((System.Drawing.Image)(resources.GetObject("Stat2.Image")));
      this.Stat2.Location = new System.Drawing.Point(4, 33);
      this.Stat2.Name = "Stat2";
      this.Stat2.Size = new System.Drawing.Size(18, 18);
      this.Stat2.TabIndex = 34;
      this.Stat2.TabStop = false;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.lblRead);
      this.panel2.Controls.Add(this.groupBox3);
      this.panel2.Controls.Add(this.progressBarDownload);
      this.panel2.Location = new System.Drawing.Point(3, 317);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(152, 139);
      this.panel2.TabIndex = 43;
      // 
      // lblRead
      // 
      this.lblRead.AutoSize = true;
      this.lblRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblRead.Location = new System.Drawing.Point(12, 87);
      this.lblRead.Name = "lblRead";
      this.lblRead.Size = new System.Drawing.Size(134, 15);
      this.lblRead.TabIndex = 21;
      this.lblRead.Text = "Чтение параметров...";
      this.lblRead.Visible = false;
      // 
      // groupBox3
      // 
      this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox3.Controls.Add(this.buttonScaleDefault);
      this.groupBox3.Controls.Add(this.checkBoxGrid);
      this.groupBox3.Location = new System.Drawing.Point(3, 3);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(149, 76);
      this.groupBox3.TabIndex = 19;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "График";
      // 
      // buttonScaleDefault
      // 
      this.buttonScaleDefault.Location = new System.Drawing.Point(4, 22);
      this.buttonScaleDefault.Name = "buttonScaleDefault";
      this.buttonScaleDefault.Size = new System.Drawing.Size(140, 23);
      this.buttonScaleDefault.TabIndex = 18;
      this.buttonScaleDefault.Text = "Масштаб по умолчанию";
      this.buttonScaleDefault.UseVisualStyleBackColor = true;
      this.buttonScaleDefault.Click += new System.EventHandler(this.buttonScaleDefault_Click);
      // 
      // checkBoxGrid
      // 
      this.checkBoxGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBoxGrid.BackColor = System.Drawing.SystemColors.Control;
      this.checkBoxGrid.Location = new System.Drawing.Point(10, 51);
      this.checkBoxGrid.Name = "checkBoxGrid";
      this.checkBoxGrid.Size = new System.Drawing.Size(124, 18);
      this.checkBoxGrid.TabIndex = 18;
      this.checkBoxGrid.Text = "отображать сетку";
      this.checkBoxGrid.UseVisualStyleBackColor = false;
      this.checkBoxGrid.CheckedChanged += new System.EventHandler(this.checkBoxGrid_CheckedChanged_1);
      // 
      // progressBarDownload
      // 
      this.progressBarDownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.progressBarDownload.Location = new System.Drawing.Point(2, 105);
      this.progressBarDownload.Name = "progressBarDownload";
      this.progressBarDownload.Size = new System.Drawing.Size(147, 31);
      this.progressBarDownload.Step = 1;
      this.progressBarDownload.TabIndex = 20;
      this.progressBarDownload.Visible = false;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.BackColor = System.Drawing.SystemColors.Control;
      this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label13.Location = new System.Drawing.Point(44, 16);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(74, 19);
      this.label13.TabIndex = 1;
      this.label13.Text = "СТАТУС";
      // 
      // zedGraph
      // 
      this.zedGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.zedGraph.IsScrollY2 = true;
      this.zedGraph.Location = new System.Drawing.Point(3, 86);
      this.zedGraph.Name = "zedGraph";
      this.zedGraph.ScrollGrace = 0D;
      this.zedGraph.ScrollMaxX = 0D;
      this.zedGraph.ScrollMaxY = 0D;
      this.zedGraph.ScrollMaxY2 = 1D;
      this.zedGraph.ScrollMinX = 0D;
      this.zedGraph.ScrollMinY = 0D;
      this.zedGraph.ScrollMinY2 = 2D;
      this.zedGraph.Size = new System.Drawing.Size(304, 516);
      this.zedGraph.TabIndex = 17;
      this.zedGraph.DoubleClick += new System.EventHandler(this.buttonScaleDefault_Click);
      // 
      // AnalysisAndSpectrumForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.zedGraph);
      this.Controls.Add(this.btnRequest);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.groupBoxStat);
      this.Controls.Add(this.groupBoxChannel);
      this.Controls.Add(this.groupBoxRequest);
      this.Controls.Add(this.groupBoxInterval);
      this.MinimumSize = new System.Drawing.Size(478, 605);
      this.Name = "AnalysisAndSpectrumForm";
      this.Size = new System.Drawing.Size(478, 605);
      this.groupBoxInterval.ResumeLayout(false);
      this.groupBoxInterval.PerformLayout();
      this.groupBoxRequest.ResumeLayout(false);
      this.groupBoxRequest.PerformLayout();
      this.groupBoxChannel.ResumeLayout(false);
      this.groupBoxStat.ResumeLayout(false);
      this.groupBoxStat.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBoxResInt.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Stat1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Stat2)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ComboBox comboBoxChannel;
    private System.Windows.Forms.GroupBox groupBoxInterval;
    private System.Windows.Forms.RadioButton radioBtn500;
    private System.Windows.Forms.RadioButton radioBtn50;
    private System.Windows.Forms.GroupBox groupBoxRequest;
    private System.Windows.Forms.RadioButton radioBtnSpectrum;
    private System.Windows.Forms.RadioButton radioBtnSignal;
    private System.Windows.Forms.GroupBox groupBoxChannel;
    private System.Windows.Forms.Button btnRequest;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.GroupBox groupBoxStat;
    private System.Windows.Forms.PictureBox Stat5;
    private System.Windows.Forms.PictureBox Stat4;
    private System.Windows.Forms.PictureBox Stat3;
    private System.Windows.Forms.PictureBox Stat2;
    private System.Windows.Forms.PictureBox Stat1;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBoxResInt;
    private ZedGraph.ZedGraphControl zedGraph;
    private System.Windows.Forms.Label StatLabelChannel;
    private System.Windows.Forms.Label StatLabelInterval;
    private System.Windows.Forms.Label StatLabelView;
    private System.Windows.Forms.CheckBox checkBoxGrid;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button buttonScaleDefault;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label lblRead;
    private System.Windows.Forms.ProgressBar progressBarDownload;
    private System.Windows.Forms.Panel panel2;
  }
}
