namespace MK20MK30LogicBuffersConfig {
    using Calvotro.ModuleConfigurator.CustomViewAttributes;
    using System.Windows.Forms;
    using Calvotro.ModuleConfigurator.InterfacesForPlugins;

    // 
    // MK20MK30LogicBuffersConfigForm
    // 
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor {
        private void InitializeComponentPart5() {
            out8_inversion6.CheckedChanged += new System.EventHandler(control_changed);
            out8_group6.FlatStyle = FlatStyle.Popup;
            out8_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out8_group6.FormattingEnabled = true;
            out8_group6.Location = new System.Drawing.Point(22, 146);
            out8_group6.MaxDropDownItems = 33;
            out8_group6.Name = "out8_group6";
            out8_group6.Size = new System.Drawing.Size(41, 23);
            out8_group6.TabIndex = 96;
            out8_group6.SelectedValueChanged += new System.EventHandler(control_changed);
            out8_group6.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out8_inversion5
            // 
            out8_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out8_inversion5.FlatStyle = FlatStyle.Flat;
            out8_inversion5.Location = new System.Drawing.Point(5, 125);
            out8_inversion5.Name = "out8_inversion5";
            out8_inversion5.Size = new System.Drawing.Size(15, 15);
            out8_inversion5.TabIndex = 95;
            toolTip.SetToolTip(out8_inversion5, "Инверсия");
            out8_inversion5.UseVisualStyleBackColor = true;
            out8_inversion5.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out8_group5
            // 
            out8_group5.FlatStyle = FlatStyle.Popup;
            out8_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out8_group5.FormattingEnabled = true;
            out8_group5.Location = new System.Drawing.Point(22, 120);
            out8_group5.MaxDropDownItems = 33;
            out8_group5.Name = "out8_group5";
            out8_group5.Size = new System.Drawing.Size(41, 23);
            out8_group5.TabIndex = 94;
            out8_group5.SelectedValueChanged += new System.EventHandler(control_changed);
            out8_group5.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out8_inversion4
            // 
            out8_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out8_inversion4.FlatStyle = FlatStyle.Flat;
            out8_inversion4.Location = new System.Drawing.Point(5, 99);
            out8_inversion4.Name = "out8_inversion4";
            out8_inversion4.Size = new System.Drawing.Size(15, 15);
            out8_inversion4.TabIndex = 93;
            toolTip.SetToolTip(out8_inversion4, "Инверсия");
            out8_inversion4.UseVisualStyleBackColor = true;
            out8_inversion4.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out8_group4
            // 
            out8_group4.FlatStyle = FlatStyle.Popup;
            out8_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out8_group4.FormattingEnabled = true;
            out8_group4.Location = new System.Drawing.Point(22, 94);
            out8_group4.MaxDropDownItems = 33;
            out8_group4.Name = "out8_group4";
            out8_group4.Size = new System.Drawing.Size(41, 23);
            out8_group4.TabIndex = 92;
            out8_group4.SelectedValueChanged += new System.EventHandler(control_changed);
            out8_group4.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out8_inversion3
            // 
            out8_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out8_inversion3.FlatStyle = FlatStyle.Flat;
            out8_inversion3.Location = new System.Drawing.Point(5, 73);
            out8_inversion3.Name = "out8_inversion3";
            out8_inversion3.Size = new System.Drawing.Size(15, 15);
            out8_inversion3.TabIndex = 91;
            toolTip.SetToolTip(out8_inversion3, "Инверсия");
            out8_inversion3.UseVisualStyleBackColor = true;
            out8_inversion3.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out8_group3
            // 
            out8_group3.FlatStyle = FlatStyle.Popup;
            out8_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out8_group3.FormattingEnabled = true;
            out8_group3.Location = new System.Drawing.Point(22, 68);
            out8_group3.MaxDropDownItems = 33;
            out8_group3.Name = "out8_group3";
            out8_group3.Size = new System.Drawing.Size(41, 23);
            out8_group3.TabIndex = 90;
            out8_group3.SelectedValueChanged += new System.EventHandler(control_changed);
            out8_group3.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out8_inversion2
            // 
            out8_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out8_inversion2.FlatStyle = FlatStyle.Flat;
            out8_inversion2.Location = new System.Drawing.Point(5, 47);
            out8_inversion2.Name = "out8_inversion2";
            out8_inversion2.Size = new System.Drawing.Size(15, 15);
            out8_inversion2.TabIndex = 89;
            toolTip.SetToolTip(out8_inversion2, "Инверсия");
            out8_inversion2.UseVisualStyleBackColor = true;
            out8_inversion2.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out8_group2
            // 
            out8_group2.FlatStyle = FlatStyle.Popup;
            out8_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out8_group2.FormattingEnabled = true;
            out8_group2.Location = new System.Drawing.Point(22, 42);
            out8_group2.MaxDropDownItems = 33;
            out8_group2.Name = "out8_group2";
            out8_group2.Size = new System.Drawing.Size(41, 23);
            out8_group2.TabIndex = 88;
            out8_group2.SelectedValueChanged += new System.EventHandler(control_changed);
            out8_group2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out8_inversion1
            // 
            out8_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out8_inversion1.FlatStyle = FlatStyle.Flat;
            out8_inversion1.Location = new System.Drawing.Point(5, 21);
            out8_inversion1.Name = "out8_inversion1";
            out8_inversion1.Size = new System.Drawing.Size(15, 15);
            out8_inversion1.TabIndex = 87;
            toolTip.SetToolTip(out8_inversion1, "Инверсия");
            out8_inversion1.UseVisualStyleBackColor = true;
            out8_inversion1.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out8_group1
            // 
            out8_group1.FlatStyle = FlatStyle.Popup;
            out8_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out8_group1.FormattingEnabled = true;
            out8_group1.Location = new System.Drawing.Point(22, 16);
            out8_group1.MaxDropDownItems = 33;
            out8_group1.Name = "out8_group1";
            out8_group1.Size = new System.Drawing.Size(41, 23);
            out8_group1.TabIndex = 85;
            out8_group1.SelectedValueChanged += new System.EventHandler(control_changed);
            out8_group1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out9
            // 
            out9.Controls.Add(out9_inversion6);
            out9.Controls.Add(out9_group6);
            out9.Controls.Add(out9_inversion5);
            out9.Controls.Add(out9_group5);
            out9.Controls.Add(out9_inversion4);
            out9.Controls.Add(out9_group4);
            out9.Controls.Add(out9_inversion3);
            out9.Controls.Add(out9_group3);
            out9.Controls.Add(out9_inversion2);
            out9.Controls.Add(out9_group2);
            out9.Controls.Add(out9_inversion1);
            out9.Controls.Add(out9_group1);
            out9.Location = new System.Drawing.Point(593, 169);
            out9.Name = "out9";
            out9.Size = new System.Drawing.Size(69, 178);
            out9.TabIndex = 34;
            out9.TabStop = false;
            out9.Text = "Выход 9";
            // 
            // out9_inversion6
            // 
            out9_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out9_inversion6.FlatStyle = FlatStyle.Flat;
            out9_inversion6.Location = new System.Drawing.Point(5, 151);
            out9_inversion6.Name = "out9_inversion6";
            out9_inversion6.Size = new System.Drawing.Size(15, 15);
            out9_inversion6.TabIndex = 97;
            toolTip.SetToolTip(out9_inversion6, "Инверсия");
            out9_inversion6.UseVisualStyleBackColor = true;
            out9_inversion6.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out9_group6
            // 
            out9_group6.FlatStyle = FlatStyle.Popup;
            out9_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out9_group6.FormattingEnabled = true;
            out9_group6.Location = new System.Drawing.Point(22, 146);
            out9_group6.MaxDropDownItems = 33;
            out9_group6.Name = "out9_group6";
            out9_group6.Size = new System.Drawing.Size(41, 23);
            out9_group6.TabIndex = 96;
            out9_group6.SelectedValueChanged += new System.EventHandler(control_changed);
            out9_group6.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out9_inversion5
            // 
            out9_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out9_inversion5.FlatStyle = FlatStyle.Flat;
            out9_inversion5.Location = new System.Drawing.Point(5, 125);
            out9_inversion5.Name = "out9_inversion5";
            out9_inversion5.Size = new System.Drawing.Size(15, 15);
            out9_inversion5.TabIndex = 95;
            toolTip.SetToolTip(out9_inversion5, "Инверсия");
            out9_inversion5.UseVisualStyleBackColor = true;
            out9_inversion5.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out9_group5
            // 
            out9_group5.FlatStyle = FlatStyle.Popup;
            out9_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out9_group5.FormattingEnabled = true;
            out9_group5.Location = new System.Drawing.Point(22, 120);
            out9_group5.MaxDropDownItems = 33;
            out9_group5.Name = "out9_group5";
            out9_group5.Size = new System.Drawing.Size(41, 23);
            out9_group5.TabIndex = 94;
            out9_group5.SelectedValueChanged += new System.EventHandler(control_changed);
            out9_group5.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out9_inversion4
            // 
            out9_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out9_inversion4.FlatStyle = FlatStyle.Flat;
            out9_inversion4.Location = new System.Drawing.Point(5, 99);
            out9_inversion4.Name = "out9_inversion4";
            out9_inversion4.Size = new System.Drawing.Size(15, 15);
            out9_inversion4.TabIndex = 93;
            toolTip.SetToolTip(out9_inversion4, "Инверсия");
            out9_inversion4.UseVisualStyleBackColor = true;
            out9_inversion4.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out9_group4
            // 
            out9_group4.FlatStyle = FlatStyle.Popup;
            out9_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out9_group4.FormattingEnabled = true;
            out9_group4.Location = new System.Drawing.Point(22, 94);
            out9_group4.MaxDropDownItems = 33;
            out9_group4.Name = "out9_group4";
            out9_group4.Size = new System.Drawing.Size(41, 23);
            out9_group4.TabIndex = 92;
            out9_group4.SelectedValueChanged += new System.EventHandler(control_changed);
            out9_group4.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out9_inversion3
            // 
            out9_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out9_inversion3.FlatStyle = FlatStyle.Flat;
            out9_inversion3.Location = new System.Drawing.Point(5, 73);
            out9_inversion3.Name = "out9_inversion3";
            out9_inversion3.Size = new System.Drawing.Size(15, 15);
            out9_inversion3.TabIndex = 91;
            toolTip.SetToolTip(out9_inversion3, "Инверсия");
            out9_inversion3.UseVisualStyleBackColor = true;
            out9_inversion3.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out9_group3
            // 
            out9_group3.FlatStyle = FlatStyle.Popup;
            out9_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out9_group3.FormattingEnabled = true;
            out9_group3.Location = new System.Drawing.Point(22, 68);
            out9_group3.MaxDropDownItems = 33;
            out9_group3.Name = "out9_group3";
            out9_group3.Size = new System.Drawing.Size(41, 23);
            out9_group3.TabIndex = 90;
            out9_group3.SelectedValueChanged += new System.EventHandler(control_changed);
            out9_group3.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out9_inversion2
            // 
            out9_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out9_inversion2.FlatStyle = FlatStyle.Flat;
            out9_inversion2.Location = new System.Drawing.Point(5, 47);
            out9_inversion2.Name = "out9_inversion2";
            out9_inversion2.Size = new System.Drawing.Size(15, 15);
            out9_inversion2.TabIndex = 89;
            toolTip.SetToolTip(out9_inversion2, "Инверсия");
            out9_inversion2.UseVisualStyleBackColor = true;
            out9_inversion2.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out9_group2
            // 
            out9_group2.FlatStyle = FlatStyle.Popup;
            out9_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out9_group2.FormattingEnabled = true;
            out9_group2.Location = new System.Drawing.Point(22, 42);
            out9_group2.MaxDropDownItems = 33;
            out9_group2.Name = "out9_group2";
            out9_group2.Size = new System.Drawing.Size(41, 23);
            out9_group2.TabIndex = 88;
            out9_group2.SelectedValueChanged += new System.EventHandler(control_changed);
            out9_group2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out9_inversion1
            // 
            out9_inversion1.BackColor = System.Drawing.Color.Transparent;
            out9_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out9_inversion1.FlatStyle = FlatStyle.Flat;
            out9_inversion1.Location = new System.Drawing.Point(5, 21);
            out9_inversion1.Name = "out9_inversion1";
            out9_inversion1.Size = new System.Drawing.Size(15, 15);
            out9_inversion1.TabIndex = 87;
            toolTip.SetToolTip(out9_inversion1, "Инверсия");
            out9_inversion1.UseVisualStyleBackColor = false;
            out9_inversion1.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out9_group1
            // 
            out9_group1.FlatStyle = FlatStyle.Popup;
            out9_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out9_group1.FormattingEnabled = true;
            out9_group1.Location = new System.Drawing.Point(22, 16);
            out9_group1.MaxDropDownItems = 33;
            out9_group1.Name = "out9_group1";
            out9_group1.Size = new System.Drawing.Size(41, 23);
            out9_group1.TabIndex = 85;
            out9_group1.SelectedValueChanged += new System.EventHandler(control_changed);
            out9_group1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out10
            // 
            out10.Controls.Add(out10_inversion6);
            out10.Controls.Add(out10_group6);
            out10.Controls.Add(out10_inversion5);
            out10.Controls.Add(out10_group5);
            out10.Controls.Add(out10_inversion4);
            out10.Controls.Add(out10_group4);
            out10.Controls.Add(out10_inversion3);
            out10.Controls.Add(out10_group3);
            out10.Controls.Add(out10_inversion2);
            out10.Controls.Add(out10_group2);
            out10.Controls.Add(out10_inversion1);
            out10.Controls.Add(out10_group1);
            out10.Location = new System.Drawing.Point(662, 169);
            out10.Name = "out10";
            out10.Size = new System.Drawing.Size(69, 178);
            out10.TabIndex = 35;
            out10.TabStop = false;
            out10.Text = "Выход 10";
            // 
            // out10_inversion6
            // 
            out10_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out10_inversion6.FlatStyle = FlatStyle.Flat;
            out10_inversion6.Location = new System.Drawing.Point(5, 151);
            out10_inversion6.Name = "out10_inversion6";
            out10_inversion6.Size = new System.Drawing.Size(15, 15);
            out10_inversion6.TabIndex = 97;
            toolTip.SetToolTip(out10_inversion6, "Инверсия");
            out10_inversion6.UseVisualStyleBackColor = true;
            out10_inversion6.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out10_group6
            // 
            out10_group6.FlatStyle = FlatStyle.Popup;
            out10_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out10_group6.FormattingEnabled = true;
            out10_group6.Location = new System.Drawing.Point(22, 146);
            out10_group6.MaxDropDownItems = 33;
            out10_group6.Name = "out10_group6";
            out10_group6.Size = new System.Drawing.Size(41, 23);
            out10_group6.TabIndex = 96;
            out10_group6.SelectedValueChanged += new System.EventHandler(control_changed);
            out10_group6.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out10_inversion5
            // 
            out10_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out10_inversion5.FlatStyle = FlatStyle.Flat;
            out10_inversion5.Location = new System.Drawing.Point(5, 125);
            out10_inversion5.Name = "out10_inversion5";
            out10_inversion5.Size = new System.Drawing.Size(15, 15);
            out10_inversion5.TabIndex = 95;
            toolTip.SetToolTip(out10_inversion5, "Инверсия");
            out10_inversion5.UseVisualStyleBackColor = true;
            out10_inversion5.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out10_group5
            // 
            out10_group5.FlatStyle = FlatStyle.Popup;
            out10_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out10_group5.FormattingEnabled = true;
            out10_group5.Location = new System.Drawing.Point(22, 120);
            out10_group5.MaxDropDownItems = 33;
            out10_group5.Name = "out10_group5";
            out10_group5.Size = new System.Drawing.Size(41, 23);
            out10_group5.TabIndex = 94;
            out10_group5.SelectedValueChanged += new System.EventHandler(control_changed);
            out10_group5.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out10_inversion4
            // 
            out10_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out10_inversion4.FlatStyle = FlatStyle.Flat;
            out10_inversion4.Location = new System.Drawing.Point(5, 99);
            out10_inversion4.Name = "out10_inversion4";
            out10_inversion4.Size = new System.Drawing.Size(15, 15);
            out10_inversion4.TabIndex = 93;
            toolTip.SetToolTip(out10_inversion4, "Инверсия");
            out10_inversion4.UseVisualStyleBackColor = true;
            out10_inversion4.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out10_group4
            // 
            out10_group4.FlatStyle = FlatStyle.Popup;
            out10_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out10_group4.FormattingEnabled = true;
            out10_group4.Location = new System.Drawing.Point(22, 94);
            out10_group4.MaxDropDownItems = 33;
            out10_group4.Name = "out10_group4";
            out10_group4.Size = new System.Drawing.Size(41, 23);
            out10_group4.TabIndex = 92;
            out10_group4.SelectedValueChanged += new System.EventHandler(control_changed);
            out10_group4.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out10_inversion3
            // 
            out10_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out10_inversion3.FlatStyle = FlatStyle.Flat;
            out10_inversion3.Location = new System.Drawing.Point(5, 73);
            out10_inversion3.Name = "out10_inversion3";
            out10_inversion3.Size = new System.Drawing.Size(15, 15);
            out10_inversion3.TabIndex = 91;
            toolTip.SetToolTip(out10_inversion3, "Инверсия");
            out10_inversion3.UseVisualStyleBackColor = true;
            out10_inversion3.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out10_group3
            // 
            out10_group3.FlatStyle = FlatStyle.Popup;
            out10_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out10_group3.FormattingEnabled = true;
            out10_group3.Location = new System.Drawing.Point(22, 68);
            out10_group3.MaxDropDownItems = 33;
            out10_group3.Name = "out10_group3";
            out10_group3.Size = new System.Drawing.Size(41, 23);
            out10_group3.TabIndex = 90;
            out10_group3.SelectedValueChanged += new System.EventHandler(control_changed);
            out10_group3.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out10_inversion2
            // 
            out10_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out10_inversion2.FlatStyle = FlatStyle.Flat;
            out10_inversion2.Location = new System.Drawing.Point(5, 47);
            out10_inversion2.Name = "out10_inversion2";
            out10_inversion2.Size = new System.Drawing.Size(15, 15);
            out10_inversion2.TabIndex = 89;
            toolTip.SetToolTip(out10_inversion2, "Инверсия");
            out10_inversion2.UseVisualStyleBackColor = true;
            out10_inversion2.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out10_group2
            // 
            out10_group2.FlatStyle = FlatStyle.Popup;
            out10_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out10_group2.FormattingEnabled = true;
            out10_group2.Location = new System.Drawing.Point(22, 42);
            out10_group2.MaxDropDownItems = 33;
            out10_group2.Name = "out10_group2";
            out10_group2.Size = new System.Drawing.Size(41, 23);
            out10_group2.TabIndex = 88;
            out10_group2.SelectedValueChanged += new System.EventHandler(control_changed);
            out10_group2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out10_inversion1
            // 
            out10_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out10_inversion1.FlatStyle = FlatStyle.Flat;
            out10_inversion1.Location = new System.Drawing.Point(5, 21);
            out10_inversion1.Name = "out10_inversion1";
            out10_inversion1.Size = new System.Drawing.Size(15, 15);
            out10_inversion1.TabIndex = 87;
            toolTip.SetToolTip(out10_inversion1, "Инверсия");
            out10_inversion1.UseVisualStyleBackColor = true;
            out10_inversion1.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out10_group1
            // 
            out10_group1.FlatStyle = FlatStyle.Popup;
            out10_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out10_group1.FormattingEnabled = true;
            out10_group1.Location = new System.Drawing.Point(22, 16);
            out10_group1.MaxDropDownItems = 33;
            out10_group1.Name = "out10_group1";
            out10_group1.Size = new System.Drawing.Size(41, 23);
            out10_group1.TabIndex = 85;
            out10_group1.SelectedValueChanged += new System.EventHandler(control_changed);
            out10_group1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out11
            // 
            out11.Controls.Add(out11_inversion6);
            out11.Controls.Add(out11_group6);
            out11.Controls.Add(out11_inversion5);
            out11.Controls.Add(out11_group5);
            out11.Controls.Add(out11_inversion4);
            out11.Controls.Add(out11_group4);
            out11.Controls.Add(out11_inversion3);
            out11.Controls.Add(out11_group3);
            out11.Controls.Add(out11_inversion2);
            out11.Controls.Add(out11_group2);
            out11.Controls.Add(out11_inversion1);
            out11.Controls.Add(out11_group1);
            out11.Location = new System.Drawing.Point(731, 169);
            out11.Name = "out11";
            out11.Size = new System.Drawing.Size(69, 178);
            out11.TabIndex = 36;
            out11.TabStop = false;
            out11.Text = "Выход 11";
            // 
            // out11_inversion6
            // 
            out11_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out11_inversion6.FlatStyle = FlatStyle.Flat;
            out11_inversion6.Location = new System.Drawing.Point(5, 151);
            out11_inversion6.Name = "out11_inversion6";
            out11_inversion6.Size = new System.Drawing.Size(15, 15);
            out11_inversion6.TabIndex = 97;
            toolTip.SetToolTip(out11_inversion6, "Инверсия");
            out11_inversion6.UseVisualStyleBackColor = true;
            out11_inversion6.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out11_group6
            // 
            out11_group6.FlatStyle = FlatStyle.Popup;
            out11_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out11_group6.FormattingEnabled = true;
            out11_group6.Location = new System.Drawing.Point(22, 146);
            out11_group6.MaxDropDownItems = 33;
            out11_group6.Name = "out11_group6";
            out11_group6.Size = new System.Drawing.Size(41, 23);
            out11_group6.TabIndex = 96;
            out11_group6.SelectedValueChanged += new System.EventHandler(control_changed);
            out11_group6.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out11_inversion5
            // 
            out11_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out11_inversion5.FlatStyle = FlatStyle.Flat;
            out11_inversion5.Location = new System.Drawing.Point(5, 125);
            out11_inversion5.Name = "out11_inversion5";
            out11_inversion5.Size = new System.Drawing.Size(15, 15);
            out11_inversion5.TabIndex = 95;
            toolTip.SetToolTip(out11_inversion5, "Инверсия");
            out11_inversion5.UseVisualStyleBackColor = true;
            out11_inversion5.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out11_group5
            // 
            out11_group5.FlatStyle = FlatStyle.Popup;
            out11_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out11_group5.FormattingEnabled = true;
            out11_group5.Location = new System.Drawing.Point(22, 120);
            out11_group5.MaxDropDownItems = 33;
            out11_group5.Name = "out11_group5";
            out11_group5.Size = new System.Drawing.Size(41, 23);
            out11_group5.TabIndex = 94;
            out11_group5.SelectedValueChanged += new System.EventHandler(control_changed);
            out11_group5.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out11_inversion4
            // 
            out11_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out11_inversion4.FlatStyle = FlatStyle.Flat;
            out11_inversion4.Location = new System.Drawing.Point(5, 99);
            out11_inversion4.Name = "out11_inversion4";
            out11_inversion4.Size = new System.Drawing.Size(15, 15);
            out11_inversion4.TabIndex = 93;
            toolTip.SetToolTip(out11_inversion4, "Инверсия");
            out11_inversion4.UseVisualStyleBackColor = true;
            out11_inversion4.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out11_group4
            // 
            out11_group4.FlatStyle = FlatStyle.Popup;
            out11_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out11_group4.FormattingEnabled = true;
            out11_group4.Location = new System.Drawing.Point(22, 94);
            out11_group4.MaxDropDownItems = 33;
            out11_group4.Name = "out11_group4";
            out11_group4.Size = new System.Drawing.Size(41, 23);
            out11_group4.TabIndex = 92;
            out11_group4.SelectedValueChanged += new System.EventHandler(control_changed);
            out11_group4.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out11_inversion3
            // 
            out11_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out11_inversion3.FlatStyle = FlatStyle.Flat;
            out11_inversion3.Location = new System.Drawing.Point(5, 73);
            out11_inversion3.Name = "out11_inversion3";
            out11_inversion3.Size = new System.Drawing.Size(15, 15);
            out11_inversion3.TabIndex = 91;
            toolTip.SetToolTip(out11_inversion3, "Инверсия");
            out11_inversion3.UseVisualStyleBackColor = true;
            out11_inversion3.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out11_group3
            // 
            out11_group3.FlatStyle = FlatStyle.Popup;
            out11_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out11_group3.FormattingEnabled = true;
            out11_group3.Location = new System.Drawing.Point(22, 68);
            out11_group3.MaxDropDownItems = 33;
            out11_group3.Name = "out11_group3";
            out11_group3.Size = new System.Drawing.Size(41, 23);
            out11_group3.TabIndex = 90;
            out11_group3.SelectedValueChanged += new System.EventHandler(control_changed);
            out11_group3.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out11_inversion2
            // 
            out11_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out11_inversion2.FlatStyle = FlatStyle.Flat;
            out11_inversion2.Location = new System.Drawing.Point(5, 47);
            out11_inversion2.Name = "out11_inversion2";
            out11_inversion2.Size = new System.Drawing.Size(15, 15);
            out11_inversion2.TabIndex = 89;
            toolTip.SetToolTip(out11_inversion2, "Инверсия");
            out11_inversion2.UseVisualStyleBackColor = true;
            out11_inversion2.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out11_group2
            // 
            out11_group2.FlatStyle = FlatStyle.Popup;
            out11_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out11_group2.FormattingEnabled = true;
            out11_group2.Location = new System.Drawing.Point(22, 42);
            out11_group2.MaxDropDownItems = 33;
            out11_group2.Name = "out11_group2";
            out11_group2.Size = new System.Drawing.Size(41, 23);
            out11_group2.TabIndex = 88;
            out11_group2.SelectedValueChanged += new System.EventHandler(control_changed);
            out11_group2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // out11_inversion1
            // 
            out11_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            out11_inversion1.FlatStyle = FlatStyle.Flat;
            out11_inversion1.Location = new System.Drawing.Point(5, 21);
            out11_inversion1.Name = "out11_inversion1";
            out11_inversion1.Size = new System.Drawing.Size(15, 15);
            out11_inversion1.TabIndex = 87;
            toolTip.SetToolTip(out11_inversion1, "Инверсия");
            out11_inversion1.UseVisualStyleBackColor = true;
            out11_inversion1.CheckedChanged += new System.EventHandler(control_changed);
            // 
            // out11_group1
            // 
            out11_group1.FlatStyle = FlatStyle.Popup;
            out11_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            out11_group1.FormattingEnabled = true;
            out11_group1.Location = new System.Drawing.Point(22, 16);
            out11_group1.MaxDropDownItems = 33;
            out11_group1.Name = "out11_group1";
            out11_group1.Size = new System.Drawing.Size(41, 23);
            out11_group1.TabIndex = 85;
            out11_group1.SelectedValueChanged += new System.EventHandler(control_changed);
            out11_group1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            //
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(611, 121);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(87, 13);
            label40.TabIndex = 333;
            label40.Text = "Меандр 1Гц (Ffl)";
            // 
            // Bus_label
            // 
            Bus_label.AutoSize = true;
            Bus_label.Enabled = false;
            Bus_label.Location = new System.Drawing.Point(577, 97);
            Bus_label.Name = "Bus_label";
            Bus_label.Size = new System.Drawing.Size(121, 13);
            Bus_label.TabIndex = 332;
            Bus_label.Text = "Блок. пользоват. (Bus)";
            // 
            // Bst_label
            // 
            Bst_label.AutoSize = true;
            Bst_label.Enabled = false;
            Bst_label.Location = new System.Drawing.Point(572, 73);
            Bst_label.Name = "Bst_label";
            Bst_label.Size = new System.Drawing.Size(126, 13);
            Bst_label.TabIndex = 331;
            Bst_label.Text = "Стартовая блокир. (Bst)";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(569, 48);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(129, 13);
            label43.TabIndex = 330;
            label43.Text = "Ошибка CAN инт. (Ecan)";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(574, 25);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(124, 13);
            label44.TabIndex = 329;
            label44.Text = "Защита EEPROM (Wpr)";
            // 
            // group32_2
            // 
            group32_2.FlatStyle = FlatStyle.Popup;
            group32_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group32_2.FormattingEnabled = true;
            group32_2.Location = new System.Drawing.Point(785, 117);
            group32_2.MaxDropDownItems = 33;
            group32_2.Name = "group32_2";
            group32_2.Size = new System.Drawing.Size(41, 23);
            group32_2.TabIndex = 326;
            toolTip.SetToolTip(group32_2, "Выход в группе 2");
            group32_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group32_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group32_1
            // 
            group32_1.FlatStyle = FlatStyle.Popup;
            group32_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group32_1.FormattingEnabled = true;
            group32_1.Location = new System.Drawing.Point(741, 117);
            group32_1.MaxDropDownItems = 33;
            group32_1.Name = "group32_1";
            group32_1.Size = new System.Drawing.Size(41, 23);
            group32_1.TabIndex = 325;
            toolTip.SetToolTip(group32_1, "Выход в группе 1");
            group32_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group32_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group31_2
            // 
            group31_2.Enabled = false;
            group31_2.FlatStyle = FlatStyle.Flat;
            group31_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group31_2.FormattingEnabled = true;
            group31_2.Location = new System.Drawing.Point(785, 93);
            group31_2.MaxDropDownItems = 33;
            group31_2.Name = "group31_2";
            group31_2.Size = new System.Drawing.Size(41, 23);
            group31_2.TabIndex = 322;
            toolTip.SetToolTip(group31_2, "Выход в группе 2");
            group31_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group31_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group31_1
            // 
            group31_1.Enabled = false;
            group31_1.FlatStyle = FlatStyle.Flat;
            group31_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group31_1.FormattingEnabled = true;
            group31_1.Location = new System.Drawing.Point(741, 93);
            group31_1.MaxDropDownItems = 33;
            group31_1.Name = "group31_1";
            group31_1.Size = new System.Drawing.Size(41, 23);
            group31_1.TabIndex = 321;
            toolTip.SetToolTip(group31_1, "Выход в группе 1");
            group31_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group31_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group30_2
            // 
            group30_2.Enabled = false;
            group30_2.FlatStyle = FlatStyle.Flat;
            group30_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group30_2.FormattingEnabled = true;
            group30_2.Location = new System.Drawing.Point(785, 69);
            group30_2.MaxDropDownItems = 33;
            group30_2.Name = "group30_2";
            group30_2.Size = new System.Drawing.Size(41, 23);
            group30_2.TabIndex = 318;
            toolTip.SetToolTip(group30_2, "Выход в группе 2");
            group30_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group30_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group30_1
            // 
            group30_1.Enabled = false;
            group30_1.FlatStyle = FlatStyle.Flat;
            group30_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group30_1.FormattingEnabled = true;
            group30_1.Location = new System.Drawing.Point(741, 69);
            group30_1.MaxDropDownItems = 33;
            group30_1.Name = "group30_1";
            group30_1.Size = new System.Drawing.Size(41, 23);
            group30_1.TabIndex = 317;
            toolTip.SetToolTip(group30_1, "Выход в группе 1");
            group30_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group30_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group29_2
            // 
            group29_2.FlatStyle = FlatStyle.Popup;
            group29_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group29_2.FormattingEnabled = true;
            group29_2.Location = new System.Drawing.Point(785, 45);
            group29_2.MaxDropDownItems = 33;
            group29_2.Name = "group29_2";
            group29_2.Size = new System.Drawing.Size(41, 23);
            group29_2.TabIndex = 314;
            toolTip.SetToolTip(group29_2, "Выход в группе 2");
            group29_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group29_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group29_1
            // 
            group29_1.FlatStyle = FlatStyle.Popup;
            group29_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group29_1.FormattingEnabled = true;
            group29_1.Location = new System.Drawing.Point(741, 45);
            group29_1.MaxDropDownItems = 33;
            group29_1.Name = "group29_1";
            group29_1.Size = new System.Drawing.Size(41, 23);
            group29_1.TabIndex = 313;
            toolTip.SetToolTip(group29_1, "Выход в группе 1");
            group29_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group29_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group28_2
            // 
            group28_2.FlatStyle = FlatStyle.Popup;
            group28_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group28_2.FormattingEnabled = true;
            group28_2.Location = new System.Drawing.Point(785, 21);
            group28_2.MaxDropDownItems = 33;
            group28_2.Name = "group28_2";
            group28_2.Size = new System.Drawing.Size(41, 23);
            group28_2.TabIndex = 310;
            toolTip.SetToolTip(group28_2, "Выход в группе 2");
            group28_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group28_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group28_1
            // 
            group28_1.FlatStyle = FlatStyle.Popup;
            group28_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group28_1.FormattingEnabled = true;
            group28_1.Location = new System.Drawing.Point(741, 21);
            group28_1.MaxDropDownItems = 33;
            group28_1.Name = "group28_1";
            group28_1.Size = new System.Drawing.Size(41, 23);
            group28_1.TabIndex = 309;
            toolTip.SetToolTip(group28_1, "Выход в группе 1");
            group28_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group28_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(299, 122);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(130, 13);
            label35.TabIndex = 308;
            label35.Text = "Стабилизир. режим (Fst)";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(306, 98);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(123, 13);
            label36.TabIndex = 307;
            label36.Text = "Выс. част. синхр. (Esm)";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(294, 74);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(135, 13);
            label37.TabIndex = 306;
            label37.Text = "Низкая част. синхр. (Esn)";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(299, 49);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(130, 13);
            label38.TabIndex = 305;
            label38.Text = "Ошибка синхр. к. 2 (Es2)";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(299, 26);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(130, 13);
            label39.TabIndex = 304;
            label39.Text = "Ошибка синхр. к. 1 (Es1)";
            // 
            // group27_2
            // 
            group27_2.FlatStyle = FlatStyle.Popup;
            group27_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group27_2.FormattingEnabled = true;
            group27_2.Location = new System.Drawing.Point(514, 118);
            group27_2.MaxDropDownItems = 33;
            group27_2.Name = "group27_2";
            group27_2.Size = new System.Drawing.Size(41, 23);
            group27_2.TabIndex = 301;
            toolTip.SetToolTip(group27_2, "Выход в группе 2");
            group27_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group27_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group27_1
            // 
            group27_1.FlatStyle = FlatStyle.Popup;
            group27_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group27_1.FormattingEnabled = true;
            group27_1.Location = new System.Drawing.Point(470, 118);
            group27_1.MaxDropDownItems = 33;
            group27_1.Name = "group27_1";
            group27_1.Size = new System.Drawing.Size(41, 23);
            group27_1.TabIndex = 300;
            toolTip.SetToolTip(group27_1, "Выход в группе 1");
            group27_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group27_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group26_2
            // 
            group26_2.FlatStyle = FlatStyle.Popup;
            group26_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group26_2.FormattingEnabled = true;
            group26_2.Location = new System.Drawing.Point(514, 94);
            group26_2.MaxDropDownItems = 33;
            group26_2.Name = "group26_2";
            group26_2.Size = new System.Drawing.Size(41, 23);
            group26_2.TabIndex = 297;
            toolTip.SetToolTip(group26_2, "Выход в группе 2");
            group26_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group26_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group26_1
            // 
            group26_1.FlatStyle = FlatStyle.Popup;
            group26_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group26_1.FormattingEnabled = true;
            group26_1.Location = new System.Drawing.Point(470, 94);
            group26_1.MaxDropDownItems = 33;
            group26_1.Name = "group26_1";
            group26_1.Size = new System.Drawing.Size(41, 23);
            group26_1.TabIndex = 296;
            toolTip.SetToolTip(group26_1, "Выход в группе 1");
            group26_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group26_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group25_2
            // 
            group25_2.FlatStyle = FlatStyle.Popup;
            group25_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group25_2.FormattingEnabled = true;
            group25_2.Location = new System.Drawing.Point(514, 70);
            group25_2.MaxDropDownItems = 33;
            group25_2.Name = "group25_2";
            group25_2.Size = new System.Drawing.Size(41, 23);
            group25_2.TabIndex = 293;
            toolTip.SetToolTip(group25_2, "Выход в группе 2");
            group25_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group25_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group25_1
            // 
            group25_1.FlatStyle = FlatStyle.Popup;
            group25_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group25_1.FormattingEnabled = true;
            group25_1.Location = new System.Drawing.Point(470, 70);
            group25_1.MaxDropDownItems = 33;
            group25_1.Name = "group25_1";
            group25_1.Size = new System.Drawing.Size(41, 23);
            group25_1.TabIndex = 292;
            toolTip.SetToolTip(group25_1, "Выход в группе 1");
            group25_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group25_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group24_2
            // 
            group24_2.FlatStyle = FlatStyle.Popup;
            group24_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group24_2.FormattingEnabled = true;
            group24_2.Location = new System.Drawing.Point(514, 46);
            group24_2.MaxDropDownItems = 33;
            group24_2.Name = "group24_2";
            group24_2.Size = new System.Drawing.Size(41, 23);
            group24_2.TabIndex = 289;
            toolTip.SetToolTip(group24_2, "Выход в группе 2");
            group24_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group24_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group24_1
            // 
            group24_1.FlatStyle = FlatStyle.Popup;
            group24_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group24_1.FormattingEnabled = true;
            group24_1.Location = new System.Drawing.Point(470, 46);
            group24_1.MaxDropDownItems = 33;
            group24_1.Name = "group24_1";
            group24_1.Size = new System.Drawing.Size(41, 23);
            group24_1.TabIndex = 288;
            toolTip.SetToolTip(group24_1, "Выход в группе 1");
            group24_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group24_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group23_2
            // 
            group23_2.FlatStyle = FlatStyle.Popup;
            group23_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group23_2.FormattingEnabled = true;
            group23_2.Location = new System.Drawing.Point(514, 22);
            group23_2.MaxDropDownItems = 33;
            group23_2.Name = "group23_2";
            group23_2.Size = new System.Drawing.Size(41, 23);
            group23_2.TabIndex = 285;
            toolTip.SetToolTip(group23_2, "Выход в группе 2");
            group23_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group23_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group23_1
            // 
            group23_1.FlatStyle = FlatStyle.Popup;
            group23_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group23_1.FormattingEnabled = true;
            group23_1.Location = new System.Drawing.Point(470, 22);
            group23_1.MaxDropDownItems = 33;
            group23_1.Name = "group23_1";
            group23_1.Size = new System.Drawing.Size(41, 23);
            group23_1.TabIndex = 284;
            toolTip.SetToolTip(group23_1, "Выход в группе 1");
            group23_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group23_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(28, 122);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(126, 13);
            label34.TabIndex = 283;
            label34.Text = "Парам. рез. банка (Rsr)";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Enabled = false;
            label33.Location = new System.Drawing.Point(9, 98);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(145, 13);
            label33.TabIndex = 282;
            label33.Text = "Ошибка сист. парам. (Esys)";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Enabled = false;
            label32.Location = new System.Drawing.Point(47, 74);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(107, 13);
            label32.TabIndex = 281;
            label32.Text = "Ошибка АЦП (Eadc)";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Enabled = false;
            label31.Location = new System.Drawing.Point(48, 49);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(106, 13);
            label31.TabIndex = 280;
            label31.Text = "Ошибка ОЗУ (Eram)";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Enabled = false;
            label28.Location = new System.Drawing.Point(30, 26);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(124, 13);
            label28.TabIndex = 279;
            label28.Text = "Ошибка EEPROM (Eee)";
            // 
            // group22_2
            // 
            group22_2.FlatStyle = FlatStyle.Popup;
            group22_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group22_2.FormattingEnabled = true;
            group22_2.Location = new System.Drawing.Point(239, 118);
            group22_2.MaxDropDownItems = 33;
            group22_2.Name = "group22_2";
            group22_2.Size = new System.Drawing.Size(41, 23);
            group22_2.TabIndex = 276;
            toolTip.SetToolTip(group22_2, "Выход в группе 2");
            group22_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group22_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group22_1
            // 
            group22_1.FlatStyle = FlatStyle.Popup;
            group22_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group22_1.FormattingEnabled = true;
            group22_1.Location = new System.Drawing.Point(195, 118);
            group22_1.MaxDropDownItems = 33;
            group22_1.Name = "group22_1";
            group22_1.Size = new System.Drawing.Size(41, 23);
            group22_1.TabIndex = 275;
            toolTip.SetToolTip(group22_1, "Выход в группе 1");
            group22_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group22_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group21_2
            // 
            group21_2.Enabled = false;
            group21_2.FlatStyle = FlatStyle.Flat;
            group21_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group21_2.FormattingEnabled = true;
            group21_2.Location = new System.Drawing.Point(239, 94);
            group21_2.MaxDropDownItems = 33;
            group21_2.Name = "group21_2";
            group21_2.Size = new System.Drawing.Size(41, 23);
            group21_2.TabIndex = 272;
            toolTip.SetToolTip(group21_2, "Выход в группе 2");
            group21_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group21_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group21_1
            // 
            group21_1.Enabled = false;
            group21_1.FlatStyle = FlatStyle.Flat;
            group21_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group21_1.FormattingEnabled = true;
            group21_1.Location = new System.Drawing.Point(195, 94);
            group21_1.MaxDropDownItems = 33;
            group21_1.Name = "group21_1";
            group21_1.Size = new System.Drawing.Size(41, 23);
            group21_1.TabIndex = 271;
            toolTip.SetToolTip(group21_1, "Выход в группе 1");
            group21_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group21_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group20_2
            // 
            group20_2.Enabled = false;
            group20_2.FlatStyle = FlatStyle.Flat;
            group20_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group20_2.FormattingEnabled = true;
            group20_2.Location = new System.Drawing.Point(239, 70);
            group20_2.MaxDropDownItems = 33;
            group20_2.Name = "group20_2";
            group20_2.Size = new System.Drawing.Size(41, 23);
            group20_2.TabIndex = 268;
            toolTip.SetToolTip(group20_2, "Выход в группе 2");
            group20_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group20_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group20_1
            // 
            group20_1.Enabled = false;
            group20_1.FlatStyle = FlatStyle.Flat;
            group20_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group20_1.FormattingEnabled = true;
            group20_1.Location = new System.Drawing.Point(195, 70);
            group20_1.MaxDropDownItems = 33;
            group20_1.Name = "group20_1";
            group20_1.Size = new System.Drawing.Size(41, 23);
            group20_1.TabIndex = 267;
            toolTip.SetToolTip(group20_1, "Выход в группе 1");
            group20_1.SelectedValueChanged += new System.EventHandler(control_changed);
            group20_1.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group19_2
            // 
            group19_2.Enabled = false;
            group19_2.FlatStyle = FlatStyle.Flat;
            group19_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            group19_2.FormattingEnabled = true;
            group19_2.Location = new System.Drawing.Point(239, 46);
            group19_2.MaxDropDownItems = 33;
            group19_2.Name = "group19_2";
            group19_2.Size = new System.Drawing.Size(41, 23);
            group19_2.TabIndex = 264;
            toolTip.SetToolTip(group19_2, "Выход в группе 2");
            group19_2.SelectedValueChanged += new System.EventHandler(control_changed);
            group19_2.TextChanged += new System.EventHandler(ch_group_TextChanged);
            // 
            // group19_1
            // 
            group19_1.Enabled = false;
        }
    }
}
