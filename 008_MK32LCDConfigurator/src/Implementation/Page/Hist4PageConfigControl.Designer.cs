namespace MK32LCDConfigurator.Implementation.Page
{
    partial class Hist4PageConfigControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hist4PageConfigControl));
            this.itemsPane = new MK32LCDConfigurator.ModifiedControls.ModifiedvItemPane();
            this.vNavPaneItemHeader = new VIBlend.WinForms.Controls.vNavPaneItem();
            this.errorText = new System.Windows.Forms.TextBox();
            this.headerText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vGroupBox1 = new MK32LCDConfigurator.ModifiedControls.ModifiedvGroupBox();
            this.deleteCurrentBtn = new VIBlend.WinForms.Controls.vButton();
            this.addItemBar = new VIBlend.WinForms.Controls.vButton();
            this.currentDownBtn = new VIBlend.WinForms.Controls.vButton();
            this.currentUpBtn = new VIBlend.WinForms.Controls.vButton();
            this.itemsPane.SuspendLayout();
            this.vNavPaneItemHeader.ItemPanel.SuspendLayout();
            this.vNavPaneItemHeader.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemsPane
            // 
            this.itemsPane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemsPane.AnimationDelay = 1;
            this.itemsPane.Controls.Add(this.vNavPaneItemHeader);
            this.itemsPane.Items.Add(this.vNavPaneItemHeader);
            this.itemsPane.Location = new System.Drawing.Point(3, 3);
            this.itemsPane.Name = "itemsPane";
            this.itemsPane.Size = new System.Drawing.Size(260, 338);
            this.itemsPane.TabIndex = 11;
            this.itemsPane.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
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
            this.vNavPaneItemHeader.ItemPanel.Size = new System.Drawing.Size(258, 317);
            this.vNavPaneItemHeader.ItemPanel.TabIndex = 1;
            this.vNavPaneItemHeader.Location = new System.Drawing.Point(0, 0);
            this.vNavPaneItemHeader.Name = "vNavPaneItemHeader";
            this.vNavPaneItemHeader.Size = new System.Drawing.Size(260, 338);
            this.vNavPaneItemHeader.TabIndex = 0;
            this.vNavPaneItemHeader.TooltipText = "Заголовок";
            // 
            // errorText
            // 
            this.errorText.Location = new System.Drawing.Point(62, 126);
            this.errorText.Name = "errorText";
            this.errorText.Size = new System.Drawing.Size(135, 22);
            this.errorText.TabIndex = 5;
            this.errorText.TextChanged += new System.EventHandler(this.errorText_TextChanged);
            this.errorText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // headerText
            // 
            this.headerText.AccessibleName = "";
            this.headerText.Location = new System.Drawing.Point(62, 51);
            this.headerText.Name = "headerText";
            this.headerText.Size = new System.Drawing.Size(135, 22);
            this.headerText.TabIndex = 4;
            this.headerText.TextChanged += new System.EventHandler(this.headerText_TextChanged);
            this.headerText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Сообщение об ошибке";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Текст заголовка";
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.vGroupBox1.Controls.Add(this.deleteCurrentBtn);
            this.vGroupBox1.Controls.Add(this.addItemBar);
            this.vGroupBox1.Controls.Add(this.currentDownBtn);
            this.vGroupBox1.Controls.Add(this.currentUpBtn);
            this.vGroupBox1.Location = new System.Drawing.Point(3, 347);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(260, 49);
            this.vGroupBox1.TabIndex = 10;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.UseThemeBorderColor = true;
            this.vGroupBox1.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            // 
            // deleteCurrentBtn
            // 
            this.deleteCurrentBtn.AllowAnimations = true;
            this.deleteCurrentBtn.BackColor = System.Drawing.Color.Transparent;
            this.deleteCurrentBtn.Image = ((System.Drawing.Image)(resources.GetObject("deleteCurrentBtn.Image")));
            this.deleteCurrentBtn.Location = new System.Drawing.Point(119, 7);
            this.deleteCurrentBtn.Name = "deleteCurrentBtn";
            this.deleteCurrentBtn.RoundedCornersMask = ((byte)(15));
            this.deleteCurrentBtn.Size = new System.Drawing.Size(20, 20);
            this.deleteCurrentBtn.TabIndex = 11;
            this.deleteCurrentBtn.UseVisualStyleBackColor = false;
            this.deleteCurrentBtn.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            this.deleteCurrentBtn.Click += new System.EventHandler(this.deleteCurrentBtn_Click);
            // 
            // addItemBar
            // 
            this.addItemBar.AllowAnimations = true;
            this.addItemBar.BackColor = System.Drawing.Color.Transparent;
            this.addItemBar.Image = ((System.Drawing.Image)(resources.GetObject("addItemBar.Image")));
            this.addItemBar.Location = new System.Drawing.Point(6, 7);
            this.addItemBar.Name = "addItemBar";
            this.addItemBar.RoundedCornersMask = ((byte)(15));
            this.addItemBar.Size = new System.Drawing.Size(25, 20);
            this.addItemBar.TabIndex = 10;
            this.addItemBar.UseVisualStyleBackColor = false;
            this.addItemBar.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            this.addItemBar.Click += new System.EventHandler(this.addNewItem_Click);
            // 
            // currentDownBtn
            // 
            this.currentDownBtn.AllowAnimations = true;
            this.currentDownBtn.BackColor = System.Drawing.Color.Transparent;
            this.currentDownBtn.Image = ((System.Drawing.Image)(resources.GetObject("currentDownBtn.Image")));
            this.currentDownBtn.Location = new System.Drawing.Point(56, 7);
            this.currentDownBtn.Name = "currentDownBtn";
            this.currentDownBtn.RoundedCornersMask = ((byte)(15));
            this.currentDownBtn.Size = new System.Drawing.Size(20, 20);
            this.currentDownBtn.TabIndex = 9;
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
            this.currentUpBtn.Location = new System.Drawing.Point(82, 7);
            this.currentUpBtn.Name = "currentUpBtn";
            this.currentUpBtn.RoundedCornersMask = ((byte)(15));
            this.currentUpBtn.Size = new System.Drawing.Size(20, 20);
            this.currentUpBtn.TabIndex = 8;
            this.currentUpBtn.Tag = "up";
            this.currentUpBtn.UseVisualStyleBackColor = false;
            this.currentUpBtn.VIBlendTheme = ((VIBlend.Utilities.VIBLEND_THEME)(4));
            this.currentUpBtn.Click += new System.EventHandler(this.currentUpBtn_Click);
            // 
            // Hist4PageConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.itemsPane);
            this.Controls.Add(this.vGroupBox1);
            this.Name = "Hist4PageConfigControl";
            this.Size = new System.Drawing.Size(266, 385);
            this.itemsPane.ResumeLayout(false);
            this.vNavPaneItemHeader.ItemPanel.ResumeLayout(false);
            this.vNavPaneItemHeader.ItemPanel.PerformLayout();
            this.vNavPaneItemHeader.ResumeLayout(false);
            this.vGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MK32LCDConfigurator.ModifiedControls.ModifiedvGroupBox vGroupBox1;
        private VIBlend.WinForms.Controls.vButton deleteCurrentBtn;
        private VIBlend.WinForms.Controls.vButton addItemBar;
        private VIBlend.WinForms.Controls.vButton currentDownBtn;
        private VIBlend.WinForms.Controls.vButton currentUpBtn;
        private MK32LCDConfigurator.ModifiedControls.ModifiedvItemPane itemsPane;
        private VIBlend.WinForms.Controls.vNavPaneItem vNavPaneItemHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox errorText;
        private System.Windows.Forms.TextBox headerText;
    }
}
