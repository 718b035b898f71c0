namespace BI24Indicator {
    partial class BI24IndicatorForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BI24IndicatorForm));
            this.indic1_0 = new System.Windows.Forms.PictureBox();
            this.indic1_6 = new System.Windows.Forms.PictureBox();
            this.indic1_3 = new System.Windows.Forms.PictureBox();
            this.indic1_1 = new System.Windows.Forms.PictureBox();
            this.indic1_2 = new System.Windows.Forms.PictureBox();
            this.indic1_5 = new System.Windows.Forms.PictureBox();
            this.indic1_4 = new System.Windows.Forms.PictureBox();
            this.indic1_7 = new System.Windows.Forms.PictureBox();
            this.numByte1 = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonReset2 = new System.Windows.Forms.Button();
            this.indic2_4 = new System.Windows.Forms.PictureBox();
            this.indic2_0 = new System.Windows.Forms.PictureBox();
            this.indic2_3 = new System.Windows.Forms.PictureBox();
            this.numByte2 = new System.Windows.Forms.NumericUpDown();
            this.indic2_5 = new System.Windows.Forms.PictureBox();
            this.indic2_6 = new System.Windows.Forms.PictureBox();
            this.indic2_2 = new System.Windows.Forms.PictureBox();
            this.indic2_1 = new System.Windows.Forms.PictureBox();
            this.indic2_7 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonReset3 = new System.Windows.Forms.Button();
            this.indic3_4 = new System.Windows.Forms.PictureBox();
            this.indic3_0 = new System.Windows.Forms.PictureBox();
            this.indic3_3 = new System.Windows.Forms.PictureBox();
            this.numByte3 = new System.Windows.Forms.NumericUpDown();
            this.indic3_5 = new System.Windows.Forms.PictureBox();
            this.indic3_6 = new System.Windows.Forms.PictureBox();
            this.indic3_2 = new System.Windows.Forms.PictureBox();
            this.indic3_1 = new System.Windows.Forms.PictureBox();
            this.indic3_7 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonReset4 = new System.Windows.Forms.Button();
            this.indic4_4 = new System.Windows.Forms.PictureBox();
            this.indic4_0 = new System.Windows.Forms.PictureBox();
            this.indic4_3 = new System.Windows.Forms.PictureBox();
            this.numByte4 = new System.Windows.Forms.NumericUpDown();
            this.indic4_5 = new System.Windows.Forms.PictureBox();
            this.indic4_6 = new System.Windows.Forms.PictureBox();
            this.indic4_2 = new System.Windows.Forms.PictureBox();
            this.indic4_1 = new System.Windows.Forms.PictureBox();
            this.indic4_7 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxMsg = new System.Windows.Forms.CheckBox();
            this.buttonReset1 = new System.Windows.Forms.Button();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_7)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_7)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_7)).BeginInit();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // indic1_0
            // 
            this.indic1_0.Location = new System.Drawing.Point(39, 37);
            this.indic1_0.Name = "indic1_0";
            this.indic1_0.Size = new System.Drawing.Size(75, 19);
            this.indic1_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_0.TabIndex = 0;
            this.indic1_0.TabStop = false;
            this.indic1_0.Tag = "0";
            this.indic1_0.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic1_6
            // 
            this.indic1_6.Location = new System.Drawing.Point(33, 133);
            this.indic1_6.Name = "indic1_6";
            this.indic1_6.Size = new System.Drawing.Size(75, 19);
            this.indic1_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_6.TabIndex = 1;
            this.indic1_6.TabStop = false;
            this.indic1_6.Tag = "6";
            this.indic1_6.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic1_3
            // 
            this.indic1_3.Location = new System.Drawing.Point(29, 231);
            this.indic1_3.Name = "indic1_3";
            this.indic1_3.Size = new System.Drawing.Size(75, 19);
            this.indic1_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_3.TabIndex = 2;
            this.indic1_3.TabStop = false;
            this.indic1_3.Tag = "3";
            this.indic1_3.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic1_1
            // 
            this.indic1_1.Location = new System.Drawing.Point(110, 51);
            this.indic1_1.Name = "indic1_1";
            this.indic1_1.Size = new System.Drawing.Size(23, 80);
            this.indic1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_1.TabIndex = 3;
            this.indic1_1.TabStop = false;
            this.indic1_1.Tag = "1";
            this.indic1_1.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic1_2
            // 
            this.indic1_2.Location = new System.Drawing.Point(103, 151);
            this.indic1_2.Name = "indic1_2";
            this.indic1_2.Size = new System.Drawing.Size(23, 80);
            this.indic1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_2.TabIndex = 4;
            this.indic1_2.TabStop = false;
            this.indic1_2.Tag = "2";
            this.indic1_2.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic1_5
            // 
            this.indic1_5.Location = new System.Drawing.Point(16, 51);
            this.indic1_5.Name = "indic1_5";
            this.indic1_5.Size = new System.Drawing.Size(23, 80);
            this.indic1_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_5.TabIndex = 5;
            this.indic1_5.TabStop = false;
            this.indic1_5.Tag = "5";
            this.indic1_5.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic1_4
            // 
            this.indic1_4.Location = new System.Drawing.Point(10, 151);
            this.indic1_4.Name = "indic1_4";
            this.indic1_4.Size = new System.Drawing.Size(23, 80);
            this.indic1_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_4.TabIndex = 6;
            this.indic1_4.TabStop = false;
            this.indic1_4.Tag = "4";
            this.indic1_4.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic1_7
            // 
            this.indic1_7.Location = new System.Drawing.Point(124, 231);
            this.indic1_7.Name = "indic1_7";
            this.indic1_7.Size = new System.Drawing.Size(19, 19);
            this.indic1_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic1_7.TabIndex = 7;
            this.indic1_7.TabStop = false;
            this.indic1_7.Tag = "7";
            this.indic1_7.Click += new System.EventHandler(this.indic_Click);
            // 
            // numByte1
            // 
            this.numByte1.BackColor = System.Drawing.SystemColors.Control;
            this.numByte1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numByte1.ForeColor = System.Drawing.Color.Black;
            this.numByte1.Hexadecimal = true;
            this.numByte1.Location = new System.Drawing.Point(90, 267);
            this.numByte1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numByte1.Name = "numByte1";
            this.numByte1.Size = new System.Drawing.Size(53, 29);
            this.numByte1.TabIndex = 9;
            this.numByte1.Tag = "number_1";
            this.numByte1.ValueChanged += new System.EventHandler(this.numByte_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.buttonReset1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.indic1_4);
            this.panel1.Controls.Add(this.indic1_0);
            this.panel1.Controls.Add(this.indic1_3);
            this.panel1.Controls.Add(this.numByte1);
            this.panel1.Controls.Add(this.indic1_5);
            this.panel1.Controls.Add(this.indic1_6);
            this.panel1.Controls.Add(this.indic1_2);
            this.panel1.Controls.Add(this.indic1_1);
            this.panel1.Controls.Add(this.indic1_7);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(153, 312);
            this.panel1.TabIndex = 10;
            this.panel1.Tag = "1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.buttonReset2);
            this.panel2.Controls.Add(this.indic2_4);
            this.panel2.Controls.Add(this.indic2_0);
            this.panel2.Controls.Add(this.indic2_3);
            this.panel2.Controls.Add(this.numByte2);
            this.panel2.Controls.Add(this.indic2_5);
            this.panel2.Controls.Add(this.indic2_6);
            this.panel2.Controls.Add(this.indic2_2);
            this.panel2.Controls.Add(this.indic2_1);
            this.panel2.Controls.Add(this.indic2_7);
            this.panel2.Location = new System.Drawing.Point(162, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(153, 312);
            this.panel2.TabIndex = 11;
            this.panel2.Tag = "2";
            // 
            // buttonReset2
            // 
            this.buttonReset2.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset2.Image")));
            this.buttonReset2.Location = new System.Drawing.Point(128, -1);
            this.buttonReset2.Name = "buttonReset2";
            this.buttonReset2.Size = new System.Drawing.Size(25, 20);
            this.buttonReset2.TabIndex = 10;
            this.buttonReset2.UseVisualStyleBackColor = true;
            this.buttonReset2.Click += new System.EventHandler(this.btnResetNum_Click);
            // 
            // indic2_4
            // 
            this.indic2_4.Location = new System.Drawing.Point(10, 151);
            this.indic2_4.Name = "indic2_4";
            this.indic2_4.Size = new System.Drawing.Size(23, 80);
            this.indic2_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_4.TabIndex = 6;
            this.indic2_4.TabStop = false;
            this.indic2_4.Tag = "4";
            this.indic2_4.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic2_0
            // 
            this.indic2_0.Location = new System.Drawing.Point(39, 37);
            this.indic2_0.Name = "indic2_0";
            this.indic2_0.Size = new System.Drawing.Size(75, 19);
            this.indic2_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_0.TabIndex = 0;
            this.indic2_0.TabStop = false;
            this.indic2_0.Tag = "0";
            this.indic2_0.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic2_3
            // 
            this.indic2_3.Location = new System.Drawing.Point(29, 231);
            this.indic2_3.Name = "indic2_3";
            this.indic2_3.Size = new System.Drawing.Size(75, 19);
            this.indic2_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_3.TabIndex = 2;
            this.indic2_3.TabStop = false;
            this.indic2_3.Tag = "3";
            this.indic2_3.Click += new System.EventHandler(this.indic_Click);
            // 
            // numByte2
            // 
            this.numByte2.BackColor = System.Drawing.SystemColors.Control;
            this.numByte2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numByte2.ForeColor = System.Drawing.Color.Black;
            this.numByte2.Hexadecimal = true;
            this.numByte2.Location = new System.Drawing.Point(90, 267);
            this.numByte2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numByte2.Name = "numByte2";
            this.numByte2.Size = new System.Drawing.Size(53, 29);
            this.numByte2.TabIndex = 9;
            this.numByte2.Tag = "number_2";
            this.numByte2.ValueChanged += new System.EventHandler(this.numByte_ValueChanged);
            // 
            // indic2_5
            // 
            this.indic2_5.Location = new System.Drawing.Point(16, 51);
            this.indic2_5.Name = "indic2_5";
            this.indic2_5.Size = new System.Drawing.Size(23, 80);
            this.indic2_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_5.TabIndex = 5;
            this.indic2_5.TabStop = false;
            this.indic2_5.Tag = "5";
            this.indic2_5.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic2_6
            // 
            this.indic2_6.Location = new System.Drawing.Point(33, 133);
            this.indic2_6.Name = "indic2_6";
            this.indic2_6.Size = new System.Drawing.Size(75, 19);
            this.indic2_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_6.TabIndex = 1;
            this.indic2_6.TabStop = false;
            this.indic2_6.Tag = "6";
            this.indic2_6.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic2_2
            // 
            this.indic2_2.Location = new System.Drawing.Point(103, 151);
            this.indic2_2.Name = "indic2_2";
            this.indic2_2.Size = new System.Drawing.Size(23, 80);
            this.indic2_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_2.TabIndex = 4;
            this.indic2_2.TabStop = false;
            this.indic2_2.Tag = "2";
            this.indic2_2.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic2_1
            // 
            this.indic2_1.Location = new System.Drawing.Point(110, 51);
            this.indic2_1.Name = "indic2_1";
            this.indic2_1.Size = new System.Drawing.Size(23, 80);
            this.indic2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_1.TabIndex = 3;
            this.indic2_1.TabStop = false;
            this.indic2_1.Tag = "1";
            this.indic2_1.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic2_7
            // 
            this.indic2_7.Location = new System.Drawing.Point(124, 231);
            this.indic2_7.Name = "indic2_7";
            this.indic2_7.Size = new System.Drawing.Size(19, 19);
            this.indic2_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic2_7.TabIndex = 7;
            this.indic2_7.TabStop = false;
            this.indic2_7.Tag = "7";
            this.indic2_7.Click += new System.EventHandler(this.indic_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.buttonReset3);
            this.panel3.Controls.Add(this.indic3_4);
            this.panel3.Controls.Add(this.indic3_0);
            this.panel3.Controls.Add(this.indic3_3);
            this.panel3.Controls.Add(this.numByte3);
            this.panel3.Controls.Add(this.indic3_5);
            this.panel3.Controls.Add(this.indic3_6);
            this.panel3.Controls.Add(this.indic3_2);
            this.panel3.Controls.Add(this.indic3_1);
            this.panel3.Controls.Add(this.indic3_7);
            this.panel3.Location = new System.Drawing.Point(321, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(153, 312);
            this.panel3.TabIndex = 12;
            this.panel3.Tag = "3";
            // 
            // buttonReset3
            // 
            this.buttonReset3.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset3.Image")));
            this.buttonReset3.Location = new System.Drawing.Point(128, -1);
            this.buttonReset3.Name = "buttonReset3";
            this.buttonReset3.Size = new System.Drawing.Size(25, 20);
            this.buttonReset3.TabIndex = 10;
            this.buttonReset3.UseVisualStyleBackColor = true;
            this.buttonReset3.Click += new System.EventHandler(this.btnResetNum_Click);
            // 
            // indic3_4
            // 
            this.indic3_4.Location = new System.Drawing.Point(10, 151);
            this.indic3_4.Name = "indic3_4";
            this.indic3_4.Size = new System.Drawing.Size(23, 80);
            this.indic3_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_4.TabIndex = 6;
            this.indic3_4.TabStop = false;
            this.indic3_4.Tag = "4";
            this.indic3_4.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic3_0
            // 
            this.indic3_0.Location = new System.Drawing.Point(39, 37);
            this.indic3_0.Name = "indic3_0";
            this.indic3_0.Size = new System.Drawing.Size(75, 19);
            this.indic3_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_0.TabIndex = 0;
            this.indic3_0.TabStop = false;
            this.indic3_0.Tag = "0";
            this.indic3_0.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic3_3
            // 
            this.indic3_3.Location = new System.Drawing.Point(29, 231);
            this.indic3_3.Name = "indic3_3";
            this.indic3_3.Size = new System.Drawing.Size(75, 19);
            this.indic3_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_3.TabIndex = 2;
            this.indic3_3.TabStop = false;
            this.indic3_3.Tag = "3";
            this.indic3_3.Click += new System.EventHandler(this.indic_Click);
            // 
            // numByte3
            // 
            this.numByte3.BackColor = System.Drawing.SystemColors.Control;
            this.numByte3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numByte3.ForeColor = System.Drawing.Color.Black;
            this.numByte3.Hexadecimal = true;
            this.numByte3.Location = new System.Drawing.Point(90, 267);
            this.numByte3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numByte3.Name = "numByte3";
            this.numByte3.Size = new System.Drawing.Size(53, 29);
            this.numByte3.TabIndex = 9;
            this.numByte3.Tag = "number_3";
            this.numByte3.ValueChanged += new System.EventHandler(this.numByte_ValueChanged);
            // 
            // indic3_5
            // 
            this.indic3_5.Location = new System.Drawing.Point(16, 51);
            this.indic3_5.Name = "indic3_5";
            this.indic3_5.Size = new System.Drawing.Size(23, 80);
            this.indic3_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_5.TabIndex = 5;
            this.indic3_5.TabStop = false;
            this.indic3_5.Tag = "5";
            this.indic3_5.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic3_6
            // 
            this.indic3_6.Location = new System.Drawing.Point(33, 133);
            this.indic3_6.Name = "indic3_6";
            this.indic3_6.Size = new System.Drawing.Size(75, 19);
            this.indic3_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_6.TabIndex = 1;
            this.indic3_6.TabStop = false;
            this.indic3_6.Tag = "6";
            this.indic3_6.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic3_2
            // 
            this.indic3_2.Location = new System.Drawing.Point(103, 151);
            this.indic3_2.Name = "indic3_2";
            this.indic3_2.Size = new System.Drawing.Size(23, 80);
            this.indic3_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_2.TabIndex = 4;
            this.indic3_2.TabStop = false;
            this.indic3_2.Tag = "2";
            this.indic3_2.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic3_1
            // 
            this.indic3_1.Location = new System.Drawing.Point(110, 51);
            this.indic3_1.Name = "indic3_1";
            this.indic3_1.Size = new System.Drawing.Size(23, 80);
            this.indic3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_1.TabIndex = 3;
            this.indic3_1.TabStop = false;
            this.indic3_1.Tag = "1";
            this.indic3_1.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic3_7
            // 
            this.indic3_7.Location = new System.Drawing.Point(124, 231);
            this.indic3_7.Name = "indic3_7";
            this.indic3_7.Size = new System.Drawing.Size(19, 19);
            this.indic3_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic3_7.TabIndex = 7;
            this.indic3_7.TabStop = false;
            this.indic3_7.Tag = "7";
            this.indic3_7.Click += new System.EventHandler(this.indic_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.buttonReset4);
            this.panel4.Controls.Add(this.indic4_4);
            this.panel4.Controls.Add(this.indic4_0);
            this.panel4.Controls.Add(this.indic4_3);
            this.panel4.Controls.Add(this.numByte4);
            this.panel4.Controls.Add(this.indic4_5);
            this.panel4.Controls.Add(this.indic4_6);
            this.panel4.Controls.Add(this.indic4_2);
            this.panel4.Controls.Add(this.indic4_1);
            this.panel4.Controls.Add(this.indic4_7);
            this.panel4.Location = new System.Drawing.Point(480, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(153, 312);
            this.panel4.TabIndex = 13;
            this.panel4.Tag = "4";
            // 
            // buttonReset4
            // 
            this.buttonReset4.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset4.Image")));
            this.buttonReset4.Location = new System.Drawing.Point(128, -1);
            this.buttonReset4.Name = "buttonReset4";
            this.buttonReset4.Size = new System.Drawing.Size(25, 20);
            this.buttonReset4.TabIndex = 10;
            this.buttonReset4.UseVisualStyleBackColor = true;
            this.buttonReset4.Click += new System.EventHandler(this.btnResetNum_Click);
            // 
            // indic4_4
            // 
            this.indic4_4.Location = new System.Drawing.Point(10, 151);
            this.indic4_4.Name = "indic4_4";
            this.indic4_4.Size = new System.Drawing.Size(23, 80);
            this.indic4_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_4.TabIndex = 6;
            this.indic4_4.TabStop = false;
            this.indic4_4.Tag = "4";
            this.indic4_4.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic4_0
            // 
            this.indic4_0.Location = new System.Drawing.Point(39, 37);
            this.indic4_0.Name = "indic4_0";
            this.indic4_0.Size = new System.Drawing.Size(75, 19);
            this.indic4_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_0.TabIndex = 0;
            this.indic4_0.TabStop = false;
            this.indic4_0.Tag = "0";
            this.indic4_0.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic4_3
            // 
            this.indic4_3.Location = new System.Drawing.Point(29, 231);
            this.indic4_3.Name = "indic4_3";
            this.indic4_3.Size = new System.Drawing.Size(75, 19);
            this.indic4_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_3.TabIndex = 2;
            this.indic4_3.TabStop = false;
            this.indic4_3.Tag = "3";
            this.indic4_3.Click += new System.EventHandler(this.indic_Click);
            // 
            // numByte4
            // 
            this.numByte4.BackColor = System.Drawing.SystemColors.Control;
            this.numByte4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numByte4.ForeColor = System.Drawing.Color.Black;
            this.numByte4.Hexadecimal = true;
            this.numByte4.Location = new System.Drawing.Point(90, 267);
            this.numByte4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numByte4.Name = "numByte4";
            this.numByte4.Size = new System.Drawing.Size(53, 29);
            this.numByte4.TabIndex = 9;
            this.numByte4.Tag = "number_4";
            this.numByte4.ValueChanged += new System.EventHandler(this.numByte_ValueChanged);
            // 
            // indic4_5
            // 
            this.indic4_5.Location = new System.Drawing.Point(16, 51);
            this.indic4_5.Name = "indic4_5";
            this.indic4_5.Size = new System.Drawing.Size(23, 80);
            this.indic4_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_5.TabIndex = 5;
            this.indic4_5.TabStop = false;
            this.indic4_5.Tag = "5";
            this.indic4_5.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic4_6
            // 
            this.indic4_6.Location = new System.Drawing.Point(33, 133);
            this.indic4_6.Name = "indic4_6";
            this.indic4_6.Size = new System.Drawing.Size(75, 19);
            this.indic4_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_6.TabIndex = 1;
            this.indic4_6.TabStop = false;
            this.indic4_6.Tag = "6";
            this.indic4_6.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic4_2
            // 
            this.indic4_2.Location = new System.Drawing.Point(103, 151);
            this.indic4_2.Name = "indic4_2";
            this.indic4_2.Size = new System.Drawing.Size(23, 80);
            this.indic4_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_2.TabIndex = 4;
            this.indic4_2.TabStop = false;
            this.indic4_2.Tag = "2";
            this.indic4_2.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic4_1
            // 
            this.indic4_1.Location = new System.Drawing.Point(110, 51);
            this.indic4_1.Name = "indic4_1";
            this.indic4_1.Size = new System.Drawing.Size(23, 80);
            this.indic4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_1.TabIndex = 3;
            this.indic4_1.TabStop = false;
            this.indic4_1.Tag = "1";
            this.indic4_1.Click += new System.EventHandler(this.indic_Click);
            // 
            // indic4_7
            // 
            this.indic4_7.Location = new System.Drawing.Point(124, 231);
            this.indic4_7.Name = "indic4_7";
            this.indic4_7.Size = new System.Drawing.Size(19, 19);
            this.indic4_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indic4_7.TabIndex = 7;
            this.indic4_7.TabStop = false;
            this.indic4_7.Tag = "7";
            this.indic4_7.Click += new System.EventHandler(this.indic_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 272);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "1-я цифра:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 272);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "2-я цифра:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(9, 272);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "3-я цифра:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 272);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "4-я цифра:";
            // 
            // checkBoxMsg
            // 
            this.checkBoxMsg.Location = new System.Drawing.Point(3, 321);
            this.checkBoxMsg.Name = "checkBoxMsg";
            this.checkBoxMsg.Size = new System.Drawing.Size(153, 56);
            this.checkBoxMsg.TabIndex = 16;
            this.checkBoxMsg.Text = "Выводить сообщение при отсутствии данных с интерфейсов связи";
            this.checkBoxMsg.UseVisualStyleBackColor = true;
            this.checkBoxMsg.CheckedChanged += new System.EventHandler(this.checkBoxMsg_CheckedChanged);
            // 
            // buttonReset1
            // 
            this.buttonReset1.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset1.Image")));
            this.buttonReset1.Location = new System.Drawing.Point(128, 0);
            this.buttonReset1.Name = "buttonReset1";
            this.buttonReset1.Size = new System.Drawing.Size(25, 20);
            this.buttonReset1.TabIndex = 12;
            this.buttonReset1.UseVisualStyleBackColor = true;
            this.buttonReset1.Click += new System.EventHandler(this.btnResetNum_Click);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.Controls.Add(this.panel1);
            this.flowLayoutPanel.Controls.Add(this.panel2);
            this.flowLayoutPanel.Controls.Add(this.panel3);
            this.flowLayoutPanel.Controls.Add(this.panel4);
            this.flowLayoutPanel.Controls.Add(this.checkBoxMsg);
            this.flowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(692, 394);
            this.flowLayoutPanel.TabIndex = 17;
            // 
            // BI24IndicatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "BI24IndicatorForm";
            this.Size = new System.Drawing.Size(698, 400);
            ((System.ComponentModel.ISupportInitialize)(this.indic1_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic2_7)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic3_7)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numByte4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indic4_7)).EndInit();
            this.flowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox indic1_0;
        private System.Windows.Forms.PictureBox indic1_6;
        private System.Windows.Forms.PictureBox indic1_3;
        private System.Windows.Forms.PictureBox indic1_1;
        private System.Windows.Forms.PictureBox indic1_2;
        private System.Windows.Forms.PictureBox indic1_5;
        private System.Windows.Forms.PictureBox indic1_4;
        private System.Windows.Forms.PictureBox indic1_7;
        private System.Windows.Forms.NumericUpDown numByte1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonReset2;
        private System.Windows.Forms.PictureBox indic2_4;
        private System.Windows.Forms.PictureBox indic2_0;
        private System.Windows.Forms.PictureBox indic2_3;
        private System.Windows.Forms.NumericUpDown numByte2;
        private System.Windows.Forms.PictureBox indic2_5;
        private System.Windows.Forms.PictureBox indic2_6;
        private System.Windows.Forms.PictureBox indic2_2;
        private System.Windows.Forms.PictureBox indic2_1;
        private System.Windows.Forms.PictureBox indic2_7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonReset3;
        private System.Windows.Forms.PictureBox indic3_4;
        private System.Windows.Forms.PictureBox indic3_0;
        private System.Windows.Forms.PictureBox indic3_3;
        private System.Windows.Forms.NumericUpDown numByte3;
        private System.Windows.Forms.PictureBox indic3_5;
        private System.Windows.Forms.PictureBox indic3_6;
        private System.Windows.Forms.PictureBox indic3_2;
        private System.Windows.Forms.PictureBox indic3_1;
        private System.Windows.Forms.PictureBox indic3_7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button buttonReset4;
        private System.Windows.Forms.PictureBox indic4_4;
        private System.Windows.Forms.PictureBox indic4_0;
        private System.Windows.Forms.PictureBox indic4_3;
        private System.Windows.Forms.NumericUpDown numByte4;
        private System.Windows.Forms.PictureBox indic4_5;
        private System.Windows.Forms.PictureBox indic4_6;
        private System.Windows.Forms.PictureBox indic4_2;
        private System.Windows.Forms.PictureBox indic4_1;
        private System.Windows.Forms.PictureBox indic4_7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxMsg;
        private System.Windows.Forms.Button buttonReset1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    }
}
