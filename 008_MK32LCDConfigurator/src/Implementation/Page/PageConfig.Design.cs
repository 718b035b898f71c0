/*
 * Builds the page-settings control: a group box filling the whole control holds a caption label, a
 * drop-down list of page types and a panel anchored on all four sides, into which the code-behind
 * places the editor for the chosen type. Changing the selection in the drop-down calls
 * comboBoxTypePage_SelectedIndexChanged, wired at the end of its setup block.
 */
namespace MK32LCDConfigurator.Implementation.Page
{
    partial class PageConfig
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
            // The container is only touched on an explicit dispose, and only if it exists;
            // base.Dispose then releases the control and its child controls.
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
            this.vGroupBoxConfig = new MK32LCDConfigurator.ModifiedControls.ModifiedvGroupBox();
            this.panelTypePage = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxTypePage = new System.Windows.Forms.ComboBox();
            this.vApplicationMenuItem5 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem6 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem13 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem7 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem8 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem9 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem10 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem11 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem12 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vCheckBox1 = new VIBlend.WinForms.Controls.vCheckBox();
            this.vCheckBox2 = new VIBlend.WinForms.Controls.vCheckBox();
            this.vCheckBox3 = new VIBlend.WinForms.Controls.vCheckBox();
            this.vApplicationMenuItem2 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem3 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vApplicationMenuItem4 = new VIBlend.WinForms.Controls.vApplicationMenuItem();
            this.vGroupBoxConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupBoxConfig
            // 
            this.vGroupBoxConfig.AutoSize = true;
            this.vGroupBoxConfig.BackColor = System.Drawing.Color.Transparent;
            this.vGroupBoxConfig.Controls.Add(this.panelTypePage);
            this.vGroupBoxConfig.Controls.Add(this.label1);
            this.vGroupBoxConfig.Controls.Add(this.comboBoxTypePage);
            this.vGroupBoxConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGroupBoxConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vGroupBoxConfig.Location = new System.Drawing.Point(0, 0);
            this.vGroupBoxConfig.Name = "vGroupBoxConfig";
            this.vGroupBoxConfig.Size = new System.Drawing.Size(268, 613);
            this.vGroupBoxConfig.TabIndex = 0;
            this.vGroupBoxConfig.TabStop = false;
            this.vGroupBoxConfig.Text = "Настройка страницы";
            this.vGroupBoxConfig.UseThemeBorderColor = true;
            this.vGroupBoxConfig.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // panelTypePage
            // 
            this.panelTypePage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTypePage.Location = new System.Drawing.Point(3, 66);
            this.panelTypePage.Name = "panelTypePage";
            this.panelTypePage.Size = new System.Drawing.Size(262, 535);
            this.panelTypePage.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(69, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Режим отображения";
            // 
            // comboBoxTypePage
            // 
            this.comboBoxTypePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypePage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBoxTypePage.FormattingEnabled = true;
            this.comboBoxTypePage.Items.AddRange(new object[] {
            "Пустой экран",
            "Список параметров",
            "Гистограмма (до 4-х парам.)"});
            this.comboBoxTypePage.Location = new System.Drawing.Point(42, 39);
            this.comboBoxTypePage.Name = "comboBoxTypePage";
            this.comboBoxTypePage.Size = new System.Drawing.Size(184, 21);
            this.comboBoxTypePage.TabIndex = 1;
            this.comboBoxTypePage.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypePage_SelectedIndexChanged);
            // 
            // vApplicationMenuItem5
            // 
            this.vApplicationMenuItem5.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem5.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem5.Location = new System.Drawing.Point(0, 0);
            this.vApplicationMenuItem5.Name = "vApplicationMenuItem5";
            this.vApplicationMenuItem5.SelectedChildMenuItem = null;
            this.vApplicationMenuItem5.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem5.TabIndex = 0;
            this.vApplicationMenuItem5.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem5.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem6
            // 
            this.vApplicationMenuItem6.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem6.Items.Add(this.vApplicationMenuItem13);
            this.vApplicationMenuItem6.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem6.Location = new System.Drawing.Point(0, 20);
            this.vApplicationMenuItem6.Name = "vApplicationMenuItem6";
            this.vApplicationMenuItem6.SelectedChildMenuItem = null;
            this.vApplicationMenuItem6.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem6.TabIndex = 1;
            this.vApplicationMenuItem6.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem6.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem13
            // 
            this.vApplicationMenuItem13.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem13.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem13.Location = new System.Drawing.Point(0, 0);
            this.vApplicationMenuItem13.Name = "vApplicationMenuItem13";
            this.vApplicationMenuItem13.SelectedChildMenuItem = null;
            this.vApplicationMenuItem13.Size = new System.Drawing.Size(200, 20);
            this.vApplicationMenuItem13.TabIndex = 0;
            this.vApplicationMenuItem13.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem13.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem7
            // 
            this.vApplicationMenuItem7.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem7.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem7.Location = new System.Drawing.Point(0, 40);
            this.vApplicationMenuItem7.Name = "vApplicationMenuItem7";
            this.vApplicationMenuItem7.SelectedChildMenuItem = null;
            this.vApplicationMenuItem7.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem7.TabIndex = 2;
            this.vApplicationMenuItem7.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem7.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem8
            // 
            this.vApplicationMenuItem8.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem8.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem8.Location = new System.Drawing.Point(0, 60);
            this.vApplicationMenuItem8.Name = "vApplicationMenuItem8";
            this.vApplicationMenuItem8.SelectedChildMenuItem = null;
            this.vApplicationMenuItem8.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem8.TabIndex = 3;
            this.vApplicationMenuItem8.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem8.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem9
            // 
            this.vApplicationMenuItem9.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem9.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Item;
            this.vApplicationMenuItem9.Location = new System.Drawing.Point(0, 80);
            this.vApplicationMenuItem9.Name = "vApplicationMenuItem9";
            this.vApplicationMenuItem9.SelectedChildMenuItem = null;
            this.vApplicationMenuItem9.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem9.TabIndex = 4;
            this.vApplicationMenuItem9.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem9.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem10
            // 
            this.vApplicationMenuItem10.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem10.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Item;
            this.vApplicationMenuItem10.Location = new System.Drawing.Point(0, 100);
            this.vApplicationMenuItem10.Name = "vApplicationMenuItem10";
            this.vApplicationMenuItem10.SelectedChildMenuItem = null;
            this.vApplicationMenuItem10.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem10.TabIndex = 5;
            this.vApplicationMenuItem10.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem10.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem11
            // 
            this.vApplicationMenuItem11.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem11.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem11.Location = new System.Drawing.Point(0, 120);
            this.vApplicationMenuItem11.Name = "vApplicationMenuItem11";
            this.vApplicationMenuItem11.SelectedChildMenuItem = null;
            this.vApplicationMenuItem11.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem11.TabIndex = 6;
            this.vApplicationMenuItem11.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem11.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem12
            // 
            this.vApplicationMenuItem12.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem12.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Item;
            this.vApplicationMenuItem12.Location = new System.Drawing.Point(0, 140);
            this.vApplicationMenuItem12.Name = "vApplicationMenuItem12";
            this.vApplicationMenuItem12.SelectedChildMenuItem = null;
            this.vApplicationMenuItem12.Size = new System.Drawing.Size(100, 20);
            this.vApplicationMenuItem12.TabIndex = 7;
            this.vApplicationMenuItem12.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem12.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vCheckBox1
            // 
            this.vCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.vCheckBox1.Location = new System.Drawing.Point(0, 0);
            this.vCheckBox1.Name = "vCheckBox1";
            this.vCheckBox1.Size = new System.Drawing.Size(104, 24);
            this.vCheckBox1.TabIndex = 0;
            this.vCheckBox1.Text = "vCheckBox1";
            this.vCheckBox1.UseVisualStyleBackColor = false;
            this.vCheckBox1.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vCheckBox2
            // 
            this.vCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.vCheckBox2.Location = new System.Drawing.Point(0, 0);
            this.vCheckBox2.Name = "vCheckBox2";
            this.vCheckBox2.Size = new System.Drawing.Size(104, 24);
            this.vCheckBox2.TabIndex = 0;
            this.vCheckBox2.Text = "vCheckBox2";
            this.vCheckBox2.UseVisualStyleBackColor = false;
            this.vCheckBox2.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vCheckBox3
            // 
            this.vCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.vCheckBox3.Location = new System.Drawing.Point(0, 0);
            this.vCheckBox3.Name = "vCheckBox3";
            this.vCheckBox3.Size = new System.Drawing.Size(104, 24);
            this.vCheckBox3.TabIndex = 0;
            this.vCheckBox3.Text = "vCheckBox3";
            this.vCheckBox3.UseVisualStyleBackColor = false;
            this.vCheckBox3.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem2
            // 
            this.vApplicationMenuItem2.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem2.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Item;
            this.vApplicationMenuItem2.Location = new System.Drawing.Point(0, 0);
            this.vApplicationMenuItem2.Name = "vApplicationMenuItem2";
            this.vApplicationMenuItem2.SelectedChildMenuItem = null;
            this.vApplicationMenuItem2.Size = new System.Drawing.Size(200, 20);
            this.vApplicationMenuItem2.TabIndex = 0;
            this.vApplicationMenuItem2.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem2.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem3
            // 
            this.vApplicationMenuItem3.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem3.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem3.Location = new System.Drawing.Point(0, 20);
            this.vApplicationMenuItem3.Name = "vApplicationMenuItem3";
            this.vApplicationMenuItem3.SelectedChildMenuItem = null;
            this.vApplicationMenuItem3.Size = new System.Drawing.Size(200, 20);
            this.vApplicationMenuItem3.TabIndex = 1;
            this.vApplicationMenuItem3.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem3.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // vApplicationMenuItem4
            // 
            this.vApplicationMenuItem4.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem4.ItemType = VIBlend.WinForms.Controls.vApplicationMenuItemType.Header;
            this.vApplicationMenuItem4.Location = new System.Drawing.Point(0, 40);
            this.vApplicationMenuItem4.Name = "vApplicationMenuItem4";
            this.vApplicationMenuItem4.SelectedChildMenuItem = null;
            this.vApplicationMenuItem4.Size = new System.Drawing.Size(200, 20);
            this.vApplicationMenuItem4.TabIndex = 2;
            this.vApplicationMenuItem4.Text = "vApplicationMenuItem";
            this.vApplicationMenuItem4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.vApplicationMenuItem4.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.OFFICE2013;
            // 
            // PageConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGroupBoxConfig);
            this.Name = "PageConfig";
            this.Size = new System.Drawing.Size(268, 613);
            this.vGroupBoxConfig.ResumeLayout(false);
            this.vGroupBoxConfig.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Outer frame whose caption is replaced at construction with the mode and page numbers.
        /// </summary>
        private ModifiedControls.ModifiedvGroupBox vGroupBoxConfig;
        private VIBlend.WinForms.Controls.vCheckBox vCheckBox1;
        private VIBlend.WinForms.Controls.vCheckBox vCheckBox2;
        private VIBlend.WinForms.Controls.vCheckBox vCheckBox3;
        /// <summary>
        /// The item order must match the numeric values of ETypePage: the code-behind uses the enum
        /// value as an item index and casts the selected index back to the enum, so inserting or
        /// reordering items changes which page type is stored.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTypePage;
        private System.Windows.Forms.Label label1;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem2;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem3;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem4;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem5;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem6;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem7;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem8;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem9;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem10;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem11;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem12;
        private VIBlend.WinForms.Controls.vApplicationMenuItem vApplicationMenuItem13;
        /// <summary>
        /// Emptied and refilled by SetTypePage each time the page type is set.
        /// </summary>
        private System.Windows.Forms.Panel panelTypePage;
    }
}
