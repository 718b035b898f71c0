using System;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Point = System.Drawing.Point;
using Label = System.Windows.Forms.Label;
using Calvotro.ModuleConfigurator.InterfacesForPlugins.Protocol;


namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : System.Windows.Forms.UserControl, IConfigEditor
    {        
        /// <summary>
        /// Lays out outputs 2–8 and hooks each group box and inversion box to control_changed, so
        /// every edit is reported.
        /// </summary>
        private void InitializeComponentPart4()
        {
            out1_inversion2.TabIndex = 89;
            this.toolTip.SetToolTip(this.out1_inversion2, "Инверсия");
            this.out1_inversion2.UseVisualStyleBackColor = true;
            out1_inversion2.CheckedChanged += control_changed;
            //
            // out1_group2
            //
            this.out1_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out1_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out1_group2.FormattingEnabled = true;
            this.out1_group2.Location = new System.Drawing.Point(22, 42);
            this.out1_group2.MaxDropDownItems = 33;
            this.out1_group2.Name = "out1_group2";
            this.out1_group2.Size = new System.Drawing.Size(41, 23);
            this.out1_group2.TabIndex = 88;
            out1_group2.SelectedIndexChanged += new EventHandler(control_changed);
            out1_group2.TextChanged += new EventHandler(ch_group_TextChanged);
            //
            // out1_inversion1
            //
            this.out1_inversion1.BackColor = System.Drawing.Color.Transparent;
            this.out1_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out1_inversion1.FlatAppearance.BorderColor = System.Drawing.Color.Turquoise;
            this.out1_inversion1.FlatAppearance.BorderSize = 2;
            this.out1_inversion1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Magenta;
            this.out1_inversion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out1_inversion1.Location = new System.Drawing.Point(4, 19);
            this.out1_inversion1.Name = "out1_inversion1";
            this.out1_inversion1.Size = new System.Drawing.Size(15, 15);
            this.out1_inversion1.TabIndex = 87;
            this.toolTip.SetToolTip(this.out1_inversion1, "Инверсия");
            this.out1_inversion1.UseVisualStyleBackColor = false;
            out1_inversion1.CheckedChanged += control_changed;
            //
            // out1_group1
            //
            this.out1_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out1_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out1_group1.FormattingEnabled = true;
            this.out1_group1.Location = new System.Drawing.Point(22, 16);
            this.out1_group1.MaxDropDownItems = 33;
            this.out1_group1.Name = "out1_group1";
            this.out1_group1.Size = new System.Drawing.Size(41, 23);
            this.out1_group1.TabIndex = 85;
            out1_group1.SelectedIndexChanged += new EventHandler(control_changed);
            out1_group1.TextChanged += new EventHandler(ch_group_TextChanged);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(9, 150);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(170, 16);
            this.label23.TabIndex = 20;
            this.label23.Text = "Выходные буферы \"И\"";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(1, 190);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 21;
            this.label24.Text = "Вход 1";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(1, 216);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 13);
            this.label25.TabIndex = 22;
            this.label25.Text = "Вход 2";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(1, 268);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 24;
            this.label26.Text = "Вход 4";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1, 242);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 13);
            this.label27.TabIndex = 23;
            this.label27.Text = "Вход 3";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(1, 294);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 25;
            this.label29.Text = "Вход 5";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(1, 320);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 13);
            this.label30.TabIndex = 26;
            this.label30.Text = "Вход 6";
            // 
            // out2
            // 
            out2.Controls.Add(out2_inversion6);
            out2.Controls.Add(out2_group6);
            out2.Controls.Add(out2_inversion5);
            out2.Controls.Add(out2_group5);
            out2.Controls.Add(out2_inversion4);
            out2.Controls.Add(out2_group4);
            out2.Controls.Add(out2_inversion3);
            out2.Controls.Add(out2_group3);
            out2.Controls.Add(out2_inversion2);
            out2.Controls.Add(out2_group2);
            out2.Controls.Add(out2_inversion1);
            out2.Controls.Add(out2_group1);
            out2.Location = new Point(111, 169);
            out2.Name = "out2";
            out2.Size = new System.Drawing.Size(69, 178);
            out2.TabIndex = 27;
            out2.TabStop = false;
            out2.Text = "Выход 2";
            // 
            // out2_inversion6
            // 
            this.out2_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out2_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out2_inversion6.Location = new System.Drawing.Point(5, 151);
            this.out2_inversion6.Name = "out2_inversion6";
            this.out2_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out2_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out2_inversion6, "Инверсия");
            this.out2_inversion6.UseVisualStyleBackColor = true;
            out2_inversion6.CheckedChanged += control_changed;
            // 
            // out2_group6
            // 
            this.out2_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out2_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out2_group6.FormattingEnabled = true;
            this.out2_group6.Location = new System.Drawing.Point(22, 146);
            this.out2_group6.MaxDropDownItems = 33;
            this.out2_group6.Name = "out2_group6";
            this.out2_group6.Size = new System.Drawing.Size(41, 23);
            this.out2_group6.TabIndex = 96;
            this.out2_group6.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out2_group6.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out2_inversion5
            // 
            this.out2_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out2_inversion5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out2_inversion5.Location = new System.Drawing.Point(5, 125);
            this.out2_inversion5.Name = "out2_inversion5";
            this.out2_inversion5.Size = new System.Drawing.Size(15, 15);
            this.out2_inversion5.TabIndex = 95;
            this.toolTip.SetToolTip(this.out2_inversion5, "Инверсия");
            this.out2_inversion5.UseVisualStyleBackColor = true;
            out2_inversion5.CheckedChanged += control_changed;
            // 
            // out2_group5
            // 
            this.out2_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out2_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out2_group5.FormattingEnabled = true;
            this.out2_group5.Location = new System.Drawing.Point(22, 120);
            this.out2_group5.MaxDropDownItems = 33;
            this.out2_group5.Name = "out2_group5";
            this.out2_group5.Size = new System.Drawing.Size(41, 23);
            this.out2_group5.TabIndex = 94;
            this.out2_group5.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out2_group5.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out2_inversion4
            // 
            this.out2_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out2_inversion4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out2_inversion4.Location = new System.Drawing.Point(5, 99);
            this.out2_inversion4.Name = "out2_inversion4";
            this.out2_inversion4.Size = new System.Drawing.Size(15, 15);
            this.out2_inversion4.TabIndex = 93;
            this.toolTip.SetToolTip(this.out2_inversion4, "Инверсия");
            this.out2_inversion4.UseVisualStyleBackColor = true;
            out2_inversion4.CheckedChanged += control_changed;
            // 
            // out2_group4
            // 
            this.out2_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out2_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out2_group4.FormattingEnabled = true;
            this.out2_group4.Location = new System.Drawing.Point(22, 94);
            this.out2_group4.MaxDropDownItems = 33;
            this.out2_group4.Name = "out2_group4";
            this.out2_group4.Size = new System.Drawing.Size(41, 23);
            this.out2_group4.TabIndex = 92;
            this.out2_group4.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out2_group4.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out2_inversion3
            // 
            this.out2_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out2_inversion3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out2_inversion3.Location = new System.Drawing.Point(5, 73);
            this.out2_inversion3.Name = "out2_inversion3";
            this.out2_inversion3.Size = new System.Drawing.Size(15, 15);
            this.out2_inversion3.TabIndex = 91;
            this.toolTip.SetToolTip(this.out2_inversion3, "Инверсия");
            this.out2_inversion3.UseVisualStyleBackColor = true;
            out2_inversion3.CheckedChanged += control_changed;
            // 
            // out2_group3
            // 
            this.out2_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out2_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out2_group3.FormattingEnabled = true;
            this.out2_group3.Location = new System.Drawing.Point(22, 68);
            this.out2_group3.MaxDropDownItems = 33;
            this.out2_group3.Name = "out2_group3";
            this.out2_group3.Size = new System.Drawing.Size(41, 23);
            this.out2_group3.TabIndex = 90;
            this.out2_group3.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out2_group3.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out2_inversion2
            // 
            this.out2_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out2_inversion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out2_inversion2.Location = new System.Drawing.Point(5, 47);
            this.out2_inversion2.Name = "out2_inversion2";
            this.out2_inversion2.Size = new System.Drawing.Size(15, 15);
            this.out2_inversion2.TabIndex = 89;
            this.toolTip.SetToolTip(this.out2_inversion2, "Инверсия");
            this.out2_inversion2.UseVisualStyleBackColor = true;
            out2_inversion2.CheckedChanged += control_changed;
            // 
            // out2_group2
            // 
            this.out2_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out2_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out2_group2.FormattingEnabled = true;
            this.out2_group2.Location = new System.Drawing.Point(22, 42);
            this.out2_group2.MaxDropDownItems = 33;
            this.out2_group2.Name = "out2_group2";
            this.out2_group2.Size = new System.Drawing.Size(41, 23);
            this.out2_group2.TabIndex = 88;
            this.out2_group2.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out2_group2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out2_inversion1
            // 
            this.out2_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out2_inversion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out2_inversion1.Location = new System.Drawing.Point(5, 21);
            this.out2_inversion1.Name = "out2_inversion1";
            this.out2_inversion1.Size = new System.Drawing.Size(15, 15);
            this.out2_inversion1.TabIndex = 87;
            this.toolTip.SetToolTip(this.out2_inversion1, "Инверсия");
            this.out2_inversion1.UseVisualStyleBackColor = true;
            out2_inversion1.CheckedChanged += control_changed;
            // 
            // out2_group1
            // 
            this.out2_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out2_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out2_group1.FormattingEnabled = true;
            this.out2_group1.Location = new System.Drawing.Point(22, 16);
            this.out2_group1.MaxDropDownItems = 33;
            this.out2_group1.Name = "out2_group1";
            this.out2_group1.Size = new System.Drawing.Size(41, 23);
            this.out2_group1.TabIndex = 85;
            this.out2_group1.SelectedValueChanged += new System.EventHandler(this.control_changed);
            out2_group1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out3
            // 
            out3.Controls.Add(out3_inversion6);
            out3.Controls.Add(out3_group6);
            out3.Controls.Add(out3_inversion5);
            out3.Controls.Add(out3_group5);
            out3.Controls.Add(out3_inversion4);
            out3.Controls.Add(out3_group4);
            out3.Controls.Add(out3_inversion3);
            out3.Controls.Add(out3_group3);
            out3.Controls.Add(out3_inversion2);
            out3.Controls.Add(out3_group2);
            out3.Controls.Add(out3_inversion1);
            out3.Controls.Add(out3_group1);
            out3.Location = new Point(179, 169);
            out3.Name = "out3";
            out3.Size = new System.Drawing.Size(69, 178);
            out3.TabIndex = 28;
            out3.TabStop = false;
            out3.Text = "Выход 3";
            // 
            // out3_inversion6
            // 
            this.out3_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out3_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out3_inversion6.Location = new System.Drawing.Point(5, 151);
            this.out3_inversion6.Name = "out3_inversion6";
            this.out3_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out3_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out3_inversion6, "Инверсия");
            this.out3_inversion6.UseVisualStyleBackColor = true;
            out3_inversion6.CheckedChanged += control_changed;
            // 
            // out3_group6
            // 
            this.out3_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out3_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out3_group6.FormattingEnabled = true;
            this.out3_group6.Location = new System.Drawing.Point(22, 146);
            this.out3_group6.MaxDropDownItems = 33;
            this.out3_group6.Name = "out3_group6";
            this.out3_group6.Size = new System.Drawing.Size(41, 23);
            this.out3_group6.TabIndex = 96;
            this.out3_group6.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out3_group6.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out3_inversion5
            // 
            this.out3_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out3_inversion5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out3_inversion5.Location = new System.Drawing.Point(5, 125);
            this.out3_inversion5.Name = "out3_inversion5";
            this.out3_inversion5.Size = new System.Drawing.Size(15, 15);
            this.out3_inversion5.TabIndex = 95;
            this.toolTip.SetToolTip(this.out3_inversion5, "Инверсия");
            this.out3_inversion5.UseVisualStyleBackColor = true;
            out3_inversion5.CheckedChanged += control_changed;
            // 
            // out3_group5
            // 
            this.out3_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out3_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out3_group5.FormattingEnabled = true;
            this.out3_group5.Location = new System.Drawing.Point(22, 120);
            this.out3_group5.MaxDropDownItems = 33;
            this.out3_group5.Name = "out3_group5";
            this.out3_group5.Size = new System.Drawing.Size(41, 23);
            this.out3_group5.TabIndex = 94;
            this.out3_group5.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out3_group5.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out3_inversion4
            // 
            this.out3_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out3_inversion4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out3_inversion4.Location = new System.Drawing.Point(5, 99);
            this.out3_inversion4.Name = "out3_inversion4";
            this.out3_inversion4.Size = new System.Drawing.Size(15, 15);
            this.out3_inversion4.TabIndex = 93;
            this.toolTip.SetToolTip(this.out3_inversion4, "Инверсия");
            this.out3_inversion4.UseVisualStyleBackColor = true;
            out3_inversion4.CheckedChanged += control_changed;
            // 
            // out3_group4
            // 
            this.out3_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out3_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out3_group4.FormattingEnabled = true;
            this.out3_group4.Location = new System.Drawing.Point(22, 94);
            this.out3_group4.MaxDropDownItems = 33;
            this.out3_group4.Name = "out3_group4";
            this.out3_group4.Size = new System.Drawing.Size(41, 23);
            this.out3_group4.TabIndex = 92;
            this.out3_group4.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out3_group4.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out3_inversion3
            // 
            this.out3_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out3_inversion3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out3_inversion3.Location = new System.Drawing.Point(5, 73);
            this.out3_inversion3.Name = "out3_inversion3";
            this.out3_inversion3.Size = new System.Drawing.Size(15, 15);
            this.out3_inversion3.TabIndex = 91;
            this.toolTip.SetToolTip(this.out3_inversion3, "Инверсия");
            this.out3_inversion3.UseVisualStyleBackColor = true;
            out3_inversion3.CheckedChanged += control_changed;
            // 
            // out3_group3
            // 
            this.out3_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out3_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out3_group3.FormattingEnabled = true;
            this.out3_group3.Location = new System.Drawing.Point(22, 68);
            this.out3_group3.MaxDropDownItems = 33;
            this.out3_group3.Name = "out3_group3";
            this.out3_group3.Size = new System.Drawing.Size(41, 23);
            this.out3_group3.TabIndex = 90;
            this.out3_group3.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out3_group3.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out3_inversion2
            // 
            this.out3_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out3_inversion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out3_inversion2.Location = new System.Drawing.Point(5, 47);
            this.out3_inversion2.Name = "out3_inversion2";
            this.out3_inversion2.Size = new System.Drawing.Size(15, 15);
            this.out3_inversion2.TabIndex = 89;
            this.toolTip.SetToolTip(this.out3_inversion2, "Инверсия");
            this.out3_inversion2.UseVisualStyleBackColor = true;
            out3_inversion2.CheckedChanged += control_changed;
            // 
            // out3_group2
            // 
            this.out3_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out3_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out3_group2.FormattingEnabled = true;
            this.out3_group2.Location = new System.Drawing.Point(22, 42);
            this.out3_group2.MaxDropDownItems = 33;
            this.out3_group2.Name = "out3_group2";
            this.out3_group2.Size = new System.Drawing.Size(41, 23);
            this.out3_group2.TabIndex = 88;
            this.out3_group2.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out3_group2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out3_inversion1
            // 
            this.out3_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out3_inversion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out3_inversion1.Location = new System.Drawing.Point(5, 21);
            this.out3_inversion1.Name = "out3_inversion1";
            this.out3_inversion1.Size = new System.Drawing.Size(15, 15);
            this.out3_inversion1.TabIndex = 87;
            this.toolTip.SetToolTip(this.out3_inversion1, "Инверсия");
            this.out3_inversion1.UseVisualStyleBackColor = true;
            out3_inversion1.CheckedChanged += control_changed;
            // 
            // out3_group1
            // 
            this.out3_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out3_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out3_group1.FormattingEnabled = true;
            this.out3_group1.Location = new System.Drawing.Point(22, 16);
            this.out3_group1.MaxDropDownItems = 33;
            this.out3_group1.Name = "out3_group1";
            this.out3_group1.Size = new System.Drawing.Size(41, 23);
            this.out3_group1.TabIndex = 85;
            this.out3_group1.SelectedValueChanged += new System.EventHandler(this.control_changed);
            out3_group1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out4
            // 
            out4.Controls.Add(out4_inversion6);
            out4.Controls.Add(out4_group6);
            out4.Controls.Add(out4_inversion5);
            out4.Controls.Add(out4_group5);
            out4.Controls.Add(out4_inversion4);
            out4.Controls.Add(out4_group4);
            out4.Controls.Add(out4_inversion3);
            out4.Controls.Add(out4_group3);
            out4.Controls.Add(out4_inversion2);
            out4.Controls.Add(out4_group2);
            out4.Controls.Add(out4_inversion1);
            out4.Controls.Add(out4_group1);
            out4.Location = new Point(248, 169);
            out4.Name = "out4";
            out4.Size = new System.Drawing.Size(69, 178);
            out4.TabIndex = 29;
            out4.TabStop = false;
            out4.Text = "Выход 4";
            // 
            // out4_inversion6
            // 
            this.out4_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out4_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out4_inversion6.Location = new System.Drawing.Point(5, 151);
            this.out4_inversion6.Name = "out4_inversion6";
            this.out4_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out4_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out4_inversion6, "Инверсия");
            this.out4_inversion6.UseVisualStyleBackColor = true;
            out4_inversion6.CheckedChanged += control_changed;
            // 
            // out4_group6
            // 
            this.out4_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out4_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out4_group6.FormattingEnabled = true;
            this.out4_group6.Location = new System.Drawing.Point(22, 146);
            this.out4_group6.MaxDropDownItems = 33;
            this.out4_group6.Name = "out4_group6";
            this.out4_group6.Size = new System.Drawing.Size(41, 23);
            this.out4_group6.TabIndex = 96;
            this.out4_group6.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out4_group6.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out4_inversion5
            // 
            this.out4_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out4_inversion5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out4_inversion5.Location = new System.Drawing.Point(5, 125);
            this.out4_inversion5.Name = "out4_inversion5";
            this.out4_inversion5.Size = new System.Drawing.Size(15, 15);
            this.out4_inversion5.TabIndex = 95;
            this.toolTip.SetToolTip(this.out4_inversion5, "Инверсия");
            this.out4_inversion5.UseVisualStyleBackColor = true;
            out4_inversion5.CheckedChanged += control_changed;
            // 
            // out4_group5
            // 
            this.out4_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out4_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out4_group5.FormattingEnabled = true;
            this.out4_group5.Location = new System.Drawing.Point(22, 120);
            this.out4_group5.MaxDropDownItems = 33;
            this.out4_group5.Name = "out4_group5";
            this.out4_group5.Size = new System.Drawing.Size(41, 23);
            this.out4_group5.TabIndex = 94;
            this.out4_group5.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out4_group5.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out4_inversion4
            // 
            this.out4_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out4_inversion4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out4_inversion4.Location = new System.Drawing.Point(5, 99);
            this.out4_inversion4.Name = "out4_inversion4";
            this.out4_inversion4.Size = new System.Drawing.Size(15, 15);
            this.out4_inversion4.TabIndex = 93;
            this.toolTip.SetToolTip(this.out4_inversion4, "Инверсия");
            this.out4_inversion4.UseVisualStyleBackColor = true;
            out4_inversion4.CheckedChanged += control_changed;
            // 
            // out4_group4
            // 
            this.out4_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out4_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out4_group4.FormattingEnabled = true;
            this.out4_group4.Location = new System.Drawing.Point(22, 94);
            this.out4_group4.MaxDropDownItems = 33;
            this.out4_group4.Name = "out4_group4";
            this.out4_group4.Size = new System.Drawing.Size(41, 23);
            this.out4_group4.TabIndex = 92;
            this.out4_group4.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out4_group4.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out4_inversion3
            // 
            this.out4_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out4_inversion3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out4_inversion3.Location = new System.Drawing.Point(5, 73);
            this.out4_inversion3.Name = "out4_inversion3";
            this.out4_inversion3.Size = new System.Drawing.Size(15, 15);
            this.out4_inversion3.TabIndex = 91;
            this.toolTip.SetToolTip(this.out4_inversion3, "Инверсия");
            this.out4_inversion3.UseVisualStyleBackColor = true;
            out4_inversion3.CheckedChanged += control_changed;
            // 
            // out4_group3
            // 
            this.out4_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out4_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out4_group3.FormattingEnabled = true;
            this.out4_group3.Location = new System.Drawing.Point(22, 68);
            this.out4_group3.MaxDropDownItems = 33;
            this.out4_group3.Name = "out4_group3";
            this.out4_group3.Size = new System.Drawing.Size(41, 23);
            this.out4_group3.TabIndex = 90;
            this.out4_group3.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out4_group3.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out4_inversion2
            // 
            this.out4_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out4_inversion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out4_inversion2.Location = new System.Drawing.Point(5, 47);
            this.out4_inversion2.Name = "out4_inversion2";
            this.out4_inversion2.Size = new System.Drawing.Size(15, 15);
            this.out4_inversion2.TabIndex = 89;
            this.toolTip.SetToolTip(this.out4_inversion2, "Инверсия");
            this.out4_inversion2.UseVisualStyleBackColor = true;
            out4_inversion2.CheckedChanged += control_changed;
            // 
            // out4_group2
            // 
            this.out4_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out4_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out4_group2.FormattingEnabled = true;
            this.out4_group2.Location = new System.Drawing.Point(22, 42);
            this.out4_group2.MaxDropDownItems = 33;
            this.out4_group2.Name = "out4_group2";
            this.out4_group2.Size = new System.Drawing.Size(41, 23);
            this.out4_group2.TabIndex = 88;
            this.out4_group2.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out4_group2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out4_inversion1
            // 
            this.out4_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out4_inversion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out4_inversion1.Location = new System.Drawing.Point(5, 21);
            this.out4_inversion1.Name = "out4_inversion1";
            this.out4_inversion1.Size = new System.Drawing.Size(15, 15);
            this.out4_inversion1.TabIndex = 87;
            this.toolTip.SetToolTip(this.out4_inversion1, "Инверсия");
            this.out4_inversion1.UseVisualStyleBackColor = true;
            out4_inversion1.CheckedChanged += control_changed;
            // 
            // out4_group1
            // 
            this.out4_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out4_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out4_group1.FormattingEnabled = true;
            this.out4_group1.Location = new System.Drawing.Point(22, 16);
            this.out4_group1.MaxDropDownItems = 33;
            this.out4_group1.Name = "out4_group1";
            this.out4_group1.Size = new System.Drawing.Size(41, 23);
            this.out4_group1.TabIndex = 85;
            this.out4_group1.SelectedValueChanged += new System.EventHandler(this.control_changed);
            out4_group1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out5
            // 
            out5.Controls.Add(out5_inversion6);
            out5.Controls.Add(out5_group6);
            out5.Controls.Add(out5_inversion5);
            out5.Controls.Add(out5_group5);
            out5.Controls.Add(out5_inversion4);
            out5.Controls.Add(out5_group4);
            out5.Controls.Add(out5_inversion3);
            out5.Controls.Add(out5_group3);
            out5.Controls.Add(out5_inversion2);
            out5.Controls.Add(out5_group2);
            out5.Controls.Add(out5_inversion1);
            out5.Controls.Add(out5_group1);
            out5.Location = new Point(317, 169);
            out5.Name = "out5";
            out5.Size = new System.Drawing.Size(69, 178);
            out5.TabIndex = 30;
            out5.TabStop = false;
            out5.Text = "Выход 5";
            // 
            // out5_inversion6
            // 
            this.out5_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out5_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out5_inversion6.Location = new System.Drawing.Point(5, 151);
            this.out5_inversion6.Name = "out5_inversion6";
            this.out5_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out5_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out5_inversion6, "Инверсия");
            this.out5_inversion6.UseVisualStyleBackColor = true;
            out5_inversion6.CheckedChanged += control_changed;
            // 
            // out5_group6
            // 
            this.out5_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out5_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out5_group6.FormattingEnabled = true;
            this.out5_group6.Location = new System.Drawing.Point(22, 146);
            this.out5_group6.MaxDropDownItems = 33;
            this.out5_group6.Name = "out5_group6";
            this.out5_group6.Size = new System.Drawing.Size(41, 23);
            this.out5_group6.TabIndex = 96;
            this.out5_group6.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out5_group6.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out5_inversion5
            // 
            this.out5_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out5_inversion5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out5_inversion5.Location = new System.Drawing.Point(5, 125);
            this.out5_inversion5.Name = "out5_inversion5";
            this.out5_inversion5.Size = new System.Drawing.Size(15, 15);
            this.out5_inversion5.TabIndex = 95;
            this.toolTip.SetToolTip(this.out5_inversion5, "Инверсия");
            this.out5_inversion5.UseVisualStyleBackColor = true;
            out5_inversion5.CheckedChanged += control_changed;
            // 
            // out5_group5
            // 
            this.out5_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out5_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out5_group5.FormattingEnabled = true;
            this.out5_group5.Location = new System.Drawing.Point(22, 120);
            this.out5_group5.MaxDropDownItems = 33;
            this.out5_group5.Name = "out5_group5";
            this.out5_group5.Size = new System.Drawing.Size(41, 23);
            this.out5_group5.TabIndex = 94;
            this.out5_group5.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out5_group5.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out5_inversion4
            // 
            this.out5_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out5_inversion4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out5_inversion4.Location = new System.Drawing.Point(5, 99);
            this.out5_inversion4.Name = "out5_inversion4";
            this.out5_inversion4.Size = new System.Drawing.Size(15, 15);
            this.out5_inversion4.TabIndex = 93;
            this.toolTip.SetToolTip(this.out5_inversion4, "Инверсия");
            this.out5_inversion4.UseVisualStyleBackColor = true;
            out5_inversion4.CheckedChanged += control_changed;
            // 
            // out5_group4
            // 
            this.out5_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out5_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out5_group4.FormattingEnabled = true;
            this.out5_group4.Location = new System.Drawing.Point(22, 94);
            this.out5_group4.MaxDropDownItems = 33;
            this.out5_group4.Name = "out5_group4";
            this.out5_group4.Size = new System.Drawing.Size(41, 23);
            this.out5_group4.TabIndex = 92;
            this.out5_group4.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out5_group4.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out5_inversion3
            // 
            this.out5_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out5_inversion3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out5_inversion3.Location = new System.Drawing.Point(5, 73);
            this.out5_inversion3.Name = "out5_inversion3";
            this.out5_inversion3.Size = new System.Drawing.Size(15, 15);
            this.out5_inversion3.TabIndex = 91;
            this.toolTip.SetToolTip(this.out5_inversion3, "Инверсия");
            this.out5_inversion3.UseVisualStyleBackColor = true;
            out5_inversion3.CheckedChanged += control_changed;
            // 
            // out5_group3
            // 
            this.out5_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out5_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out5_group3.FormattingEnabled = true;
            this.out5_group3.Location = new System.Drawing.Point(22, 68);
            this.out5_group3.MaxDropDownItems = 33;
            this.out5_group3.Name = "out5_group3";
            this.out5_group3.Size = new System.Drawing.Size(41, 23);
            this.out5_group3.TabIndex = 90;
            this.out5_group3.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out5_group3.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out5_inversion2
            // 
            this.out5_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out5_inversion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out5_inversion2.Location = new System.Drawing.Point(5, 47);
            this.out5_inversion2.Name = "out5_inversion2";
            this.out5_inversion2.Size = new System.Drawing.Size(15, 15);
            this.out5_inversion2.TabIndex = 89;
            this.toolTip.SetToolTip(this.out5_inversion2, "Инверсия");
            this.out5_inversion2.UseVisualStyleBackColor = true;
            out5_inversion2.CheckedChanged += control_changed;
            // 
            // out5_group2
            // 
            this.out5_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out5_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out5_group2.FormattingEnabled = true;
            this.out5_group2.Location = new System.Drawing.Point(22, 42);
            this.out5_group2.MaxDropDownItems = 33;
            this.out5_group2.Name = "out5_group2";
            this.out5_group2.Size = new System.Drawing.Size(41, 23);
            this.out5_group2.TabIndex = 88;
            this.out5_group2.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out5_group2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out5_inversion1
            // 
            this.out5_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out5_inversion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out5_inversion1.Location = new System.Drawing.Point(5, 21);
            this.out5_inversion1.Name = "out5_inversion1";
            this.out5_inversion1.Size = new System.Drawing.Size(15, 15);
            this.out5_inversion1.TabIndex = 87;
            this.toolTip.SetToolTip(this.out5_inversion1, "Инверсия");
            this.out5_inversion1.UseVisualStyleBackColor = true;
            out5_inversion1.CheckedChanged += control_changed;
            // 
            // out5_group1
            // 
            this.out5_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out5_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out5_group1.FormattingEnabled = true;
            this.out5_group1.Location = new System.Drawing.Point(22, 16);
            this.out5_group1.MaxDropDownItems = 33;
            this.out5_group1.Name = "out5_group1";
            this.out5_group1.Size = new System.Drawing.Size(41, 23);
            this.out5_group1.TabIndex = 85;
            this.out5_group1.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out5_group1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out6
            // 
            out6.Controls.Add(out6_inversion6);
            out6.Controls.Add(out6_group6);
            out6.Controls.Add(out6_inversion5);
            out6.Controls.Add(out6_group5);
            out6.Controls.Add(out6_inversion4);
            out6.Controls.Add(out6_group4);
            out6.Controls.Add(out6_inversion3);
            out6.Controls.Add(out6_group3);
            out6.Controls.Add(out6_inversion2);
            out6.Controls.Add(out6_group2);
            out6.Controls.Add(out6_inversion1);
            out6.Controls.Add(out6_group1);
            out6.Location = new Point(386, 169);
            out6.Name = "out6";
            out6.Size = new System.Drawing.Size(69, 178);
            out6.TabIndex = 31;
            out6.TabStop = false;
            out6.Text = "Выход 6";
            // 
            // out6_inversion6
            // 
            this.out6_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out6_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out6_inversion6.Location = new System.Drawing.Point(5, 151);
            this.out6_inversion6.Name = "out6_inversion6";
            this.out6_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out6_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out6_inversion6, "Инверсия");
            this.out6_inversion6.UseVisualStyleBackColor = true;
            out6_inversion6.CheckedChanged += control_changed;
            // 
            // out6_group6
            // 
            this.out6_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out6_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out6_group6.FormattingEnabled = true;
            this.out6_group6.Location = new System.Drawing.Point(22, 146);
            this.out6_group6.MaxDropDownItems = 33;
            this.out6_group6.Name = "out6_group6";
            this.out6_group6.Size = new System.Drawing.Size(41, 23);
            this.out6_group6.TabIndex = 96;
            this.out6_group6.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out6_group6.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out6_inversion5
            // 
            this.out6_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out6_inversion5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out6_inversion5.Location = new System.Drawing.Point(5, 125);
            this.out6_inversion5.Name = "out6_inversion5";
            this.out6_inversion5.Size = new System.Drawing.Size(15, 15);
            this.out6_inversion5.TabIndex = 95;
            this.toolTip.SetToolTip(this.out6_inversion5, "Инверсия");
            this.out6_inversion5.UseVisualStyleBackColor = true;
            out6_inversion5.CheckedChanged += control_changed;
            // 
            // out6_group5
            // 
            this.out6_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out6_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out6_group5.FormattingEnabled = true;
            this.out6_group5.Location = new System.Drawing.Point(22, 120);
            this.out6_group5.MaxDropDownItems = 33;
            this.out6_group5.Name = "out6_group5";
            this.out6_group5.Size = new System.Drawing.Size(41, 23);
            this.out6_group5.TabIndex = 94;
            this.out6_group5.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out6_group5.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out6_inversion4
            // 
            this.out6_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out6_inversion4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out6_inversion4.Location = new System.Drawing.Point(5, 99);
            this.out6_inversion4.Name = "out6_inversion4";
            this.out6_inversion4.Size = new System.Drawing.Size(15, 15);
            this.out6_inversion4.TabIndex = 93;
            this.toolTip.SetToolTip(this.out6_inversion4, "Инверсия");
            this.out6_inversion4.UseVisualStyleBackColor = true;
            out6_inversion4.CheckedChanged += control_changed;
            // 
            // out6_group4
            // 
            this.out6_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out6_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out6_group4.FormattingEnabled = true;
            this.out6_group4.Location = new System.Drawing.Point(22, 94);
            this.out6_group4.MaxDropDownItems = 33;
            this.out6_group4.Name = "out6_group4";
            this.out6_group4.Size = new System.Drawing.Size(41, 23);
            this.out6_group4.TabIndex = 92;
            this.out6_group4.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out6_group4.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out6_inversion3
            // 
            this.out6_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out6_inversion3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out6_inversion3.Location = new System.Drawing.Point(5, 73);
            this.out6_inversion3.Name = "out6_inversion3";
            this.out6_inversion3.Size = new System.Drawing.Size(15, 15);
            this.out6_inversion3.TabIndex = 91;
            this.toolTip.SetToolTip(this.out6_inversion3, "Инверсия");
            this.out6_inversion3.UseVisualStyleBackColor = true;
            out6_inversion3.CheckedChanged += control_changed;
            // 
            // out6_group3
            // 
            this.out6_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out6_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out6_group3.FormattingEnabled = true;
            this.out6_group3.Location = new System.Drawing.Point(22, 68);
            this.out6_group3.MaxDropDownItems = 33;
            this.out6_group3.Name = "out6_group3";
            this.out6_group3.Size = new System.Drawing.Size(41, 23);
            this.out6_group3.TabIndex = 90;
            this.out6_group3.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out6_group3.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out6_inversion2
            // 
            this.out6_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out6_inversion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out6_inversion2.Location = new System.Drawing.Point(5, 47);
            this.out6_inversion2.Name = "out6_inversion2";
            this.out6_inversion2.Size = new System.Drawing.Size(15, 15);
            this.out6_inversion2.TabIndex = 89;
            this.toolTip.SetToolTip(this.out6_inversion2, "Инверсия");
            this.out6_inversion2.UseVisualStyleBackColor = true;
            out6_inversion2.CheckedChanged += control_changed;
            // 
            // out6_group2
            // 
            this.out6_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out6_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out6_group2.FormattingEnabled = true;
            this.out6_group2.Location = new System.Drawing.Point(22, 42);
            this.out6_group2.MaxDropDownItems = 33;
            this.out6_group2.Name = "out6_group2";
            this.out6_group2.Size = new System.Drawing.Size(41, 23);
            this.out6_group2.TabIndex = 88;
            this.out6_group2.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out6_group2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out6_inversion1
            // 
            this.out6_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out6_inversion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out6_inversion1.Location = new System.Drawing.Point(5, 21);
            this.out6_inversion1.Name = "out6_inversion1";
            this.out6_inversion1.Size = new System.Drawing.Size(15, 15);
            this.out6_inversion1.TabIndex = 87;
            this.toolTip.SetToolTip(this.out6_inversion1, "Инверсия");
            this.out6_inversion1.UseVisualStyleBackColor = true;
            out6_inversion1.CheckedChanged += control_changed;
            // 
            // out6_group1
            // 
            this.out6_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out6_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out6_group1.FormattingEnabled = true;
            this.out6_group1.Location = new System.Drawing.Point(22, 16);
            this.out6_group1.MaxDropDownItems = 33;
            this.out6_group1.Name = "out6_group1";
            this.out6_group1.Size = new System.Drawing.Size(41, 23);
            this.out6_group1.TabIndex = 85;
            this.out6_group1.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out6_group1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out7
            // 
            out7.Controls.Add(out7_inversion6);
            out7.Controls.Add(out7_group6);
            out7.Controls.Add(out7_inversion5);
            out7.Controls.Add(out7_group5);
            out7.Controls.Add(out7_inversion4);
            out7.Controls.Add(out7_group4);
            out7.Controls.Add(out7_inversion3);
            out7.Controls.Add(out7_group3);
            out7.Controls.Add(out7_inversion2);
            out7.Controls.Add(out7_group2);
            out7.Controls.Add(out7_inversion1);
            out7.Controls.Add(out7_group1);
            out7.Location = new Point(455, 169);
            out7.Name = "out7";
            out7.Size = new System.Drawing.Size(69, 178);
            out7.TabIndex = 32;
            out7.TabStop = false;
            out7.Text = "Выход 7";
            // 
            // out7_inversion6
            // 
            this.out7_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out7_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out7_inversion6.Location = new System.Drawing.Point(5, 151);
            this.out7_inversion6.Name = "out7_inversion6";
            this.out7_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out7_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out7_inversion6, "Инверсия");
            this.out7_inversion6.UseVisualStyleBackColor = true;
            out7_inversion6.CheckedChanged += control_changed;
            // 
            // out7_group6
            // 
            this.out7_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out7_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out7_group6.FormattingEnabled = true;
            this.out7_group6.Location = new System.Drawing.Point(22, 146);
            this.out7_group6.MaxDropDownItems = 33;
            this.out7_group6.Name = "out7_group6";
            this.out7_group6.Size = new System.Drawing.Size(41, 23);
            this.out7_group6.TabIndex = 96;
            this.out7_group6.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out7_group6.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out7_inversion5
            // 
            this.out7_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out7_inversion5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out7_inversion5.Location = new System.Drawing.Point(5, 125);
            this.out7_inversion5.Name = "out7_inversion5";
            this.out7_inversion5.Size = new System.Drawing.Size(15, 15);
            this.out7_inversion5.TabIndex = 95;
            this.toolTip.SetToolTip(this.out7_inversion5, "Инверсия");
            this.out7_inversion5.UseVisualStyleBackColor = true;
            out7_inversion5.CheckedChanged += control_changed;
            // 
            // out7_group5
            // 
            this.out7_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out7_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out7_group5.FormattingEnabled = true;
            this.out7_group5.Location = new System.Drawing.Point(22, 120);
            this.out7_group5.MaxDropDownItems = 33;
            this.out7_group5.Name = "out7_group5";
            this.out7_group5.Size = new System.Drawing.Size(41, 23);
            this.out7_group5.TabIndex = 94;
            this.out7_group5.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out7_group5.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out7_inversion4
            // 
            this.out7_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out7_inversion4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out7_inversion4.Location = new System.Drawing.Point(5, 99);
            this.out7_inversion4.Name = "out7_inversion4";
            this.out7_inversion4.Size = new System.Drawing.Size(15, 15);
            this.out7_inversion4.TabIndex = 93;
            this.toolTip.SetToolTip(this.out7_inversion4, "Инверсия");
            this.out7_inversion4.UseVisualStyleBackColor = true;
            out7_inversion4.CheckedChanged += control_changed;
            // 
            // out7_group4
            // 
            this.out7_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out7_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out7_group4.FormattingEnabled = true;
            this.out7_group4.Location = new System.Drawing.Point(22, 94);
            this.out7_group4.MaxDropDownItems = 33;
            this.out7_group4.Name = "out7_group4";
            this.out7_group4.Size = new System.Drawing.Size(41, 23);
            this.out7_group4.TabIndex = 92;
            this.out7_group4.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out7_group4.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out7_inversion3
            // 
            this.out7_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out7_inversion3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out7_inversion3.Location = new System.Drawing.Point(5, 73);
            this.out7_inversion3.Name = "out7_inversion3";
            this.out7_inversion3.Size = new System.Drawing.Size(15, 15);
            this.out7_inversion3.TabIndex = 91;
            this.toolTip.SetToolTip(this.out7_inversion3, "Инверсия");
            this.out7_inversion3.UseVisualStyleBackColor = true;
            out7_inversion3.CheckedChanged += control_changed;
            // 
            // out7_group3
            // 
            this.out7_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out7_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out7_group3.FormattingEnabled = true;
            this.out7_group3.Location = new System.Drawing.Point(22, 68);
            this.out7_group3.MaxDropDownItems = 33;
            this.out7_group3.Name = "out7_group3";
            this.out7_group3.Size = new System.Drawing.Size(41, 23);
            this.out7_group3.TabIndex = 90;
            this.out7_group3.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out7_group3.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out7_inversion2
            // 
            this.out7_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out7_inversion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out7_inversion2.Location = new System.Drawing.Point(5, 47);
            this.out7_inversion2.Name = "out7_inversion2";
            this.out7_inversion2.Size = new System.Drawing.Size(15, 15);
            this.out7_inversion2.TabIndex = 89;
            this.toolTip.SetToolTip(this.out7_inversion2, "Инверсия");
            this.out7_inversion2.UseVisualStyleBackColor = true;
            out7_inversion2.CheckedChanged += control_changed;
            // 
            // out7_group2
            // 
            this.out7_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out7_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out7_group2.FormattingEnabled = true;
            this.out7_group2.Location = new System.Drawing.Point(22, 42);
            this.out7_group2.MaxDropDownItems = 33;
            this.out7_group2.Name = "out7_group2";
            this.out7_group2.Size = new System.Drawing.Size(41, 23);
            this.out7_group2.TabIndex = 88;
            this.out7_group2.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out7_group2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out7_inversion1
            // 
            this.out7_inversion1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out7_inversion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out7_inversion1.Location = new System.Drawing.Point(5, 21);
            this.out7_inversion1.Name = "out7_inversion1";
            this.out7_inversion1.Size = new System.Drawing.Size(15, 15);
            this.out7_inversion1.TabIndex = 87;
            this.toolTip.SetToolTip(this.out7_inversion1, "Инверсия");
            this.out7_inversion1.UseVisualStyleBackColor = true;
            out7_inversion1.CheckedChanged += control_changed;
            // 
            // out7_group1
            // 
            this.out7_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out7_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out7_group1.FormattingEnabled = true;
            this.out7_group1.Location = new System.Drawing.Point(22, 16);
            this.out7_group1.MaxDropDownItems = 33;
            this.out7_group1.Name = "out7_group1";
            this.out7_group1.Size = new System.Drawing.Size(41, 23);
            this.out7_group1.TabIndex = 85;
            this.out7_group1.SelectedValueChanged += new System.EventHandler(this.control_changed);
            this.out7_group1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out8
            // 
            out8.Controls.Add(out8_inversion6);
            out8.Controls.Add(out8_group6);
            out8.Controls.Add(out8_inversion5);
            out8.Controls.Add(out8_group5);
            out8.Controls.Add(out8_inversion4);
            out8.Controls.Add(out8_group4);
            out8.Controls.Add(out8_inversion3);
            out8.Controls.Add(out8_group3);
            out8.Controls.Add(out8_inversion2);
            out8.Controls.Add(out8_group2);
            out8.Controls.Add(out8_inversion1);
            out8.Controls.Add(out8_group1);
            out8.Location = new Point(524, 169);
            out8.Name = "out8";
            out8.Size = new System.Drawing.Size(69, 178);
            out8.TabIndex = 33;
            out8.TabStop = false;
            out8.Text = "Выход 8";
            // 
            // out8_inversion6
            // 
            this.out8_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out8_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out8_inversion6.Location = new System.Drawing.Point(5, 151);
            this.out8_inversion6.Name = "out8_inversion6";
            this.out8_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out8_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out8_inversion6, "Инверсия");
            this.out8_inversion6.UseVisualStyleBackColor = true;
        }
    }
}
