namespace MK11Browser
{
    partial class BrowserForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserForm));
            this.groupBoxCh1 = new System.Windows.Forms.GroupBox();
            this.ch1ValueP4 = new System.Windows.Forms.Label();
            this.ch1ValueP3 = new System.Windows.Forms.Label();
            this.ch1ValueP2 = new System.Windows.Forms.Label();
            this.ch1ValueP1 = new System.Windows.Forms.Label();
            this.lblCurrentCh1 = new System.Windows.Forms.Label();
            this.lblParamCh1 = new System.Windows.Forms.Label();
            this.Ch1Below = new System.Windows.Forms.PictureBox();
            this.Ch1Above = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt4 = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt3 = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt1 = new System.Windows.Forms.PictureBox();
            this.Test1 = new System.Windows.Forms.PictureBox();
            this.labelCurrCh1 = new System.Windows.Forms.Label();
            this.DefectCh1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelParamCh1 = new System.Windows.Forms.Label();
            this.labelSetPointsCh1 = new System.Windows.Forms.Label();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.groupBoxCh2 = new System.Windows.Forms.GroupBox();
            this.ch2ValueP4 = new System.Windows.Forms.Label();
            this.ch2ValueP3 = new System.Windows.Forms.Label();
            this.ch2ValueP2 = new System.Windows.Forms.Label();
            this.ch2ValueP1 = new System.Windows.Forms.Label();
            this.lblParamCh2 = new System.Windows.Forms.Label();
            this.lblCurrentCh2 = new System.Windows.Forms.Label();
            this.Test2 = new System.Windows.Forms.PictureBox();
            this.DefectCh2 = new System.Windows.Forms.PictureBox();
            this.Ch2Below = new System.Windows.Forms.PictureBox();
            this.Ch2Pnt4 = new System.Windows.Forms.PictureBox();
            this.Ch2Above = new System.Windows.Forms.PictureBox();
            this.Ch2Pnt3 = new System.Windows.Forms.PictureBox();
            this.Ch2Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch2Pnt1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelCurrCh2 = new System.Windows.Forms.Label();
            this.labelParamCh2 = new System.Windows.Forms.Label();
            this.labelSetPointsCh2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxStat = new System.Windows.Forms.GroupBox();
            this.Calibr = new System.Windows.Forms.PictureBox();
            this.OneWr = new System.Windows.Forms.PictureBox();
            this.CAN_Off = new System.Windows.Forms.PictureBox();
            this.RS_Off = new System.Windows.Forms.PictureBox();
            this.LgOffUs = new System.Windows.Forms.PictureBox();
            this.LgOffSt = new System.Windows.Forms.PictureBox();
            this.ResLD = new System.Windows.Forms.PictureBox();
            this.ErrLD = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxOuts = new System.Windows.Forms.GroupBox();
            this.OutAlarm = new System.Windows.Forms.PictureBox();
            this.OutWar = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Out8 = new System.Windows.Forms.PictureBox();
            this.Out7 = new System.Windows.Forms.PictureBox();
            this.Out6 = new System.Windows.Forms.PictureBox();
            this.Out4 = new System.Windows.Forms.PictureBox();
            this.Out5 = new System.Windows.Forms.PictureBox();
            this.Out2 = new System.Windows.Forms.PictureBox();
            this.Out3 = new System.Windows.Forms.PictureBox();
            this.Out1 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageListStat = new System.Windows.Forms.ImageList(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Test1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefectCh1)).BeginInit();
            this.groupBoxCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Test2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefectCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt1)).BeginInit();
            this.groupBoxStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Calibr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OneWr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CAN_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LgOffUs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LgOffSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResLD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrLD)).BeginInit();
            this.groupBoxOuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutWar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCh1
            // 
            this.groupBoxCh1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCh1.Controls.Add(this.ch1ValueP4);
            this.groupBoxCh1.Controls.Add(this.ch1ValueP3);
            this.groupBoxCh1.Controls.Add(this.ch1ValueP2);
            this.groupBoxCh1.Controls.Add(this.ch1ValueP1);
            this.groupBoxCh1.Controls.Add(this.lblCurrentCh1);
            this.groupBoxCh1.Controls.Add(this.lblParamCh1);
            this.groupBoxCh1.Controls.Add(this.Ch1Below);
            this.groupBoxCh1.Controls.Add(this.Ch1Above);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt4);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt3);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt2);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt1);
            this.groupBoxCh1.Controls.Add(this.Test1);
            this.groupBoxCh1.Controls.Add(this.labelCurrCh1);
            this.groupBoxCh1.Controls.Add(this.DefectCh1);
            this.groupBoxCh1.Controls.Add(this.label4);
            this.groupBoxCh1.Controls.Add(this.label3);
            this.groupBoxCh1.Controls.Add(this.label2);
            this.groupBoxCh1.Controls.Add(this.label1);
            this.groupBoxCh1.Controls.Add(this.labelParamCh1);
            this.groupBoxCh1.Controls.Add(this.labelSetPointsCh1);
            this.groupBoxCh1.Controls.Add(this.labelCh1);
            this.groupBoxCh1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCh1.Name = "groupBoxCh1";
            this.groupBoxCh1.Size = new System.Drawing.Size(130, 283);
            this.groupBoxCh1.TabIndex = 0;
            this.groupBoxCh1.TabStop = false;
            // 
            // ch1ValueP4
            // 
            this.ch1ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP4.Location = new System.Drawing.Point(53, 122);
            this.ch1ValueP4.Name = "ch1ValueP4";
            this.ch1ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP4.TabIndex = 63;
            this.ch1ValueP4.Text = "--,--";
            this.ch1ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1ValueP3
            // 
            this.ch1ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP3.Location = new System.Drawing.Point(53, 102);
            this.ch1ValueP3.Name = "ch1ValueP3";
            this.ch1ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP3.TabIndex = 62;
            this.ch1ValueP3.Text = "--,--";
            this.ch1ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1ValueP2
            // 
            this.ch1ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP2.Location = new System.Drawing.Point(53, 82);
            this.ch1ValueP2.Name = "ch1ValueP2";
            this.ch1ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP2.TabIndex = 61;
            this.ch1ValueP2.Text = "--,--";
            this.ch1ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1ValueP1
            // 
            this.ch1ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP1.Location = new System.Drawing.Point(53, 62);
            this.ch1ValueP1.Name = "ch1ValueP1";
            this.ch1ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP1.TabIndex = 60;
            this.ch1ValueP1.Text = "--,--";
            this.ch1ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentCh1
            // 
            this.lblCurrentCh1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh1.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh1.Location = new System.Drawing.Point(31, 233);
            this.lblCurrentCh1.Name = "lblCurrentCh1";
            this.lblCurrentCh1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh1.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh1.TabIndex = 37;
            this.lblCurrentCh1.Text = "--,--";
            this.lblCurrentCh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParamCh1
            // 
            this.lblParamCh1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh1.ForeColor = System.Drawing.Color.White;
            this.lblParamCh1.Location = new System.Drawing.Point(30, 173);
            this.lblParamCh1.Name = "lblParamCh1";
            this.lblParamCh1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh1.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh1.TabIndex = 36;
            this.lblParamCh1.Text = "--,--";
            this.lblParamCh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch1Below
            // 
            this.Ch1Below.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch1Below.Location = new System.Drawing.Point(11, 248);
            this.Ch1Below.Name = "Ch1Below";
            this.Ch1Below.Size = new System.Drawing.Size(18, 18);
            this.Ch1Below.TabIndex = 30;
            this.Ch1Below.TabStop = false;
            this.Ch1Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Below, "Ток датчика ниже допустимого");
            // 
            // Ch1Above
            // 
            this.Ch1Above.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch1Above.Location = new System.Drawing.Point(11, 229);
            this.Ch1Above.Name = "Ch1Above";
            this.Ch1Above.Size = new System.Drawing.Size(18, 18);
            this.Ch1Above.TabIndex = 29;
            this.Ch1Above.TabStop = false;
            this.Ch1Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Above, "Ток датчика выше допустимого");
            // 
            // Ch1Pnt4
            // 
            this.Ch1Pnt4.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch1Pnt4.Location = new System.Drawing.Point(31, 123);
            this.Ch1Pnt4.Name = "Ch1Pnt4";
            this.Ch1Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt4.TabIndex = 28;
            this.Ch1Pnt4.TabStop = false;
            this.Ch1Pnt4.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt4, "Выход за уставку 4");
            // 
            // Ch1Pnt3
            // 
            this.Ch1Pnt3.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch1Pnt3.Location = new System.Drawing.Point(31, 103);
            this.Ch1Pnt3.Name = "Ch1Pnt3";
            this.Ch1Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt3.TabIndex = 27;
            this.Ch1Pnt3.TabStop = false;
            this.Ch1Pnt3.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt3, "Выход за уставку 3");
            // 
            // Ch1Pnt2
            // 
            this.Ch1Pnt2.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch1Pnt2.Location = new System.Drawing.Point(31, 83);
            this.Ch1Pnt2.Name = "Ch1Pnt2";
            this.Ch1Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt2.TabIndex = 26;
            this.Ch1Pnt2.TabStop = false;
            this.Ch1Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt2, "Выход за уставку 2");
            // 
            // Ch1Pnt1
            // 
            this.Ch1Pnt1.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch1Pnt1.Location = new System.Drawing.Point(31, 63);
            this.Ch1Pnt1.Name = "Ch1Pnt1";
            this.Ch1Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt1.TabIndex = 25;
            this.Ch1Pnt1.TabStop = false;
            this.Ch1Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt1, "Выход за уставку 1");
            // 
            // Test1
            // 
            this.Test1.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Test1.Location = new System.Drawing.Point(108, 17);
            this.Test1.Name = "Test1";
            this.Test1.Size = new System.Drawing.Size(18, 18);
            this.Test1.TabIndex = 24;
            this.Test1.TabStop = false;
            this.toolTip1.SetToolTip(this.Test1, "Режим теста канала измерения");
            // 
            // labelCurrCh1
            // 
            this.labelCurrCh1.AutoSize = true;
            this.labelCurrCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelCurrCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCurrCh1.Location = new System.Drawing.Point(9, 210);
            this.labelCurrCh1.Name = "labelCurrCh1";
            this.labelCurrCh1.Size = new System.Drawing.Size(113, 16);
            this.labelCurrCh1.TabIndex = 14;
            this.labelCurrCh1.Text = "Ток датчика, мА";
            // 
            // DefectCh1
            // 
            this.DefectCh1.Image = global::MK11Browser.Properties.Resources.Grey;
            this.DefectCh1.Location = new System.Drawing.Point(85, 17);
            this.DefectCh1.Name = "DefectCh1";
            this.DefectCh1.Size = new System.Drawing.Size(18, 18);
            this.DefectCh1.TabIndex = 23;
            this.DefectCh1.TabStop = false;
            this.toolTip1.SetToolTip(this.DefectCh1, "Неисправность датчика");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(13, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "4";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(13, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 12;
            this.label3.Text = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(13, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(13, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "1";
            // 
            // labelParamCh1
            // 
            this.labelParamCh1.AutoSize = true;
            this.labelParamCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh1.Location = new System.Drawing.Point(27, 151);
            this.labelParamCh1.Name = "labelParamCh1";
            this.labelParamCh1.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh1.TabIndex = 8;
            this.labelParamCh1.Text = "Параметр";
            // 
            // labelSetPointsCh1
            // 
            this.labelSetPointsCh1.AutoSize = true;
            this.labelSetPointsCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelSetPointsCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSetPointsCh1.Location = new System.Drawing.Point(36, 39);
            this.labelSetPointsCh1.Name = "labelSetPointsCh1";
            this.labelSetPointsCh1.Size = new System.Drawing.Size(62, 16);
            this.labelSetPointsCh1.TabIndex = 3;
            this.labelSetPointsCh1.Text = "Уставки";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelCh1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCh1.Location = new System.Drawing.Point(6, 16);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(77, 19);
            this.labelCh1.TabIndex = 0;
            this.labelCh1.Text = "КАНАЛ 1";
            // 
            // groupBoxCh2
            // 
            this.groupBoxCh2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCh2.Controls.Add(this.ch2ValueP4);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP3);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP2);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP1);
            this.groupBoxCh2.Controls.Add(this.lblParamCh2);
            this.groupBoxCh2.Controls.Add(this.lblCurrentCh2);
            this.groupBoxCh2.Controls.Add(this.Test2);
            this.groupBoxCh2.Controls.Add(this.DefectCh2);
            this.groupBoxCh2.Controls.Add(this.Ch2Below);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt4);
            this.groupBoxCh2.Controls.Add(this.Ch2Above);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt3);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt2);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt1);
            this.groupBoxCh2.Controls.Add(this.label5);
            this.groupBoxCh2.Controls.Add(this.label6);
            this.groupBoxCh2.Controls.Add(this.label7);
            this.groupBoxCh2.Controls.Add(this.label8);
            this.groupBoxCh2.Controls.Add(this.labelCurrCh2);
            this.groupBoxCh2.Controls.Add(this.labelParamCh2);
            this.groupBoxCh2.Controls.Add(this.labelSetPointsCh2);
            this.groupBoxCh2.Controls.Add(this.label12);
            this.groupBoxCh2.Location = new System.Drawing.Point(139, 3);
            this.groupBoxCh2.Name = "groupBoxCh2";
            this.groupBoxCh2.Size = new System.Drawing.Size(130, 283);
            this.groupBoxCh2.TabIndex = 1;
            this.groupBoxCh2.TabStop = false;
            // 
            // ch2ValueP4
            // 
            this.ch2ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP4.Location = new System.Drawing.Point(52, 124);
            this.ch2ValueP4.Name = "ch2ValueP4";
            this.ch2ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP4.TabIndex = 67;
            this.ch2ValueP4.Text = "--,--";
            this.ch2ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2ValueP3
            // 
            this.ch2ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP3.Location = new System.Drawing.Point(52, 104);
            this.ch2ValueP3.Name = "ch2ValueP3";
            this.ch2ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP3.TabIndex = 66;
            this.ch2ValueP3.Text = "--,--";
            this.ch2ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2ValueP2
            // 
            this.ch2ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP2.Location = new System.Drawing.Point(52, 84);
            this.ch2ValueP2.Name = "ch2ValueP2";
            this.ch2ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP2.TabIndex = 65;
            this.ch2ValueP2.Text = "--,--";
            this.ch2ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2ValueP1
            // 
            this.ch2ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP1.Location = new System.Drawing.Point(52, 64);
            this.ch2ValueP1.Name = "ch2ValueP1";
            this.ch2ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP1.TabIndex = 64;
            this.ch2ValueP1.Text = "--,--";
            this.ch2ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParamCh2
            // 
            this.lblParamCh2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh2.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh2.ForeColor = System.Drawing.Color.White;
            this.lblParamCh2.Location = new System.Drawing.Point(30, 176);
            this.lblParamCh2.Name = "lblParamCh2";
            this.lblParamCh2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh2.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh2.TabIndex = 35;
            this.lblParamCh2.Text = "--,--";
            this.lblParamCh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentCh2
            // 
            this.lblCurrentCh2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh2.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh2.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh2.Location = new System.Drawing.Point(31, 233);
            this.lblCurrentCh2.Name = "lblCurrentCh2";
            this.lblCurrentCh2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh2.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh2.TabIndex = 23;
            this.lblCurrentCh2.Text = "--,--";
            this.lblCurrentCh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Test2
            // 
            this.Test2.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Test2.Location = new System.Drawing.Point(106, 16);
            this.Test2.Name = "Test2";
            this.Test2.Size = new System.Drawing.Size(18, 18);
            this.Test2.TabIndex = 34;
            this.Test2.TabStop = false;
            this.toolTip1.SetToolTip(this.Test2, "Режим теста канала измерения");
            // 
            // DefectCh2
            // 
            this.DefectCh2.Image = global::MK11Browser.Properties.Resources.Grey;
            this.DefectCh2.Location = new System.Drawing.Point(84, 16);
            this.DefectCh2.Name = "DefectCh2";
            this.DefectCh2.Size = new System.Drawing.Size(18, 18);
            this.DefectCh2.TabIndex = 33;
            this.DefectCh2.TabStop = false;
            this.toolTip1.SetToolTip(this.DefectCh2, "Неисправность датчика");
            // 
            // Ch2Below
            // 
            this.Ch2Below.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch2Below.Location = new System.Drawing.Point(11, 248);
            this.Ch2Below.Name = "Ch2Below";
            this.Ch2Below.Size = new System.Drawing.Size(18, 18);
            this.Ch2Below.TabIndex = 32;
            this.Ch2Below.TabStop = false;
            this.Ch2Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Below, "Ток датчика ниже допустимого");
            // 
            // Ch2Pnt4
            // 
            this.Ch2Pnt4.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch2Pnt4.Location = new System.Drawing.Point(30, 124);
            this.Ch2Pnt4.Name = "Ch2Pnt4";
            this.Ch2Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt4.TabIndex = 32;
            this.Ch2Pnt4.TabStop = false;
            this.Ch2Pnt4.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt4, "Выход за уставку 4");
            // 
            // Ch2Above
            // 
            this.Ch2Above.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch2Above.Location = new System.Drawing.Point(11, 229);
            this.Ch2Above.Name = "Ch2Above";
            this.Ch2Above.Size = new System.Drawing.Size(18, 18);
            this.Ch2Above.TabIndex = 31;
            this.Ch2Above.TabStop = false;
            this.Ch2Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Above, "Ток датчика выше допустимого");
            // 
            // Ch2Pnt3
            // 
            this.Ch2Pnt3.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch2Pnt3.Location = new System.Drawing.Point(30, 104);
            this.Ch2Pnt3.Name = "Ch2Pnt3";
            this.Ch2Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt3.TabIndex = 31;
            this.Ch2Pnt3.TabStop = false;
            this.Ch2Pnt3.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt3, "Выход за уставку 3");
            // 
            // Ch2Pnt2
            // 
            this.Ch2Pnt2.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch2Pnt2.Location = new System.Drawing.Point(30, 84);
            this.Ch2Pnt2.Name = "Ch2Pnt2";
            this.Ch2Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt2.TabIndex = 30;
            this.Ch2Pnt2.TabStop = false;
            this.Ch2Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt2, "Выход за уставку 2");
            // 
            // Ch2Pnt1
            // 
            this.Ch2Pnt1.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Ch2Pnt1.Location = new System.Drawing.Point(30, 64);
            this.Ch2Pnt1.Name = "Ch2Pnt1";
            this.Ch2Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt1.TabIndex = 29;
            this.Ch2Pnt1.TabStop = false;
            this.Ch2Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt1, "Выход за уставку 1");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(12, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 15);
            this.label5.TabIndex = 21;
            this.label5.Text = "4";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(12, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 15);
            this.label6.TabIndex = 20;
            this.label6.Text = "3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(12, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 15);
            this.label7.TabIndex = 19;
            this.label7.Text = "2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(12, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "1";
            // 
            // labelCurrCh2
            // 
            this.labelCurrCh2.AutoSize = true;
            this.labelCurrCh2.BackColor = System.Drawing.SystemColors.Control;
            this.labelCurrCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCurrCh2.Location = new System.Drawing.Point(9, 210);
            this.labelCurrCh2.Name = "labelCurrCh2";
            this.labelCurrCh2.Size = new System.Drawing.Size(113, 16);
            this.labelCurrCh2.TabIndex = 14;
            this.labelCurrCh2.Text = "Ток датчика, мА";
            // 
            // labelParamCh2
            // 
            this.labelParamCh2.AutoSize = true;
            this.labelParamCh2.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh2.Location = new System.Drawing.Point(27, 154);
            this.labelParamCh2.Name = "labelParamCh2";
            this.labelParamCh2.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh2.TabIndex = 8;
            this.labelParamCh2.Text = "Параметр";
            // 
            // labelSetPointsCh2
            // 
            this.labelSetPointsCh2.AutoSize = true;
            this.labelSetPointsCh2.BackColor = System.Drawing.SystemColors.Control;
            this.labelSetPointsCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSetPointsCh2.Location = new System.Drawing.Point(34, 41);
            this.labelSetPointsCh2.Name = "labelSetPointsCh2";
            this.labelSetPointsCh2.Size = new System.Drawing.Size(62, 16);
            this.labelSetPointsCh2.TabIndex = 3;
            this.labelSetPointsCh2.Text = "Уставки";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.label12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 19);
            this.label12.TabIndex = 0;
            this.label12.Text = "КАНАЛ 2";
            // 
            // groupBoxStat
            // 
            this.groupBoxStat.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxStat.Controls.Add(this.Calibr);
            this.groupBoxStat.Controls.Add(this.OneWr);
            this.groupBoxStat.Controls.Add(this.CAN_Off);
            this.groupBoxStat.Controls.Add(this.RS_Off);
            this.groupBoxStat.Controls.Add(this.LgOffUs);
            this.groupBoxStat.Controls.Add(this.LgOffSt);
            this.groupBoxStat.Controls.Add(this.ResLD);
            this.groupBoxStat.Controls.Add(this.ErrLD);
            this.groupBoxStat.Controls.Add(this.label18);
            this.groupBoxStat.Controls.Add(this.label17);
            this.groupBoxStat.Controls.Add(this.label16);
            this.groupBoxStat.Controls.Add(this.label15);
            this.groupBoxStat.Controls.Add(this.label14);
            this.groupBoxStat.Controls.Add(this.label11);
            this.groupBoxStat.Controls.Add(this.label10);
            this.groupBoxStat.Controls.Add(this.label9);
            this.groupBoxStat.Controls.Add(this.label13);
            this.groupBoxStat.Location = new System.Drawing.Point(275, 3);
            this.groupBoxStat.Name = "groupBoxStat";
            this.groupBoxStat.Size = new System.Drawing.Size(130, 283);
            this.groupBoxStat.TabIndex = 2;
            this.groupBoxStat.TabStop = false;
            // 
            // Calibr
            // 
            this.Calibr.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Calibr.Location = new System.Drawing.Point(24, 242);
            this.Calibr.Name = "Calibr";
            this.Calibr.Size = new System.Drawing.Size(18, 18);
            this.Calibr.TabIndex = 40;
            this.Calibr.TabStop = false;
            this.toolTip1.SetToolTip(this.Calibr, "Калибровка унифицированных выходов");
            // 
            // OneWr
            // 
            this.OneWr.Image = global::MK11Browser.Properties.Resources.Grey;
            this.OneWr.Location = new System.Drawing.Point(24, 214);
            this.OneWr.Name = "OneWr";
            this.OneWr.Size = new System.Drawing.Size(18, 18);
            this.OneWr.TabIndex = 39;
            this.OneWr.TabStop = false;
            this.toolTip1.SetToolTip(this.OneWr, "Одна запись с интерфейсов связи");
            // 
            // CAN_Off
            // 
            this.CAN_Off.Image = global::MK11Browser.Properties.Resources.Grey;
            this.CAN_Off.Location = new System.Drawing.Point(24, 186);
            this.CAN_Off.Name = "CAN_Off";
            this.CAN_Off.Size = new System.Drawing.Size(18, 18);
            this.CAN_Off.TabIndex = 38;
            this.CAN_Off.TabStop = false;
            this.toolTip1.SetToolTip(this.CAN_Off, "Интерфейс CAN2.0B");
            // 
            // RS_Off
            // 
            this.RS_Off.Image = global::MK11Browser.Properties.Resources.Grey;
            this.RS_Off.Location = new System.Drawing.Point(24, 158);
            this.RS_Off.Name = "RS_Off";
            this.RS_Off.Size = new System.Drawing.Size(18, 18);
            this.RS_Off.TabIndex = 37;
            this.RS_Off.TabStop = false;
            this.toolTip1.SetToolTip(this.RS_Off, "Интерфейс RS-485");
            // 
            // LgOffUs
            // 
            this.LgOffUs.Image = global::MK11Browser.Properties.Resources.Grey;
            this.LgOffUs.Location = new System.Drawing.Point(24, 130);
            this.LgOffUs.Name = "LgOffUs";
            this.LgOffUs.Size = new System.Drawing.Size(18, 18);
            this.LgOffUs.TabIndex = 36;
            this.LgOffUs.TabStop = false;
            this.toolTip1.SetToolTip(this.LgOffUs, "Блокировка выходов пользователем");
            // 
            // LgOffSt
            // 
            this.LgOffSt.Image = global::MK11Browser.Properties.Resources.Grey;
            this.LgOffSt.Location = new System.Drawing.Point(24, 102);
            this.LgOffSt.Name = "LgOffSt";
            this.LgOffSt.Size = new System.Drawing.Size(18, 18);
            this.LgOffSt.TabIndex = 35;
            this.LgOffSt.TabStop = false;
            this.toolTip1.SetToolTip(this.LgOffSt, "Блокировка выходов после сброса");
            // 
            // ResLD
            // 
            this.ResLD.Image = global::MK11Browser.Properties.Resources.Grey;
            this.ResLD.Location = new System.Drawing.Point(24, 74);
            this.ResLD.Name = "ResLD";
            this.ResLD.Size = new System.Drawing.Size(18, 18);
            this.ResLD.TabIndex = 34;
            this.ResLD.TabStop = false;
            this.toolTip1.SetToolTip(this.ResLD, "Чтение из резервного банка");
            // 
            // ErrLD
            // 
            this.ErrLD.Image = global::MK11Browser.Properties.Resources.Grey;
            this.ErrLD.Location = new System.Drawing.Point(24, 46);
            this.ErrLD.Name = "ErrLD";
            this.ErrLD.Size = new System.Drawing.Size(18, 18);
            this.ErrLD.TabIndex = 33;
            this.ErrLD.TabStop = false;
            this.toolTip1.SetToolTip(this.ErrLD, "Ошибка загрузки данных");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.SystemColors.Control;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(48, 241);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 15);
            this.label18.TabIndex = 20;
            this.label18.Text = "Calibr";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.SystemColors.Control;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(48, 213);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 15);
            this.label17.TabIndex = 19;
            this.label17.Text = "OneWr";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.SystemColors.Control;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(48, 185);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 15);
            this.label16.TabIndex = 18;
            this.label16.Text = "CAN_Off";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.SystemColors.Control;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(48, 157);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 15);
            this.label15.TabIndex = 17;
            this.label15.Text = "RS_Off";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.SystemColors.Control;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(48, 129);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 15);
            this.label14.TabIndex = 16;
            this.label14.Text = "LgOFFUs";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.SystemColors.Control;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(48, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 15);
            this.label11.TabIndex = 15;
            this.label11.Text = "LgOFFSt";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.Control;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(48, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 15);
            this.label10.TabIndex = 14;
            this.label10.Text = "ResLD";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(48, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 15);
            this.label9.TabIndex = 13;
            this.label9.Text = "ErrLD";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.SystemColors.Control;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(28, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 19);
            this.label13.TabIndex = 1;
            this.label13.Text = "СТАТУС";
            // 
            // groupBoxOuts
            // 
            this.groupBoxOuts.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOuts.Controls.Add(this.OutAlarm);
            this.groupBoxOuts.Controls.Add(this.OutWar);
            this.groupBoxOuts.Controls.Add(this.label28);
            this.groupBoxOuts.Controls.Add(this.label29);
            this.groupBoxOuts.Controls.Add(this.Out8);
            this.groupBoxOuts.Controls.Add(this.Out7);
            this.groupBoxOuts.Controls.Add(this.Out6);
            this.groupBoxOuts.Controls.Add(this.Out4);
            this.groupBoxOuts.Controls.Add(this.Out5);
            this.groupBoxOuts.Controls.Add(this.Out2);
            this.groupBoxOuts.Controls.Add(this.Out3);
            this.groupBoxOuts.Controls.Add(this.Out1);
            this.groupBoxOuts.Controls.Add(this.label26);
            this.groupBoxOuts.Controls.Add(this.label25);
            this.groupBoxOuts.Controls.Add(this.label24);
            this.groupBoxOuts.Controls.Add(this.label23);
            this.groupBoxOuts.Controls.Add(this.label22);
            this.groupBoxOuts.Controls.Add(this.label21);
            this.groupBoxOuts.Controls.Add(this.label20);
            this.groupBoxOuts.Controls.Add(this.label19);
            this.groupBoxOuts.Controls.Add(this.label27);
            this.groupBoxOuts.Location = new System.Drawing.Point(411, 3);
            this.groupBoxOuts.Name = "groupBoxOuts";
            this.groupBoxOuts.Size = new System.Drawing.Size(130, 283);
            this.groupBoxOuts.TabIndex = 21;
            this.groupBoxOuts.TabStop = false;
            // 
            // OutAlarm
            // 
            this.OutAlarm.Image = global::MK11Browser.Properties.Resources.Grey;
            this.OutAlarm.Location = new System.Drawing.Point(34, 240);
            this.OutAlarm.Name = "OutAlarm";
            this.OutAlarm.Size = new System.Drawing.Size(18, 18);
            this.OutAlarm.TabIndex = 58;
            this.OutAlarm.TabStop = false;
            this.OutAlarm.Tag = "Red";
            this.toolTip1.SetToolTip(this.OutAlarm, "Состояние светодиода \'Alarm\'");
            // 
            // OutWar
            // 
            this.OutWar.Image = global::MK11Browser.Properties.Resources.Grey;
            this.OutWar.Location = new System.Drawing.Point(34, 219);
            this.OutWar.Name = "OutWar";
            this.OutWar.Size = new System.Drawing.Size(18, 18);
            this.OutWar.TabIndex = 57;
            this.OutWar.TabStop = false;
            this.OutWar.Tag = "";
            this.toolTip1.SetToolTip(this.OutWar, "Состояние светодиода \'War\'");
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.SystemColors.Control;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(58, 241);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(39, 15);
            this.label28.TabIndex = 56;
            this.label28.Text = "Alarm";
            this.toolTip1.SetToolTip(this.label28, "Состояние светодиода \'Alarm\'");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.SystemColors.Control;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new System.Drawing.Point(58, 220);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 15);
            this.label29.TabIndex = 54;
            this.label29.Text = "War";
            this.toolTip1.SetToolTip(this.label29, "Состояние светодиода \'War\'");
            // 
            // Out8
            // 
            this.Out8.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out8.Location = new System.Drawing.Point(34, 198);
            this.Out8.Name = "Out8";
            this.Out8.Size = new System.Drawing.Size(18, 18);
            this.Out8.TabIndex = 41;
            this.Out8.TabStop = false;
            this.Out8.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out8, "Состояние логического выхода 8");
            // 
            // Out7
            // 
            this.Out7.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out7.Location = new System.Drawing.Point(34, 177);
            this.Out7.Name = "Out7";
            this.Out7.Size = new System.Drawing.Size(18, 18);
            this.Out7.TabIndex = 40;
            this.Out7.TabStop = false;
            this.Out7.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out7, "Состояние логического выхода 7");
            // 
            // Out6
            // 
            this.Out6.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out6.Location = new System.Drawing.Point(34, 156);
            this.Out6.Name = "Out6";
            this.Out6.Size = new System.Drawing.Size(18, 18);
            this.Out6.TabIndex = 39;
            this.Out6.TabStop = false;
            this.Out6.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out6, "Состояние логического выхода 6");
            // 
            // Out4
            // 
            this.Out4.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out4.Location = new System.Drawing.Point(34, 114);
            this.Out4.Name = "Out4";
            this.Out4.Size = new System.Drawing.Size(18, 18);
            this.Out4.TabIndex = 38;
            this.Out4.TabStop = false;
            this.Out4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out4, "Состояние логического выхода 4");
            // 
            // Out5
            // 
            this.Out5.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out5.Location = new System.Drawing.Point(34, 135);
            this.Out5.Name = "Out5";
            this.Out5.Size = new System.Drawing.Size(18, 18);
            this.Out5.TabIndex = 37;
            this.Out5.TabStop = false;
            this.Out5.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out5, "Состояние логического выхода 5");
            // 
            // Out2
            // 
            this.Out2.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out2.Location = new System.Drawing.Point(34, 72);
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(18, 18);
            this.Out2.TabIndex = 36;
            this.Out2.TabStop = false;
            this.Out2.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out2, "Состояние логического выхода 2");
            // 
            // Out3
            // 
            this.Out3.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out3.Location = new System.Drawing.Point(34, 93);
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(18, 18);
            this.Out3.TabIndex = 35;
            this.Out3.TabStop = false;
            this.Out3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out3, "Состояние логического выхода 3");
            // 
            // Out1
            // 
            this.Out1.Image = global::MK11Browser.Properties.Resources.Grey;
            this.Out1.Location = new System.Drawing.Point(34, 51);
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(18, 18);
            this.Out1.TabIndex = 34;
            this.Out1.TabStop = false;
            this.Out1.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out1, "Состояние логического выхода 1");
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.SystemColors.Control;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(60, 199);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 15);
            this.label26.TabIndex = 20;
            this.label26.Text = "8";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.SystemColors.Control;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(60, 178);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 15);
            this.label25.TabIndex = 19;
            this.label25.Text = "7";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.SystemColors.Control;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new System.Drawing.Point(60, 157);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 15);
            this.label24.TabIndex = 18;
            this.label24.Text = "6";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(60, 136);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 15);
            this.label23.TabIndex = 17;
            this.label23.Text = "5";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.SystemColors.Control;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(60, 115);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 15);
            this.label22.TabIndex = 16;
            this.label22.Text = "4";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.SystemColors.Control;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(60, 94);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 15);
            this.label21.TabIndex = 15;
            this.label21.Text = "3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.SystemColors.Control;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(60, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 15);
            this.label20.TabIndex = 14;
            this.label20.Text = "2";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.SystemColors.Control;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(58, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(14, 15);
            this.label19.TabIndex = 13;
            this.label19.Text = "1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.SystemColors.Control;
            this.label27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(23, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(85, 19);
            this.label27.TabIndex = 1;
            this.label27.Text = "ВЫХОДЫ";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.ReshowDelay = 500;
            // 
            // imageListStat
            // 
            this.imageListStat.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStat.ImageStream")));
            this.imageListStat.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStat.Images.SetKeyName(0, "1322561586_RecordDisabled.png");
            this.imageListStat.Images.SetKeyName(1, "1322560927_ledorange.png");
            this.imageListStat.Images.SetKeyName(2, "1322560934_ledred.png");
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.groupBoxCh1);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxCh2);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxStat);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxOuts);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(564, 315);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // BrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BrowserForm";
            this.Size = new System.Drawing.Size(564, 315);
            this.groupBoxCh1.ResumeLayout(false);
            this.groupBoxCh1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Test1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefectCh1)).EndInit();
            this.groupBoxCh2.ResumeLayout(false);
            this.groupBoxCh2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Test2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefectCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt1)).EndInit();
            this.groupBoxStat.ResumeLayout(false);
            this.groupBoxStat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Calibr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OneWr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CAN_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LgOffUs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LgOffSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResLD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrLD)).EndInit();
            this.groupBoxOuts.ResumeLayout(false);
            this.groupBoxOuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutWar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCh1;
        private System.Windows.Forms.Label labelSetPointsCh1;
        private System.Windows.Forms.Label labelCh1;
        private System.Windows.Forms.Label labelCurrCh1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelParamCh1;
        private System.Windows.Forms.GroupBox groupBoxCh2;
        private System.Windows.Forms.Label labelCurrCh2;
        private System.Windows.Forms.Label labelParamCh2;
        private System.Windows.Forms.Label labelSetPointsCh2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBoxStat;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBoxOuts;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageListStat;
        private System.Windows.Forms.PictureBox DefectCh1;
        private System.Windows.Forms.PictureBox Ch1Pnt4;
        private System.Windows.Forms.PictureBox Ch1Pnt3;
        private System.Windows.Forms.PictureBox Ch1Pnt2;
        private System.Windows.Forms.PictureBox Ch1Pnt1;
        private System.Windows.Forms.PictureBox Test1;
        private System.Windows.Forms.PictureBox Ch1Below;
        private System.Windows.Forms.PictureBox Ch1Above;
        private System.Windows.Forms.PictureBox Test2;
        private System.Windows.Forms.PictureBox DefectCh2;
        private System.Windows.Forms.PictureBox Ch2Below;
        private System.Windows.Forms.PictureBox Ch2Pnt4;
        private System.Windows.Forms.PictureBox Ch2Above;
        private System.Windows.Forms.PictureBox Ch2Pnt3;
        private System.Windows.Forms.PictureBox Ch2Pnt2;
        private System.Windows.Forms.PictureBox Ch2Pnt1;
        private System.Windows.Forms.PictureBox Calibr;
        private System.Windows.Forms.PictureBox OneWr;
        private System.Windows.Forms.PictureBox CAN_Off;
        private System.Windows.Forms.PictureBox RS_Off;
        private System.Windows.Forms.PictureBox LgOffUs;
        private System.Windows.Forms.PictureBox LgOffSt;
        private System.Windows.Forms.PictureBox ResLD;
        private System.Windows.Forms.PictureBox ErrLD;
        private System.Windows.Forms.PictureBox Out8;
        private System.Windows.Forms.PictureBox Out7;
        private System.Windows.Forms.PictureBox Out6;
        private System.Windows.Forms.PictureBox Out4;
        private System.Windows.Forms.PictureBox Out5;
        private System.Windows.Forms.PictureBox Out2;
        private System.Windows.Forms.PictureBox Out3;
        private System.Windows.Forms.PictureBox Out1;
        private System.Windows.Forms.Label lblCurrentCh1;
        private System.Windows.Forms.Label lblParamCh1;
        private System.Windows.Forms.Label lblParamCh2;
        private System.Windows.Forms.Label lblCurrentCh2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox OutAlarm;
        private System.Windows.Forms.PictureBox OutWar;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label ch1ValueP4;
        private System.Windows.Forms.Label ch1ValueP3;
        private System.Windows.Forms.Label ch1ValueP2;
        private System.Windows.Forms.Label ch1ValueP1;
        private System.Windows.Forms.Label ch2ValueP4;
        private System.Windows.Forms.Label ch2ValueP3;
        private System.Windows.Forms.Label ch2ValueP2;
        private System.Windows.Forms.Label ch2ValueP1;
    }
}
