namespace Calvotro.ModuleConfigurator.MK22CellAlarmLogic
{
    partial class AlarmLogicEditor
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если управляемый ресурс должен быть удален; иначе false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lightIndicatorWar = new Calvotro.ModuleConfigurator.CommonControls.LightIndicator();
            this.lightIndicatorAlarm = new Calvotro.ModuleConfigurator.CommonControls.LightIndicator();
            this.comboBoxNumOutGroup1 = new System.Windows.Forms.ComboBox();
            this.checkBoxInverseGroup1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxNumOutGroup2 = new System.Windows.Forms.ComboBox();
            this.checkBoxInverseGroup2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.lightIndicatorWar);
            this.flowLayoutPanel1.Controls.Add(this.lightIndicatorAlarm);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxNumOutGroup1);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxInverseGroup1);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxNumOutGroup2);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxInverseGroup2);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(250, 25);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lightIndicatorWar
            // 
            this.lightIndicatorWar.AutoSize = true;
            this.lightIndicatorWar.Checked = true;
            this.lightIndicatorWar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lightIndicatorWar.LightColor = System.Drawing.Color.DarkOrange;
            this.lightIndicatorWar.Location = new System.Drawing.Point(0, 3);
            this.lightIndicatorWar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.lightIndicatorWar.Name = "lightIndicatorWar";
            this.lightIndicatorWar.Size = new System.Drawing.Size(46, 17);
            this.lightIndicatorWar.TabIndex = 0;
            this.lightIndicatorWar.Text = "War";
            this.lightIndicatorWar.ThreeState = true;
            this.lightIndicatorWar.UseVisualStyleBackColor = true;
            // 
            // lightIndicatorAlarm
            // 
            this.lightIndicatorAlarm.AutoSize = true;
            this.lightIndicatorAlarm.Checked = true;
            this.lightIndicatorAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lightIndicatorAlarm.LightColor = System.Drawing.Color.Red;
            this.lightIndicatorAlarm.Location = new System.Drawing.Point(46, 3);
            this.lightIndicatorAlarm.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.lightIndicatorAlarm.Name = "lightIndicatorAlarm";
            this.lightIndicatorAlarm.Size = new System.Drawing.Size(52, 17);
            this.lightIndicatorAlarm.TabIndex = 1;
            this.lightIndicatorAlarm.Text = "Alarm";
            this.lightIndicatorAlarm.ThreeState = true;
            this.lightIndicatorAlarm.UseVisualStyleBackColor = true;
            // 
            // comboBoxNumOutGroup1
            // 
            this.comboBoxNumOutGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumOutGroup1.FormattingEnabled = true;
            this.comboBoxNumOutGroup1.Location = new System.Drawing.Point(99, 2);
            this.comboBoxNumOutGroup1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.comboBoxNumOutGroup1.Name = "comboBoxNumOutGroup1";
            this.comboBoxNumOutGroup1.Size = new System.Drawing.Size(40, 21);
            this.comboBoxNumOutGroup1.TabIndex = 2;
            // 
            // checkBoxInverseGroup1
            // 
            this.checkBoxInverseGroup1.AutoSize = true;
            this.checkBoxInverseGroup1.Location = new System.Drawing.Point(141, 3);
            this.checkBoxInverseGroup1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.checkBoxInverseGroup1.Name = "checkBoxInverseGroup1";
            this.checkBoxInverseGroup1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxInverseGroup1.TabIndex = 3;
            this.checkBoxInverseGroup1.ThreeState = true;
            this.checkBoxInverseGroup1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(157, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "~";
            // 
            // comboBoxNumOutGroup2
            // 
            this.comboBoxNumOutGroup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumOutGroup2.FormattingEnabled = true;
            this.comboBoxNumOutGroup2.Location = new System.Drawing.Point(173, 2);
            this.comboBoxNumOutGroup2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.comboBoxNumOutGroup2.Name = "comboBoxNumOutGroup2";
            this.comboBoxNumOutGroup2.Size = new System.Drawing.Size(40, 21);
            this.comboBoxNumOutGroup2.TabIndex = 4;
            // 
            // checkBoxInverseGroup2
            // 
            this.checkBoxInverseGroup2.AutoSize = true;
            this.checkBoxInverseGroup2.Location = new System.Drawing.Point(215, 3);
            this.checkBoxInverseGroup2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.checkBoxInverseGroup2.Name = "checkBoxInverseGroup2";
            this.checkBoxInverseGroup2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxInverseGroup2.TabIndex = 5;
            this.checkBoxInverseGroup2.ThreeState = true;
            this.checkBoxInverseGroup2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(231, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "~";
            // 
            // AlarmLogicEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "AlarmLogicEditor";
            this.Size = new System.Drawing.Size(250, 25);
            this.Validated += new System.EventHandler(this.AlarmLogicEditor_Validated);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.AlarmLogicEditor_Validating);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxInverseGroup1;
        private System.Windows.Forms.CheckBox checkBoxInverseGroup2;
        private System.Windows.Forms.ComboBox comboBoxNumOutGroup1;
        private System.Windows.Forms.ComboBox comboBoxNumOutGroup2;
        private Calvotro.ModuleConfigurator.CommonControls.LightIndicator lightIndicatorWar;
        private Calvotro.ModuleConfigurator.CommonControls.LightIndicator lightIndicatorAlarm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
