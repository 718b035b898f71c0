namespace Calvotro.ModuleConfigurator.MK22CalibrationDC {
    partial class CalibrationDcForm {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonTopCh2 = new System.Windows.Forms.Button();
            this.buttonBottomCh2 = new System.Windows.Forms.Button();
            this.textBoxCh2 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonTopCh3 = new System.Windows.Forms.Button();
            this.buttonBottomCh3 = new System.Windows.Forms.Button();
            this.textBoxCh3 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonTopCh4 = new System.Windows.Forms.Button();
            this.buttonBottomCh4 = new System.Windows.Forms.Button();
            this.textBoxCh4 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxCh1 = new System.Windows.Forms.TextBox();
            this.buttonTopCh1 = new System.Windows.Forms.Button();
            this.buttonBottomCh1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTipAdc = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(4, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(458, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Калибровка по постоянному току";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonTopCh2);
            this.groupBox6.Controls.Add(this.buttonBottomCh2);
            this.groupBox6.Controls.Add(this.textBoxCh2);
            this.groupBox6.Location = new System.Drawing.Point(118, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(106, 112);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Канал 2";
            // 
            // buttonTopCh2
            // 
            this.buttonTopCh2.Enabled = false;
            this.buttonTopCh2.Location = new System.Drawing.Point(6, 81);
            this.buttonTopCh2.Name = "buttonTopCh2";
            this.buttonTopCh2.Size = new System.Drawing.Size(75, 24);
            this.buttonTopCh2.TabIndex = 3;
            this.buttonTopCh2.Tag = "";
            this.buttonTopCh2.Text = "Верх (2,8V)";
            this.buttonTopCh2.UseVisualStyleBackColor = true;
            this.buttonTopCh2.Click += new System.EventHandler(this.buttonTop_Click);
            // 
            // buttonBottomCh2
            // 
            this.buttonBottomCh2.Enabled = false;
            this.buttonBottomCh2.Location = new System.Drawing.Point(6, 51);
            this.buttonBottomCh2.Name = "buttonBottomCh2";
            this.buttonBottomCh2.Size = new System.Drawing.Size(75, 24);
            this.buttonBottomCh2.TabIndex = 2;
            this.buttonBottomCh2.Tag = "";
            this.buttonBottomCh2.Text = "Низ (0,56V)";
            this.buttonBottomCh2.UseVisualStyleBackColor = true;
            this.buttonBottomCh2.Click += new System.EventHandler(this.buttonBottom_Click);
            // 
            // textBoxCh2
            // 
            this.textBoxCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxCh2.Location = new System.Drawing.Point(6, 19);
            this.textBoxCh2.Name = "textBoxCh2";
            this.textBoxCh2.ReadOnly = true;
            this.textBoxCh2.Size = new System.Drawing.Size(91, 26);
            this.textBoxCh2.TabIndex = 0;
            this.textBoxCh2.Text = "12345";
            this.toolTipAdc.SetToolTip(this.textBoxCh2, "Значение АЦП");
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonTopCh3);
            this.groupBox7.Controls.Add(this.buttonBottomCh3);
            this.groupBox7.Controls.Add(this.textBoxCh3);
            this.groupBox7.Location = new System.Drawing.Point(230, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(106, 113);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Канал 3";
            // 
            // buttonTopCh3
            // 
            this.buttonTopCh3.Enabled = false;
            this.buttonTopCh3.Location = new System.Drawing.Point(6, 82);
            this.buttonTopCh3.Name = "buttonTopCh3";
            this.buttonTopCh3.Size = new System.Drawing.Size(75, 24);
            this.buttonTopCh3.TabIndex = 3;
            this.buttonTopCh3.Tag = "";
            this.buttonTopCh3.Text = "Верх (2,8V)";
            this.buttonTopCh3.UseVisualStyleBackColor = true;
            this.buttonTopCh3.Click += new System.EventHandler(this.buttonTop_Click);
            // 
            // buttonBottomCh3
            // 
            this.buttonBottomCh3.Enabled = false;
            this.buttonBottomCh3.Location = new System.Drawing.Point(6, 52);
            this.buttonBottomCh3.Name = "buttonBottomCh3";
            this.buttonBottomCh3.Size = new System.Drawing.Size(75, 24);
            this.buttonBottomCh3.TabIndex = 2;
            this.buttonBottomCh3.Tag = "";
            this.buttonBottomCh3.Text = "Низ (0,56V)";
            this.buttonBottomCh3.UseVisualStyleBackColor = true;
            this.buttonBottomCh3.Click += new System.EventHandler(this.buttonBottom_Click);
            // 
            // textBoxCh3
            // 
            this.textBoxCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxCh3.Location = new System.Drawing.Point(6, 19);
            this.textBoxCh3.Name = "textBoxCh3";
            this.textBoxCh3.ReadOnly = true;
            this.textBoxCh3.Size = new System.Drawing.Size(91, 26);
            this.textBoxCh3.TabIndex = 0;
            this.textBoxCh3.Text = "12345";
            this.toolTipAdc.SetToolTip(this.textBoxCh3, "Значение АЦП");
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonTopCh4);
            this.groupBox8.Controls.Add(this.buttonBottomCh4);
            this.groupBox8.Controls.Add(this.textBoxCh4);
            this.groupBox8.Location = new System.Drawing.Point(342, 18);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(106, 113);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Канал 4";
            // 
            // buttonTopCh4
            // 
            this.buttonTopCh4.Enabled = false;
            this.buttonTopCh4.Location = new System.Drawing.Point(6, 81);
            this.buttonTopCh4.Name = "buttonTopCh4";
            this.buttonTopCh4.Size = new System.Drawing.Size(75, 24);
            this.buttonTopCh4.TabIndex = 3;
            this.buttonTopCh4.Tag = "";
            this.buttonTopCh4.Text = "Верх (2,8V)";
            this.buttonTopCh4.UseVisualStyleBackColor = true;
            this.buttonTopCh4.Click += new System.EventHandler(this.buttonTop_Click);
            // 
            // buttonBottomCh4
            // 
            this.buttonBottomCh4.Enabled = false;
            this.buttonBottomCh4.Location = new System.Drawing.Point(6, 51);
            this.buttonBottomCh4.Name = "buttonBottomCh4";
            this.buttonBottomCh4.Size = new System.Drawing.Size(75, 24);
            this.buttonBottomCh4.TabIndex = 2;
            this.buttonBottomCh4.Tag = "";
            this.buttonBottomCh4.Text = "Низ (0,56V)";
            this.buttonBottomCh4.UseVisualStyleBackColor = true;
            this.buttonBottomCh4.Click += new System.EventHandler(this.buttonBottom_Click);
            // 
            // textBoxCh4
            // 
            this.textBoxCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxCh4.Location = new System.Drawing.Point(6, 19);
            this.textBoxCh4.Name = "textBoxCh4";
            this.textBoxCh4.ReadOnly = true;
            this.textBoxCh4.Size = new System.Drawing.Size(91, 26);
            this.textBoxCh4.TabIndex = 0;
            this.textBoxCh4.Text = "12345";
            this.toolTipAdc.SetToolTip(this.textBoxCh4, "Значение АЦП");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxCh1);
            this.groupBox3.Controls.Add(this.buttonTopCh1);
            this.groupBox3.Controls.Add(this.buttonBottomCh1);
            this.groupBox3.Location = new System.Drawing.Point(6, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(106, 112);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Канал 1";
            // 
            // textBoxCh1
            // 
            this.textBoxCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxCh1.Location = new System.Drawing.Point(6, 19);
            this.textBoxCh1.Name = "textBoxCh1";
            this.textBoxCh1.ReadOnly = true;
            this.textBoxCh1.Size = new System.Drawing.Size(91, 26);
            this.textBoxCh1.TabIndex = 0;
            this.textBoxCh1.Text = "12345";
            this.toolTipAdc.SetToolTip(this.textBoxCh1, "Значение АЦП");
            // 
            // buttonTopCh1
            // 
            this.buttonTopCh1.Enabled = false;
            this.buttonTopCh1.Location = new System.Drawing.Point(6, 81);
            this.buttonTopCh1.Name = "buttonTopCh1";
            this.buttonTopCh1.Size = new System.Drawing.Size(75, 24);
            this.buttonTopCh1.TabIndex = 1;
            this.buttonTopCh1.Tag = "";
            this.buttonTopCh1.Text = "Верх (2,8V)";
            this.buttonTopCh1.UseVisualStyleBackColor = true;
            this.buttonTopCh1.Click += new System.EventHandler(this.buttonTop_Click);
            // 
            // buttonBottomCh1
            // 
            this.buttonBottomCh1.Enabled = false;
            this.buttonBottomCh1.Location = new System.Drawing.Point(6, 51);
            this.buttonBottomCh1.Name = "buttonBottomCh1";
            this.buttonBottomCh1.Size = new System.Drawing.Size(75, 24);
            this.buttonBottomCh1.TabIndex = 0;
            this.buttonBottomCh1.Tag = "";
            this.buttonBottomCh1.Text = "Низ (0,56V)";
            this.buttonBottomCh1.UseVisualStyleBackColor = true;
            this.buttonBottomCh1.Click += new System.EventHandler(this.buttonBottom_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(575, 246);
            this.panel2.TabIndex = 1;
            // 
            // CalibrationDcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.panel2);
            this.Name = "CalibrationDcForm";
            this.Size = new System.Drawing.Size(575, 246);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }       

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonTopCh1;
        private System.Windows.Forms.Button buttonBottomCh1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxCh2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBoxCh3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBoxCh4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxCh1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTipAdc;
        private System.Windows.Forms.Button buttonTopCh2;
        private System.Windows.Forms.Button buttonBottomCh2;
        private System.Windows.Forms.Button buttonTopCh3;
        private System.Windows.Forms.Button buttonBottomCh3;
        private System.Windows.Forms.Button buttonTopCh4;
        private System.Windows.Forms.Button buttonBottomCh4;
    }
}
