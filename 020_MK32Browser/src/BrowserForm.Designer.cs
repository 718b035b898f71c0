using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MK32Browser
{
    partial class BrowserForm
    {
        private IContainer components = null;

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BrowserForm));
            this.groupBoxCh1 = new GroupBox();
            this.lblMainValue_1 = new Label();
            this.label98 = new Label();
            this.VariableVppCh1 = new Label();
            this.label50 = new Label();
            this.VariableRmsCh1 = new Label();
            this.label47 = new Label();
            this.label46 = new Label();
            this.label45 = new Label();
            this.label41 = new Label();
            this.label12 = new Label();
            this.label8 = new Label();
            this.Constant_ADCCh1 = new Label();
            this.label7 = new Label();
            this.VariableValueMaxCh1 = new Label();
            this.ConstValueMaxCh1 = new Label();
            this.label4 = new Label();
            this.ConstValueMinCh1 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.CapMaxCh1 = new Label();
            this.CapMinCh1 = new Label();
            this.label40 = new Label();
            this.lblCurrentCh1 = new Label();
            this.Ch1Below = new PictureBox();
            this.Ch1Above = new PictureBox();
            this.labelCurrCh1 = new Label();
            this.Ch1Off = new PictureBox();
            this.labelCh1 = new Label();
            this.groupBoxOuts = new GroupBox();
            this.OutAlarm = new PictureBox();
            this.OutWar = new PictureBox();
            this.label32 = new Label();
            this.label36 = new Label();
            this.Out14 = new PictureBox();
            this.label44 = new Label();
            this.Out13 = new PictureBox();
            this.label43 = new Label();
            this.Out12 = new PictureBox();
            this.label31 = new Label();
            this.Out11 = new PictureBox();
            this.label30 = new Label();
            this.Out10 = new PictureBox();
            this.label29 = new Label();
            this.Out9 = new PictureBox();
            this.label28 = new Label();
            this.Out8 = new PictureBox();
            this.Out7 = new PictureBox();
            this.Out6 = new PictureBox();
            this.Out4 = new PictureBox();
            this.Out5 = new PictureBox();
            this.Out2 = new PictureBox();
            this.Out3 = new PictureBox();
            this.Out1 = new PictureBox();
            this.label26 = new Label();
            this.label25 = new Label();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label27 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.Active8 = new PictureBox();
            this.Active7 = new PictureBox();
            this.Active6 = new PictureBox();
            this.Active4 = new PictureBox();
            this.Active5 = new PictureBox();
            this.Active2 = new PictureBox();
            this.Active3 = new PictureBox();
            this.Active1 = new PictureBox();
            this.Zashelka8 = new PictureBox();
            this.Zashelka7 = new PictureBox();
            this.Zashelka6 = new PictureBox();
            this.Zashelka4 = new PictureBox();
            this.Zashelka5 = new PictureBox();
            this.Zashelka2 = new PictureBox();
            this.Zashelka3 = new PictureBox();
            this.Zashelka1 = new PictureBox();
            this.RSSpeed = new Label();
            this.RS485Off = new PictureBox();
            this.RSAddress = new Label();
            this.VariableVppCh2 = new Label();
            this.VariableRmsCh2 = new Label();
            this.Constant_ADCCh2 = new Label();
            this.VariableValueMaxCh2 = new Label();
            this.ConstValueMaxCh2 = new Label();
            this.ConstValueMinCh2 = new Label();
            this.CapMaxCh2 = new Label();
            this.CapMinCh2 = new Label();
            this.lblCurrentCh2 = new Label();
            this.Ch2Below = new PictureBox();
            this.Ch2Above = new PictureBox();
            this.Ch2Off = new PictureBox();
            this.VariableVppCh3 = new Label();
            this.VariableRmsCh3 = new Label();
            this.Constant_ADCCh3 = new Label();
            this.VariableValueMaxCh3 = new Label();
            this.ConstValueMaxCh3 = new Label();
            this.ConstValueMinCh3 = new Label();
            this.CapMaxCh3 = new Label();
            this.CapMinCh3 = new Label();
            this.lblCurrentCh3 = new Label();
            this.Ch3Below = new PictureBox();
            this.Ch3Above = new PictureBox();
            this.Ch3Off = new PictureBox();
            this.VariableVppCh4 = new Label();
            this.VariableRmsCh4 = new Label();
            this.Constant_ADCCh4 = new Label();
            this.VariableValueMaxCh4 = new Label();
            this.ConstValueMaxCh4 = new Label();
            this.ConstValueMinCh4 = new Label();
            this.CapMaxCh4 = new Label();
            this.CapMinCh4 = new Label();
            this.lblCurrentCh4 = new Label();
            this.Ch4Below = new PictureBox();
            this.Ch4Above = new PictureBox();
            this.Ch4Off = new PictureBox();
            this.lblMainValue_4 = new Label();
            this.lblMainValue_3 = new Label();
            this.lblMainValue_2 = new Label();
            this.imageListStat = new ImageList(this.components);
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.groupBox2 = new GroupBox();
            this.label94 = new Label();
            this.label3 = new Label();
            this.label51 = new Label();
            this.label52 = new Label();
            this.label53 = new Label();
            this.label54 = new Label();
            this.label56 = new Label();
            this.label57 = new Label();
            this.label59 = new Label();
            this.label62 = new Label();
            this.label67 = new Label();
            this.label68 = new Label();
            this.label71 = new Label();
            this.label73 = new Label();
            this.label74 = new Label();
            this.groupBox3 = new GroupBox();
            this.label91 = new Label();
            this.label49 = new Label();
            this.label60 = new Label();
            this.label61 = new Label();
            this.label65 = new Label();
            this.label69 = new Label();
            this.label70 = new Label();
            this.label72 = new Label();
            this.label76 = new Label();
            this.label79 = new Label();
            this.label81 = new Label();
            this.label82 = new Label();
            this.label85 = new Label();
            this.label87 = new Label();
            this.label88 = new Label();
            this.groupBox4 = new GroupBox();
            this.label75 = new Label();
            this.label58 = new Label();
            this.label77 = new Label();
            this.label78 = new Label();
            this.label80 = new Label();
            this.label83 = new Label();
            this.label84 = new Label();
            this.label86 = new Label();
            this.label90 = new Label();
            this.label93 = new Label();
            this.label95 = new Label();
            this.label96 = new Label();
            this.label99 = new Label();
            this.label101 = new Label();
            this.label102 = new Label();
            this.groupBox1 = new GroupBox();
            this.label48 = new Label();
            this.label42 = new Label();
            this.label1 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label66 = new Label();
            this.label64 = new Label();
            this.label18 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.label39 = new Label();
            this.label55 = new Label();
            this.label63 = new Label();
            this.groupBoxCh1.SuspendLayout();
            ((ISupportInitialize)(this.Ch1Below)).BeginInit();
            ((ISupportInitialize)(this.Ch1Above)).BeginInit();
            ((ISupportInitialize)(this.Ch1Off)).BeginInit();
            this.groupBoxOuts.SuspendLayout();
            ((ISupportInitialize)(this.OutAlarm)).BeginInit();
            ((ISupportInitialize)(this.OutWar)).BeginInit();
            ((ISupportInitialize)(this.Out14)).BeginInit();
            ((ISupportInitialize)(this.Out13)).BeginInit();
            ((ISupportInitialize)(this.Out12)).BeginInit();
            ((ISupportInitialize)(this.Out11)).BeginInit();
            ((ISupportInitialize)(this.Out10)).BeginInit();
            ((ISupportInitialize)(this.Out9)).BeginInit();
            ((ISupportInitialize)(this.Out8)).BeginInit();
            ((ISupportInitialize)(this.Out7)).BeginInit();
            ((ISupportInitialize)(this.Out6)).BeginInit();
            ((ISupportInitialize)(this.Out4)).BeginInit();
            ((ISupportInitialize)(this.Out5)).BeginInit();
            ((ISupportInitialize)(this.Out2)).BeginInit();
            ((ISupportInitialize)(this.Out3)).BeginInit();
            ((ISupportInitialize)(this.Out1)).BeginInit();
            ((ISupportInitialize)(this.Active8)).BeginInit();
            ((ISupportInitialize)(this.Active7)).BeginInit();
            ((ISupportInitialize)(this.Active6)).BeginInit();
            ((ISupportInitialize)(this.Active4)).BeginInit();
            ((ISupportInitialize)(this.Active5)).BeginInit();
            ((ISupportInitialize)(this.Active2)).BeginInit();
            ((ISupportInitialize)(this.Active3)).BeginInit();
            ((ISupportInitialize)(this.Active1)).BeginInit();
            ((ISupportInitialize)(this.Zashelka8)).BeginInit();
            ((ISupportInitialize)(this.Zashelka7)).BeginInit();
            ((ISupportInitialize)(this.Zashelka6)).BeginInit();
            ((ISupportInitialize)(this.Zashelka4)).BeginInit();
            ((ISupportInitialize)(this.Zashelka5)).BeginInit();
            ((ISupportInitialize)(this.Zashelka2)).BeginInit();
            ((ISupportInitialize)(this.Zashelka3)).BeginInit();
            ((ISupportInitialize)(this.Zashelka1)).BeginInit();
            ((ISupportInitialize)(this.RS485Off)).BeginInit();
            ((ISupportInitialize)(this.Ch2Below)).BeginInit();
            ((ISupportInitialize)(this.Ch2Above)).BeginInit();
            ((ISupportInitialize)(this.Ch2Off)).BeginInit();
            ((ISupportInitialize)(this.Ch3Below)).BeginInit();
            ((ISupportInitialize)(this.Ch3Above)).BeginInit();
            ((ISupportInitialize)(this.Ch3Off)).BeginInit();
            ((ISupportInitialize)(this.Ch4Below)).BeginInit();
            ((ISupportInitialize)(this.Ch4Above)).BeginInit();
            ((ISupportInitialize)(this.Ch4Off)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCh1
            // 
            this.groupBoxCh1.BackColor = SystemColors.Control;
            this.groupBoxCh1.Controls.Add(this.lblMainValue_1);
            this.groupBoxCh1.Controls.Add(this.label98);
            this.groupBoxCh1.Controls.Add(this.VariableVppCh1);
            this.groupBoxCh1.Controls.Add(this.label50);
            this.groupBoxCh1.Controls.Add(this.VariableRmsCh1);
            this.groupBoxCh1.Controls.Add(this.label47);
            this.groupBoxCh1.Controls.Add(this.label46);
            this.groupBoxCh1.Controls.Add(this.label45);
            this.groupBoxCh1.Controls.Add(this.label41);
            this.groupBoxCh1.Controls.Add(this.label12);
            this.groupBoxCh1.Controls.Add(this.label8);
            this.groupBoxCh1.Controls.Add(this.Constant_ADCCh1);
            this.groupBoxCh1.Controls.Add(this.label7);
            this.groupBoxCh1.Controls.Add(this.VariableValueMaxCh1);
            this.groupBoxCh1.Controls.Add(this.ConstValueMaxCh1);
            this.groupBoxCh1.Controls.Add(this.label4);
            this.groupBoxCh1.Controls.Add(this.ConstValueMinCh1);
            this.groupBoxCh1.Controls.Add(this.label6);
            this.groupBoxCh1.Controls.Add(this.label5);
            this.groupBoxCh1.Controls.Add(this.CapMaxCh1);
            this.groupBoxCh1.Controls.Add(this.CapMinCh1);
            this.groupBoxCh1.Controls.Add(this.label40);
            this.groupBoxCh1.Controls.Add(this.lblCurrentCh1);
            this.groupBoxCh1.Controls.Add(this.Ch1Below);
            this.groupBoxCh1.Controls.Add(this.Ch1Above);
            this.groupBoxCh1.Controls.Add(this.labelCurrCh1);
            this.groupBoxCh1.Controls.Add(this.Ch1Off);
            this.groupBoxCh1.Controls.Add(this.labelCh1);
            this.groupBoxCh1.Location = new Point(3, 3);
            this.groupBoxCh1.Name = "groupBoxCh1";
            this.groupBoxCh1.Size = new Size(141, 469);
            this.groupBoxCh1.TabIndex = 0;
            this.groupBoxCh1.TabStop = false;
            // 
            // lblMainValue_1
            // 
            this.lblMainValue_1.BackColor = SystemColors.ButtonShadow;
            this.lblMainValue_1.BorderStyle = BorderStyle.Fixed3D;
            this.lblMainValue_1.FlatStyle = FlatStyle.Flat;
            this.lblMainValue_1.Font = new Font("Arial", 14.25F);
            this.lblMainValue_1.ForeColor = Color.White;
            this.lblMainValue_1.Location = new Point(34, 252);
            this.lblMainValue_1.Name = "lblMainValue_1";
            this.lblMainValue_1.Padding = new Padding(2, 0, 0, 2);
            this.lblMainValue_1.Size = new Size(73, 29);
            this.lblMainValue_1.TabIndex = 90;
            this.lblMainValue_1.Text = "--,--";
            this.lblMainValue_1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblMainValue_1, "Ток датчика");
            // 
            // label98
            // 
            this.label98.BackColor = SystemColors.Control;
            this.label98.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label98.ForeColor = Color.Maroon;
            this.label98.Location = new Point(6, 221);
            this.label98.Name = "label98";
            this.label98.Size = new Size(129, 28);
            this.label98.TabIndex = 89;
            this.label98.Text = "Основной измеряемый параметр";
            this.label98.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // VariableVppCh1
            // 
            this.VariableVppCh1.BackColor = SystemColors.ButtonShadow;
            this.VariableVppCh1.BorderStyle = BorderStyle.Fixed3D;
            this.VariableVppCh1.FlatStyle = FlatStyle.Flat;
            this.VariableVppCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableVppCh1.ForeColor = Color.White;
            this.VariableVppCh1.Location = new Point(94, 373);
            this.VariableVppCh1.Name = "VariableVppCh1";
            this.VariableVppCh1.Padding = new Padding(2, 0, 0, 2);
            this.VariableVppCh1.Size = new Size(43, 23);
            this.VariableVppCh1.TabIndex = 80;
            this.VariableVppCh1.Text = "--,--";
            this.VariableVppCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableVppCh1, "Знач. АЦП размаха перемен. тока в диапаз. 5-500Гц");
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = SystemColors.Control;
            this.label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label50.Location = new Point(10, 370);
            this.label50.Name = "label50";
            this.label50.Size = new Size(83, 26);
            this.label50.TabIndex = 79;
            this.label50.Text = "размах в диап.\r\n5-500Гц";
            this.label50.TextAlign = ContentAlignment.MiddleRight;
            // 
            // VariableRmsCh1
            // 
            this.VariableRmsCh1.BackColor = SystemColors.ButtonShadow;
            this.VariableRmsCh1.BorderStyle = BorderStyle.Fixed3D;
            this.VariableRmsCh1.FlatStyle = FlatStyle.Flat;
            this.VariableRmsCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableRmsCh1.ForeColor = Color.White;
            this.VariableRmsCh1.Location = new Point(94, 341);
            this.VariableRmsCh1.Name = "VariableRmsCh1";
            this.VariableRmsCh1.Padding = new Padding(2, 0, 0, 2);
            this.VariableRmsCh1.Size = new Size(43, 23);
            this.VariableRmsCh1.TabIndex = 78;
            this.VariableRmsCh1.Text = "--,--";
            this.VariableRmsCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableRmsCh1, "Знач. АЦП СКЗ переменного тока в диап. 10-1000Гц");
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = SystemColors.Control;
            this.label47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label47.Location = new Point(26, 339);
            this.label47.Name = "label47";
            this.label47.Size = new Size(67, 26);
            this.label47.TabIndex = 77;
            this.label47.Text = "СКЗ в диап.\r\n10-1000Гц";
            this.label47.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = SystemColors.Control;
            this.label46.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label46.ForeColor = Color.Maroon;
            this.label46.Location = new Point(21, 287);
            this.label46.Name = "label46";
            this.label46.Size = new Size(103, 16);
            this.label46.TabIndex = 76;
            this.label46.Text = "Значения АЦП";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = SystemColors.Control;
            this.label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label45.Location = new Point(4, 307);
            this.label45.Name = "label45";
            this.label45.Size = new Size(88, 26);
            this.label45.TabIndex = 75;
            this.label45.Text = "по постоянному\r\nтоку";
            this.label45.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = SystemColors.Control;
            this.label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label41.Location = new Point(15, 141);
            this.label41.Name = "label41";
            this.label41.Size = new Size(62, 13);
            this.label41.TabIndex = 73;
            this.label41.Text = "верх. знач.";
            this.label41.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = SystemColors.Control;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new Point(12, 125);
            this.label12.Name = "label12";
            this.label12.Size = new Size(116, 13);
            this.label12.TabIndex = 72;
            this.label12.Text = "по переменному току";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = SystemColors.Control;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new Point(14, 82);
            this.label8.Name = "label8";
            this.label8.Size = new Size(113, 13);
            this.label8.TabIndex = 71;
            this.label8.Text = "по постоянному току";
            // 
            // Constant_ADCCh1
            // 
            this.Constant_ADCCh1.BackColor = SystemColors.ButtonShadow;
            this.Constant_ADCCh1.BorderStyle = BorderStyle.Fixed3D;
            this.Constant_ADCCh1.FlatStyle = FlatStyle.Flat;
            this.Constant_ADCCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Constant_ADCCh1.ForeColor = Color.White;
            this.Constant_ADCCh1.Location = new Point(94, 310);
            this.Constant_ADCCh1.Name = "Constant_ADCCh1";
            this.Constant_ADCCh1.Padding = new Padding(2, 0, 0, 2);
            this.Constant_ADCCh1.Size = new Size(43, 23);
            this.Constant_ADCCh1.TabIndex = 74;
            this.Constant_ADCCh1.Text = "--,--";
            this.Constant_ADCCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.Constant_ADCCh1, "Значение АЦП по постоянному току");
            // 
            // label7
            // 
            this.label7.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new Point(63, 95);
            this.label7.Name = "label7";
            this.label7.Size = new Size(13, 23);
            this.label7.TabIndex = 70;
            this.label7.Text = ":";
            // 
            // VariableValueMaxCh1
            // 
            this.VariableValueMaxCh1.BackColor = SystemColors.ControlLightLight;
            this.VariableValueMaxCh1.BorderStyle = BorderStyle.Fixed3D;
            this.VariableValueMaxCh1.FlatStyle = FlatStyle.Flat;
            this.VariableValueMaxCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableValueMaxCh1.ForeColor = Color.Black;
            this.VariableValueMaxCh1.Location = new Point(78, 139);
            this.VariableValueMaxCh1.Name = "VariableValueMaxCh1";
            this.VariableValueMaxCh1.Padding = new Padding(2, 0, 0, 2);
            this.VariableValueMaxCh1.Size = new Size(50, 19);
            this.VariableValueMaxCh1.TabIndex = 69;
            this.VariableValueMaxCh1.Text = "--,--";
            this.VariableValueMaxCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableValueMaxCh1, "Верхнее значение диапазона параметра по переменному току");
            // 
            // ConstValueMaxCh1
            // 
            this.ConstValueMaxCh1.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMaxCh1.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMaxCh1.FlatStyle = FlatStyle.Flat;
            this.ConstValueMaxCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMaxCh1.ForeColor = Color.Black;
            this.ConstValueMaxCh1.Location = new Point(78, 98);
            this.ConstValueMaxCh1.Name = "ConstValueMaxCh1";
            this.ConstValueMaxCh1.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMaxCh1.Size = new Size(50, 19);
            this.ConstValueMaxCh1.TabIndex = 68;
            this.ConstValueMaxCh1.Text = "--,--";
            this.ConstValueMaxCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMaxCh1, "Верхнее значение диапазона параметра по постоянному току");
            // 
            // label4
            // 
            this.label4.BackColor = SystemColors.Control;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = Color.Maroon;
            this.label4.Location = new Point(18, 45);
            this.label4.Name = "label4";
            this.label4.Size = new Size(104, 32);
            this.label4.TabIndex = 67;
            this.label4.Text = "Диапазон параметра";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ConstValueMinCh1
            // 
            this.ConstValueMinCh1.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMinCh1.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMinCh1.FlatStyle = FlatStyle.Flat;
            this.ConstValueMinCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMinCh1.ForeColor = Color.Black;
            this.ConstValueMinCh1.Location = new Point(13, 98);
            this.ConstValueMinCh1.Name = "ConstValueMinCh1";
            this.ConstValueMinCh1.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMinCh1.Size = new Size(50, 19);
            this.ConstValueMinCh1.TabIndex = 64;
            this.ConstValueMinCh1.Text = "--,--";
            this.ConstValueMinCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMinCh1, "Нижнее значение диапазона параметра по постоянному току");
            // 
            // label6
            // 
            this.label6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new Point(62, 435);
            this.label6.Name = "label6";
            this.label6.Size = new Size(13, 23);
            this.label6.TabIndex = 63;
            this.label6.Text = ":";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = SystemColors.Control;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label5.ForeColor = Color.Maroon;
            this.label5.Location = new Point(17, 402);
            this.label5.Name = "label5";
            this.label5.Size = new Size(104, 32);
            this.label5.TabIndex = 62;
            this.label5.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // CapMaxCh1
            // 
            this.CapMaxCh1.BackColor = SystemColors.ControlLightLight;
            this.CapMaxCh1.BorderStyle = BorderStyle.Fixed3D;
            this.CapMaxCh1.FlatStyle = FlatStyle.Flat;
            this.CapMaxCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMaxCh1.ForeColor = Color.Black;
            this.CapMaxCh1.Location = new Point(76, 439);
            this.CapMaxCh1.Name = "CapMaxCh1";
            this.CapMaxCh1.Padding = new Padding(2, 0, 0, 2);
            this.CapMaxCh1.Size = new Size(50, 19);
            this.CapMaxCh1.TabIndex = 61;
            this.CapMaxCh1.Text = "--,--";
            this.CapMaxCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMaxCh1, "Максимальное значение");
            // 
            // CapMinCh1
            // 
            this.CapMinCh1.BackColor = SystemColors.ControlLightLight;
            this.CapMinCh1.BorderStyle = BorderStyle.Fixed3D;
            this.CapMinCh1.FlatStyle = FlatStyle.Flat;
            this.CapMinCh1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMinCh1.ForeColor = Color.Black;
            this.CapMinCh1.Location = new Point(14, 439);
            this.CapMinCh1.Name = "CapMinCh1";
            this.CapMinCh1.Padding = new Padding(2, 0, 0, 2);
            this.CapMinCh1.Size = new Size(50, 19);
            this.CapMinCh1.TabIndex = 60;
            this.CapMinCh1.Text = "--,--";
            this.CapMinCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMinCh1, "Минимальное значение");
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(5, 292);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0, 13);
            this.label40.TabIndex = 41;
            // 
            // lblCurrentCh1
            // 
            this.lblCurrentCh1.BackColor = SystemColors.ButtonShadow;
            this.lblCurrentCh1.BorderStyle = BorderStyle.Fixed3D;
            this.lblCurrentCh1.FlatStyle = FlatStyle.Flat;
            this.lblCurrentCh1.Font = new Font("Arial", 14.25F);
            this.lblCurrentCh1.ForeColor = Color.White;
            this.lblCurrentCh1.Location = new Point(44, 186);
            this.lblCurrentCh1.Name = "lblCurrentCh1";
            this.lblCurrentCh1.Padding = new Padding(2, 0, 0, 2);
            this.lblCurrentCh1.Size = new Size(73, 29);
            this.lblCurrentCh1.TabIndex = 37;
            this.lblCurrentCh1.Text = "--,--";
            this.lblCurrentCh1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCurrentCh1, "Ток датчика");
            // 
            // Ch1Below
            // 
            this.Ch1Below.Image = Properties.Resources.Grey;
            this.Ch1Below.Location = new Point(24, 199);
            this.Ch1Below.Name = "Ch1Below";
            this.Ch1Below.Size = new Size(18, 18);
            this.Ch1Below.TabIndex = 30;
            this.Ch1Below.TabStop = false;
            this.Ch1Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Below, "Ток датчика ниже допустимого");
            // 
            // Ch1Above
            // 
            this.Ch1Above.Image = Properties.Resources.Grey;
            this.Ch1Above.Location = new Point(24, 182);
            this.Ch1Above.Name = "Ch1Above";
            this.Ch1Above.Size = new Size(18, 18);
            this.Ch1Above.TabIndex = 29;
            this.Ch1Above.TabStop = false;
            this.Ch1Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Above, "Ток датчика выше допустимого");
            // 
            // labelCurrCh1
            // 
            this.labelCurrCh1.AutoSize = true;
            this.labelCurrCh1.BackColor = SystemColors.Control;
            this.labelCurrCh1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.labelCurrCh1.ForeColor = Color.Maroon;
            this.labelCurrCh1.Location = new Point(14, 163);
            this.labelCurrCh1.Name = "labelCurrCh1";
            this.labelCurrCh1.Size = new Size(113, 16);
            this.labelCurrCh1.TabIndex = 14;
            this.labelCurrCh1.Text = "Ток датчика, мА";
            // 
            // Ch1Off
            // 
            this.Ch1Off.Image = Properties.Resources.Grey;
            this.Ch1Off.Location = new Point(116, 16);
            this.Ch1Off.Name = "Ch1Off";
            this.Ch1Off.Size = new Size(18, 18);
            this.Ch1Off.TabIndex = 23;
            this.Ch1Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch1Off, "Канал включен");
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.BackColor = SystemColors.Control;
            this.labelCh1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCh1.Location = new Point(5, 16);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new Size(77, 19);
            this.labelCh1.TabIndex = 0;
            this.labelCh1.Text = "КАНАЛ 1";
            // 
            // groupBoxOuts
            // 
            this.groupBoxOuts.BackColor = SystemColors.Control;
            this.groupBoxOuts.Controls.Add(this.OutAlarm);
            this.groupBoxOuts.Controls.Add(this.OutWar);
            this.groupBoxOuts.Controls.Add(this.label32);
            this.groupBoxOuts.Controls.Add(this.label36);
            this.groupBoxOuts.Controls.Add(this.Out14);
            this.groupBoxOuts.Controls.Add(this.label44);
            this.groupBoxOuts.Controls.Add(this.Out13);
            this.groupBoxOuts.Controls.Add(this.label43);
            this.groupBoxOuts.Controls.Add(this.Out12);
            this.groupBoxOuts.Controls.Add(this.label31);
            this.groupBoxOuts.Controls.Add(this.Out11);
            this.groupBoxOuts.Controls.Add(this.label30);
            this.groupBoxOuts.Controls.Add(this.Out10);
            this.groupBoxOuts.Controls.Add(this.label29);
            this.groupBoxOuts.Controls.Add(this.Out9);
            this.groupBoxOuts.Controls.Add(this.label28);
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
            this.groupBoxOuts.Location = new Point(738, 3);
            this.groupBoxOuts.Name = "groupBoxOuts";
            this.groupBoxOuts.Size = new Size(141, 469);
            this.groupBoxOuts.TabIndex = 21;
            this.groupBoxOuts.TabStop = false;
            // 
            // OutAlarm
            // 
            this.OutAlarm.Image = Properties.Resources.Grey;
            this.OutAlarm.Location = new Point(39, 419);
            this.OutAlarm.Name = "OutAlarm";
            this.OutAlarm.Size = new Size(18, 18);
            this.OutAlarm.TabIndex = 58;
            this.OutAlarm.TabStop = false;
            this.OutAlarm.Tag = "Red";
            this.toolTip1.SetToolTip(this.OutAlarm, "Состояние светодиода 'Alarm'");
            // 
            // OutWar
            // 
            this.OutWar.Image = Properties.Resources.Grey;
            this.OutWar.Location = new Point(39, 395);
            this.OutWar.Name = "OutWar";
            this.OutWar.Size = new Size(18, 18);
            this.OutWar.TabIndex = 57;
            this.OutWar.TabStop = false;
            this.OutWar.Tag = "";
            this.toolTip1.SetToolTip(this.OutWar, "Состояние светодиода 'War'");
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = SystemColors.Control;
            this.label32.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label32.Location = new Point(63, 419);
            this.label32.Name = "label32";
            this.label32.Size = new Size(39, 15);
            this.label32.TabIndex = 56;
            this.label32.Text = "Alarm";
            this.toolTip1.SetToolTip(this.label32, "Состояние светодиода 'Alarm'");
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = SystemColors.Control;
            this.label36.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label36.Location = new Point(63, 395);
            this.label36.Name = "label36";
            this.label36.Size = new Size(29, 15);
            this.label36.TabIndex = 54;
            this.label36.Text = "War";
            this.toolTip1.SetToolTip(this.label36, "Состояние светодиода 'War'");
            // 
            // Out14
            // 
            this.Out14.Image = Properties.Resources.Grey;
            this.Out14.Location = new Point(39, 371);
            this.Out14.Name = "Out14";
            this.Out14.Size = new Size(18, 18);
            this.Out14.TabIndex = 53;
            this.Out14.TabStop = false;
            this.Out14.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out14, "Состояние логического выхода 14");
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = SystemColors.Control;
            this.label44.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label44.Location = new Point(63, 371);
            this.label44.Name = "label44";
            this.label44.Size = new Size(21, 15);
            this.label44.TabIndex = 52;
            this.label44.Text = "14";
            this.toolTip1.SetToolTip(this.label44, "Состояние логического выхода 14");
            // 
            // Out13
            // 
            this.Out13.Image = Properties.Resources.Grey;
            this.Out13.Location = new Point(39, 347);
            this.Out13.Name = "Out13";
            this.Out13.Size = new Size(18, 18);
            this.Out13.TabIndex = 51;
            this.Out13.TabStop = false;
            this.Out13.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out13, "Состояние логического выхода 13");
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = SystemColors.Control;
            this.label43.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label43.Location = new Point(63, 347);
            this.label43.Name = "label43";
            this.label43.Size = new Size(21, 15);
            this.label43.TabIndex = 50;
            this.label43.Text = "13";
            this.toolTip1.SetToolTip(this.label43, "Состояние логического выхода 13");
            // 
            // Out12
            // 
            this.Out12.Image = Properties.Resources.Grey;
            this.Out12.Location = new Point(39, 323);
            this.Out12.Name = "Out12";
            this.Out12.Size = new Size(18, 18);
            this.Out12.TabIndex = 49;
            this.Out12.TabStop = false;
            this.Out12.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out12, "Состояние логического выхода 12");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = SystemColors.Control;
            this.label31.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label31.Location = new Point(63, 323);
            this.label31.Name = "label31";
            this.label31.Size = new Size(21, 15);
            this.label31.TabIndex = 48;
            this.label31.Text = "12";
            // 
            // Out11
            // 
            this.Out11.Image = Properties.Resources.Grey;
            this.Out11.Location = new Point(39, 299);
            this.Out11.Name = "Out11";
            this.Out11.Size = new Size(18, 18);
            this.Out11.TabIndex = 47;
            this.Out11.TabStop = false;
            this.Out11.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out11, "Состояние логического выхода 11");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = SystemColors.Control;
            this.label30.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new Point(63, 299);
            this.label30.Name = "label30";
            this.label30.Size = new Size(21, 15);
            this.label30.TabIndex = 46;
            this.label30.Text = "11";
            // 
            // Out10
            // 
            this.Out10.Image = Properties.Resources.Grey;
            this.Out10.Location = new Point(39, 275);
            this.Out10.Name = "Out10";
            this.Out10.Size = new Size(18, 18);
            this.Out10.TabIndex = 45;
            this.Out10.TabStop = false;
            this.Out10.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out10, "Состояние логического выхода 10");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = SystemColors.Control;
            this.label29.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new Point(63, 275);
            this.label29.Name = "label29";
            this.label29.Size = new Size(21, 15);
            this.label29.TabIndex = 44;
            this.label29.Text = "10";
            // 
            // Out9
            // 
            this.Out9.Image = Properties.Resources.Grey;
            this.Out9.Location = new Point(39, 251);
            this.Out9.Name = "Out9";
            this.Out9.Size = new Size(18, 18);
            this.Out9.TabIndex = 43;
            this.Out9.TabStop = false;
            this.Out9.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out9, "Состояние логического выхода 9");
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = SystemColors.Control;
            this.label28.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new Point(63, 251);
            this.label28.Name = "label28";
            this.label28.Size = new Size(14, 15);
            this.label28.TabIndex = 42;
            this.label28.Text = "9";
            // 
            // Out8
            // 
            this.Out8.Image = Properties.Resources.Grey;
            this.Out8.Location = new Point(39, 227);
            this.Out8.Name = "Out8";
            this.Out8.Size = new Size(18, 18);
            this.Out8.TabIndex = 41;
            this.Out8.TabStop = false;
            this.Out8.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out8, "Состояние логического выхода 8");
            // 
            // Out7
            // 
            this.Out7.Image = Properties.Resources.Grey;
            this.Out7.Location = new Point(39, 203);
            this.Out7.Name = "Out7";
            this.Out7.Size = new Size(18, 18);
            this.Out7.TabIndex = 40;
            this.Out7.TabStop = false;
            this.Out7.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out7, "Состояние логического выхода 7");
            // 
            // Out6
            // 
            this.Out6.Image = Properties.Resources.Grey;
            this.Out6.Location = new Point(39, 179);
            this.Out6.Name = "Out6";
            this.Out6.Size = new Size(18, 18);
            this.Out6.TabIndex = 39;
            this.Out6.TabStop = false;
            this.Out6.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out6, "Состояние логического выхода 6");
            // 
            // Out4
            // 
            this.Out4.Image = Properties.Resources.Grey;
            this.Out4.Location = new Point(39, 131);
            this.Out4.Name = "Out4";
            this.Out4.Size = new Size(18, 18);
            this.Out4.TabIndex = 38;
            this.Out4.TabStop = false;
            this.Out4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out4, "Состояние логического выхода 4");
            // 
            // Out5
            // 
            this.Out5.Image = Properties.Resources.Grey;
            this.Out5.Location = new Point(39, 155);
            this.Out5.Name = "Out5";
            this.Out5.Size = new Size(18, 18);
            this.Out5.TabIndex = 37;
            this.Out5.TabStop = false;
            this.Out5.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out5, "Состояние логического выхода 5");
            // 
            // Out2
            // 
            this.Out2.Image = Properties.Resources.Grey;
            this.Out2.Location = new Point(39, 83);
            this.Out2.Name = "Out2";
            this.Out2.Size = new Size(18, 18);
            this.Out2.TabIndex = 36;
            this.Out2.TabStop = false;
            this.Out2.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out2, "Состояние логического выхода 2");
            // 
            // Out3
            // 
            this.Out3.Image = Properties.Resources.Grey;
            this.Out3.Location = new Point(39, 107);
            this.Out3.Name = "Out3";
            this.Out3.Size = new Size(18, 18);
            this.Out3.TabIndex = 35;
            this.Out3.TabStop = false;
            this.Out3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out3, "Состояние логического выхода 3");
            // 
            // Out1
            // 
            this.Out1.Image = Properties.Resources.Grey;
            this.Out1.Location = new Point(39, 59);
            this.Out1.Name = "Out1";
            this.Out1.Size = new Size(18, 18);
            this.Out1.TabIndex = 34;
            this.Out1.TabStop = false;
            this.Out1.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out1, "Состояние логического выхода 1");
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = SystemColors.Control;
            this.label26.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new Point(63, 227);
            this.label26.Name = "label26";
            this.label26.Size = new Size(14, 15);
            this.label26.TabIndex = 20;
            this.label26.Text = "8";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = SystemColors.Control;
            this.label25.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new Point(63, 203);
            this.label25.Name = "label25";
            this.label25.Size = new Size(14, 15);
            this.label25.TabIndex = 19;
            this.label25.Text = "7";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = SystemColors.Control;
            this.label24.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new Point(63, 179);
            this.label24.Name = "label24";
            this.label24.Size = new Size(14, 15);
            this.label24.TabIndex = 18;
            this.label24.Text = "6";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = SystemColors.Control;
            this.label23.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new Point(63, 155);
            this.label23.Name = "label23";
            this.label23.Size = new Size(14, 15);
            this.label23.TabIndex = 17;
            this.label23.Text = "5";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = SystemColors.Control;
            this.label22.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new Point(63, 131);
            this.label22.Name = "label22";
            this.label22.Size = new Size(14, 15);
            this.label22.TabIndex = 16;
            this.label22.Text = "4";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = SystemColors.Control;
            this.label21.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new Point(63, 107);
            this.label21.Name = "label21";
            this.label21.Size = new Size(14, 15);
            this.label21.TabIndex = 15;
            this.label21.Text = "3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = SystemColors.Control;
            this.label20.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new Point(63, 83);
            this.label20.Name = "label20";
            this.label20.Size = new Size(14, 15);
            this.label20.TabIndex = 14;
            this.label20.Text = "2";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = SystemColors.Control;
            this.label19.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new Point(63, 59);
            this.label19.Name = "label19";
            this.label19.Size = new Size(14, 15);
            this.label19.TabIndex = 13;
            this.label19.Text = "1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = SystemColors.Control;
            this.label27.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new Point(28, 16);
            this.label27.Name = "label27";
            this.label27.Size = new Size(85, 19);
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
            // Active8
            // 
            this.Active8.Image = Properties.Resources.Grey;
            this.Active8.Location = new Point(26, 271);
            this.Active8.Name = "Active8";
            this.Active8.Size = new Size(18, 18);
            this.Active8.TabIndex = 41;
            this.Active8.TabStop = false;
            this.Active8.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active8, "Флаг обнаружения скачка 8");
            // 
            // Active7
            // 
            this.Active7.Image = Properties.Resources.Grey;
            this.Active7.Location = new Point(26, 247);
            this.Active7.Name = "Active7";
            this.Active7.Size = new Size(18, 18);
            this.Active7.TabIndex = 40;
            this.Active7.TabStop = false;
            this.Active7.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active7, "Флаг обнаружения скачка 7");
            // 
            // Active6
            // 
            this.Active6.Image = Properties.Resources.Grey;
            this.Active6.Location = new Point(26, 223);
            this.Active6.Name = "Active6";
            this.Active6.Size = new Size(18, 18);
            this.Active6.TabIndex = 39;
            this.Active6.TabStop = false;
            this.Active6.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active6, "Флаг обнаружения скачка 6");
            // 
            // Active4
            // 
            this.Active4.Image = Properties.Resources.Grey;
            this.Active4.Location = new Point(26, 175);
            this.Active4.Name = "Active4";
            this.Active4.Size = new Size(18, 18);
            this.Active4.TabIndex = 38;
            this.Active4.TabStop = false;
            this.Active4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active4, "Флаг обнаружения скачка 4");
            // 
            // Active5
            // 
            this.Active5.Image = Properties.Resources.Grey;
            this.Active5.Location = new Point(26, 199);
            this.Active5.Name = "Active5";
            this.Active5.Size = new Size(18, 18);
            this.Active5.TabIndex = 37;
            this.Active5.TabStop = false;
            this.Active5.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active5, "Флаг обнаружения скачка 5");
            // 
            // Active2
            // 
            this.Active2.Image = Properties.Resources.Grey;
            this.Active2.Location = new Point(26, 127);
            this.Active2.Name = "Active2";
            this.Active2.Size = new Size(18, 18);
            this.Active2.TabIndex = 36;
            this.Active2.TabStop = false;
            this.Active2.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active2, "Флаг обнаружения скачка 2");
            // 
            // Active3
            // 
            this.Active3.Image = Properties.Resources.Grey;
            this.Active3.Location = new Point(26, 151);
            this.Active3.Name = "Active3";
            this.Active3.Size = new Size(18, 18);
            this.Active3.TabIndex = 35;
            this.Active3.TabStop = false;
            this.Active3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active3, "Флаг обнаружения скачка 3");
            // 
            // Active1
            // 
            this.Active1.Image = Properties.Resources.Grey;
            this.Active1.Location = new Point(26, 103);
            this.Active1.Name = "Active1";
            this.Active1.Size = new Size(18, 18);
            this.Active1.TabIndex = 34;
            this.Active1.TabStop = false;
            this.Active1.Tag = "Red";
            this.toolTip1.SetToolTip(this.Active1, "Флаг обнаружения скачка 1");
            // 
            // Zashelka8
            // 
            this.Zashelka8.Image = Properties.Resources.Grey;
            this.Zashelka8.Location = new Point(90, 271);
            this.Zashelka8.Name = "Zashelka8";
            this.Zashelka8.Size = new Size(18, 18);
            this.Zashelka8.TabIndex = 75;
            this.Zashelka8.TabStop = false;
            this.Zashelka8.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka8, "Флаг обнаружения скачка 8");
            // 
            // Zashelka7
            // 
            this.Zashelka7.Image = Properties.Resources.Grey;
            this.Zashelka7.Location = new Point(90, 247);
            this.Zashelka7.Name = "Zashelka7";
            this.Zashelka7.Size = new Size(18, 18);
            this.Zashelka7.TabIndex = 74;
            this.Zashelka7.TabStop = false;
            this.Zashelka7.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka7, "Флаг обнаружения скачка 7");
            // 
            // Zashelka6
            // 
            this.Zashelka6.Image = Properties.Resources.Grey;
            this.Zashelka6.Location = new Point(90, 223);
            this.Zashelka6.Name = "Zashelka6";
            this.Zashelka6.Size = new Size(18, 18);
            this.Zashelka6.TabIndex = 73;
            this.Zashelka6.TabStop = false;
            this.Zashelka6.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka6, "Флаг обнаружения скачка 6");
            // 
            // Zashelka4
            // 
            this.Zashelka4.Image = Properties.Resources.Grey;
            this.Zashelka4.Location = new Point(90, 175);
            this.Zashelka4.Name = "Zashelka4";
            this.Zashelka4.Size = new Size(18, 18);
            this.Zashelka4.TabIndex = 72;
            this.Zashelka4.TabStop = false;
            this.Zashelka4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka4, "Флаг обнаружения скачка 4");
            // 
            // Zashelka5
            // 
            this.Zashelka5.Image = Properties.Resources.Grey;
            this.Zashelka5.Location = new Point(90, 199);
            this.Zashelka5.Name = "Zashelka5";
            this.Zashelka5.Size = new Size(18, 18);
            this.Zashelka5.TabIndex = 71;
            this.Zashelka5.TabStop = false;
            this.Zashelka5.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka5, "Флаг обнаружения скачка 5");
            // 
            // Zashelka2
            // 
            this.Zashelka2.Image = Properties.Resources.Grey;
            this.Zashelka2.Location = new Point(90, 127);
            this.Zashelka2.Name = "Zashelka2";
            this.Zashelka2.Size = new Size(18, 18);
            this.Zashelka2.TabIndex = 70;
            this.Zashelka2.TabStop = false;
            this.Zashelka2.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka2, "Флаг обнаружения скачка 2");
            // 
            // Zashelka3
            // 
            this.Zashelka3.Image = Properties.Resources.Grey;
            this.Zashelka3.Location = new Point(90, 151);
            this.Zashelka3.Name = "Zashelka3";
            this.Zashelka3.Size = new Size(18, 18);
            this.Zashelka3.TabIndex = 69;
            this.Zashelka3.TabStop = false;
            this.Zashelka3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka3, "Флаг обнаружения скачка 3");
            // 
            // Zashelka1
            // 
            this.Zashelka1.Image = Properties.Resources.Grey;
            this.Zashelka1.Location = new Point(90, 103);
            this.Zashelka1.Name = "Zashelka1";
            this.Zashelka1.Size = new Size(18, 18);
            this.Zashelka1.TabIndex = 68;
            this.Zashelka1.TabStop = false;
            this.Zashelka1.Tag = "Red";
            this.toolTip1.SetToolTip(this.Zashelka1, "Флаг обнаружения скачка 1");
            // 
            // RSSpeed
            // 
            this.RSSpeed.BackColor = SystemColors.ControlLightLight;
            this.RSSpeed.BorderStyle = BorderStyle.Fixed3D;
            this.RSSpeed.FlatStyle = FlatStyle.Flat;
            this.RSSpeed.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.RSSpeed.ForeColor = Color.Black;
            this.RSSpeed.Location = new Point(71, 369);
            this.RSSpeed.Name = "RSSpeed";
            this.RSSpeed.Padding = new Padding(2, 0, 0, 2);
            this.RSSpeed.Size = new Size(60, 26);
            this.RSSpeed.TabIndex = 77;
            this.RSSpeed.Text = "--,--";
            this.RSSpeed.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.RSSpeed, "Скорость обмена");
            // 
            // RS485Off
            // 
            this.RS485Off.Image = Properties.Resources.Grey;
            this.RS485Off.Location = new Point(21, 337);
            this.RS485Off.Name = "RS485Off";
            this.RS485Off.Size = new Size(18, 18);
            this.RS485Off.TabIndex = 78;
            this.RS485Off.TabStop = false;
            this.RS485Off.Tag = "Red";
            this.toolTip1.SetToolTip(this.RS485Off, "Интерфейс RS485 выключен");
            // 
            // RSAddress
            // 
            this.RSAddress.BackColor = SystemColors.ControlLightLight;
            this.RSAddress.BorderStyle = BorderStyle.Fixed3D;
            this.RSAddress.FlatStyle = FlatStyle.Flat;
            this.RSAddress.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.RSAddress.ForeColor = Color.Black;
            this.RSAddress.Location = new Point(71, 403);
            this.RSAddress.Name = "RSAddress";
            this.RSAddress.Padding = new Padding(2, 0, 0, 2);
            this.RSAddress.Size = new Size(60, 26);
            this.RSAddress.TabIndex = 82;
            this.RSAddress.Text = "--,--";
            this.RSAddress.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.RSAddress, "Адрес устройства на шине");
            // 
            // VariableVppCh2
            // 
            this.VariableVppCh2.BackColor = SystemColors.ButtonShadow;
            this.VariableVppCh2.BorderStyle = BorderStyle.Fixed3D;
            this.VariableVppCh2.FlatStyle = FlatStyle.Flat;
            this.VariableVppCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableVppCh2.ForeColor = Color.White;
            this.VariableVppCh2.Location = new Point(92, 373);
            this.VariableVppCh2.Name = "VariableVppCh2";
            this.VariableVppCh2.Padding = new Padding(2, 0, 0, 2);
            this.VariableVppCh2.Size = new Size(43, 23);
            this.VariableVppCh2.TabIndex = 80;
            this.VariableVppCh2.Text = "--,--";
            this.VariableVppCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableVppCh2, "Знач. АЦП размаха перемен. тока в диапаз. 5-500Гц");
            // 
            // VariableRmsCh2
            // 
            this.VariableRmsCh2.BackColor = SystemColors.ButtonShadow;
            this.VariableRmsCh2.BorderStyle = BorderStyle.Fixed3D;
            this.VariableRmsCh2.FlatStyle = FlatStyle.Flat;
            this.VariableRmsCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableRmsCh2.ForeColor = Color.White;
            this.VariableRmsCh2.Location = new Point(92, 341);
            this.VariableRmsCh2.Name = "VariableRmsCh2";
            this.VariableRmsCh2.Padding = new Padding(2, 0, 0, 2);
            this.VariableRmsCh2.Size = new Size(43, 23);
            this.VariableRmsCh2.TabIndex = 78;
            this.VariableRmsCh2.Text = "--,--";
            this.VariableRmsCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableRmsCh2, "Знач. АЦП СКЗ переменного тока в диап. 10-1000Гц");
            // 
            // Constant_ADCCh2
            // 
            this.Constant_ADCCh2.BackColor = SystemColors.ButtonShadow;
            this.Constant_ADCCh2.BorderStyle = BorderStyle.Fixed3D;
            this.Constant_ADCCh2.FlatStyle = FlatStyle.Flat;
            this.Constant_ADCCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Constant_ADCCh2.ForeColor = Color.White;
            this.Constant_ADCCh2.Location = new Point(92, 310);
            this.Constant_ADCCh2.Name = "Constant_ADCCh2";
            this.Constant_ADCCh2.Padding = new Padding(2, 0, 0, 2);
            this.Constant_ADCCh2.Size = new Size(43, 23);
            this.Constant_ADCCh2.TabIndex = 74;
            this.Constant_ADCCh2.Text = "--,--";
            this.Constant_ADCCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.Constant_ADCCh2, "Значение АЦП по постоянному току");
            // 
            // VariableValueMaxCh2
            // 
            this.VariableValueMaxCh2.BackColor = SystemColors.ControlLightLight;
            this.VariableValueMaxCh2.BorderStyle = BorderStyle.Fixed3D;
            this.VariableValueMaxCh2.FlatStyle = FlatStyle.Flat;
            this.VariableValueMaxCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableValueMaxCh2.ForeColor = Color.Black;
            this.VariableValueMaxCh2.Location = new Point(78, 139);
            this.VariableValueMaxCh2.Name = "VariableValueMaxCh2";
            this.VariableValueMaxCh2.Padding = new Padding(2, 0, 0, 2);
            this.VariableValueMaxCh2.Size = new Size(50, 19);
            this.VariableValueMaxCh2.TabIndex = 69;
            this.VariableValueMaxCh2.Text = "--,--";
            this.VariableValueMaxCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableValueMaxCh2, "Верхнее значение диапазона параметра по переменному току");
            // 
            // ConstValueMaxCh2
            // 
            this.ConstValueMaxCh2.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMaxCh2.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMaxCh2.FlatStyle = FlatStyle.Flat;
            this.ConstValueMaxCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMaxCh2.ForeColor = Color.Black;
            this.ConstValueMaxCh2.Location = new Point(78, 99);
            this.ConstValueMaxCh2.Name = "ConstValueMaxCh2";
            this.ConstValueMaxCh2.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMaxCh2.Size = new Size(50, 19);
            this.ConstValueMaxCh2.TabIndex = 68;
            this.ConstValueMaxCh2.Text = "--,--";
            this.ConstValueMaxCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMaxCh2, "Верхнее значение диапазона параметра по постоянному току");
            // 
            // ConstValueMinCh2
            // 
            this.ConstValueMinCh2.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMinCh2.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMinCh2.FlatStyle = FlatStyle.Flat;
            this.ConstValueMinCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMinCh2.ForeColor = Color.Black;
            this.ConstValueMinCh2.Location = new Point(13, 98);
            this.ConstValueMinCh2.Name = "ConstValueMinCh2";
            this.ConstValueMinCh2.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMinCh2.Size = new Size(50, 19);
            this.ConstValueMinCh2.TabIndex = 64;
            this.ConstValueMinCh2.Text = "--,--";
            this.ConstValueMinCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMinCh2, "Нижнее значение диапазона параметра по постоянному току");
            // 
            // CapMaxCh2
            // 
            this.CapMaxCh2.BackColor = SystemColors.ControlLightLight;
            this.CapMaxCh2.BorderStyle = BorderStyle.Fixed3D;
            this.CapMaxCh2.FlatStyle = FlatStyle.Flat;
            this.CapMaxCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMaxCh2.ForeColor = Color.Black;
            this.CapMaxCh2.Location = new Point(78, 439);
            this.CapMaxCh2.Name = "CapMaxCh2";
            this.CapMaxCh2.Padding = new Padding(2, 0, 0, 2);
            this.CapMaxCh2.Size = new Size(50, 19);
            this.CapMaxCh2.TabIndex = 61;
            this.CapMaxCh2.Text = "--,--";
            this.CapMaxCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMaxCh2, "Максимальное значение");
            // 
            // CapMinCh2
            // 
            this.CapMinCh2.BackColor = SystemColors.ControlLightLight;
            this.CapMinCh2.BorderStyle = BorderStyle.Fixed3D;
            this.CapMinCh2.FlatStyle = FlatStyle.Flat;
            this.CapMinCh2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMinCh2.ForeColor = Color.Black;
            this.CapMinCh2.Location = new Point(14, 439);
            this.CapMinCh2.Name = "CapMinCh2";
            this.CapMinCh2.Padding = new Padding(2, 0, 0, 2);
            this.CapMinCh2.Size = new Size(50, 19);
            this.CapMinCh2.TabIndex = 60;
            this.CapMinCh2.Text = "--,--";
            this.CapMinCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMinCh2, "Минимальное значение");
            // 
            // lblCurrentCh2
            // 
            this.lblCurrentCh2.BackColor = SystemColors.ButtonShadow;
            this.lblCurrentCh2.BorderStyle = BorderStyle.Fixed3D;
            this.lblCurrentCh2.FlatStyle = FlatStyle.Flat;
            this.lblCurrentCh2.Font = new Font("Arial", 14.25F);
            this.lblCurrentCh2.ForeColor = Color.White;
            this.lblCurrentCh2.Location = new Point(44, 186);
            this.lblCurrentCh2.Name = "lblCurrentCh2";
            this.lblCurrentCh2.Padding = new Padding(2, 0, 0, 2);
            this.lblCurrentCh2.Size = new Size(73, 29);
            this.lblCurrentCh2.TabIndex = 37;
            this.lblCurrentCh2.Text = "--,--";
            this.lblCurrentCh2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCurrentCh2, "Ток датчика");
            // 
            // Ch2Below
            // 
            this.Ch2Below.Image = Properties.Resources.Grey;
            this.Ch2Below.Location = new Point(24, 199);
            this.Ch2Below.Name = "Ch2Below";
            this.Ch2Below.Size = new Size(18, 18);
            this.Ch2Below.TabIndex = 30;
            this.Ch2Below.TabStop = false;
            this.Ch2Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Below, "Ток датчика ниже допустимого");
            // 
            // Ch2Above
            // 
            this.Ch2Above.Image = Properties.Resources.Grey;
            this.Ch2Above.Location = new Point(24, 182);
            this.Ch2Above.Name = "Ch2Above";
            this.Ch2Above.Size = new Size(18, 18);
            this.Ch2Above.TabIndex = 29;
            this.Ch2Above.TabStop = false;
            this.Ch2Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Above, "Ток датчика выше допустимого");
            // 
            // Ch2Off
            // 
            this.Ch2Off.Image = Properties.Resources.Grey;
            this.Ch2Off.Location = new Point(116, 16);
            this.Ch2Off.Name = "Ch2Off";
            this.Ch2Off.Size = new Size(18, 18);
            this.Ch2Off.TabIndex = 23;
            this.Ch2Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch2Off, "Канал включен");
            // 
            // VariableVppCh3
            // 
            this.VariableVppCh3.BackColor = SystemColors.ButtonShadow;
            this.VariableVppCh3.BorderStyle = BorderStyle.Fixed3D;
            this.VariableVppCh3.FlatStyle = FlatStyle.Flat;
            this.VariableVppCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableVppCh3.ForeColor = Color.White;
            this.VariableVppCh3.Location = new Point(94, 373);
            this.VariableVppCh3.Name = "VariableVppCh3";
            this.VariableVppCh3.Padding = new Padding(2, 0, 0, 2);
            this.VariableVppCh3.Size = new Size(43, 23);
            this.VariableVppCh3.TabIndex = 80;
            this.VariableVppCh3.Text = "--,--";
            this.VariableVppCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableVppCh3, "Знач. АЦП размаха перемен. тока в диапаз. 5-500Гц");
            // 
            // VariableRmsCh3
            // 
            this.VariableRmsCh3.BackColor = SystemColors.ButtonShadow;
            this.VariableRmsCh3.BorderStyle = BorderStyle.Fixed3D;
            this.VariableRmsCh3.FlatStyle = FlatStyle.Flat;
            this.VariableRmsCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableRmsCh3.ForeColor = Color.White;
            this.VariableRmsCh3.Location = new Point(94, 341);
            this.VariableRmsCh3.Name = "VariableRmsCh3";
            this.VariableRmsCh3.Padding = new Padding(2, 0, 0, 2);
            this.VariableRmsCh3.Size = new Size(43, 23);
            this.VariableRmsCh3.TabIndex = 78;
            this.VariableRmsCh3.Text = "--,--";
            this.VariableRmsCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableRmsCh3, "Знач. АЦП СКЗ переменного тока в диап. 10-1000Гц");
            // 
            // Constant_ADCCh3
            // 
            this.Constant_ADCCh3.BackColor = SystemColors.ButtonShadow;
            this.Constant_ADCCh3.BorderStyle = BorderStyle.Fixed3D;
            this.Constant_ADCCh3.FlatStyle = FlatStyle.Flat;
            this.Constant_ADCCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Constant_ADCCh3.ForeColor = Color.White;
            this.Constant_ADCCh3.Location = new Point(94, 310);
            this.Constant_ADCCh3.Name = "Constant_ADCCh3";
            this.Constant_ADCCh3.Padding = new Padding(2, 0, 0, 2);
            this.Constant_ADCCh3.Size = new Size(43, 23);
            this.Constant_ADCCh3.TabIndex = 74;
            this.Constant_ADCCh3.Text = "--,--";
            this.Constant_ADCCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.Constant_ADCCh3, "Значение АЦП по постоянному току");
            // 
            // VariableValueMaxCh3
            // 
            this.VariableValueMaxCh3.BackColor = SystemColors.ControlLightLight;
            this.VariableValueMaxCh3.BorderStyle = BorderStyle.Fixed3D;
            this.VariableValueMaxCh3.FlatStyle = FlatStyle.Flat;
            this.VariableValueMaxCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableValueMaxCh3.ForeColor = Color.Black;
            this.VariableValueMaxCh3.Location = new Point(78, 139);
            this.VariableValueMaxCh3.Name = "VariableValueMaxCh3";
            this.VariableValueMaxCh3.Padding = new Padding(2, 0, 0, 2);
            this.VariableValueMaxCh3.Size = new Size(50, 19);
            this.VariableValueMaxCh3.TabIndex = 69;
            this.VariableValueMaxCh3.Text = "--,--";
            this.VariableValueMaxCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableValueMaxCh3, "Верхнее значение диапазона параметра по переменному току");
            // 
            // ConstValueMaxCh3
            // 
            this.ConstValueMaxCh3.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMaxCh3.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMaxCh3.FlatStyle = FlatStyle.Flat;
            this.ConstValueMaxCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMaxCh3.ForeColor = Color.Black;
            this.ConstValueMaxCh3.Location = new Point(78, 98);
            this.ConstValueMaxCh3.Name = "ConstValueMaxCh3";
            this.ConstValueMaxCh3.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMaxCh3.Size = new Size(50, 19);
            this.ConstValueMaxCh3.TabIndex = 68;
            this.ConstValueMaxCh3.Text = "--,--";
            this.ConstValueMaxCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMaxCh3, "Верхнее значение диапазона параметра по постоянному току");
            // 
            // ConstValueMinCh3
            // 
            this.ConstValueMinCh3.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMinCh3.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMinCh3.FlatStyle = FlatStyle.Flat;
            this.ConstValueMinCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMinCh3.ForeColor = Color.Black;
            this.ConstValueMinCh3.Location = new Point(15, 98);
            this.ConstValueMinCh3.Name = "ConstValueMinCh3";
            this.ConstValueMinCh3.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMinCh3.Size = new Size(50, 19);
            this.ConstValueMinCh3.TabIndex = 64;
            this.ConstValueMinCh3.Text = "--,--";
            this.ConstValueMinCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMinCh3, "Нижнее значение диапазона параметра по постоянному току");
            // 
            // CapMaxCh3
            // 
            this.CapMaxCh3.BackColor = SystemColors.ControlLightLight;
            this.CapMaxCh3.BorderStyle = BorderStyle.Fixed3D;
            this.CapMaxCh3.FlatStyle = FlatStyle.Flat;
            this.CapMaxCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMaxCh3.ForeColor = Color.Black;
            this.CapMaxCh3.Location = new Point(76, 439);
            this.CapMaxCh3.Name = "CapMaxCh3";
            this.CapMaxCh3.Padding = new Padding(2, 0, 0, 2);
            this.CapMaxCh3.Size = new Size(50, 19);
            this.CapMaxCh3.TabIndex = 61;
            this.CapMaxCh3.Text = "--,--";
            this.CapMaxCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMaxCh3, "Максимальное значение");
            // 
            // CapMinCh3
            // 
            this.CapMinCh3.BackColor = SystemColors.ControlLightLight;
            this.CapMinCh3.BorderStyle = BorderStyle.Fixed3D;
            this.CapMinCh3.FlatStyle = FlatStyle.Flat;
            this.CapMinCh3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMinCh3.ForeColor = Color.Black;
            this.CapMinCh3.Location = new Point(14, 439);
            this.CapMinCh3.Name = "CapMinCh3";
            this.CapMinCh3.Padding = new Padding(2, 0, 0, 2);
            this.CapMinCh3.Size = new Size(50, 19);
            this.CapMinCh3.TabIndex = 60;
            this.CapMinCh3.Text = "--,--";
            this.CapMinCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMinCh3, "Минимальное значение");
            // 
            // lblCurrentCh3
            // 
            this.lblCurrentCh3.BackColor = SystemColors.ButtonShadow;
            this.lblCurrentCh3.BorderStyle = BorderStyle.Fixed3D;
            this.lblCurrentCh3.FlatStyle = FlatStyle.Flat;
            this.lblCurrentCh3.Font = new Font("Arial", 14.25F);
            this.lblCurrentCh3.ForeColor = Color.White;
            this.lblCurrentCh3.Location = new Point(44, 186);
            this.lblCurrentCh3.Name = "lblCurrentCh3";
            this.lblCurrentCh3.Padding = new Padding(2, 0, 0, 2);
            this.lblCurrentCh3.Size = new Size(73, 29);
            this.lblCurrentCh3.TabIndex = 37;
            this.lblCurrentCh3.Text = "--,--";
            this.lblCurrentCh3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCurrentCh3, "Ток датчика");
            // 
            // Ch3Below
            // 
            this.Ch3Below.Image = Properties.Resources.Grey;
            this.Ch3Below.Location = new Point(24, 199);
            this.Ch3Below.Name = "Ch3Below";
            this.Ch3Below.Size = new Size(18, 18);
            this.Ch3Below.TabIndex = 30;
            this.Ch3Below.TabStop = false;
            this.Ch3Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Below, "Ток датчика ниже допустимого");
            // 
            // Ch3Above
            // 
            this.Ch3Above.Image = Properties.Resources.Grey;
            this.Ch3Above.Location = new Point(24, 182);
            this.Ch3Above.Name = "Ch3Above";
            this.Ch3Above.Size = new Size(18, 18);
            this.Ch3Above.TabIndex = 29;
            this.Ch3Above.TabStop = false;
            this.Ch3Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Above, "Ток датчика выше допустимого");
            // 
            // Ch3Off
            // 
            this.Ch3Off.Image = Properties.Resources.Grey;
            this.Ch3Off.Location = new Point(116, 16);
            this.Ch3Off.Name = "Ch3Off";
            this.Ch3Off.Size = new Size(18, 18);
            this.Ch3Off.TabIndex = 23;
            this.Ch3Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch3Off, "Канал включен");
            // 
            // VariableVppCh4
            // 
            this.VariableVppCh4.BackColor = SystemColors.ButtonShadow;
            this.VariableVppCh4.BorderStyle = BorderStyle.Fixed3D;
            this.VariableVppCh4.FlatStyle = FlatStyle.Flat;
            this.VariableVppCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableVppCh4.ForeColor = Color.White;
            this.VariableVppCh4.Location = new Point(92, 373);
            this.VariableVppCh4.Name = "VariableVppCh4";
            this.VariableVppCh4.Padding = new Padding(2, 0, 0, 2);
            this.VariableVppCh4.Size = new Size(43, 23);
            this.VariableVppCh4.TabIndex = 80;
            this.VariableVppCh4.Text = "--,--";
            this.VariableVppCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableVppCh4, "Знач. АЦП размаха перемен. тока в диапаз. 5-500Гц");
            // 
            // VariableRmsCh4
            // 
            this.VariableRmsCh4.BackColor = SystemColors.ButtonShadow;
            this.VariableRmsCh4.BorderStyle = BorderStyle.Fixed3D;
            this.VariableRmsCh4.FlatStyle = FlatStyle.Flat;
            this.VariableRmsCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableRmsCh4.ForeColor = Color.White;
            this.VariableRmsCh4.Location = new Point(92, 341);
            this.VariableRmsCh4.Name = "VariableRmsCh4";
            this.VariableRmsCh4.Padding = new Padding(2, 0, 0, 2);
            this.VariableRmsCh4.Size = new Size(43, 23);
            this.VariableRmsCh4.TabIndex = 78;
            this.VariableRmsCh4.Text = "--,--";
            this.VariableRmsCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableRmsCh4, "Знач. АЦП СКЗ переменного тока в диап. 10-1000Гц");
            // 
            // Constant_ADCCh4
            // 
            this.Constant_ADCCh4.BackColor = SystemColors.ButtonShadow;
            this.Constant_ADCCh4.BorderStyle = BorderStyle.Fixed3D;
            this.Constant_ADCCh4.FlatStyle = FlatStyle.Flat;
            this.Constant_ADCCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Constant_ADCCh4.ForeColor = Color.White;
            this.Constant_ADCCh4.Location = new Point(92, 310);
            this.Constant_ADCCh4.Name = "Constant_ADCCh4";
            this.Constant_ADCCh4.Padding = new Padding(2, 0, 0, 2);
            this.Constant_ADCCh4.Size = new Size(43, 23);
            this.Constant_ADCCh4.TabIndex = 74;
            this.Constant_ADCCh4.Text = "--,--";
            this.Constant_ADCCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.Constant_ADCCh4, "Значение АЦП по постоянному току");
            // 
            // VariableValueMaxCh4
            // 
            this.VariableValueMaxCh4.BackColor = SystemColors.ControlLightLight;
            this.VariableValueMaxCh4.BorderStyle = BorderStyle.Fixed3D;
            this.VariableValueMaxCh4.FlatStyle = FlatStyle.Flat;
            this.VariableValueMaxCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.VariableValueMaxCh4.ForeColor = Color.Black;
            this.VariableValueMaxCh4.Location = new Point(78, 139);
            this.VariableValueMaxCh4.Name = "VariableValueMaxCh4";
            this.VariableValueMaxCh4.Padding = new Padding(2, 0, 0, 2);
            this.VariableValueMaxCh4.Size = new Size(50, 19);
            this.VariableValueMaxCh4.TabIndex = 69;
            this.VariableValueMaxCh4.Text = "--,--";
            this.VariableValueMaxCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.VariableValueMaxCh4, "Верхнее значение диапазона параметра по переменному току");
            // 
            // ConstValueMaxCh4
            // 
            this.ConstValueMaxCh4.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMaxCh4.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMaxCh4.FlatStyle = FlatStyle.Flat;
            this.ConstValueMaxCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMaxCh4.ForeColor = Color.Black;
            this.ConstValueMaxCh4.Location = new Point(78, 98);
            this.ConstValueMaxCh4.Name = "ConstValueMaxCh4";
            this.ConstValueMaxCh4.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMaxCh4.Size = new Size(50, 19);
            this.ConstValueMaxCh4.TabIndex = 68;
            this.ConstValueMaxCh4.Text = "--,--";
            this.ConstValueMaxCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMaxCh4, "Верхнее значение диапазона параметра по постоянному току");
            // 
            // ConstValueMinCh4
            // 
            this.ConstValueMinCh4.BackColor = SystemColors.ControlLightLight;
            this.ConstValueMinCh4.BorderStyle = BorderStyle.Fixed3D;
            this.ConstValueMinCh4.FlatStyle = FlatStyle.Flat;
            this.ConstValueMinCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ConstValueMinCh4.ForeColor = Color.Black;
            this.ConstValueMinCh4.Location = new Point(15, 98);
            this.ConstValueMinCh4.Name = "ConstValueMinCh4";
            this.ConstValueMinCh4.Padding = new Padding(2, 0, 0, 2);
            this.ConstValueMinCh4.Size = new Size(50, 19);
            this.ConstValueMinCh4.TabIndex = 64;
            this.ConstValueMinCh4.Text = "--,--";
            this.ConstValueMinCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ConstValueMinCh4, "Нижнее значение диапазона параметра по постоянному току");
            // 
            // CapMaxCh4
            // 
            this.CapMaxCh4.BackColor = SystemColors.ControlLightLight;
            this.CapMaxCh4.BorderStyle = BorderStyle.Fixed3D;
            this.CapMaxCh4.FlatStyle = FlatStyle.Flat;
            this.CapMaxCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMaxCh4.ForeColor = Color.Black;
            this.CapMaxCh4.Location = new Point(76, 439);
            this.CapMaxCh4.Name = "CapMaxCh4";
            this.CapMaxCh4.Padding = new Padding(2, 0, 0, 2);
            this.CapMaxCh4.Size = new Size(50, 19);
            this.CapMaxCh4.TabIndex = 61;
            this.CapMaxCh4.Text = "--,--";
            this.CapMaxCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMaxCh4, "Максимальное значение");
            // 
            // CapMinCh4
            // 
            this.CapMinCh4.BackColor = SystemColors.ControlLightLight;
            this.CapMinCh4.BorderStyle = BorderStyle.Fixed3D;
            this.CapMinCh4.FlatStyle = FlatStyle.Flat;
            this.CapMinCh4.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CapMinCh4.ForeColor = Color.Black;
            this.CapMinCh4.Location = new Point(14, 439);
            this.CapMinCh4.Name = "CapMinCh4";
            this.CapMinCh4.Padding = new Padding(2, 0, 0, 2);
            this.CapMinCh4.Size = new Size(50, 19);
            this.CapMinCh4.TabIndex = 60;
            this.CapMinCh4.Text = "--,--";
            this.CapMinCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.CapMinCh4, "Минимальное значение");
            // 
            // lblCurrentCh4
            // 
            this.lblCurrentCh4.BackColor = SystemColors.ButtonShadow;
            this.lblCurrentCh4.BorderStyle = BorderStyle.Fixed3D;
            this.lblCurrentCh4.FlatStyle = FlatStyle.Flat;
            this.lblCurrentCh4.Font = new Font("Arial", 14.25F);
            this.lblCurrentCh4.ForeColor = Color.White;
            this.lblCurrentCh4.Location = new Point(44, 186);
            this.lblCurrentCh4.Name = "lblCurrentCh4";
            this.lblCurrentCh4.Padding = new Padding(2, 0, 0, 2);
            this.lblCurrentCh4.Size = new Size(73, 29);
            this.lblCurrentCh4.TabIndex = 37;
            this.lblCurrentCh4.Text = "--,--";
            this.lblCurrentCh4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCurrentCh4, "Ток датчика");
            // 
            // Ch4Below
            // 
            this.Ch4Below.Image = Properties.Resources.Grey;
            this.Ch4Below.Location = new Point(24, 199);
            this.Ch4Below.Name = "Ch4Below";
            this.Ch4Below.Size = new Size(18, 18);
            this.Ch4Below.TabIndex = 30;
            this.Ch4Below.TabStop = false;
            this.Ch4Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Below, "Ток датчика ниже допустимого");
            // 
            // Ch4Above
            // 
            this.Ch4Above.Image = Properties.Resources.Grey;
            this.Ch4Above.Location = new Point(24, 182);
            this.Ch4Above.Name = "Ch4Above";
            this.Ch4Above.Size = new Size(18, 18);
            this.Ch4Above.TabIndex = 29;
            this.Ch4Above.TabStop = false;
            this.Ch4Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Above, "Ток датчика выше допустимого");
            // 
            // Ch4Off
            // 
            this.Ch4Off.Image = Properties.Resources.Grey;
            this.Ch4Off.Location = new Point(116, 16);
            this.Ch4Off.Name = "Ch4Off";
            this.Ch4Off.Size = new Size(18, 18);
            this.Ch4Off.TabIndex = 23;
            this.Ch4Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch4Off, "Канал включен");
            // 
            // lblMainValue_4
            // 
            this.lblMainValue_4.BackColor = SystemColors.ButtonShadow;
            this.lblMainValue_4.BorderStyle = BorderStyle.Fixed3D;
            this.lblMainValue_4.FlatStyle = FlatStyle.Flat;
            this.lblMainValue_4.Font = new Font("Arial", 14.25F);
            this.lblMainValue_4.ForeColor = Color.White;
            this.lblMainValue_4.Location = new Point(34, 252);
            this.lblMainValue_4.Name = "lblMainValue_4";
            this.lblMainValue_4.Padding = new Padding(2, 0, 0, 2);
            this.lblMainValue_4.Size = new Size(73, 29);
            this.lblMainValue_4.TabIndex = 84;
            this.lblMainValue_4.Text = "--,--";
            this.lblMainValue_4.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblMainValue_4, "Ток датчика");
            // 
            // lblMainValue_3
            // 
            this.lblMainValue_3.BackColor = SystemColors.ButtonShadow;
            this.lblMainValue_3.BorderStyle = BorderStyle.Fixed3D;
            this.lblMainValue_3.FlatStyle = FlatStyle.Flat;
            this.lblMainValue_3.Font = new Font("Arial", 14.25F);
            this.lblMainValue_3.ForeColor = Color.White;
            this.lblMainValue_3.Location = new Point(34, 252);
            this.lblMainValue_3.Name = "lblMainValue_3";
            this.lblMainValue_3.Padding = new Padding(2, 0, 0, 2);
            this.lblMainValue_3.Size = new Size(73, 29);
            this.lblMainValue_3.TabIndex = 86;
            this.lblMainValue_3.Text = "--,--";
            this.lblMainValue_3.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblMainValue_3, "Ток датчика");
            // 
            // lblMainValue_2
            // 
            this.lblMainValue_2.BackColor = SystemColors.ButtonShadow;
            this.lblMainValue_2.BorderStyle = BorderStyle.Fixed3D;
            this.lblMainValue_2.FlatStyle = FlatStyle.Flat;
            this.lblMainValue_2.Font = new Font("Arial", 14.25F);
            this.lblMainValue_2.ForeColor = Color.White;
            this.lblMainValue_2.Location = new Point(34, 252);
            this.lblMainValue_2.Name = "lblMainValue_2";
            this.lblMainValue_2.Padding = new Padding(2, 0, 0, 2);
            this.lblMainValue_2.Size = new Size(73, 29);
            this.lblMainValue_2.TabIndex = 88;
            this.lblMainValue_2.Text = "--,--";
            this.lblMainValue_2.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblMainValue_2, "Ток датчика");
            // 
            // imageListStat
            // 
            this.imageListStat.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListStat.ImageStream")));
            this.imageListStat.TransparentColor = Color.Transparent;
            this.imageListStat.Images.SetKeyName(0, "1322561586_RecordDisabled.png");
            this.imageListStat.Images.SetKeyName(1, "1322560927_ledorange.png");
            this.imageListStat.Images.SetKeyName(2, "1322560934_ledred.png");
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.groupBoxCh1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxOuts);
            this.flowLayoutPanel1.Location = new Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(926, 547);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = SystemColors.Control;
            this.groupBox2.Controls.Add(this.lblMainValue_2);
            this.groupBox2.Controls.Add(this.label94);
            this.groupBox2.Controls.Add(this.VariableVppCh2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.VariableRmsCh2);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.Constant_ADCCh2);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.VariableValueMaxCh2);
            this.groupBox2.Controls.Add(this.ConstValueMaxCh2);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.ConstValueMinCh2);
            this.groupBox2.Controls.Add(this.label67);
            this.groupBox2.Controls.Add(this.label68);
            this.groupBox2.Controls.Add(this.CapMaxCh2);
            this.groupBox2.Controls.Add(this.CapMinCh2);
            this.groupBox2.Controls.Add(this.label71);
            this.groupBox2.Controls.Add(this.lblCurrentCh2);
            this.groupBox2.Controls.Add(this.Ch2Below);
            this.groupBox2.Controls.Add(this.Ch2Above);
            this.groupBox2.Controls.Add(this.label73);
            this.groupBox2.Controls.Add(this.Ch2Off);
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Location = new Point(150, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(141, 469);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            // 
            // label94
            // 
            this.label94.BackColor = SystemColors.Control;
            this.label94.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label94.ForeColor = Color.Maroon;
            this.label94.Location = new Point(6, 221);
            this.label94.Name = "label94";
            this.label94.Size = new Size(129, 28);
            this.label94.TabIndex = 87;
            this.label94.Text = "Основной измеряемый параметр";
            this.label94.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = SystemColors.Control;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new Point(8, 370);
            this.label3.Name = "label3";
            this.label3.Size = new Size(83, 26);
            this.label3.TabIndex = 79;
            this.label3.Text = "размах в диап.\r\n5-500Гц";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = SystemColors.Control;
            this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label51.Location = new Point(24, 339);
            this.label51.Name = "label51";
            this.label51.Size = new Size(67, 26);
            this.label51.TabIndex = 77;
            this.label51.Text = "СКЗ в диап.\r\n10-1000Гц";
            this.label51.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = SystemColors.Control;
            this.label52.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label52.ForeColor = Color.Maroon;
            this.label52.Location = new Point(19, 287);
            this.label52.Name = "label52";
            this.label52.Size = new Size(103, 16);
            this.label52.TabIndex = 76;
            this.label52.Text = "Значения АЦП";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = SystemColors.Control;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label53.Location = new Point(2, 307);
            this.label53.Name = "label53";
            this.label53.Size = new Size(88, 26);
            this.label53.TabIndex = 75;
            this.label53.Text = "по постоянному\r\nтоку";
            this.label53.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = SystemColors.Control;
            this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label54.Location = new Point(15, 141);
            this.label54.Name = "label54";
            this.label54.Size = new Size(62, 13);
            this.label54.TabIndex = 73;
            this.label54.Text = "верх. знач.";
            this.label54.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = SystemColors.Control;
            this.label56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label56.Location = new Point(12, 125);
            this.label56.Name = "label56";
            this.label56.Size = new Size(116, 13);
            this.label56.TabIndex = 72;
            this.label56.Text = "по переменному току";
            this.label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = SystemColors.Control;
            this.label57.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label57.Location = new Point(14, 82);
            this.label57.Name = "label57";
            this.label57.Size = new Size(113, 13);
            this.label57.TabIndex = 71;
            this.label57.Text = "по постоянному току";
            // 
            // label59
            // 
            this.label59.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label59.Location = new Point(63, 95);
            this.label59.Name = "label59";
            this.label59.Size = new Size(13, 23);
            this.label59.TabIndex = 70;
            this.label59.Text = ":";
            // 
            // label62
            // 
            this.label62.BackColor = SystemColors.Control;
            this.label62.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label62.ForeColor = Color.Maroon;
            this.label62.Location = new Point(18, 45);
            this.label62.Name = "label62";
            this.label62.Size = new Size(104, 32);
            this.label62.TabIndex = 67;
            this.label62.Text = "Диапазон параметра";
            this.label62.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            this.label67.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label67.Location = new Point(64, 435);
            this.label67.Name = "label67";
            this.label67.Size = new Size(13, 23);
            this.label67.TabIndex = 63;
            this.label67.Text = ":";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = SystemColors.Control;
            this.label68.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label68.ForeColor = Color.Maroon;
            this.label68.Location = new Point(19, 402);
            this.label68.Name = "label68";
            this.label68.Size = new Size(104, 32);
            this.label68.TabIndex = 62;
            this.label68.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new Point(5, 292);
            this.label71.Name = "label71";
            this.label71.Size = new Size(0, 13);
            this.label71.TabIndex = 41;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = SystemColors.Control;
            this.label73.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label73.ForeColor = Color.Maroon;
            this.label73.Location = new Point(14, 163);
            this.label73.Name = "label73";
            this.label73.Size = new Size(113, 16);
            this.label73.TabIndex = 14;
            this.label73.Text = "Ток датчика, мА";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = SystemColors.Control;
            this.label74.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new Point(5, 16);
            this.label74.Name = "label74";
            this.label74.Size = new Size(77, 19);
            this.label74.TabIndex = 0;
            this.label74.Text = "КАНАЛ 2";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = SystemColors.Control;
            this.groupBox3.Controls.Add(this.lblMainValue_3);
            this.groupBox3.Controls.Add(this.label91);
            this.groupBox3.Controls.Add(this.VariableVppCh3);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.VariableRmsCh3);
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.label65);
            this.groupBox3.Controls.Add(this.label69);
            this.groupBox3.Controls.Add(this.label70);
            this.groupBox3.Controls.Add(this.label72);
            this.groupBox3.Controls.Add(this.Constant_ADCCh3);
            this.groupBox3.Controls.Add(this.label76);
            this.groupBox3.Controls.Add(this.VariableValueMaxCh3);
            this.groupBox3.Controls.Add(this.ConstValueMaxCh3);
            this.groupBox3.Controls.Add(this.label79);
            this.groupBox3.Controls.Add(this.ConstValueMinCh3);
            this.groupBox3.Controls.Add(this.label81);
            this.groupBox3.Controls.Add(this.label82);
            this.groupBox3.Controls.Add(this.CapMaxCh3);
            this.groupBox3.Controls.Add(this.CapMinCh3);
            this.groupBox3.Controls.Add(this.label85);
            this.groupBox3.Controls.Add(this.lblCurrentCh3);
            this.groupBox3.Controls.Add(this.Ch3Below);
            this.groupBox3.Controls.Add(this.Ch3Above);
            this.groupBox3.Controls.Add(this.label87);
            this.groupBox3.Controls.Add(this.Ch3Off);
            this.groupBox3.Controls.Add(this.label88);
            this.groupBox3.Location = new Point(297, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(141, 469);
            this.groupBox3.TabIndex = 61;
            this.groupBox3.TabStop = false;
            // 
            // label91
            // 
            this.label91.BackColor = SystemColors.Control;
            this.label91.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label91.ForeColor = Color.Maroon;
            this.label91.Location = new Point(6, 221);
            this.label91.Name = "label91";
            this.label91.Size = new Size(129, 28);
            this.label91.TabIndex = 85;
            this.label91.Text = "Основной измеряемый параметр";
            this.label91.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = SystemColors.Control;
            this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label49.Location = new Point(10, 370);
            this.label49.Name = "label49";
            this.label49.Size = new Size(83, 26);
            this.label49.TabIndex = 79;
            this.label49.Text = "размах в диап.\r\n5-500Гц";
            this.label49.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = SystemColors.Control;
            this.label60.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label60.Location = new Point(26, 339);
            this.label60.Name = "label60";
            this.label60.Size = new Size(67, 26);
            this.label60.TabIndex = 77;
            this.label60.Text = "СКЗ в диап.\r\n10-1000Гц";
            this.label60.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = SystemColors.Control;
            this.label61.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label61.ForeColor = Color.Maroon;
            this.label61.Location = new Point(21, 287);
            this.label61.Name = "label61";
            this.label61.Size = new Size(103, 16);
            this.label61.TabIndex = 76;
            this.label61.Text = "Значения АЦП";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = SystemColors.Control;
            this.label65.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label65.Location = new Point(4, 307);
            this.label65.Name = "label65";
            this.label65.Size = new Size(88, 26);
            this.label65.TabIndex = 75;
            this.label65.Text = "по постоянному\r\nтоку";
            this.label65.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = SystemColors.Control;
            this.label69.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label69.Location = new Point(15, 141);
            this.label69.Name = "label69";
            this.label69.Size = new Size(62, 13);
            this.label69.TabIndex = 73;
            this.label69.Text = "верх. знач.";
            this.label69.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = SystemColors.Control;
            this.label70.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label70.Location = new Point(12, 125);
            this.label70.Name = "label70";
            this.label70.Size = new Size(116, 13);
            this.label70.TabIndex = 72;
            this.label70.Text = "по переменному току";
            this.label70.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = SystemColors.Control;
            this.label72.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label72.Location = new Point(14, 82);
            this.label72.Name = "label72";
            this.label72.Size = new Size(113, 13);
            this.label72.TabIndex = 71;
            this.label72.Text = "по постоянному току";
            // 
            // label76
            // 
            this.label76.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label76.Location = new Point(63, 95);
            this.label76.Name = "label76";
            this.label76.Size = new Size(13, 23);
            this.label76.TabIndex = 70;
            this.label76.Text = ":";
            // 
            // label79
            // 
            this.label79.BackColor = SystemColors.Control;
            this.label79.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label79.ForeColor = Color.Maroon;
            this.label79.Location = new Point(18, 45);
            this.label79.Name = "label79";
            this.label79.Size = new Size(104, 32);
            this.label79.TabIndex = 67;
            this.label79.Text = "Диапазон параметра";
            this.label79.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            this.label81.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label81.Location = new Point(62, 435);
            this.label81.Name = "label81";
            this.label81.Size = new Size(13, 23);
            this.label81.TabIndex = 63;
            this.label81.Text = ":";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = SystemColors.Control;
            this.label82.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label82.ForeColor = Color.Maroon;
            this.label82.Location = new Point(17, 402);
            this.label82.Name = "label82";
            this.label82.Size = new Size(104, 32);
            this.label82.TabIndex = 62;
            this.label82.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new Point(5, 292);
            this.label85.Name = "label85";
            this.label85.Size = new Size(0, 13);
            this.label85.TabIndex = 41;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.BackColor = SystemColors.Control;
            this.label87.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label87.ForeColor = Color.Maroon;
            this.label87.Location = new Point(14, 163);
            this.label87.Name = "label87";
            this.label87.Size = new Size(113, 16);
            this.label87.TabIndex = 14;
            this.label87.Text = "Ток датчика, мА";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.BackColor = SystemColors.Control;
            this.label88.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new Point(5, 16);
            this.label88.Name = "label88";
            this.label88.Size = new Size(77, 19);
            this.label88.TabIndex = 0;
            this.label88.Text = "КАНАЛ 3";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = SystemColors.Control;
            this.groupBox4.Controls.Add(this.lblMainValue_4);
            this.groupBox4.Controls.Add(this.label75);
            this.groupBox4.Controls.Add(this.VariableVppCh4);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.VariableRmsCh4);
            this.groupBox4.Controls.Add(this.label77);
            this.groupBox4.Controls.Add(this.label78);
            this.groupBox4.Controls.Add(this.label80);
            this.groupBox4.Controls.Add(this.label83);
            this.groupBox4.Controls.Add(this.label84);
            this.groupBox4.Controls.Add(this.label86);
            this.groupBox4.Controls.Add(this.Constant_ADCCh4);
            this.groupBox4.Controls.Add(this.label90);
            this.groupBox4.Controls.Add(this.VariableValueMaxCh4);
            this.groupBox4.Controls.Add(this.ConstValueMaxCh4);
            this.groupBox4.Controls.Add(this.label93);
            this.groupBox4.Controls.Add(this.ConstValueMinCh4);
            this.groupBox4.Controls.Add(this.label95);
            this.groupBox4.Controls.Add(this.label96);
            this.groupBox4.Controls.Add(this.CapMaxCh4);
            this.groupBox4.Controls.Add(this.CapMinCh4);
            this.groupBox4.Controls.Add(this.label99);
            this.groupBox4.Controls.Add(this.lblCurrentCh4);
            this.groupBox4.Controls.Add(this.Ch4Below);
            this.groupBox4.Controls.Add(this.Ch4Above);
            this.groupBox4.Controls.Add(this.label101);
            this.groupBox4.Controls.Add(this.Ch4Off);
            this.groupBox4.Controls.Add(this.label102);
            this.groupBox4.Location = new Point(444, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(141, 469);
            this.groupBox4.TabIndex = 62;
            this.groupBox4.TabStop = false;
            // 
            // label75
            // 
            this.label75.BackColor = SystemColors.Control;
            this.label75.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label75.ForeColor = Color.Maroon;
            this.label75.Location = new Point(6, 221);
            this.label75.Name = "label75";
            this.label75.Size = new Size(129, 28);
            this.label75.TabIndex = 81;
            this.label75.Text = "Основной измеряемый параметр";
            this.label75.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = SystemColors.Control;
            this.label58.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label58.Location = new Point(8, 370);
            this.label58.Name = "label58";
            this.label58.Size = new Size(83, 26);
            this.label58.TabIndex = 79;
            this.label58.Text = "размах в диап.\r\n5-500Гц";
            this.label58.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = SystemColors.Control;
            this.label77.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label77.Location = new Point(24, 339);
            this.label77.Name = "label77";
            this.label77.Size = new Size(67, 26);
            this.label77.TabIndex = 77;
            this.label77.Text = "СКЗ в диап.\r\n10-1000Гц";
            this.label77.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.BackColor = SystemColors.Control;
            this.label78.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label78.ForeColor = Color.Maroon;
            this.label78.Location = new Point(19, 287);
            this.label78.Name = "label78";
            this.label78.Size = new Size(103, 16);
            this.label78.TabIndex = 76;
            this.label78.Text = "Значения АЦП";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = SystemColors.Control;
            this.label80.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label80.Location = new Point(2, 307);
            this.label80.Name = "label80";
            this.label80.Size = new Size(88, 26);
            this.label80.TabIndex = 75;
            this.label80.Text = "по постоянному\r\nтоку";
            this.label80.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = SystemColors.Control;
            this.label83.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label83.Location = new Point(15, 141);
            this.label83.Name = "label83";
            this.label83.Size = new Size(62, 13);
            this.label83.TabIndex = 73;
            this.label83.Text = "верх. знач.";
            this.label83.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = SystemColors.Control;
            this.label84.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label84.Location = new Point(12, 125);
            this.label84.Name = "label84";
            this.label84.Size = new Size(116, 13);
            this.label84.TabIndex = 72;
            this.label84.Text = "по переменному току";
            this.label84.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.BackColor = SystemColors.Control;
            this.label86.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label86.Location = new Point(14, 82);
            this.label86.Name = "label86";
            this.label86.Size = new Size(113, 13);
            this.label86.TabIndex = 71;
            this.label86.Text = "по постоянному току";
            // 
            // label90
            // 
            this.label90.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label90.Location = new Point(63, 95);
            this.label90.Name = "label90";
            this.label90.Size = new Size(13, 23);
            this.label90.TabIndex = 70;
            this.label90.Text = ":";
            // 
            // label93
            // 
            this.label93.BackColor = SystemColors.Control;
            this.label93.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label93.ForeColor = Color.Maroon;
            this.label93.Location = new Point(18, 45);
            this.label93.Name = "label93";
            this.label93.Size = new Size(104, 32);
            this.label93.TabIndex = 67;
            this.label93.Text = "Диапазон параметра";
            this.label93.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label95
            // 
            this.label95.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label95.Location = new Point(62, 435);
            this.label95.Name = "label95";
            this.label95.Size = new Size(13, 23);
            this.label95.TabIndex = 63;
            this.label95.Text = ":";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = SystemColors.Control;
            this.label96.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label96.ForeColor = Color.Maroon;
            this.label96.Location = new Point(17, 402);
            this.label96.Name = "label96";
            this.label96.Size = new Size(104, 32);
            this.label96.TabIndex = 62;
            this.label96.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new Point(5, 295);
            this.label99.Name = "label99";
            this.label99.Size = new Size(0, 13);
            this.label99.TabIndex = 41;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.BackColor = SystemColors.Control;
            this.label101.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label101.ForeColor = Color.Maroon;
            this.label101.Location = new Point(14, 163);
            this.label101.Name = "label101";
            this.label101.Size = new Size(113, 16);
            this.label101.TabIndex = 14;
            this.label101.Text = "Ток датчика, мА";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.BackColor = SystemColors.Control;
            this.label102.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new Point(5, 16);
            this.label102.Name = "label102";
            this.label102.Size = new Size(77, 19);
            this.label102.TabIndex = 0;
            this.label102.Text = "КАНАЛ 4";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = SystemColors.Control;
            this.groupBox1.Controls.Add(this.RSAddress);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.RS485Off);
            this.groupBox1.Controls.Add(this.RSSpeed);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Zashelka8);
            this.groupBox1.Controls.Add(this.Zashelka7);
            this.groupBox1.Controls.Add(this.Zashelka6);
            this.groupBox1.Controls.Add(this.Zashelka4);
            this.groupBox1.Controls.Add(this.Zashelka5);
            this.groupBox1.Controls.Add(this.Zashelka2);
            this.groupBox1.Controls.Add(this.Zashelka3);
            this.groupBox1.Controls.Add(this.Zashelka1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.Active8);
            this.groupBox1.Controls.Add(this.Active7);
            this.groupBox1.Controls.Add(this.Active6);
            this.groupBox1.Controls.Add(this.Active4);
            this.groupBox1.Controls.Add(this.Active5);
            this.groupBox1.Controls.Add(this.Active2);
            this.groupBox1.Controls.Add(this.Active3);
            this.groupBox1.Controls.Add(this.Active1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new Point(591, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(141, 469);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = SystemColors.Control;
            this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label48.Location = new Point(9, 403);
            this.label48.Name = "label48";
            this.label48.Size = new Size(64, 26);
            this.label48.TabIndex = 81;
            this.label48.Text = "Адрес\r\nустройства";
            this.label48.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = SystemColors.Control;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new Point(16, 369);
            this.label42.Name = "label42";
            this.label42.Size = new Size(55, 26);
            this.label42.TabIndex = 80;
            this.label42.Text = "Скорость\r\nобмена";
            this.label42.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = SystemColors.Control;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(18, 317);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 38);
            this.label1.TabIndex = 76;
            this.label1.Text = "Интерфейс \r\nRS-485";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = SystemColors.Control;
            this.label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new Point(110, 271);
            this.label9.Name = "label9";
            this.label9.Size = new Size(14, 15);
            this.label9.TabIndex = 67;
            this.label9.Text = "8";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = SystemColors.Control;
            this.label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new Point(110, 247);
            this.label10.Name = "label10";
            this.label10.Size = new Size(14, 15);
            this.label10.TabIndex = 66;
            this.label10.Text = "7";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = SystemColors.Control;
            this.label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new Point(110, 223);
            this.label11.Name = "label11";
            this.label11.Size = new Size(14, 15);
            this.label11.TabIndex = 65;
            this.label11.Text = "6";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = SystemColors.Control;
            this.label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new Point(110, 199);
            this.label13.Name = "label13";
            this.label13.Size = new Size(14, 15);
            this.label13.TabIndex = 64;
            this.label13.Text = "5";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = SystemColors.Control;
            this.label14.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new Point(110, 175);
            this.label14.Name = "label14";
            this.label14.Size = new Size(14, 15);
            this.label14.TabIndex = 63;
            this.label14.Text = "4";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = SystemColors.Control;
            this.label15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new Point(110, 151);
            this.label15.Name = "label15";
            this.label15.Size = new Size(14, 15);
            this.label15.TabIndex = 62;
            this.label15.Text = "3";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = SystemColors.Control;
            this.label16.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new Point(110, 127);
            this.label16.Name = "label16";
            this.label16.Size = new Size(14, 15);
            this.label16.TabIndex = 61;
            this.label16.Text = "2";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = SystemColors.Control;
            this.label17.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new Point(110, 103);
            this.label17.Name = "label17";
            this.label17.Size = new Size(14, 15);
            this.label17.TabIndex = 60;
            this.label17.Text = "1";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label66.Location = new Point(72, 74);
            this.label66.Name = "label66";
            this.label66.Size = new Size(62, 16);
            this.label66.TabIndex = 59;
            this.label66.Text = "Защелки";
            // 
            // label64
            // 
            this.label64.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label64.Location = new Point(7, 63);
            this.label64.Name = "label64";
            this.label64.Size = new Size(69, 38);
            this.label64.TabIndex = 58;
            this.label64.Text = "Активное состояние";
            this.label64.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = SystemColors.Control;
            this.label18.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new Point(46, 271);
            this.label18.Name = "label18";
            this.label18.Size = new Size(14, 15);
            this.label18.TabIndex = 20;
            this.label18.Text = "8";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = SystemColors.Control;
            this.label33.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label33.Location = new Point(46, 247);
            this.label33.Name = "label33";
            this.label33.Size = new Size(14, 15);
            this.label33.TabIndex = 19;
            this.label33.Text = "7";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = SystemColors.Control;
            this.label34.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label34.Location = new Point(46, 223);
            this.label34.Name = "label34";
            this.label34.Size = new Size(14, 15);
            this.label34.TabIndex = 18;
            this.label34.Text = "6";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = SystemColors.Control;
            this.label35.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label35.Location = new Point(46, 199);
            this.label35.Name = "label35";
            this.label35.Size = new Size(14, 15);
            this.label35.TabIndex = 17;
            this.label35.Text = "5";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = SystemColors.Control;
            this.label37.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label37.Location = new Point(46, 175);
            this.label37.Name = "label37";
            this.label37.Size = new Size(14, 15);
            this.label37.TabIndex = 16;
            this.label37.Text = "4";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = SystemColors.Control;
            this.label38.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label38.Location = new Point(46, 151);
            this.label38.Name = "label38";
            this.label38.Size = new Size(14, 15);
            this.label38.TabIndex = 15;
            this.label38.Text = "3";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = SystemColors.Control;
            this.label39.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label39.Location = new Point(46, 127);
            this.label39.Name = "label39";
            this.label39.Size = new Size(14, 15);
            this.label39.TabIndex = 14;
            this.label39.Text = "2";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = SystemColors.Control;
            this.label55.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label55.Location = new Point(46, 103);
            this.label55.Name = "label55";
            this.label55.Size = new Size(14, 15);
            this.label55.TabIndex = 13;
            this.label55.Text = "1";
            // 
            // label63
            // 
            this.label63.BackColor = SystemColors.Control;
            this.label63.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new Point(9, 6);
            this.label63.Name = "label63";
            this.label63.Size = new Size(123, 38);
            this.label63.TabIndex = 1;
            this.label63.Text = "Обнаружение скачка";
            this.label63.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BrowserForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLight;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BrowserForm";
            this.Size = new Size(932, 553);
            this.groupBoxCh1.ResumeLayout(false);
            this.groupBoxCh1.PerformLayout();
            ((ISupportInitialize)(this.Ch1Below)).EndInit();
            ((ISupportInitialize)(this.Ch1Above)).EndInit();
            ((ISupportInitialize)(this.Ch1Off)).EndInit();
            this.groupBoxOuts.ResumeLayout(false);
            this.groupBoxOuts.PerformLayout();
            ((ISupportInitialize)(this.OutAlarm)).EndInit();
            ((ISupportInitialize)(this.OutWar)).EndInit();
            ((ISupportInitialize)(this.Out14)).EndInit();
            ((ISupportInitialize)(this.Out13)).EndInit();
            ((ISupportInitialize)(this.Out12)).EndInit();
            ((ISupportInitialize)(this.Out11)).EndInit();
            ((ISupportInitialize)(this.Out10)).EndInit();
            ((ISupportInitialize)(this.Out9)).EndInit();
            ((ISupportInitialize)(this.Out8)).EndInit();
            ((ISupportInitialize)(this.Out7)).EndInit();
            ((ISupportInitialize)(this.Out6)).EndInit();
            ((ISupportInitialize)(this.Out4)).EndInit();
            ((ISupportInitialize)(this.Out5)).EndInit();
            ((ISupportInitialize)(this.Out2)).EndInit();
            ((ISupportInitialize)(this.Out3)).EndInit();
            ((ISupportInitialize)(this.Out1)).EndInit();
            ((ISupportInitialize)(this.Active8)).EndInit();
            ((ISupportInitialize)(this.Active7)).EndInit();
            ((ISupportInitialize)(this.Active6)).EndInit();
            ((ISupportInitialize)(this.Active4)).EndInit();
            ((ISupportInitialize)(this.Active5)).EndInit();
            ((ISupportInitialize)(this.Active2)).EndInit();
            ((ISupportInitialize)(this.Active3)).EndInit();
            ((ISupportInitialize)(this.Active1)).EndInit();
            ((ISupportInitialize)(this.Zashelka8)).EndInit();
            ((ISupportInitialize)(this.Zashelka7)).EndInit();
            ((ISupportInitialize)(this.Zashelka6)).EndInit();
            ((ISupportInitialize)(this.Zashelka4)).EndInit();
            ((ISupportInitialize)(this.Zashelka5)).EndInit();
            ((ISupportInitialize)(this.Zashelka2)).EndInit();
            ((ISupportInitialize)(this.Zashelka3)).EndInit();
            ((ISupportInitialize)(this.Zashelka1)).EndInit();
            ((ISupportInitialize)(this.RS485Off)).EndInit();
            ((ISupportInitialize)(this.Ch2Below)).EndInit();
            ((ISupportInitialize)(this.Ch2Above)).EndInit();
            ((ISupportInitialize)(this.Ch2Off)).EndInit();
            ((ISupportInitialize)(this.Ch3Below)).EndInit();
            ((ISupportInitialize)(this.Ch3Above)).EndInit();
            ((ISupportInitialize)(this.Ch3Off)).EndInit();
            ((ISupportInitialize)(this.Ch4Below)).EndInit();
            ((ISupportInitialize)(this.Ch4Above)).EndInit();
            ((ISupportInitialize)(this.Ch4Off)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBoxCh1;
        private Label labelCh1;
        private Label labelCurrCh1;
        private GroupBox groupBoxOuts;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private ToolTip toolTip1;
        private ImageList imageListStat;
        private PictureBox Ch1Off;
        private PictureBox Ch1Below;
        private PictureBox Ch1Above;
        private PictureBox Out8;
        private PictureBox Out7;
        private PictureBox Out6;
        private PictureBox Out4;
        private PictureBox Out5;
        private PictureBox Out2;
        private PictureBox Out3;
        private PictureBox Out1;
        private Label lblCurrentCh1;
        private PictureBox Out12;
        private Label label31;
        private PictureBox Out11;
        private Label label30;
        private PictureBox Out10;
        private Label label29;
        private PictureBox Out9;
        private Label label28;
        private Label label40;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label6;
        private Label label5;
        private Label CapMaxCh1;
        private Label CapMinCh1;
        private PictureBox Out14;
        private Label label44;
        private PictureBox Out13;
        private Label label43;
        private PictureBox OutAlarm;
        private PictureBox OutWar;
        private Label label32;
        private Label label36;
        private GroupBox groupBox1;
        private PictureBox Active8;
        private PictureBox Active7;
        private PictureBox Active6;
        private PictureBox Active4;
        private PictureBox Active5;
        private PictureBox Active2;
        private PictureBox Active3;
        private PictureBox Active1;
        private Label label18;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label55;
        private Label label63;
        private PictureBox Zashelka8;
        private PictureBox Zashelka7;
        private PictureBox Zashelka6;
        private PictureBox Zashelka4;
        private PictureBox Zashelka5;
        private PictureBox Zashelka2;
        private PictureBox Zashelka3;
        private PictureBox Zashelka1;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label66;
        private Label label64;
        private Label label46;
        private Label label45;
        private Label label41;
        private Label label12;
        private Label label8;
        private Label Constant_ADCCh1;
        private Label label7;
        private Label VariableValueMaxCh1;
        private Label ConstValueMaxCh1;
        private Label label4;
        private Label ConstValueMinCh1;
        private Label label47;
        private Label VariableRmsCh1;
        private Label VariableVppCh1;
        private Label label50;
        private Label label1;
        private PictureBox RS485Off;
        private Label RSSpeed;
        private Label RSAddress;
        private Label label48;
        private Label label42;
        private GroupBox groupBox2;
        private Label VariableVppCh2;
        private Label label3;
        private Label VariableRmsCh2;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label56;
        private Label label57;
        private Label Constant_ADCCh2;
        private Label label59;
        private Label VariableValueMaxCh2;
        private Label ConstValueMaxCh2;
        private Label label62;
        private Label ConstValueMinCh2;
        private Label label67;
        private Label label68;
        private Label CapMaxCh2;
        private Label CapMinCh2;
        private Label label71;
        private Label lblCurrentCh2;
        private PictureBox Ch2Below;
        private PictureBox Ch2Above;
        private Label label73;
        private PictureBox Ch2Off;
        private Label label74;
        private GroupBox groupBox3;
        private Label VariableVppCh3;
        private Label label49;
        private Label VariableRmsCh3;
        private Label label60;
        private Label label61;
        private Label label65;
        private Label label69;
        private Label label70;
        private Label label72;
        private Label Constant_ADCCh3;
        private Label label76;
        private Label VariableValueMaxCh3;
        private Label ConstValueMaxCh3;
        private Label label79;
        private Label ConstValueMinCh3;
        private Label label81;
        private Label label82;
        private Label CapMaxCh3;
        private Label CapMinCh3;
        private Label label85;
        private Label lblCurrentCh3;
        private PictureBox Ch3Below;
        private PictureBox Ch3Above;
        private Label label87;
        private PictureBox Ch3Off;
        private Label label88;
        private GroupBox groupBox4;
        private Label VariableVppCh4;
        private Label label58;
        private Label VariableRmsCh4;
        private Label label77;
        private Label label78;
        private Label label80;
        private Label label83;
        private Label label84;
        private Label label86;
        private Label Constant_ADCCh4;
        private Label label90;
        private Label VariableValueMaxCh4;
        private Label ConstValueMaxCh4;
        private Label label93;
        private Label ConstValueMinCh4;
        private Label label95;
        private Label label96;
        private Label CapMaxCh4;
        private Label CapMinCh4;
        private Label label99;
        private Label lblCurrentCh4;
        private PictureBox Ch4Below;
        private PictureBox Ch4Above;
        private Label label101;
        private PictureBox Ch4Off;
        private Label label102;
        private Label lblMainValue_1;
        private Label label98;
        private Label lblMainValue_2;
        private Label label94;
        private Label lblMainValue_3;
        private Label label91;
        private Label lblMainValue_4;
        private Label label75;
    }
}
