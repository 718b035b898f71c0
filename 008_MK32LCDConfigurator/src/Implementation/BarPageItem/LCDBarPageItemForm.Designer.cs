namespace MK32LCDConfigurator.Implementation.BarPageItem
{
    public partial class LCDBarPageItemForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LCDBarPageItemForm));
            this.errorAddress = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.format = new System.Windows.Forms.ComboBox();
            this.typeData = new System.Windows.Forms.ComboBox();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.deleteCurrentBtn = new VIBlend.WinForms.Controls.vButton();
            this.testPointList = new MK32LCDConfigurator.ModifiedControls.ModifiedvListBox();
            this.addTestPoint = new VIBlend.WinForms.Controls.vButton();
            this.currentDownBtn = new VIBlend.WinForms.Controls.vButton();
            this.currentUpBtn = new VIBlend.WinForms.Controls.vButton();
            this.columnRange = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.searchAddress = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataAddress = new System.Windows.Forms.MaskedTextBox();
            this.errorMaskOff = new System.Windows.Forms.CheckBox();
            this.errorMask = new System.Windows.Forms.MaskedTextBox();
            this.searchMaskAddress = new System.Windows.Forms.Label();
            this.pictEdit = new System.Windows.Forms.PictureBox();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnRange)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // errorAddress
            // 
            this.errorAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorAddress.Location = new System.Drawing.Point(124, 100);
            this.errorAddress.Mask = "\\0xAAAA";
            this.errorAddress.Name = "errorAddress";
            this.errorAddress.Size = new System.Drawing.Size(51, 22);
            this.errorAddress.TabIndex = 21;
            this.errorAddress.TextChanged += new System.EventHandler(this.errorAddress_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Маска неисправности";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 26);
            this.label4.TabIndex = 19;
            this.label4.Text = "Адрес флагов \r\nнеисправности";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 26);
            this.label3.TabIndex = 18;
            this.label3.Text = "Формат вывода \r\nпараметра";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Тип параметра";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Адрес параметра";
            // 
            // format
            // 
            this.format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format.FormattingEnabled = true;
            this.format.Items.AddRange(new object[] {
            "####",
            "###.#",
            "##.##",
            "#.###"});
            this.format.Location = new System.Drawing.Point(124, 70);
            this.format.Name = "format";
            this.format.Size = new System.Drawing.Size(102, 21);
            this.format.TabIndex = 14;
            this.format.SelectedIndexChanged += new System.EventHandler(this.format_SelectedIndexChanged);
            // 
            // typeData
            // 
            this.typeData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeData.FormattingEnabled = true;
            this.typeData.Items.AddRange(new object[] {
            "Float",
            "Int"});
            this.typeData.Location = new System.Drawing.Point(124, 40);
            this.typeData.Name = "typeData";
            this.typeData.Size = new System.Drawing.Size(102, 21);
            this.typeData.TabIndex = 13;
            this.typeData.SelectedIndexChanged += new System.EventHandler(this.typeData_SelectedIndexChanged);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(3, 16);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.deleteCurrentBtn);
            this.splitContainer.Panel1.Controls.Add(this.testPointList);
            this.splitContainer.Panel1.Controls.Add(this.addTestPoint);
            this.splitContainer.Panel1.Controls.Add(this.currentDownBtn);
            this.splitContainer.Panel1.Controls.Add(this.currentUpBtn);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer.Size = new System.Drawing.Size(252, 117);
            this.splitContainer.SplitterDistance = 84;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 0;
            // 
            // deleteCurrentBtn
            // 
            this.deleteCurrentBtn.AllowAnimations = true;
            this.deleteCurrentBtn.BackColor = System.Drawing.Color.Transparent;
            this.deleteCurrentBtn.Image = ((System.Drawing.Image)(resources.GetObject("deleteCurrentBtn.Image")));
            this.deleteCurrentBtn.Location = new System.Drawing.Point(64, 91);
            this.deleteCurrentBtn.Name = "deleteCurrentBtn";
            this.deleteCurrentBtn.RoundedCornersMask = ((byte)(15));
            this.deleteCurrentBtn.Size = new System.Drawing.Size(20, 20);
            this.deleteCurrentBtn.TabIndex = 27;
            this.deleteCurrentBtn.UseVisualStyleBackColor = false;
            this.deleteCurrentBtn.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            this.deleteCurrentBtn.Click += new System.EventHandler(this.deleteCurrentBtn_Click);
            // 
            // testPointList
            // 
            this.testPointList.Dock = System.Windows.Forms.DockStyle.Top;
            this.testPointList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.testPointList.Location = new System.Drawing.Point(0, 0);
            this.testPointList.Name = "testPointList";
            this.testPointList.RoundedCornersMaskListItem = ((byte)(15));
            this.testPointList.Size = new System.Drawing.Size(84, 85);
            this.testPointList.TabIndex = 23;
            this.testPointList.VIBlendScrollBarsTheme = ((VIBlend.Utilities.VIBLEND_THEME)(6));
            this.testPointList.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(6));
            this.testPointList.SelectedIndexChanged += new System.EventHandler(this.testPointList_SelectedIndexChanged);
            // 
            // addTestPoint
            // 
            this.addTestPoint.AllowAnimations = true;
            this.addTestPoint.BackColor = System.Drawing.Color.Transparent;
            this.addTestPoint.Image = ((System.Drawing.Image)(resources.GetObject("addTestPoint.Image")));
            this.addTestPoint.Location = new System.Drawing.Point(1, 91);
            this.addTestPoint.Name = "addTestPoint";
            this.addTestPoint.RoundedCornersMask = ((byte)(15));
            this.addTestPoint.Size = new System.Drawing.Size(20, 20);
            this.addTestPoint.TabIndex = 26;
            this.addTestPoint.UseVisualStyleBackColor = false;
            this.addTestPoint.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            this.addTestPoint.Click += new System.EventHandler(this.addItemBar_Click);
            // 
            // currentDownBtn
            // 
            this.currentDownBtn.AllowAnimations = true;
            this.currentDownBtn.BackColor = System.Drawing.Color.Transparent;
            this.currentDownBtn.Image = ((System.Drawing.Image)(resources.GetObject("currentDownBtn.Image")));
            this.currentDownBtn.Location = new System.Drawing.Point(22, 91);
            this.currentDownBtn.Name = "currentDownBtn";
            this.currentDownBtn.RoundedCornersMask = ((byte)(15));
            this.currentDownBtn.Size = new System.Drawing.Size(20, 20);
            this.currentDownBtn.TabIndex = 25;
            this.currentDownBtn.Tag = "down";
            this.currentDownBtn.UseVisualStyleBackColor = false;
            this.currentDownBtn.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            this.currentDownBtn.Click += new System.EventHandler(this.currentDownBtn_Click);
            // 
            // currentUpBtn
            // 
            this.currentUpBtn.AllowAnimations = true;
            this.currentUpBtn.BackColor = System.Drawing.Color.Transparent;
            this.currentUpBtn.Image = ((System.Drawing.Image)(resources.GetObject("currentUpBtn.Image")));
            this.currentUpBtn.Location = new System.Drawing.Point(43, 91);
            this.currentUpBtn.Name = "currentUpBtn";
            this.currentUpBtn.RoundedCornersMask = ((byte)(15));
            this.currentUpBtn.Size = new System.Drawing.Size(20, 20);
            this.currentUpBtn.TabIndex = 24;
            this.currentUpBtn.Tag = "up";
            this.currentUpBtn.UseVisualStyleBackColor = false;
            this.currentUpBtn.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            this.currentUpBtn.Click += new System.EventHandler(this.currentUpBtn_Click);
            // 
            // columnRange
            // 
            this.columnRange.DecimalPlaces = 2;
            this.columnRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.columnRange.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.columnRange.Location = new System.Drawing.Point(124, 162);
            this.columnRange.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.columnRange.Name = "columnRange";
            this.columnRange.Size = new System.Drawing.Size(102, 22);
            this.columnRange.TabIndex = 26;
            this.columnRange.ValueChanged += new System.EventHandler(this.columnRange_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Диапазон столбца";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.splitContainer);
            this.groupBox1.Location = new System.Drawing.Point(1, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 136);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Уставки";
            // 
            // searchAddress
            // 
            this.searchAddress.Image = ((System.Drawing.Image)(resources.GetObject("searchAddress.Image")));
            this.searchAddress.Location = new System.Drawing.Point(175, 9);
            this.searchAddress.Name = "searchAddress";
            this.searchAddress.Size = new System.Drawing.Size(22, 22);
            this.searchAddress.TabIndex = 28;
            this.searchAddress.Tag = "mainAddress";
            this.searchAddress.Click += new System.EventHandler(this.searchLabel_Click);
            this.searchAddress.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.searchAddress.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dataAddress
            // 
            this.dataAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataAddress.Location = new System.Drawing.Point(124, 9);
            this.dataAddress.Mask = "\\0xAAAA";
            this.dataAddress.Name = "dataAddress";
            this.dataAddress.Size = new System.Drawing.Size(51, 22);
            this.dataAddress.TabIndex = 29;
            this.dataAddress.TextChanged += new System.EventHandler(this.dataAddress_TextChanged);
            // 
            // errorMaskOff
            // 
            this.errorMaskOff.AutoSize = true;
            this.errorMaskOff.Location = new System.Drawing.Point(194, 134);
            this.errorMaskOff.Margin = new System.Windows.Forms.Padding(0);
            this.errorMaskOff.Name = "errorMaskOff";
            this.errorMaskOff.Size = new System.Drawing.Size(55, 17);
            this.errorMaskOff.TabIndex = 31;
            this.errorMaskOff.Text = "выкл.";
            this.errorMaskOff.UseVisualStyleBackColor = true;
            this.errorMaskOff.CheckedChanged += new System.EventHandler(this.errorMaskOff_CheckedChanged);
            // 
            // errorMask
            // 
            this.errorMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorMask.Location = new System.Drawing.Point(124, 130);
            this.errorMask.Mask = "\\0xAAAA";
            this.errorMask.Name = "errorMask";
            this.errorMask.Size = new System.Drawing.Size(51, 22);
            this.errorMask.TabIndex = 32;
            this.errorMask.TextChanged += new System.EventHandler(this.errorMask_TextChanged);
            this.errorMask.MouseLeave += new System.EventHandler(this.errorMask_MouseLeave);
            // 
            // searchMaskAddress
            // 
            this.searchMaskAddress.Image = ((System.Drawing.Image)(resources.GetObject("searchMaskAddress.Image")));
            this.searchMaskAddress.Location = new System.Drawing.Point(175, 100);
            this.searchMaskAddress.Name = "searchMaskAddress";
            this.searchMaskAddress.Size = new System.Drawing.Size(22, 22);
            this.searchMaskAddress.TabIndex = 33;
            this.searchMaskAddress.Tag = "maskAddress";
            this.searchMaskAddress.Click += new System.EventHandler(this.searchLabel_Click);
            this.searchMaskAddress.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.searchMaskAddress.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // pictEdit
            // 
            this.pictEdit.Image = ((System.Drawing.Image)(resources.GetObject("pictEdit.Image")));
            this.pictEdit.Location = new System.Drawing.Point(178, 130);
            this.pictEdit.Name = "pictEdit";
            this.pictEdit.Size = new System.Drawing.Size(12, 22);
            this.pictEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictEdit.TabIndex = 37;
            this.pictEdit.TabStop = false;
            this.pictEdit.Click += new System.EventHandler(this.pictEdit_Click);
            this.pictEdit.MouseEnter += new System.EventHandler(this.pictEdit_MouseEnter);
            this.pictEdit.MouseLeave += new System.EventHandler(this.pictEdit_MouseLeave);
            // 
            // LCDBarPageItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictEdit);
            this.Controls.Add(this.searchMaskAddress);
            this.Controls.Add(this.errorMask);
            this.Controls.Add(this.errorMaskOff);
            this.Controls.Add(this.dataAddress);
            this.Controls.Add(this.searchAddress);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.columnRange);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.errorAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.format);
            this.Controls.Add(this.typeData);
            this.Name = "LCDBarPageItemForm";
            this.Size = new System.Drawing.Size(259, 329);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnRange)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MaskedTextBox errorAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox format;
        private System.Windows.Forms.ComboBox typeData;
        private ModifiedControls.ModifiedvListBox testPointList;
        private System.Windows.Forms.SplitContainer splitContainer;
        private VIBlend.WinForms.Controls.vButton deleteCurrentBtn;
        private VIBlend.WinForms.Controls.vButton addTestPoint;
        private VIBlend.WinForms.Controls.vButton currentDownBtn;
        private VIBlend.WinForms.Controls.vButton currentUpBtn;
        private System.Windows.Forms.NumericUpDown columnRange;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label searchAddress;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.MaskedTextBox dataAddress;
        private System.Windows.Forms.CheckBox errorMaskOff;
        private System.Windows.Forms.Label searchMaskAddress;
        private System.Windows.Forms.MaskedTextBox errorMask;
        private System.Windows.Forms.PictureBox pictEdit;
    }
}
