namespace Calvotro.ModuleConfigurator.MK22CalibrationAC
{
    partial class CalibrationAcForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            buttonTopAmp = new System.Windows.Forms.Button();
            buttonBottomAmp = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            textBoxAdcPolyCh3 = new System.Windows.Forms.TextBox();
            textBoxAdc1FCh3 = new System.Windows.Forms.TextBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            btnNext = new System.Windows.Forms.Button();
            btnBack = new System.Windows.Forms.Button();
            tabControl = new System.Windows.Forms.TabControl();
            tabStart = new System.Windows.Forms.TabPage();
            labelStart = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            pageStep2 = new System.Windows.Forms.TabPage();
            lblMinCurr = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            pageStep3 = new System.Windows.Forms.TabPage();
            lblMax = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            tabControl.SuspendLayout();
            tabStart.SuspendLayout();
            panel2.SuspendLayout();
            pageStep2.SuspendLayout();
            panel4.SuspendLayout();
            pageStep3.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // buttonTopAmp
            // 
            buttonTopAmp.Location = new System.Drawing.Point(139, 141);
            buttonTopAmp.Name = "buttonTopAmp";
            buttonTopAmp.Size = new System.Drawing.Size(68, 24);
            buttonTopAmp.TabIndex = 1;
            buttonTopAmp.Text = @"Верх (198)";
            buttonTopAmp.UseVisualStyleBackColor = true;
            buttonTopAmp.Click += buttonTopAmp_Click;
            // 
            // buttonBottomAmp
            // 
            buttonBottomAmp.Location = new System.Drawing.Point(65, 141);
            buttonBottomAmp.Name = "buttonBottomAmp";
            buttonBottomAmp.Size = new System.Drawing.Size(68, 24);
            buttonBottomAmp.TabIndex = 0;
            buttonBottomAmp.Text = @"Низ (39,6)";
            buttonBottomAmp.UseVisualStyleBackColor = true;
            buttonBottomAmp.Click += buttonBottomAmp_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(184, 115);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(127, 13);
            label2.TabIndex = 3;
            label2.Text = @"Размах полигармоники";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(184, 83);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(119, 13);
            label1.TabIndex = 1;
            label1.Text = @"Размах 1-й оборотной";
            // 
            // textBoxAdcPolyCh3
            // 
            textBoxAdcPolyCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            textBoxAdcPolyCh3.Location = new System.Drawing.Point(87, 107);
            textBoxAdcPolyCh3.Name = "textBoxAdcPolyCh3";
            textBoxAdcPolyCh3.ReadOnly = true;
            textBoxAdcPolyCh3.Size = new System.Drawing.Size(91, 26);
            textBoxAdcPolyCh3.TabIndex = 2;
            textBoxAdcPolyCh3.Text = @"12345";
            // 
            // textBoxAdc1FCh3
            // 
            textBoxAdc1FCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            textBoxAdc1FCh3.Location = new System.Drawing.Point(87, 75);
            textBoxAdc1FCh3.Name = "textBoxAdc1FCh3";
            textBoxAdc1FCh3.ReadOnly = true;
            textBoxAdc1FCh3.Size = new System.Drawing.Size(91, 26);
            textBoxAdc1FCh3.TabIndex = 0;
            textBoxAdc1FCh3.Text = @"12345";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetPartial;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Controls.Add(tabControl, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.85484F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.14516F));
            tableLayoutPanel1.Size = new System.Drawing.Size(404, 236);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnNext);
            panel1.Controls.Add(btnBack);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(6, 194);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(392, 36);
            panel1.TabIndex = 1;
            // 
            // btnNext
            // 
            btnNext.Enabled = false;
            btnNext.Image = Properties.Resources.next;
            btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNext.Location = new System.Drawing.Point(302, 3);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(75, 29);
            btnNext.TabIndex = 3;
            btnNext.Text = @"   Начать";
            btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;
            // 
            // btnBack
            // 
            btnBack.Image = Properties.Resources.back;
            btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBack.Location = new System.Drawing.Point(221, 3);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(75, 29);
            btnBack.TabIndex = 2;
            btnBack.Text = @"   Назад";
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Visible = false;
            btnBack.Click += btnBack_Click;
            // 
            // tabControl
            // 
            tabControl.AllowDrop = true;
            tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            tabControl.Controls.Add(tabStart);
            tabControl.Controls.Add(pageStep2);
            tabControl.Controls.Add(pageStep3);
            tabControl.ItemSize = new System.Drawing.Size(0, 1);
            tabControl.Location = new System.Drawing.Point(6, 6);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(392, 179);
            tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabControl.TabIndex = 0;
            tabControl.TabStop = false;
            // 
            // tabStart
            // 
            tabStart.BackColor = System.Drawing.Color.Transparent;
            tabStart.Controls.Add(labelStart);
            tabStart.Controls.Add(panel2);
            tabStart.Location = new System.Drawing.Point(4, 5);
            tabStart.Name = "tabStart";
            tabStart.Size = new System.Drawing.Size(384, 170);
            tabStart.TabIndex = 5;
            tabStart.Text = @"Начало";
            // 
            // labelStart
            // 
            labelStart.AutoSize = true;
            labelStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            labelStart.Location = new System.Drawing.Point(21, 69);
            labelStart.Name = "labelStart";
            labelStart.Size = new System.Drawing.Size(299, 32);
            labelStart.TabIndex = 3;
            labelStart.Text = "Внимание! Тест датчика по нижней границе \r\nна канале 1 сейчас будет отключен.";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.Add(label3);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.MaximumSize = new System.Drawing.Size(0, 45);
            panel2.MinimumSize = new System.Drawing.Size(0, 45);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(384, 45);
            panel2.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            label3.Location = new System.Drawing.Point(21, 15);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(232, 16);
            label3.TabIndex = 0;
            label3.Text = @"Калибровка по переменному току";
            // 
            // pageStep2
            // 
            pageStep2.Controls.Add(lblMinCurr);
            pageStep2.Controls.Add(panel4);
            pageStep2.Location = new System.Drawing.Point(4, 24);
            pageStep2.Name = "pageStep2";
            pageStep2.Size = new System.Drawing.Size(384, 151);
            pageStep2.TabIndex = 2;
            pageStep2.Text = @"Шаг 2";
            pageStep2.UseVisualStyleBackColor = true;
            // 
            // lblMinCurr
            // 
            lblMinCurr.AutoSize = true;
            lblMinCurr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblMinCurr.Location = new System.Drawing.Point(21, 66);
            lblMinCurr.Name = "lblMinCurr";
            lblMinCurr.Size = new System.Drawing.Size(311, 48);
            lblMinCurr.TabIndex = 5;
            lblMinCurr.Text = "1) переставте перемычку X12 в положение 2-3;\r\n\r\n2) установите перемычку X14.";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.White;
            panel4.Controls.Add(label5);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.MaximumSize = new System.Drawing.Size(0, 45);
            panel4.MinimumSize = new System.Drawing.Size(0, 45);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(384, 45);
            panel4.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            label5.Location = new System.Drawing.Point(21, 15);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(176, 16);
            label5.TabIndex = 0;
            label5.Text = @"Подготовка к калибровке";
            // 
            // pageStep3
            // 
            pageStep3.Controls.Add(lblMax);
            pageStep3.Controls.Add(label2);
            pageStep3.Controls.Add(buttonBottomAmp);
            pageStep3.Controls.Add(label1);
            pageStep3.Controls.Add(buttonTopAmp);
            pageStep3.Controls.Add(textBoxAdcPolyCh3);
            pageStep3.Controls.Add(textBoxAdc1FCh3);
            pageStep3.Controls.Add(panel5);
            pageStep3.Location = new System.Drawing.Point(4, 24);
            pageStep3.Name = "pageStep3";
            pageStep3.Size = new System.Drawing.Size(384, 151);
            pageStep3.TabIndex = 3;
            pageStep3.Text = @"Шаг 3";
            pageStep3.UseVisualStyleBackColor = true;
            // 
            // lblMax
            // 
            lblMax.AutoSize = true;
            lblMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblMax.Location = new System.Drawing.Point(15, 48);
            lblMax.Name = "lblMax";
            lblMax.Size = new System.Drawing.Size(251, 15);
            lblMax.TabIndex = 6;
            lblMax.Text = "Максимальная частота вращения ротора\r\n";
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.White;
            panel5.Controls.Add(label6);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.MaximumSize = new System.Drawing.Size(0, 45);
            panel5.MinimumSize = new System.Drawing.Size(0, 45);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(384, 45);
            panel5.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            label6.Location = new System.Drawing.Point(21, 15);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(87, 16);
            label6.TabIndex = 0;
            label6.Text = @"Калибровка";
            // 
            // CalibrationAcForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(tableLayoutPanel1);
            Name = "CalibrationAcForm";
            Size = new System.Drawing.Size(849, 413);
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            tabStart.ResumeLayout(false);
            tabStart.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pageStep2.ResumeLayout(false);
            pageStep2.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            pageStep3.ResumeLayout(false);
            pageStep3.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonTopAmp;
        private System.Windows.Forms.Button buttonBottomAmp;
        private System.Windows.Forms.TextBox textBoxAdcPolyCh3;
        private System.Windows.Forms.TextBox textBoxAdc1FCh3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabStart;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage pageStep2;
        private System.Windows.Forms.Label lblMinCurr;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage pageStep3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblMax;
    }
}
