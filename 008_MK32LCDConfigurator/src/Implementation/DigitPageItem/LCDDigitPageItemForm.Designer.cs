namespace MK32LCDConfigurator.Implementation.DigitPageItem
{
    partial class LCDDigitPageItemForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LCDDigitPageItemForm));
            this.typeData = new System.Windows.Forms.ComboBox();
            this.format = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.errorAddress = new System.Windows.Forms.MaskedTextBox();
            this.searchLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorMaskOff = new System.Windows.Forms.CheckBox();
            this.dataAddress = new System.Windows.Forms.MaskedTextBox();
            this.searchMaskAddress = new System.Windows.Forms.Label();
            this.errorMask = new System.Windows.Forms.MaskedTextBox();
            this.pictEdit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // typeData
            // 
            this.typeData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeData.FormattingEnabled = true;
            this.typeData.Items.AddRange(new object[] {
            "Float",
            "Int"});
            this.typeData.Location = new System.Drawing.Point(123, 45);
            this.typeData.Name = "typeData";
            this.typeData.Size = new System.Drawing.Size(102, 21);
            this.typeData.TabIndex = 1;
            this.typeData.SelectedIndexChanged += new System.EventHandler(this.typeData_SelectedIndexChanged);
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
            this.format.Location = new System.Drawing.Point(123, 77);
            this.format.Name = "format";
            this.format.Size = new System.Drawing.Size(102, 21);
            this.format.TabIndex = 2;
            this.format.SelectedIndexChanged += new System.EventHandler(this.format_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Адрес параметра";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Тип параметра";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 26);
            this.label3.TabIndex = 7;
            this.label3.Text = "Формат вывода \r\nпараметра";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 26);
            this.label4.TabIndex = 8;
            this.label4.Text = "Адрес флагов \r\nнеисправности";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Маска неисправности";
            // 
            // errorAddress
            // 
            this.errorAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorAddress.Location = new System.Drawing.Point(123, 109);
            this.errorAddress.Mask = "\\0xAAAA";
            this.errorAddress.Name = "errorAddress";
            this.errorAddress.Size = new System.Drawing.Size(51, 22);
            this.errorAddress.TabIndex = 10;
            this.errorAddress.TextChanged += new System.EventHandler(this.errorAddress_TextChanged);
            // 
            // searchLabel
            // 
            this.searchLabel.Image = ((System.Drawing.Image)(resources.GetObject("searchLabel.Image")));
            this.searchLabel.Location = new System.Drawing.Point(174, 12);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(22, 22);
            this.searchLabel.TabIndex = 13;
            this.toolTip.SetToolTip(this.searchLabel, "найти в списке параметров");
            this.searchLabel.Click += new System.EventHandler(this.searchLabel_Click);
            this.searchLabel.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.searchLabel.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // errorMaskOff
            // 
            this.errorMaskOff.AutoSize = true;
            this.errorMaskOff.Location = new System.Drawing.Point(193, 145);
            this.errorMaskOff.Margin = new System.Windows.Forms.Padding(0);
            this.errorMaskOff.Name = "errorMaskOff";
            this.errorMaskOff.Size = new System.Drawing.Size(55, 17);
            this.errorMaskOff.TabIndex = 14;
            this.errorMaskOff.Text = "выкл.";
            this.errorMaskOff.UseVisualStyleBackColor = true;
            this.errorMaskOff.CheckedChanged += new System.EventHandler(this.errorMaskOff_CheckedChanged);
            // 
            // dataAddress
            // 
            this.dataAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataAddress.Location = new System.Drawing.Point(123, 12);
            this.dataAddress.Mask = "\\0xAAAA";
            this.dataAddress.Name = "dataAddress";
            this.dataAddress.Size = new System.Drawing.Size(51, 22);
            this.dataAddress.TabIndex = 16;
            this.dataAddress.TextChanged += new System.EventHandler(this.dataAddress_TextChanged);
            // 
            // searchMaskAddress
            // 
            this.searchMaskAddress.Image = ((System.Drawing.Image)(resources.GetObject("searchMaskAddress.Image")));
            this.searchMaskAddress.Location = new System.Drawing.Point(174, 110);
            this.searchMaskAddress.Name = "searchMaskAddress";
            this.searchMaskAddress.Size = new System.Drawing.Size(22, 22);
            this.searchMaskAddress.TabIndex = 34;
            this.searchMaskAddress.Tag = "maskAddress";
            this.searchMaskAddress.Click += new System.EventHandler(this.searchLabel_Click);
            this.searchMaskAddress.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.searchMaskAddress.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // errorMask
            // 
            this.errorMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorMask.Location = new System.Drawing.Point(123, 142);
            this.errorMask.Mask = "\\0xAAAA";
            this.errorMask.Name = "errorMask";
            this.errorMask.Size = new System.Drawing.Size(51, 22);
            this.errorMask.TabIndex = 35;
            this.errorMask.TextChanged += new System.EventHandler(this.errorMask_TextChanged);
            this.errorMask.MouseLeave += new System.EventHandler(this.errorMask_MouseLeave);
            // 
            // pictEdit
            // 
            this.pictEdit.Image = ((System.Drawing.Image)(resources.GetObject("pictEdit.Image")));
            this.pictEdit.Location = new System.Drawing.Point(177, 142);
            this.pictEdit.Name = "pictEdit";
            this.pictEdit.Size = new System.Drawing.Size(12, 22);
            this.pictEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictEdit.TabIndex = 36;
            this.pictEdit.TabStop = false;
            this.pictEdit.Click += new System.EventHandler(this.pictEdit_Click);
            this.pictEdit.MouseEnter += new System.EventHandler(this.pictEdit_MouseEnter);
            this.pictEdit.MouseLeave += new System.EventHandler(this.pictEdit_MouseLeave);
            // 
            // LCDDigitPageItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictEdit);
            this.Controls.Add(this.errorMask);
            this.Controls.Add(this.searchMaskAddress);
            this.Controls.Add(this.dataAddress);
            this.Controls.Add(this.errorMaskOff);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.errorAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.format);
            this.Controls.Add(this.typeData);
            this.Name = "LCDDigitPageItemForm";
            this.Size = new System.Drawing.Size(245, 198);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox typeData;
        private System.Windows.Forms.ComboBox format;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox errorAddress;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.CheckBox errorMaskOff;
        private System.Windows.Forms.MaskedTextBox dataAddress;
        private System.Windows.Forms.Label searchMaskAddress;
        private System.Windows.Forms.MaskedTextBox errorMask;
        private System.Windows.Forms.PictureBox pictEdit;
    }
}
