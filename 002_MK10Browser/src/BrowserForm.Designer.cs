namespace MK10Browser
{
    partial class BrowserForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserForm));
            this.groupBoxCh1 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.valueACPCh1 = new System.Windows.Forms.Label();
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
            this.deffectCh1 = new System.Windows.Forms.PictureBox();
            this.labelCurrCh1 = new System.Windows.Forms.Label();
            this.OffCh1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelParamCh1 = new System.Windows.Forms.Label();
            this.labelSetPointsCh1 = new System.Windows.Forms.Label();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.groupBoxCh2 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.valueACPCh2 = new System.Windows.Forms.Label();
            this.ch2ValueP4 = new System.Windows.Forms.Label();
            this.ch2ValueP3 = new System.Windows.Forms.Label();
            this.ch2ValueP2 = new System.Windows.Forms.Label();
            this.ch2ValueP1 = new System.Windows.Forms.Label();
            this.lblParamCh2 = new System.Windows.Forms.Label();
            this.lblCurrentCh2 = new System.Windows.Forms.Label();
            this.deffectCh2 = new System.Windows.Forms.PictureBox();
            this.OffCh2 = new System.Windows.Forms.PictureBox();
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
            this.Out12 = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Out11 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Out10 = new System.Windows.Forms.PictureBox();
            this.Out9 = new System.Windows.Forms.PictureBox();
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
            this.Ch3Pnt1 = new System.Windows.Forms.PictureBox();
            this.Ch3Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch3Pnt3 = new System.Windows.Forms.PictureBox();
            this.Ch3Pnt4 = new System.Windows.Forms.PictureBox();
            this.Ch3Above = new System.Windows.Forms.PictureBox();
            this.Ch3Below = new System.Windows.Forms.PictureBox();
            this.OffCh3 = new System.Windows.Forms.PictureBox();
            this.deffectCh3 = new System.Windows.Forms.PictureBox();
            this.Ch4Below = new System.Windows.Forms.PictureBox();
            this.Ch4Above = new System.Windows.Forms.PictureBox();
            this.Ch4Pnt4 = new System.Windows.Forms.PictureBox();
            this.Ch4Pnt3 = new System.Windows.Forms.PictureBox();
            this.Ch4Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch4Pnt1 = new System.Windows.Forms.PictureBox();
            this.deffectCh4 = new System.Windows.Forms.PictureBox();
            this.OffCh4 = new System.Windows.Forms.PictureBox();
            this.imageListStat = new System.Windows.Forms.ImageList(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.valueACPCh3 = new System.Windows.Forms.Label();
            this.ch3ValueP4 = new System.Windows.Forms.Label();
            this.ch3ValueP3 = new System.Windows.Forms.Label();
            this.ch3ValueP2 = new System.Windows.Forms.Label();
            this.ch3ValueP1 = new System.Windows.Forms.Label();
            this.lblCurrentCh3 = new System.Windows.Forms.Label();
            this.lblParamCh3 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.labelParamCh3 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.ch4ValueP4 = new System.Windows.Forms.Label();
            this.valueACPCh4 = new System.Windows.Forms.Label();
            this.ch4ValueP3 = new System.Windows.Forms.Label();
            this.ch4ValueP2 = new System.Windows.Forms.Label();
            this.ch4ValueP1 = new System.Windows.Forms.Label();
            this.lblCurrentCh4 = new System.Windows.Forms.Label();
            this.lblParamCh4 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.labelParamCh4 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBoxCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh1)).BeginInit();
            this.groupBoxCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh2)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Out12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh4)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCh1
            // 
            this.groupBoxCh1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCh1.Controls.Add(this.label33);
            this.groupBoxCh1.Controls.Add(this.valueACPCh1);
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
            this.groupBoxCh1.Controls.Add(this.deffectCh1);
            this.groupBoxCh1.Controls.Add(this.labelCurrCh1);
            this.groupBoxCh1.Controls.Add(this.OffCh1);
            this.groupBoxCh1.Controls.Add(this.label4);
            this.groupBoxCh1.Controls.Add(this.label3);
            this.groupBoxCh1.Controls.Add(this.label2);
            this.groupBoxCh1.Controls.Add(this.label1);
            this.groupBoxCh1.Controls.Add(this.labelParamCh1);
            this.groupBoxCh1.Controls.Add(this.labelSetPointsCh1);
            this.groupBoxCh1.Controls.Add(this.labelCh1);
            this.groupBoxCh1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCh1.Name = "groupBoxCh1";
            this.groupBoxCh1.Size = new System.Drawing.Size(130, 348);
            this.groupBoxCh1.TabIndex = 0;
            this.groupBoxCh1.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.SystemColors.Control;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label33.Location = new System.Drawing.Point(13, 289);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 16);
            this.label33.TabIndex = 65;
            this.label33.Text = "Значение АЦП";
            // 
            // valueACPCh1
            // 
            this.valueACPCh1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.valueACPCh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.valueACPCh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.valueACPCh1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.valueACPCh1.ForeColor = System.Drawing.Color.White;
            this.valueACPCh1.Location = new System.Drawing.Point(29, 309);
            this.valueACPCh1.Name = "valueACPCh1";
            this.valueACPCh1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.valueACPCh1.Size = new System.Drawing.Size(73, 29);
            this.valueACPCh1.TabIndex = 64;
            this.valueACPCh1.Text = "--,--";
            this.valueACPCh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1ValueP4
            // 
            this.ch1ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP4.Location = new System.Drawing.Point(53, 134);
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
            this.ch1ValueP3.Location = new System.Drawing.Point(53, 114);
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
            this.ch1ValueP2.Location = new System.Drawing.Point(53, 94);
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
            this.ch1ValueP1.Location = new System.Drawing.Point(53, 74);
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
            this.lblCurrentCh1.Location = new System.Drawing.Point(31, 245);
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
            this.lblParamCh1.Location = new System.Drawing.Point(30, 185);
            this.lblParamCh1.Name = "lblParamCh1";
            this.lblParamCh1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh1.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh1.TabIndex = 36;
            this.lblParamCh1.Text = "--,--";
            this.lblParamCh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch1Below
            // 
            this.Ch1Below.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch1Below.Location = new System.Drawing.Point(11, 260);
            this.Ch1Below.Name = "Ch1Below";
            this.Ch1Below.Size = new System.Drawing.Size(18, 18);
            this.Ch1Below.TabIndex = 30;
            this.Ch1Below.TabStop = false;
            this.Ch1Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Below, "Ток датчика ниже допустимого");
            // 
            // Ch1Above
            // 
            this.Ch1Above.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch1Above.Location = new System.Drawing.Point(11, 241);
            this.Ch1Above.Name = "Ch1Above";
            this.Ch1Above.Size = new System.Drawing.Size(18, 18);
            this.Ch1Above.TabIndex = 29;
            this.Ch1Above.TabStop = false;
            this.Ch1Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Above, "Ток датчика выше допустимого");
            // 
            // Ch1Pnt4
            // 
            this.Ch1Pnt4.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch1Pnt4.Location = new System.Drawing.Point(31, 135);
            this.Ch1Pnt4.Name = "Ch1Pnt4";
            this.Ch1Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt4.TabIndex = 28;
            this.Ch1Pnt4.TabStop = false;
            this.Ch1Pnt4.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt4, "Выход за уставку 4");
            // 
            // Ch1Pnt3
            // 
            this.Ch1Pnt3.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch1Pnt3.Location = new System.Drawing.Point(31, 115);
            this.Ch1Pnt3.Name = "Ch1Pnt3";
            this.Ch1Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt3.TabIndex = 27;
            this.Ch1Pnt3.TabStop = false;
            this.Ch1Pnt3.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt3, "Выход за уставку 3");
            // 
            // Ch1Pnt2
            // 
            this.Ch1Pnt2.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch1Pnt2.Location = new System.Drawing.Point(31, 95);
            this.Ch1Pnt2.Name = "Ch1Pnt2";
            this.Ch1Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt2.TabIndex = 26;
            this.Ch1Pnt2.TabStop = false;
            this.Ch1Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt2, "Выход за уставку 2");
            // 
            // Ch1Pnt1
            // 
            this.Ch1Pnt1.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch1Pnt1.Location = new System.Drawing.Point(31, 75);
            this.Ch1Pnt1.Name = "Ch1Pnt1";
            this.Ch1Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt1.TabIndex = 25;
            this.Ch1Pnt1.TabStop = false;
            this.Ch1Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt1, "Выход за уставку 1");
            // 
            // deffectCh1
            // 
            this.deffectCh1.Image = global::MK10Browser.Properties.Resources.Grey;
            this.deffectCh1.Location = new System.Drawing.Point(108, 17);
            this.deffectCh1.Name = "deffectCh1";
            this.deffectCh1.Size = new System.Drawing.Size(18, 18);
            this.deffectCh1.TabIndex = 24;
            this.deffectCh1.TabStop = false;
            this.toolTip1.SetToolTip(this.deffectCh1, "общая неисправность канала измерения");
            // 
            // labelCurrCh1
            // 
            this.labelCurrCh1.AutoSize = true;
            this.labelCurrCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelCurrCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCurrCh1.Location = new System.Drawing.Point(9, 222);
            this.labelCurrCh1.Name = "labelCurrCh1";
            this.labelCurrCh1.Size = new System.Drawing.Size(113, 16);
            this.labelCurrCh1.TabIndex = 14;
            this.labelCurrCh1.Text = "Ток датчика, мА";
            // 
            // OffCh1
            // 
            this.OffCh1.Image = global::MK10Browser.Properties.Resources.Grey;
            this.OffCh1.Location = new System.Drawing.Point(85, 17);
            this.OffCh1.Name = "OffCh1";
            this.OffCh1.Size = new System.Drawing.Size(18, 18);
            this.OffCh1.TabIndex = 23;
            this.OffCh1.TabStop = false;
            this.toolTip1.SetToolTip(this.OffCh1, "Канал выключен");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(13, 134);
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
            this.label3.Location = new System.Drawing.Point(13, 114);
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
            this.label2.Location = new System.Drawing.Point(13, 94);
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
            this.label1.Location = new System.Drawing.Point(13, 74);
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
            this.labelParamCh1.Location = new System.Drawing.Point(27, 163);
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
            this.labelSetPointsCh1.Location = new System.Drawing.Point(36, 51);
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
            this.groupBoxCh2.Controls.Add(this.label32);
            this.groupBoxCh2.Controls.Add(this.valueACPCh2);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP4);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP3);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP2);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP1);
            this.groupBoxCh2.Controls.Add(this.lblParamCh2);
            this.groupBoxCh2.Controls.Add(this.lblCurrentCh2);
            this.groupBoxCh2.Controls.Add(this.deffectCh2);
            this.groupBoxCh2.Controls.Add(this.OffCh2);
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
            this.groupBoxCh2.Size = new System.Drawing.Size(130, 348);
            this.groupBoxCh2.TabIndex = 1;
            this.groupBoxCh2.TabStop = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.SystemColors.Control;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label32.Location = new System.Drawing.Point(13, 289);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(104, 16);
            this.label32.TabIndex = 69;
            this.label32.Text = "Значение АЦП";
            // 
            // valueACPCh2
            // 
            this.valueACPCh2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.valueACPCh2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.valueACPCh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.valueACPCh2.Font = new System.Drawing.Font("Arial", 14.25F);
            this.valueACPCh2.ForeColor = System.Drawing.Color.White;
            this.valueACPCh2.Location = new System.Drawing.Point(29, 309);
            this.valueACPCh2.Name = "valueACPCh2";
            this.valueACPCh2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.valueACPCh2.Size = new System.Drawing.Size(73, 29);
            this.valueACPCh2.TabIndex = 68;
            this.valueACPCh2.Text = "--,--";
            this.valueACPCh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2ValueP4
            // 
            this.ch2ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP4.Location = new System.Drawing.Point(52, 136);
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
            this.ch2ValueP3.Location = new System.Drawing.Point(52, 116);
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
            this.ch2ValueP2.Location = new System.Drawing.Point(52, 96);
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
            this.ch2ValueP1.Location = new System.Drawing.Point(52, 76);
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
            this.lblParamCh2.Location = new System.Drawing.Point(30, 188);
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
            this.lblCurrentCh2.Location = new System.Drawing.Point(31, 245);
            this.lblCurrentCh2.Name = "lblCurrentCh2";
            this.lblCurrentCh2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh2.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh2.TabIndex = 23;
            this.lblCurrentCh2.Text = "--,--";
            this.lblCurrentCh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deffectCh2
            // 
            this.deffectCh2.Image = global::MK10Browser.Properties.Resources.Grey;
            this.deffectCh2.Location = new System.Drawing.Point(106, 16);
            this.deffectCh2.Name = "deffectCh2";
            this.deffectCh2.Size = new System.Drawing.Size(18, 18);
            this.deffectCh2.TabIndex = 34;
            this.deffectCh2.TabStop = false;
            this.toolTip1.SetToolTip(this.deffectCh2, "общая неисправность канала измерения");
            // 
            // OffCh2
            // 
            this.OffCh2.Image = global::MK10Browser.Properties.Resources.Grey;
            this.OffCh2.Location = new System.Drawing.Point(84, 16);
            this.OffCh2.Name = "OffCh2";
            this.OffCh2.Size = new System.Drawing.Size(18, 18);
            this.OffCh2.TabIndex = 33;
            this.OffCh2.TabStop = false;
            this.toolTip1.SetToolTip(this.OffCh2, "Канал выключен");
            // 
            // Ch2Below
            // 
            this.Ch2Below.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch2Below.Location = new System.Drawing.Point(11, 260);
            this.Ch2Below.Name = "Ch2Below";
            this.Ch2Below.Size = new System.Drawing.Size(18, 18);
            this.Ch2Below.TabIndex = 32;
            this.Ch2Below.TabStop = false;
            this.Ch2Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Below, "Ток датчика ниже допустимого");
            // 
            // Ch2Pnt4
            // 
            this.Ch2Pnt4.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch2Pnt4.Location = new System.Drawing.Point(30, 136);
            this.Ch2Pnt4.Name = "Ch2Pnt4";
            this.Ch2Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt4.TabIndex = 32;
            this.Ch2Pnt4.TabStop = false;
            this.Ch2Pnt4.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt4, "Выход за уставку 4");
            // 
            // Ch2Above
            // 
            this.Ch2Above.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch2Above.Location = new System.Drawing.Point(11, 241);
            this.Ch2Above.Name = "Ch2Above";
            this.Ch2Above.Size = new System.Drawing.Size(18, 18);
            this.Ch2Above.TabIndex = 31;
            this.Ch2Above.TabStop = false;
            this.Ch2Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Above, "Ток датчика выше допустимого");
            // 
            // Ch2Pnt3
            // 
            this.Ch2Pnt3.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch2Pnt3.Location = new System.Drawing.Point(30, 116);
            this.Ch2Pnt3.Name = "Ch2Pnt3";
            this.Ch2Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt3.TabIndex = 31;
            this.Ch2Pnt3.TabStop = false;
            this.Ch2Pnt3.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt3, "Выход за уставку 3");
            // 
            // Ch2Pnt2
            // 
            this.Ch2Pnt2.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch2Pnt2.Location = new System.Drawing.Point(30, 96);
            this.Ch2Pnt2.Name = "Ch2Pnt2";
            this.Ch2Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt2.TabIndex = 30;
            this.Ch2Pnt2.TabStop = false;
            this.Ch2Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt2, "Выход за уставку 2");
            // 
            // Ch2Pnt1
            // 
            this.Ch2Pnt1.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch2Pnt1.Location = new System.Drawing.Point(30, 76);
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
            this.label5.Location = new System.Drawing.Point(12, 136);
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
            this.label6.Location = new System.Drawing.Point(12, 116);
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
            this.label7.Location = new System.Drawing.Point(12, 96);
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
            this.label8.Location = new System.Drawing.Point(12, 76);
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
            this.labelCurrCh2.Location = new System.Drawing.Point(9, 222);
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
            this.labelParamCh2.Location = new System.Drawing.Point(27, 166);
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
            this.labelSetPointsCh2.Location = new System.Drawing.Point(34, 53);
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
            this.groupBoxStat.Location = new System.Drawing.Point(547, 3);
            this.groupBoxStat.Name = "groupBoxStat";
            this.groupBoxStat.Size = new System.Drawing.Size(130, 348);
            this.groupBoxStat.TabIndex = 2;
            this.groupBoxStat.TabStop = false;
            // 
            // Calibr
            // 
            this.Calibr.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Calibr.Location = new System.Drawing.Point(24, 309);
            this.Calibr.Name = "Calibr";
            this.Calibr.Size = new System.Drawing.Size(18, 18);
            this.Calibr.TabIndex = 40;
            this.Calibr.TabStop = false;
            this.toolTip1.SetToolTip(this.Calibr, "Калибровка унифицированных выходов");
            // 
            // OneWr
            // 
            this.OneWr.Image = global::MK10Browser.Properties.Resources.Grey;
            this.OneWr.Location = new System.Drawing.Point(24, 273);
            this.OneWr.Name = "OneWr";
            this.OneWr.Size = new System.Drawing.Size(18, 18);
            this.OneWr.TabIndex = 39;
            this.OneWr.TabStop = false;
            this.toolTip1.SetToolTip(this.OneWr, "Одна запись с интерфейсов связи");
            // 
            // CAN_Off
            // 
            this.CAN_Off.Image = global::MK10Browser.Properties.Resources.Grey;
            this.CAN_Off.Location = new System.Drawing.Point(24, 237);
            this.CAN_Off.Name = "CAN_Off";
            this.CAN_Off.Size = new System.Drawing.Size(18, 18);
            this.CAN_Off.TabIndex = 38;
            this.CAN_Off.TabStop = false;
            this.toolTip1.SetToolTip(this.CAN_Off, "Интерфейс CAN2.0B");
            // 
            // RS_Off
            // 
            this.RS_Off.Image = global::MK10Browser.Properties.Resources.Grey;
            this.RS_Off.Location = new System.Drawing.Point(24, 201);
            this.RS_Off.Name = "RS_Off";
            this.RS_Off.Size = new System.Drawing.Size(18, 18);
            this.RS_Off.TabIndex = 37;
            this.RS_Off.TabStop = false;
            this.toolTip1.SetToolTip(this.RS_Off, "Интерфейс RS-485");
            // 
            // LgOffUs
            // 
            this.LgOffUs.Image = global::MK10Browser.Properties.Resources.Grey;
            this.LgOffUs.Location = new System.Drawing.Point(24, 165);
            this.LgOffUs.Name = "LgOffUs";
            this.LgOffUs.Size = new System.Drawing.Size(18, 18);
            this.LgOffUs.TabIndex = 36;
            this.LgOffUs.TabStop = false;
            this.toolTip1.SetToolTip(this.LgOffUs, "Блокировка выходов пользователем");
            // 
            // LgOffSt
            // 
            this.LgOffSt.Image = global::MK10Browser.Properties.Resources.Grey;
            this.LgOffSt.Location = new System.Drawing.Point(24, 129);
            this.LgOffSt.Name = "LgOffSt";
            this.LgOffSt.Size = new System.Drawing.Size(18, 18);
            this.LgOffSt.TabIndex = 35;
            this.LgOffSt.TabStop = false;
            this.toolTip1.SetToolTip(this.LgOffSt, "Блокировка выходов после сброса");
            // 
            // ResLD
            // 
            this.ResLD.Image = global::MK10Browser.Properties.Resources.Grey;
            this.ResLD.Location = new System.Drawing.Point(24, 93);
            this.ResLD.Name = "ResLD";
            this.ResLD.Size = new System.Drawing.Size(18, 18);
            this.ResLD.TabIndex = 34;
            this.ResLD.TabStop = false;
            this.toolTip1.SetToolTip(this.ResLD, "Чтение из резервного банка");
            // 
            // ErrLD
            // 
            this.ErrLD.Image = global::MK10Browser.Properties.Resources.Grey;
            this.ErrLD.Location = new System.Drawing.Point(24, 57);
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
            this.label18.Location = new System.Drawing.Point(48, 308);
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
            this.label17.Location = new System.Drawing.Point(48, 272);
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
            this.label16.Location = new System.Drawing.Point(48, 236);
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
            this.label15.Location = new System.Drawing.Point(48, 200);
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
            this.label14.Location = new System.Drawing.Point(48, 164);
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
            this.label11.Location = new System.Drawing.Point(48, 128);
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
            this.label10.Location = new System.Drawing.Point(48, 92);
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
            this.label9.Location = new System.Drawing.Point(48, 56);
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
            this.groupBoxOuts.Controls.Add(this.Out12);
            this.groupBoxOuts.Controls.Add(this.label31);
            this.groupBoxOuts.Controls.Add(this.Out11);
            this.groupBoxOuts.Controls.Add(this.label30);
            this.groupBoxOuts.Controls.Add(this.Out10);
            this.groupBoxOuts.Controls.Add(this.Out9);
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
            this.groupBoxOuts.Location = new System.Drawing.Point(683, 3);
            this.groupBoxOuts.Name = "groupBoxOuts";
            this.groupBoxOuts.Size = new System.Drawing.Size(126, 348);
            this.groupBoxOuts.TabIndex = 21;
            this.groupBoxOuts.TabStop = false;
            // 
            // Out12
            // 
            this.Out12.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out12.Location = new System.Drawing.Point(41, 305);
            this.Out12.Name = "Out12";
            this.Out12.Size = new System.Drawing.Size(18, 18);
            this.Out12.TabIndex = 62;
            this.Out12.TabStop = false;
            this.Out12.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out12, "Состояние логического выхода 12");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.SystemColors.Control;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label31.Location = new System.Drawing.Point(65, 306);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(21, 15);
            this.label31.TabIndex = 61;
            this.label31.Text = "12";
            // 
            // Out11
            // 
            this.Out11.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out11.Location = new System.Drawing.Point(41, 281);
            this.Out11.Name = "Out11";
            this.Out11.Size = new System.Drawing.Size(18, 18);
            this.Out11.TabIndex = 60;
            this.Out11.TabStop = false;
            this.Out11.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out11, "Состояние логического выхода 11");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.SystemColors.Control;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new System.Drawing.Point(65, 282);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 15);
            this.label30.TabIndex = 59;
            this.label30.Text = "11";
            this.toolTip1.SetToolTip(this.label30, "Состояние логического выхода 11");
            // 
            // Out10
            // 
            this.Out10.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out10.Location = new System.Drawing.Point(41, 257);
            this.Out10.Name = "Out10";
            this.Out10.Size = new System.Drawing.Size(18, 18);
            this.Out10.TabIndex = 58;
            this.Out10.TabStop = false;
            this.Out10.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out10, "Состояние логического выхода 10");
            // 
            // Out9
            // 
            this.Out9.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out9.Location = new System.Drawing.Point(41, 233);
            this.Out9.Name = "Out9";
            this.Out9.Size = new System.Drawing.Size(18, 18);
            this.Out9.TabIndex = 57;
            this.Out9.TabStop = false;
            this.Out9.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out9, "Состояние логического выхода 9");
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.SystemColors.Control;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(65, 258);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 15);
            this.label28.TabIndex = 56;
            this.label28.Text = "10";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.SystemColors.Control;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new System.Drawing.Point(67, 234);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(14, 15);
            this.label29.TabIndex = 54;
            this.label29.Text = "9";
            // 
            // Out8
            // 
            this.Out8.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out8.Location = new System.Drawing.Point(41, 209);
            this.Out8.Name = "Out8";
            this.Out8.Size = new System.Drawing.Size(18, 18);
            this.Out8.TabIndex = 41;
            this.Out8.TabStop = false;
            this.Out8.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out8, "Состояние логического выхода 8");
            // 
            // Out7
            // 
            this.Out7.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out7.Location = new System.Drawing.Point(41, 185);
            this.Out7.Name = "Out7";
            this.Out7.Size = new System.Drawing.Size(18, 18);
            this.Out7.TabIndex = 40;
            this.Out7.TabStop = false;
            this.Out7.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out7, "Состояние логического выхода 7");
            // 
            // Out6
            // 
            this.Out6.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out6.Location = new System.Drawing.Point(41, 161);
            this.Out6.Name = "Out6";
            this.Out6.Size = new System.Drawing.Size(18, 18);
            this.Out6.TabIndex = 39;
            this.Out6.TabStop = false;
            this.Out6.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out6, "Состояние логического выхода 6");
            // 
            // Out4
            // 
            this.Out4.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out4.Location = new System.Drawing.Point(41, 113);
            this.Out4.Name = "Out4";
            this.Out4.Size = new System.Drawing.Size(18, 18);
            this.Out4.TabIndex = 38;
            this.Out4.TabStop = false;
            this.Out4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out4, "Состояние логического выхода 4");
            // 
            // Out5
            // 
            this.Out5.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out5.Location = new System.Drawing.Point(41, 137);
            this.Out5.Name = "Out5";
            this.Out5.Size = new System.Drawing.Size(18, 18);
            this.Out5.TabIndex = 37;
            this.Out5.TabStop = false;
            this.Out5.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out5, "Состояние логического выхода 5");
            // 
            // Out2
            // 
            this.Out2.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out2.Location = new System.Drawing.Point(41, 65);
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(18, 18);
            this.Out2.TabIndex = 36;
            this.Out2.TabStop = false;
            this.Out2.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out2, "Состояние логического выхода 2");
            // 
            // Out3
            // 
            this.Out3.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out3.Location = new System.Drawing.Point(41, 89);
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(18, 18);
            this.Out3.TabIndex = 35;
            this.Out3.TabStop = false;
            this.Out3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out3, "Состояние логического выхода 3");
            // 
            // Out1
            // 
            this.Out1.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Out1.Location = new System.Drawing.Point(41, 41);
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
            this.label26.Location = new System.Drawing.Point(67, 210);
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
            this.label25.Location = new System.Drawing.Point(67, 186);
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
            this.label24.Location = new System.Drawing.Point(67, 162);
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
            this.label23.Location = new System.Drawing.Point(67, 138);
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
            this.label22.Location = new System.Drawing.Point(67, 114);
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
            this.label21.Location = new System.Drawing.Point(67, 90);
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
            this.label20.Location = new System.Drawing.Point(67, 66);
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
            this.label19.Location = new System.Drawing.Point(66, 42);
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
            // Ch3Pnt1
            // 
            this.Ch3Pnt1.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch3Pnt1.Location = new System.Drawing.Point(31, 75);
            this.Ch3Pnt1.Name = "Ch3Pnt1";
            this.Ch3Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt1.TabIndex = 25;
            this.Ch3Pnt1.TabStop = false;
            this.Ch3Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch3Pnt1, "Выход за уставку 1");
            // 
            // Ch3Pnt2
            // 
            this.Ch3Pnt2.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch3Pnt2.Location = new System.Drawing.Point(31, 95);
            this.Ch3Pnt2.Name = "Ch3Pnt2";
            this.Ch3Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt2.TabIndex = 26;
            this.Ch3Pnt2.TabStop = false;
            this.Ch3Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch3Pnt2, "Выход за уставку 2");
            // 
            // Ch3Pnt3
            // 
            this.Ch3Pnt3.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch3Pnt3.Location = new System.Drawing.Point(31, 115);
            this.Ch3Pnt3.Name = "Ch3Pnt3";
            this.Ch3Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt3.TabIndex = 27;
            this.Ch3Pnt3.TabStop = false;
            this.Ch3Pnt3.Tag = "";
            this.toolTip1.SetToolTip(this.Ch3Pnt3, "Выход за уставку 3");
            // 
            // Ch3Pnt4
            // 
            this.Ch3Pnt4.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch3Pnt4.Location = new System.Drawing.Point(31, 135);
            this.Ch3Pnt4.Name = "Ch3Pnt4";
            this.Ch3Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt4.TabIndex = 28;
            this.Ch3Pnt4.TabStop = false;
            this.Ch3Pnt4.Tag = "";
            this.toolTip1.SetToolTip(this.Ch3Pnt4, "Выход за уставку 4");
            // 
            // Ch3Above
            // 
            this.Ch3Above.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch3Above.Location = new System.Drawing.Point(11, 241);
            this.Ch3Above.Name = "Ch3Above";
            this.Ch3Above.Size = new System.Drawing.Size(18, 18);
            this.Ch3Above.TabIndex = 29;
            this.Ch3Above.TabStop = false;
            this.Ch3Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Above, "Ток датчика выше допустимого");
            // 
            // Ch3Below
            // 
            this.Ch3Below.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch3Below.Location = new System.Drawing.Point(11, 260);
            this.Ch3Below.Name = "Ch3Below";
            this.Ch3Below.Size = new System.Drawing.Size(18, 18);
            this.Ch3Below.TabIndex = 30;
            this.Ch3Below.TabStop = false;
            this.Ch3Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Below, "Ток датчика ниже допустимого");
            // 
            // OffCh3
            // 
            this.OffCh3.Image = global::MK10Browser.Properties.Resources.Grey;
            this.OffCh3.Location = new System.Drawing.Point(85, 17);
            this.OffCh3.Name = "OffCh3";
            this.OffCh3.Size = new System.Drawing.Size(18, 18);
            this.OffCh3.TabIndex = 23;
            this.OffCh3.TabStop = false;
            this.toolTip1.SetToolTip(this.OffCh3, "Канал выключен");
            // 
            // deffectCh3
            // 
            this.deffectCh3.Image = global::MK10Browser.Properties.Resources.Grey;
            this.deffectCh3.Location = new System.Drawing.Point(108, 17);
            this.deffectCh3.Name = "deffectCh3";
            this.deffectCh3.Size = new System.Drawing.Size(18, 18);
            this.deffectCh3.TabIndex = 24;
            this.deffectCh3.TabStop = false;
            this.toolTip1.SetToolTip(this.deffectCh3, "общая неисправность канала измерения");
            // 
            // Ch4Below
            // 
            this.Ch4Below.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch4Below.Location = new System.Drawing.Point(11, 260);
            this.Ch4Below.Name = "Ch4Below";
            this.Ch4Below.Size = new System.Drawing.Size(18, 18);
            this.Ch4Below.TabIndex = 30;
            this.Ch4Below.TabStop = false;
            this.Ch4Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Below, "Ток датчика ниже допустимого");
            // 
            // Ch4Above
            // 
            this.Ch4Above.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch4Above.Location = new System.Drawing.Point(11, 241);
            this.Ch4Above.Name = "Ch4Above";
            this.Ch4Above.Size = new System.Drawing.Size(18, 18);
            this.Ch4Above.TabIndex = 29;
            this.Ch4Above.TabStop = false;
            this.Ch4Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Above, "Ток датчика выше допустимого");
            // 
            // Ch4Pnt4
            // 
            this.Ch4Pnt4.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch4Pnt4.Location = new System.Drawing.Point(31, 135);
            this.Ch4Pnt4.Name = "Ch4Pnt4";
            this.Ch4Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt4.TabIndex = 28;
            this.Ch4Pnt4.TabStop = false;
            this.Ch4Pnt4.Tag = "";
            this.toolTip1.SetToolTip(this.Ch4Pnt4, "Выход за уставку 4");
            // 
            // Ch4Pnt3
            // 
            this.Ch4Pnt3.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch4Pnt3.Location = new System.Drawing.Point(31, 115);
            this.Ch4Pnt3.Name = "Ch4Pnt3";
            this.Ch4Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt3.TabIndex = 27;
            this.Ch4Pnt3.TabStop = false;
            this.Ch4Pnt3.Tag = "";
            this.toolTip1.SetToolTip(this.Ch4Pnt3, "Выход за уставку 3");
            // 
            // Ch4Pnt2
            // 
            this.Ch4Pnt2.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch4Pnt2.Location = new System.Drawing.Point(31, 95);
            this.Ch4Pnt2.Name = "Ch4Pnt2";
            this.Ch4Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt2.TabIndex = 26;
            this.Ch4Pnt2.TabStop = false;
            this.Ch4Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch4Pnt2, "Выход за уставку 2");
            // 
            // Ch4Pnt1
            // 
            this.Ch4Pnt1.Image = global::MK10Browser.Properties.Resources.Grey;
            this.Ch4Pnt1.Location = new System.Drawing.Point(31, 75);
            this.Ch4Pnt1.Name = "Ch4Pnt1";
            this.Ch4Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt1.TabIndex = 25;
            this.Ch4Pnt1.TabStop = false;
            this.Ch4Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch4Pnt1, "Выход за уставку 1");
            // 
            // deffectCh4
            // 
            this.deffectCh4.Image = global::MK10Browser.Properties.Resources.Grey;
            this.deffectCh4.Location = new System.Drawing.Point(108, 17);
            this.deffectCh4.Name = "deffectCh4";
            this.deffectCh4.Size = new System.Drawing.Size(18, 18);
            this.deffectCh4.TabIndex = 24;
            this.deffectCh4.TabStop = false;
            this.toolTip1.SetToolTip(this.deffectCh4, "общая неисправность канала измерения");
            // 
            // OffCh4
            // 
            this.OffCh4.Image = global::MK10Browser.Properties.Resources.Grey;
            this.OffCh4.Location = new System.Drawing.Point(85, 17);
            this.OffCh4.Name = "OffCh4";
            this.OffCh4.Size = new System.Drawing.Size(18, 18);
            this.OffCh4.TabIndex = 23;
            this.OffCh4.TabStop = false;
            this.toolTip1.SetToolTip(this.OffCh4, "Канал выключен");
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
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxStat);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxOuts);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(846, 366);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.valueACPCh3);
            this.groupBox1.Controls.Add(this.ch3ValueP4);
            this.groupBox1.Controls.Add(this.ch3ValueP3);
            this.groupBox1.Controls.Add(this.ch3ValueP2);
            this.groupBox1.Controls.Add(this.ch3ValueP1);
            this.groupBox1.Controls.Add(this.lblCurrentCh3);
            this.groupBox1.Controls.Add(this.lblParamCh3);
            this.groupBox1.Controls.Add(this.Ch3Below);
            this.groupBox1.Controls.Add(this.Ch3Above);
            this.groupBox1.Controls.Add(this.Ch3Pnt4);
            this.groupBox1.Controls.Add(this.Ch3Pnt3);
            this.groupBox1.Controls.Add(this.Ch3Pnt2);
            this.groupBox1.Controls.Add(this.Ch3Pnt1);
            this.groupBox1.Controls.Add(this.deffectCh3);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.OffCh3);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.labelParamCh3);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Location = new System.Drawing.Point(275, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 348);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.SystemColors.Control;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label35.Location = new System.Drawing.Point(13, 289);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(104, 16);
            this.label35.TabIndex = 67;
            this.label35.Text = "Значение АЦП";
            // 
            // valueACPCh3
            // 
            this.valueACPCh3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.valueACPCh3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.valueACPCh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.valueACPCh3.Font = new System.Drawing.Font("Arial", 14.25F);
            this.valueACPCh3.ForeColor = System.Drawing.Color.White;
            this.valueACPCh3.Location = new System.Drawing.Point(29, 309);
            this.valueACPCh3.Name = "valueACPCh3";
            this.valueACPCh3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.valueACPCh3.Size = new System.Drawing.Size(73, 29);
            this.valueACPCh3.TabIndex = 66;
            this.valueACPCh3.Text = "--,--";
            this.valueACPCh3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3ValueP4
            // 
            this.ch3ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP4.Location = new System.Drawing.Point(53, 134);
            this.ch3ValueP4.Name = "ch3ValueP4";
            this.ch3ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP4.TabIndex = 63;
            this.ch3ValueP4.Text = "--,--";
            this.ch3ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3ValueP3
            // 
            this.ch3ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP3.Location = new System.Drawing.Point(53, 114);
            this.ch3ValueP3.Name = "ch3ValueP3";
            this.ch3ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP3.TabIndex = 62;
            this.ch3ValueP3.Text = "--,--";
            this.ch3ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3ValueP2
            // 
            this.ch3ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP2.Location = new System.Drawing.Point(53, 94);
            this.ch3ValueP2.Name = "ch3ValueP2";
            this.ch3ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP2.TabIndex = 61;
            this.ch3ValueP2.Text = "--,--";
            this.ch3ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3ValueP1
            // 
            this.ch3ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP1.Location = new System.Drawing.Point(53, 74);
            this.ch3ValueP1.Name = "ch3ValueP1";
            this.ch3ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP1.TabIndex = 60;
            this.ch3ValueP1.Text = "--,--";
            this.ch3ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentCh3
            // 
            this.lblCurrentCh3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh3.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh3.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh3.Location = new System.Drawing.Point(31, 245);
            this.lblCurrentCh3.Name = "lblCurrentCh3";
            this.lblCurrentCh3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh3.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh3.TabIndex = 37;
            this.lblCurrentCh3.Text = "--,--";
            this.lblCurrentCh3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParamCh3
            // 
            this.lblParamCh3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh3.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh3.ForeColor = System.Drawing.Color.White;
            this.lblParamCh3.Location = new System.Drawing.Point(30, 185);
            this.lblParamCh3.Name = "lblParamCh3";
            this.lblParamCh3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh3.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh3.TabIndex = 36;
            this.lblParamCh3.Text = "--,--";
            this.lblParamCh3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.SystemColors.Control;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label38.Location = new System.Drawing.Point(9, 222);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(113, 16);
            this.label38.TabIndex = 14;
            this.label38.Text = "Ток датчика, мА";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.SystemColors.Control;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label39.Location = new System.Drawing.Point(13, 134);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(14, 15);
            this.label39.TabIndex = 13;
            this.label39.Text = "4";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.SystemColors.Control;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label40.Location = new System.Drawing.Point(13, 114);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(14, 15);
            this.label40.TabIndex = 12;
            this.label40.Text = "3";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.SystemColors.Control;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label41.Location = new System.Drawing.Point(13, 94);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(14, 15);
            this.label41.TabIndex = 11;
            this.label41.Text = "2";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.SystemColors.Control;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new System.Drawing.Point(13, 74);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(14, 15);
            this.label42.TabIndex = 10;
            this.label42.Text = "1";
            // 
            // labelParamCh3
            // 
            this.labelParamCh3.AutoSize = true;
            this.labelParamCh3.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh3.Location = new System.Drawing.Point(27, 163);
            this.labelParamCh3.Name = "labelParamCh3";
            this.labelParamCh3.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh3.TabIndex = 8;
            this.labelParamCh3.Text = "Параметр";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.SystemColors.Control;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label44.Location = new System.Drawing.Point(36, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(62, 16);
            this.label44.TabIndex = 3;
            this.label44.Text = "Уставки";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.SystemColors.Control;
            this.label45.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(6, 16);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(77, 19);
            this.label45.TabIndex = 0;
            this.label45.Text = "КАНАЛ 3";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.ch4ValueP4);
            this.groupBox2.Controls.Add(this.valueACPCh4);
            this.groupBox2.Controls.Add(this.ch4ValueP3);
            this.groupBox2.Controls.Add(this.ch4ValueP2);
            this.groupBox2.Controls.Add(this.ch4ValueP1);
            this.groupBox2.Controls.Add(this.lblCurrentCh4);
            this.groupBox2.Controls.Add(this.lblParamCh4);
            this.groupBox2.Controls.Add(this.Ch4Below);
            this.groupBox2.Controls.Add(this.Ch4Above);
            this.groupBox2.Controls.Add(this.Ch4Pnt4);
            this.groupBox2.Controls.Add(this.Ch4Pnt3);
            this.groupBox2.Controls.Add(this.Ch4Pnt2);
            this.groupBox2.Controls.Add(this.Ch4Pnt1);
            this.groupBox2.Controls.Add(this.deffectCh4);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.OffCh4);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.labelParamCh4);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Location = new System.Drawing.Point(411, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(130, 348);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.SystemColors.Control;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label37.Location = new System.Drawing.Point(13, 289);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(104, 16);
            this.label37.TabIndex = 69;
            this.label37.Text = "Значение АЦП";
            // 
            // ch4ValueP4
            // 
            this.ch4ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP4.Location = new System.Drawing.Point(53, 134);
            this.ch4ValueP4.Name = "ch4ValueP4";
            this.ch4ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP4.TabIndex = 63;
            this.ch4ValueP4.Text = "--,--";
            this.ch4ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // valueACPCh4
            // 
            this.valueACPCh4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.valueACPCh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.valueACPCh4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.valueACPCh4.Font = new System.Drawing.Font("Arial", 14.25F);
            this.valueACPCh4.ForeColor = System.Drawing.Color.White;
            this.valueACPCh4.Location = new System.Drawing.Point(29, 309);
            this.valueACPCh4.Name = "valueACPCh4";
            this.valueACPCh4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.valueACPCh4.Size = new System.Drawing.Size(73, 29);
            this.valueACPCh4.TabIndex = 68;
            this.valueACPCh4.Text = "--,--";
            this.valueACPCh4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4ValueP3
            // 
            this.ch4ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP3.Location = new System.Drawing.Point(53, 114);
            this.ch4ValueP3.Name = "ch4ValueP3";
            this.ch4ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP3.TabIndex = 62;
            this.ch4ValueP3.Text = "--,--";
            this.ch4ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4ValueP2
            // 
            this.ch4ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP2.Location = new System.Drawing.Point(53, 94);
            this.ch4ValueP2.Name = "ch4ValueP2";
            this.ch4ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP2.TabIndex = 61;
            this.ch4ValueP2.Text = "--,--";
            this.ch4ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4ValueP1
            // 
            this.ch4ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP1.Location = new System.Drawing.Point(53, 74);
            this.ch4ValueP1.Name = "ch4ValueP1";
            this.ch4ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP1.TabIndex = 60;
            this.ch4ValueP1.Text = "--,--";
            this.ch4ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentCh4
            // 
            this.lblCurrentCh4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh4.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh4.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh4.Location = new System.Drawing.Point(31, 245);
            this.lblCurrentCh4.Name = "lblCurrentCh4";
            this.lblCurrentCh4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh4.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh4.TabIndex = 37;
            this.lblCurrentCh4.Text = "--,--";
            this.lblCurrentCh4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParamCh4
            // 
            this.lblParamCh4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh4.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh4.ForeColor = System.Drawing.Color.White;
            this.lblParamCh4.Location = new System.Drawing.Point(30, 185);
            this.lblParamCh4.Name = "lblParamCh4";
            this.lblParamCh4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh4.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh4.TabIndex = 36;
            this.lblParamCh4.Text = "--,--";
            this.lblParamCh4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.SystemColors.Control;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label43.Location = new System.Drawing.Point(9, 222);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(113, 16);
            this.label43.TabIndex = 14;
            this.label43.Text = "Ток датчика, мА";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.SystemColors.Control;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label46.Location = new System.Drawing.Point(13, 134);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(14, 15);
            this.label46.TabIndex = 13;
            this.label46.Text = "4";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.SystemColors.Control;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label47.Location = new System.Drawing.Point(13, 114);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(14, 15);
            this.label47.TabIndex = 12;
            this.label47.Text = "3";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.SystemColors.Control;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label48.Location = new System.Drawing.Point(13, 94);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(14, 15);
            this.label48.TabIndex = 11;
            this.label48.Text = "2";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.SystemColors.Control;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label49.Location = new System.Drawing.Point(13, 74);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(14, 15);
            this.label49.TabIndex = 10;
            this.label49.Text = "1";
            // 
            // labelParamCh4
            // 
            this.labelParamCh4.AutoSize = true;
            this.labelParamCh4.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh4.Location = new System.Drawing.Point(27, 163);
            this.labelParamCh4.Name = "labelParamCh4";
            this.labelParamCh4.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh4.TabIndex = 8;
            this.labelParamCh4.Text = "Параметр";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.SystemColors.Control;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label51.Location = new System.Drawing.Point(36, 51);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(62, 16);
            this.label51.TabIndex = 3;
            this.label51.Text = "Уставки";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.SystemColors.Control;
            this.label52.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(6, 16);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(77, 19);
            this.label52.TabIndex = 0;
            this.label52.Text = "КАНАЛ 4";
            // 
            // BrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BrowserForm";
            this.Size = new System.Drawing.Size(846, 366);
            this.groupBoxCh1.ResumeLayout(false);
            this.groupBoxCh1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh1)).EndInit();
            this.groupBoxCh2.ResumeLayout(false);
            this.groupBoxCh2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Out12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deffectCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCh4)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
        private System.Windows.Forms.PictureBox OffCh1;
        private System.Windows.Forms.PictureBox Ch1Pnt4;
        private System.Windows.Forms.PictureBox Ch1Pnt3;
        private System.Windows.Forms.PictureBox Ch1Pnt2;
        private System.Windows.Forms.PictureBox Ch1Pnt1;
        private System.Windows.Forms.PictureBox deffectCh1;
        private System.Windows.Forms.PictureBox Ch1Below;
        private System.Windows.Forms.PictureBox Ch1Above;
        private System.Windows.Forms.PictureBox deffectCh2;
        private System.Windows.Forms.PictureBox OffCh2;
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
        private System.Windows.Forms.PictureBox Out10;
        private System.Windows.Forms.PictureBox Out9;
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
        private System.Windows.Forms.PictureBox Out12;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox Out11;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label ch3ValueP4;
        private System.Windows.Forms.Label ch3ValueP3;
        private System.Windows.Forms.Label ch3ValueP2;
        private System.Windows.Forms.Label ch3ValueP1;
        private System.Windows.Forms.Label lblCurrentCh3;
        private System.Windows.Forms.Label lblParamCh3;
        private System.Windows.Forms.PictureBox Ch3Below;
        private System.Windows.Forms.PictureBox Ch3Above;
        private System.Windows.Forms.PictureBox Ch3Pnt4;
        private System.Windows.Forms.PictureBox Ch3Pnt3;
        private System.Windows.Forms.PictureBox Ch3Pnt2;
        private System.Windows.Forms.PictureBox Ch3Pnt1;
        private System.Windows.Forms.PictureBox deffectCh3;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox OffCh3;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label labelParamCh3;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label ch4ValueP4;
        private System.Windows.Forms.Label ch4ValueP3;
        private System.Windows.Forms.Label ch4ValueP2;
        private System.Windows.Forms.Label ch4ValueP1;
        private System.Windows.Forms.Label lblCurrentCh4;
        private System.Windows.Forms.Label lblParamCh4;
        private System.Windows.Forms.PictureBox Ch4Below;
        private System.Windows.Forms.PictureBox Ch4Above;
        private System.Windows.Forms.PictureBox Ch4Pnt4;
        private System.Windows.Forms.PictureBox Ch4Pnt3;
        private System.Windows.Forms.PictureBox Ch4Pnt2;
        private System.Windows.Forms.PictureBox Ch4Pnt1;
        private System.Windows.Forms.PictureBox deffectCh4;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.PictureBox OffCh4;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label labelParamCh4;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label valueACPCh1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label valueACPCh2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label valueACPCh3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label valueACPCh4;
    }
}
