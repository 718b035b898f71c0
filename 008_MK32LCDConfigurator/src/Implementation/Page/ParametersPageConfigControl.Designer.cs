using VIBlend.Utilities;
namespace MK32LCDConfigurator.Implementation.Page
{
    partial class ParametersPageConfigControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersPageConfigControl));
            this.vApplicationMenuItem1 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem2 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.deleteCurrentBtn = new VIBlend.WinForms.Controls.vButton();
            this.addDigitBtn = new VIBlend.WinForms.Controls.vButton();
            this.addMessageBtn = new VIBlend.WinForms.Controls.vButton();
            this.currentDownBtn = new VIBlend.WinForms.Controls.vButton();
            this.currentUpBtn = new VIBlend.WinForms.Controls.vButton();
            this.addDigitAndMsgBtn = new VIBlend.WinForms.Controls.vButton();
            this.vNavPaneItemHeader = new VIBlend.WinForms.Controls.vNavPaneItem();
            this.errorText = new System.Windows.Forms.TextBox();
            this.headerText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.itemsPane = new MK32LCDConfigurator.ModifiedControls.ModifiedvItemPane();
            this.vGroupBox1 = new MK32LCDConfigurator.ModifiedControls.ModifiedvGroupBox();
            this.positionComboBox = new System.Windows.Forms.ComboBox();
            this.vNavPaneItemHeader.ItemPanel.SuspendLayout();
            this.vNavPaneItemHeader.SuspendLayout();
            this.itemsPane.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vApplicationMenuItem1
            // 
            this.vApplicationMenuItem1.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem1.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.MenuItem;
            this.vApplicationMenuItem1.Location = new System.Drawing.Point(0, 0);
            this.vApplicationMenuItem1.Name = "vApplicationMenuItem1";
            this.vApplicationMenuItem1.SelectedChildMenuItem = null;
            this.vApplicationMenuItem1.Size = new System.Drawing.Size(200, 20);
            this.vApplicationMenuItem1.TabIndex = 0;
            this.vApplicationMenuItem1.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem1.VIBlendTheme = VIBLEND_THEME.OFFICE2007SILVER;
            // 
            // vApplicationMenuItem2
            // 
            this.vApplicationMenuItem2.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem2.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.MenuItem;
            this.vApplicationMenuItem2.Location = new System.Drawing.Point(0, 20);
            this.vApplicationMenuItem2.Name = "vApplicationMenuItem2";
            this.vApplicationMenuItem2.SelectedChildMenuItem = null;
            this.vApplicationMenuItem2.Size = new System.Drawing.Size(200, 20);
            this.vApplicationMenuItem2.TabIndex = 1;
            this.vApplicationMenuItem2.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem2.VIBlendTheme = VIBLEND_THEME.OFFICE2007SILVER;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 0;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 0;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 0;
            // 
            // deleteCurrentBtn
            // 
            this.deleteCurrentBtn.AllowAnimations = true;
            this.deleteCurrentBtn.BackColor = System.Drawing.Color.Transparent;
            this.deleteCurrentBtn.Image = ((System.Drawing.Image)(resources.GetObject("deleteCurrentBtn.Image")));
            this.deleteCurrentBtn.Location = new System.Drawing.Point(235, 7);
            this.deleteCurrentBtn.Name = "deleteCurrentBtn";
            this.deleteCurrentBtn.RoundedCornersMask = ((byte)(15));
            this.deleteCurrentBtn.Size = new System.Drawing.Size(20, 20);
            this.deleteCurrentBtn.TabIndex = 11;
            this.toolTip.SetToolTip(this.deleteCurrentBtn, "Удалить текущий элемент");
            this.deleteCurrentBtn.UseVisualStyleBackColor = false;
            this.deleteCurrentBtn.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            this.deleteCurrentBtn.Click += new System.EventHandler(this.deleteCurrentBtn_Click);
            // 
            // addDigitBtn
            // 
            this.addDigitBtn.AllowAnimations = true;
            this.addDigitBtn.BackColor = System.Drawing.Color.Transparent;
            this.addDigitBtn.Image = ((System.Drawing.Image)(resources.GetObject("addDigitBtn.Image")));
            this.addDigitBtn.Location = new System.Drawing.Point(6, 7);
            this.addDigitBtn.Name = "addDigitBtn";
            this.addDigitBtn.RoundedCornersMask = ((byte)(15));
            this.addDigitBtn.Size = new System.Drawing.Size(20, 20);
            this.addDigitBtn.TabIndex = 10;
            this.toolTip.SetToolTip(this.addDigitBtn, "Добавить числовое значение");
            this.addDigitBtn.UseVisualStyleBackColor = false;
            this.addDigitBtn.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            this.addDigitBtn.Click += new System.EventHandler(this.addNewItem_Click);
            // 
            // addMessageBtn
            // 
            this.addMessageBtn.AllowAnimations = true;
            this.addMessageBtn.BackColor = System.Drawing.Color.Transparent;
            this.addMessageBtn.Image = ((System.Drawing.Image)(resources.GetObject("addMessageBtn.Image")));
            this.addMessageBtn.Location = new System.Drawing.Point(32, 7);
            this.addMessageBtn.Name = "addMessageBtn";
            this.addMessageBtn.RoundedCornersMask = ((byte)(15));
            this.addMessageBtn.Size = new System.Drawing.Size(20, 20);
            this.addMessageBtn.TabIndex = 10;
            this.toolTip.SetToolTip(this.addMessageBtn, "Добавить строковое значение");
            this.addMessageBtn.UseVisualStyleBackColor = false;
            this.addMessageBtn.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            this.addMessageBtn.Click += new System.EventHandler(this.addNewItem_Click);
            // 
            // currentDownBtn
            // 
            this.currentDownBtn.AllowAnimations = true;
            this.currentDownBtn.BackColor = System.Drawing.Color.Transparent;
            this.currentDownBtn.Image = ((System.Drawing.Image)(resources.GetObject("currentDownBtn.Image")));
            this.currentDownBtn.Location = new System.Drawing.Point(188, 6);
            this.currentDownBtn.Name = "currentDownBtn";
            this.currentDownBtn.RoundedCornersMask = ((byte)(15));
            this.currentDownBtn.Size = new System.Drawing.Size(20, 20);
            this.currentDownBtn.TabIndex = 9;
            this.currentDownBtn.Tag = "down";
            this.toolTip.SetToolTip(this.currentDownBtn, "Переместить вниз текущий элемент");
            this.currentDownBtn.UseVisualStyleBackColor = false;
            this.currentDownBtn.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            this.currentDownBtn.Click += new System.EventHandler(this.currentDownBtn_Click);
            // 
            // currentUpBtn
            // 
            this.currentUpBtn.AllowAnimations = true;
            this.currentUpBtn.BackColor = System.Drawing.Color.Transparent;
            this.currentUpBtn.Image = ((System.Drawing.Image)(resources.GetObject("currentUpBtn.Image")));
            this.currentUpBtn.Location = new System.Drawing.Point(126, 7);
            this.currentUpBtn.Name = "currentUpBtn";
            this.currentUpBtn.RoundedCornersMask = ((byte)(15));
            this.currentUpBtn.Size = new System.Drawing.Size(20, 20);
            this.currentUpBtn.TabIndex = 8;
            this.currentUpBtn.Tag = "up";
            this.toolTip.SetToolTip(this.currentUpBtn, "Переместить вверх текущий элемент");
            this.currentUpBtn.UseVisualStyleBackColor = false;
            this.currentUpBtn.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            this.currentUpBtn.Click += new System.EventHandler(this.currentUpBtn_Click);
            // 
            // addDigitAndMsgBtn
            // 
            this.addDigitAndMsgBtn.AllowAnimations = true;
            this.addDigitAndMsgBtn.BackColor = System.Drawing.Color.Transparent;
            this.addDigitAndMsgBtn.Image = ((System.Drawing.Image)(resources.GetObject("addDigitAndMsgBtn.Image")));
            this.addDigitAndMsgBtn.Location = new System.Drawing.Point(58, 7);
            this.addDigitAndMsgBtn.Name = "addDigitAndMsgBtn";
            this.addDigitAndMsgBtn.RoundedCornersMask = ((byte)(15));
            this.addDigitAndMsgBtn.Size = new System.Drawing.Size(40, 20);
            this.addDigitAndMsgBtn.TabIndex = 14;
            this.toolTip.SetToolTip(this.addDigitAndMsgBtn, "Добавить строковое значение");
            this.addDigitAndMsgBtn.UseVisualStyleBackColor = false;
            this.addDigitAndMsgBtn.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            this.addDigitAndMsgBtn.Click += new System.EventHandler(this.addNewItem_Click);
            // 
            // vNavPaneItemHeader
            // 
            this.vNavPaneItemHeader.BackColor = System.Drawing.Color.White;
            this.vNavPaneItemHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vNavPaneItemHeader.HeaderHeight = 20;
            this.vNavPaneItemHeader.HeaderText = "Заголовок";
            this.vNavPaneItemHeader.Image = ((System.Drawing.Image)(resources.GetObject("vNavPaneItemHeader.Image")));
            // 
            // vNavPaneItemHeader.ItemPanel
            // 
            this.vNavPaneItemHeader.ItemPanel.AutoScroll = true;
            this.vNavPaneItemHeader.ItemPanel.Controls.Add(this.errorText);
            this.vNavPaneItemHeader.ItemPanel.Controls.Add(this.headerText);
            this.vNavPaneItemHeader.ItemPanel.Controls.Add(this.label2);
            this.vNavPaneItemHeader.ItemPanel.Controls.Add(this.label1);
            this.vNavPaneItemHeader.ItemPanel.Location = new System.Drawing.Point(1, 20);
            this.vNavPaneItemHeader.ItemPanel.Name = "ItemPanel";
            this.vNavPaneItemHeader.ItemPanel.Size = new System.Drawing.Size(260, 316);
            this.vNavPaneItemHeader.ItemPanel.TabIndex = 1;
            this.vNavPaneItemHeader.Location = new System.Drawing.Point(0, 0);
            this.vNavPaneItemHeader.Name = "vNavPaneItemHeader";
            this.vNavPaneItemHeader.Size = new System.Drawing.Size(262, 337);
            this.vNavPaneItemHeader.TabIndex = 0;
            this.vNavPaneItemHeader.TooltipText = "Заголовок";
            // 
            // errorText
            // 
            this.errorText.Location = new System.Drawing.Point(64, 126);
            this.errorText.Name = "errorText";
            this.errorText.Size = new System.Drawing.Size(135, 22);
            this.errorText.TabIndex = 7;
            this.errorText.TextChanged += new System.EventHandler(this.errorText_TextChanged);
            this.errorText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // headerText
            // 
            this.headerText.AccessibleName = "";
            this.headerText.Location = new System.Drawing.Point(64, 51);
            this.headerText.Name = "headerText";
            this.headerText.Size = new System.Drawing.Size(135, 22);
            this.headerText.TabIndex = 6;
            this.headerText.TextChanged += new System.EventHandler(this.headerText_TextChanged);
            this.headerText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Сообщение об ошибке";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Текст заголовка";
            // 
            // itemsPane
            // 
            this.itemsPane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemsPane.AnimationDelay = 1;
            this.itemsPane.Controls.Add(this.vNavPaneItemHeader);
            this.itemsPane.Items.AddRange(new VIBlend.WinForms.Controls.vNavPaneItem[] {
            this.vNavPaneItemHeader});
            this.itemsPane.Location = new System.Drawing.Point(3, 3);
            this.itemsPane.Name = "itemsPane";
            this.itemsPane.Size = new System.Drawing.Size(262, 337);
            this.itemsPane.TabIndex = 7;
            this.itemsPane.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            this.itemsPane.ExpandedChanged += new System.EventHandler<VIBlend.WinForms.Controls.vNavItemEventArgs>(this.itemsPane_ExpandedChanged);
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.vGroupBox1.Controls.Add(this.addDigitAndMsgBtn);
            this.vGroupBox1.Controls.Add(this.positionComboBox);
            this.vGroupBox1.Controls.Add(this.deleteCurrentBtn);
            this.vGroupBox1.Controls.Add(this.addDigitBtn);
            this.vGroupBox1.Controls.Add(this.addMessageBtn);
            this.vGroupBox1.Controls.Add(this.currentDownBtn);
            this.vGroupBox1.Controls.Add(this.currentUpBtn);
            this.vGroupBox1.Location = new System.Drawing.Point(4, 346);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(261, 49);
            this.vGroupBox1.TabIndex = 9;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.UseThemeBorderColor = true;
            this.vGroupBox1.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2007BLACK;
            // 
            // positionComboBox
            // 
            this.positionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.positionComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionComboBox.FormattingEnabled = true;
            this.positionComboBox.Items.AddRange(new object[] {
            "--",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.positionComboBox.Location = new System.Drawing.Point(147, 6);
            this.positionComboBox.Name = "positionComboBox";
            this.positionComboBox.Size = new System.Drawing.Size(40, 21);
            this.positionComboBox.TabIndex = 12;
            this.positionComboBox.SelectedIndexChanged += new System.EventHandler(this.positionComboBox_SelectedIndexChanged);
            // 
            // ParametersPageConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGroupBox1);
            this.Controls.Add(this.itemsPane);
            this.Name = "ParametersPageConfigControl";
            this.Size = new System.Drawing.Size(267, 385);
            this.vNavPaneItemHeader.ItemPanel.ResumeLayout(false);
            this.vNavPaneItemHeader.ItemPanel.PerformLayout();
            this.vNavPaneItemHeader.ResumeLayout(false);
            this.itemsPane.ResumeLayout(false);
            this.vGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem1;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem2;
        private VIBlend.WinForms.Controls.vButton currentUpBtn;
        private ModifiedControls.ModifiedvGroupBox vGroupBox1;
        private VIBlend.WinForms.Controls.vButton deleteCurrentBtn;
        private VIBlend.WinForms.Controls.vButton addDigitBtn;
        private VIBlend.WinForms.Controls.vButton addMessageBtn;
        private VIBlend.WinForms.Controls.vButton currentDownBtn;
        private System.Windows.Forms.ToolTip toolTip;
        private VIBlend.WinForms.Controls.vNavPaneItem vNavPaneItemHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ModifiedControls.ModifiedvItemPane itemsPane;
        private System.Windows.Forms.TextBox errorText;
        private System.Windows.Forms.TextBox headerText;
        private System.Windows.Forms.ComboBox positionComboBox;
        private VIBlend.WinForms.Controls.vButton addDigitAndMsgBtn;
    }
}
