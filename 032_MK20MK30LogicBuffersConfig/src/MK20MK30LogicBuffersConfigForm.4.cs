using System;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using System.ComponentModel;

namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// Lamp images are looked up by control name in this form's resources, so renaming breaks
        /// them.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MK20MK30LogicBuffersConfigForm));
            // 
            // ch3_group6_2
            // 
            this.ch3_group6_2.Location = new System.Drawing.Point(99, 185);
            this.ch3_group6_2.MaxDropDownItems = 33;
            this.ch3_group6_2.Name = "ch3_group6_2";
            this.ch3_group6_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group6_2.TabIndex = 56;
            this.toolTip.SetToolTip(this.ch3_group6_2, "Выход в группе 2");
            this.ch3_group6_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group6_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group6_1
            // 
            this.ch3_group6_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group6_1.FormattingEnabled = true;
            this.ch3_group6_1.Location = new System.Drawing.Point(55, 185);
            this.ch3_group6_1.MaxDropDownItems = 33;
            this.ch3_group6_1.Name = "ch3_group6_1";
            this.ch3_group6_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group6_1.TabIndex = 55;
            this.toolTip.SetToolTip(this.ch3_group6_1, "Выход в группе 1");
            this.ch3_group6_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group6_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group5_2
            // 
            this.ch3_group5_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group5_2.FormattingEnabled = true;
            this.ch3_group5_2.Location = new System.Drawing.Point(99, 157);
            this.ch3_group5_2.MaxDropDownItems = 33;
            this.ch3_group5_2.Name = "ch3_group5_2";
            this.ch3_group5_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group5_2.TabIndex = 52;
            this.toolTip.SetToolTip(this.ch3_group5_2, "Выход в группе 2");
            this.ch3_group5_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group5_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group5_1
            // 
            this.ch3_group5_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group5_1.FormattingEnabled = true;
            this.ch3_group5_1.Location = new System.Drawing.Point(55, 157);
            this.ch3_group5_1.MaxDropDownItems = 33;
            this.ch3_group5_1.Name = "ch3_group5_1";
            this.ch3_group5_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group5_1.TabIndex = 51;
            this.toolTip.SetToolTip(this.ch3_group5_1, "Выход в группе 1");
            this.ch3_group5_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group5_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group4_2
            // 
            this.ch3_group4_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group4_2.FormattingEnabled = true;
            this.ch3_group4_2.Location = new System.Drawing.Point(99, 129);
            this.ch3_group4_2.MaxDropDownItems = 33;
            this.ch3_group4_2.Name = "ch3_group4_2";
            this.ch3_group4_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group4_2.TabIndex = 48;
            this.toolTip.SetToolTip(this.ch3_group4_2, "Выход в группе 2");
            this.ch3_group4_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group4_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group4_1
            // 
            this.ch3_group4_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group4_1.FormattingEnabled = true;
            this.ch3_group4_1.Location = new System.Drawing.Point(55, 129);
            this.ch3_group4_1.MaxDropDownItems = 33;
            this.ch3_group4_1.Name = "ch3_group4_1";
            this.ch3_group4_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group4_1.TabIndex = 47;
            this.toolTip.SetToolTip(this.ch3_group4_1, "Выход в группе 1");
            this.ch3_group4_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group4_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group3_2
            // 
            this.ch3_group3_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group3_2.FormattingEnabled = true;
            this.ch3_group3_2.Location = new System.Drawing.Point(99, 101);
            this.ch3_group3_2.MaxDropDownItems = 33;
            this.ch3_group3_2.Name = "ch3_group3_2";
            this.ch3_group3_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group3_2.TabIndex = 44;
            this.toolTip.SetToolTip(this.ch3_group3_2, "Выход в группе 2");
            this.ch3_group3_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group3_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group3_1
            // 
            this.ch3_group3_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group3_1.FormattingEnabled = true;
            this.ch3_group3_1.Location = new System.Drawing.Point(55, 101);
            this.ch3_group3_1.MaxDropDownItems = 33;
            this.ch3_group3_1.Name = "ch3_group3_1";
            this.ch3_group3_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group3_1.TabIndex = 43;
            this.toolTip.SetToolTip(this.ch3_group3_1, "Выход в группе 1");
            this.ch3_group3_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group3_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group2_2
            // 
            this.ch3_group2_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group2_2.FormattingEnabled = true;
            this.ch3_group2_2.Location = new System.Drawing.Point(99, 73);
            this.ch3_group2_2.MaxDropDownItems = 33;
            this.ch3_group2_2.Name = "ch3_group2_2";
            this.ch3_group2_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group2_2.TabIndex = 40;
            this.toolTip.SetToolTip(this.ch3_group2_2, "Выход в группе 2");
            this.ch3_group2_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group2_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group2_1
            // 
            this.ch3_group2_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group2_1.FormattingEnabled = true;
            this.ch3_group2_1.Location = new System.Drawing.Point(55, 73);
            this.ch3_group2_1.MaxDropDownItems = 33;
            this.ch3_group2_1.Name = "ch3_group2_1";
            this.ch3_group2_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group2_1.TabIndex = 39;
            this.toolTip.SetToolTip(this.ch3_group2_1, "Выход в группе 1");
            this.ch3_group2_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group2_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group1_2
            // 
            this.ch3_group1_2.BackColor = System.Drawing.Color.White;
            this.ch3_group1_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group1_2.FormattingEnabled = true;
            this.ch3_group1_2.Location = new System.Drawing.Point(99, 45);
            this.ch3_group1_2.MaxDropDownItems = 33;
            this.ch3_group1_2.Name = "ch3_group1_2";
            this.ch3_group1_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group1_2.TabIndex = 36;
            this.toolTip.SetToolTip(this.ch3_group1_2, "Выход в группе 2");
            this.ch3_group1_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group1_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group1_1
            // 
            this.ch3_group1_1.BackColor = System.Drawing.Color.White;
            this.ch3_group1_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group1_1.FormattingEnabled = true;
            this.ch3_group1_1.Location = new System.Drawing.Point(55, 45);
            this.ch3_group1_1.MaxDropDownItems = 33;
            this.ch3_group1_1.Name = "ch3_group1_1";
            this.ch3_group1_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group1_1.TabIndex = 35;
            this.toolTip.SetToolTip(this.ch3_group1_1, "Выход в группе 1");
            this.ch3_group1_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group1_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_war_1
            // 
            this.ch3_war_1.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_1.Image")));
            this.ch3_war_1.Location = new System.Drawing.Point(7, 49);
            this.ch3_war_1.Name = "ch3_war_1";
            this.ch3_war_1.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_1.TabIndex = 31;
            this.ch3_war_1.TabStop = false;
            this.ch3_war_1.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_1, "Светодиод \"War\"");
            this.ch3_war_1.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_1
            // 
            this.ch3_alarm_1.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_1.Image")));
            this.ch3_alarm_1.Location = new System.Drawing.Point(32, 49);
            this.ch3_alarm_1.Name = "ch3_alarm_1";
            this.ch3_alarm_1.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_1.TabIndex = 30;
            this.ch3_alarm_1.TabStop = false;
            this.ch3_alarm_1.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_1, "Светодиод \"Alarm\"");
            this.ch3_alarm_1.Click += new System.EventHandler(this.control_changed);
            // 
            // gbox_Channel_4
            // 
            this.gbox_Channel_4.Controls.Add(this.label21);
            this.gbox_Channel_4.Controls.Add(this.label22);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_13);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_13);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_12);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_12);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_11);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_11);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_10);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_10);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_9);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_9);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_8);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_8);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_7);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_7);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_6);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_6);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_5);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_5);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_4);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_4);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_3);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_3);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group12_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group12_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group13_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group11_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group11_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group13_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group10_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group10_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group9_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group9_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group8_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group8_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group7_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group7_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group6_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group6_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group5_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group5_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group4_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group4_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group3_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group3_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group2_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group2_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_group1_2);
            this.gbox_Channel_4.Controls.Add(this.ch4_group1_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_war_1);
            this.gbox_Channel_4.Controls.Add(this.ch4_alarm_1);
            this.gbox_Channel_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbox_Channel_4.Location = new System.Drawing.Point(685, 3);
            this.gbox_Channel_4.Name = "gbox_Channel_4";
            this.gbox_Channel_4.Size = new System.Drawing.Size(147, 412);
            this.gbox_Channel_4.TabIndex = 18;
            this.gbox_Channel_4.TabStop = false;
            this.gbox_Channel_4.Text = "Канал 4";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(1, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 13);
            this.label21.TabIndex = 16;
            this.label21.Text = "War";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(26, 29);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "Alarm";
            // 
            // ch4_war_13
            // 
            this.ch4_war_13.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_13.Image")));
            this.ch4_war_13.Location = new System.Drawing.Point(7, 357);
            this.ch4_war_13.Name = "ch4_war_13";
            this.ch4_war_13.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_13.TabIndex = 108;
            this.ch4_war_13.TabStop = false;
            this.ch4_war_13.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_13, "Светодиод \"War\"");
            this.ch4_war_13.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_13
            // 
            this.ch4_alarm_13.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_13.Image")));
            this.ch4_alarm_13.Location = new System.Drawing.Point(32, 357);
            this.ch4_alarm_13.Name = "ch4_alarm_13";
            this.ch4_alarm_13.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_13.TabIndex = 107;
            this.ch4_alarm_13.TabStop = false;
            this.ch4_alarm_13.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_13, "Светодиод \"Alarm\"");
            this.ch4_alarm_13.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_12
            // 
            this.ch4_war_12.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_12.Image")));
            this.ch4_war_12.Location = new System.Drawing.Point(7, 385);
            this.ch4_war_12.Name = "ch4_war_12";
            this.ch4_war_12.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_12.TabIndex = 106;
            this.ch4_war_12.TabStop = false;
            this.ch4_war_12.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_12, "Светодиод \"War\"");
            this.ch4_war_12.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_12
            // 
            this.ch4_alarm_12.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_12.Image")));
            this.ch4_alarm_12.Location = new System.Drawing.Point(32, 385);
            this.ch4_alarm_12.Name = "ch4_alarm_12";
            this.ch4_alarm_12.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_12.TabIndex = 105;
            this.ch4_alarm_12.TabStop = false;
            this.ch4_alarm_12.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_12, "Светодиод \"Alarm\"");
            this.ch4_alarm_12.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_11
            // 
            this.ch4_war_11.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_11.Image")));
            this.ch4_war_11.Location = new System.Drawing.Point(7, 329);
            this.ch4_war_11.Name = "ch4_war_11";
            this.ch4_war_11.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_11.TabIndex = 104;
            this.ch4_war_11.TabStop = false;
            this.ch4_war_11.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_11, "Светодиод \"War\"");
            this.ch4_war_11.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_11
            // 
            this.ch4_alarm_11.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_11.Image")));
            this.ch4_alarm_11.Location = new System.Drawing.Point(32, 329);
            this.ch4_alarm_11.Name = "ch4_alarm_11";
            this.ch4_alarm_11.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_11.TabIndex = 103;
            this.ch4_alarm_11.TabStop = false;
            this.ch4_alarm_11.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_11, "Светодиод \"Alarm\"");
            this.ch4_alarm_11.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_10
            // 
            this.ch4_war_10.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_10.Image")));
            this.ch4_war_10.Location = new System.Drawing.Point(7, 301);
            this.ch4_war_10.Name = "ch4_war_10";
            this.ch4_war_10.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_10.TabIndex = 102;
            this.ch4_war_10.TabStop = false;
            this.ch4_war_10.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_10, "Светодиод \"War\"");
            this.ch4_war_10.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_10
            // 
            this.ch4_alarm_10.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_10.Image")));
            this.ch4_alarm_10.Location = new System.Drawing.Point(32, 301);
            this.ch4_alarm_10.Name = "ch4_alarm_10";
            this.ch4_alarm_10.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_10.TabIndex = 101;
            this.ch4_alarm_10.TabStop = false;
            this.ch4_alarm_10.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_10, "Светодиод \"Alarm\"");
            this.ch4_alarm_10.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_9
            // 
            this.ch4_war_9.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_9.Image")));
            this.ch4_war_9.Location = new System.Drawing.Point(7, 273);
            this.ch4_war_9.Name = "ch4_war_9";
            this.ch4_war_9.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_9.TabIndex = 100;
            this.ch4_war_9.TabStop = false;
            this.ch4_war_9.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_9, "Светодиод \"War\"");
            this.ch4_war_9.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_9
            // 
            this.ch4_alarm_9.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_9.Image")));
            this.ch4_alarm_9.Location = new System.Drawing.Point(32, 273);
            this.ch4_alarm_9.Name = "ch4_alarm_9";
            this.ch4_alarm_9.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_9.TabIndex = 99;
            this.ch4_alarm_9.TabStop = false;
            this.ch4_alarm_9.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_9, "Светодиод \"Alarm\"");
            this.ch4_alarm_9.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_8
            // 
            this.ch4_war_8.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_8.Image")));
            this.ch4_war_8.Location = new System.Drawing.Point(7, 245);
            this.ch4_war_8.Name = "ch4_war_8";
            this.ch4_war_8.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_8.TabIndex = 98;
            this.ch4_war_8.TabStop = false;
            this.ch4_war_8.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_8, "Светодиод \"War\"");
            this.ch4_war_8.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_8
            // 
            this.ch4_alarm_8.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_8.Image")));
            this.ch4_alarm_8.Location = new System.Drawing.Point(32, 245);
            this.ch4_alarm_8.Name = "ch4_alarm_8";
            this.ch4_alarm_8.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_8.TabIndex = 97;
            this.ch4_alarm_8.TabStop = false;
            this.ch4_alarm_8.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_8, "Светодиод \"Alarm\"");
            this.ch4_alarm_8.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_7
            // 
            this.ch4_war_7.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_7.Image")));
            this.ch4_war_7.Location = new System.Drawing.Point(7, 217);
            this.ch4_war_7.Name = "ch4_war_7";
            this.ch4_war_7.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_7.TabIndex = 96;
            this.ch4_war_7.TabStop = false;
            this.ch4_war_7.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_7, "Светодиод \"War\"");
            this.ch4_war_7.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_7
            // 
            this.ch4_alarm_7.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_7.Image")));
            this.ch4_alarm_7.Location = new System.Drawing.Point(32, 217);
            this.ch4_alarm_7.Name = "ch4_alarm_7";
            this.ch4_alarm_7.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_7.TabIndex = 95;
            this.ch4_alarm_7.TabStop = false;
            this.ch4_alarm_7.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_7, "Светодиод \"Alarm\"");
            this.ch4_alarm_7.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_6
            // 
            this.ch4_war_6.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_6.Image")));
            this.ch4_war_6.Location = new System.Drawing.Point(7, 189);
            this.ch4_war_6.Name = "ch4_war_6";
            this.ch4_war_6.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_6.TabIndex = 94;
            this.ch4_war_6.TabStop = false;
            this.ch4_war_6.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_6, "Светодиод \"War\"");
            this.ch4_war_6.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_6
            // 
            this.ch4_alarm_6.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_6.Image")));
            this.ch4_alarm_6.Location = new System.Drawing.Point(32, 189);
            this.ch4_alarm_6.Name = "ch4_alarm_6";
            this.ch4_alarm_6.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_6.TabIndex = 93;
            this.ch4_alarm_6.TabStop = false;
            this.ch4_alarm_6.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_6, "Светодиод \"Alarm\"");
            this.ch4_alarm_6.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_5
            // 
            this.ch4_war_5.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_5.Image")));
            this.ch4_war_5.Location = new System.Drawing.Point(7, 161);
            this.ch4_war_5.Name = "ch4_war_5";
            this.ch4_war_5.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_5.TabIndex = 92;
            this.ch4_war_5.TabStop = false;
            this.ch4_war_5.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_5, "Светодиод \"War\"");
            this.ch4_war_5.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_5
            // 
            this.ch4_alarm_5.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_5.Image")));
            this.ch4_alarm_5.Location = new System.Drawing.Point(32, 161);
            this.ch4_alarm_5.Name = "ch4_alarm_5";
            this.ch4_alarm_5.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_5.TabIndex = 91;
            this.ch4_alarm_5.TabStop = false;
            this.ch4_alarm_5.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_5, "Светодиод \"Alarm\"");
            this.ch4_alarm_5.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_4
            // 
            this.ch4_war_4.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_4.Image")));
            this.ch4_war_4.Location = new System.Drawing.Point(7, 133);
            this.ch4_war_4.Name = "ch4_war_4";
            this.ch4_war_4.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_4.TabIndex = 90;
            this.ch4_war_4.TabStop = false;
            this.ch4_war_4.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_4, "Светодиод \"War\"");
            this.ch4_war_4.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_4
            // 
            this.ch4_alarm_4.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_4.Image")));
            this.ch4_alarm_4.Location = new System.Drawing.Point(32, 133);
            this.ch4_alarm_4.Name = "ch4_alarm_4";
            this.ch4_alarm_4.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_4.TabIndex = 89;
            this.ch4_alarm_4.TabStop = false;
            this.ch4_alarm_4.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_4, "Светодиод \"Alarm\"");
            this.ch4_alarm_4.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_3
            // 
            this.ch4_war_3.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_3.Image")));
            this.ch4_war_3.Location = new System.Drawing.Point(7, 105);
            this.ch4_war_3.Name = "ch4_war_3";
            this.ch4_war_3.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_3.TabIndex = 88;
            this.ch4_war_3.TabStop = false;
            this.ch4_war_3.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_3, "Светодиод \"War\"");
            this.ch4_war_3.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_3
            // 
            this.ch4_alarm_3.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_3.Image")));
            this.ch4_alarm_3.Location = new System.Drawing.Point(32, 105);
            this.ch4_alarm_3.Name = "ch4_alarm_3";
            this.ch4_alarm_3.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_3.TabIndex = 87;
            this.ch4_alarm_3.TabStop = false;
            this.ch4_alarm_3.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_3, "Светодиод \"Alarm\"");
            this.ch4_alarm_3.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_war_2
            // 
            this.ch4_war_2.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_2.Image")));
            this.ch4_war_2.Location = new System.Drawing.Point(7, 77);
            this.ch4_war_2.Name = "ch4_war_2";
            this.ch4_war_2.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_2.TabIndex = 86;
            this.ch4_war_2.TabStop = false;
            this.ch4_war_2.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_2, "Светодиод \"War\"");
            this.ch4_war_2.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_2
            // 
            this.ch4_alarm_2.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_2.Image")));
            this.ch4_alarm_2.Location = new System.Drawing.Point(32, 77);
            this.ch4_alarm_2.Name = "ch4_alarm_2";
            this.ch4_alarm_2.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_2.TabIndex = 85;
            this.ch4_alarm_2.TabStop = false;
            this.ch4_alarm_2.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_2, "Светодиод \"Alarm\"");
            this.ch4_alarm_2.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_group12_2
            // 
            this.ch4_group12_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group12_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group12_2.FormattingEnabled = true;
            this.ch4_group12_2.ItemHeight = 15;
            this.ch4_group12_2.Location = new System.Drawing.Point(99, 381);
            this.ch4_group12_2.MaxDropDownItems = 33;
            this.ch4_group12_2.Name = "ch4_group12_2";
            this.ch4_group12_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group12_2.TabIndex = 80;
            this.toolTip.SetToolTip(this.ch4_group12_2, "Выход в группе 2");
            this.ch4_group12_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group12_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group12_1
            // 
            this.ch4_group12_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group12_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group12_1.FormattingEnabled = true;
            this.ch4_group12_1.Location = new System.Drawing.Point(55, 381);
            this.ch4_group12_1.MaxDropDownItems = 33;
            this.ch4_group12_1.Name = "ch4_group12_1";
            this.ch4_group12_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group12_1.TabIndex = 79;
            this.toolTip.SetToolTip(this.ch4_group12_1, "Выход в группе 1");
            this.ch4_group12_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group12_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group13_2
            // 
            this.ch4_group13_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group13_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group13_2.FormattingEnabled = true;
            this.ch4_group13_2.Location = new System.Drawing.Point(99, 353);
            this.ch4_group13_2.MaxDropDownItems = 33;
            this.ch4_group13_2.Name = "ch4_group13_2";
            this.ch4_group13_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group13_2.TabIndex = 84;
            this.toolTip.SetToolTip(this.ch4_group13_2, "Выход в группе 2");
            this.ch4_group13_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group13_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group11_2
            // 
            this.ch4_group11_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group11_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group11_2.FormattingEnabled = true;
            this.ch4_group11_2.Location = new System.Drawing.Point(99, 325);
            this.ch4_group11_2.MaxDropDownItems = 33;
            this.ch4_group11_2.Name = "ch4_group11_2";
            this.ch4_group11_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group11_2.TabIndex = 76;
            this.toolTip.SetToolTip(this.ch4_group11_2, "Выход в группе 2");
            this.ch4_group11_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group11_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group11_1
            // 
            this.ch4_group11_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group11_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group11_1.FormattingEnabled = true;
            this.ch4_group11_1.Location = new System.Drawing.Point(55, 325);
            this.ch4_group11_1.MaxDropDownItems = 33;
            this.ch4_group11_1.Name = "ch4_group11_1";
            this.ch4_group11_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group11_1.TabIndex = 75;
            this.toolTip.SetToolTip(this.ch4_group11_1, "Выход в группе 1");
            this.ch4_group11_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group11_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group13_1
            // 
            this.ch4_group13_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group13_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group13_1.FormattingEnabled = true;
            this.ch4_group13_1.Location = new System.Drawing.Point(55, 353);
            this.ch4_group13_1.MaxDropDownItems = 33;
            this.ch4_group13_1.Name = "ch4_group13_1";
            this.ch4_group13_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group13_1.TabIndex = 83;
            this.toolTip.SetToolTip(this.ch4_group13_1, "Выход в группе 1");
            this.ch4_group13_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group13_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group10_2
            // 
            this.ch4_group10_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group10_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group10_2.FormattingEnabled = true;
            this.ch4_group10_2.Location = new System.Drawing.Point(99, 297);
            this.ch4_group10_2.MaxDropDownItems = 33;
            this.ch4_group10_2.Name = "ch4_group10_2";
            this.ch4_group10_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group10_2.TabIndex = 72;
            this.toolTip.SetToolTip(this.ch4_group10_2, "Выход в группе 2");
            this.ch4_group10_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group10_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group10_1
            // 
            this.ch4_group10_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group10_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group10_1.FormattingEnabled = true;
            this.ch4_group10_1.Location = new System.Drawing.Point(55, 297);
            this.ch4_group10_1.MaxDropDownItems = 33;
            this.ch4_group10_1.Name = "ch4_group10_1";
            this.ch4_group10_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group10_1.TabIndex = 71;
            this.toolTip.SetToolTip(this.ch4_group10_1, "Выход в группе 1");
            this.ch4_group10_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group10_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group9_2
            // 
            this.ch4_group9_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group9_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group9_2.FormattingEnabled = true;
            this.ch4_group9_2.Location = new System.Drawing.Point(99, 269);
            this.ch4_group9_2.MaxDropDownItems = 33;
            this.ch4_group9_2.Name = "ch4_group9_2";
            this.ch4_group9_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group9_2.TabIndex = 68;
            this.toolTip.SetToolTip(this.ch4_group9_2, "Выход в группе 2");
            this.ch4_group9_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group9_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group9_1
            // 
            this.ch4_group9_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group9_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group9_1.FormattingEnabled = true;
            this.ch4_group9_1.Location = new System.Drawing.Point(55, 269);
            this.ch4_group9_1.MaxDropDownItems = 33;
            this.ch4_group9_1.Name = "ch4_group9_1";
            this.ch4_group9_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group9_1.TabIndex = 67;
            this.toolTip.SetToolTip(this.ch4_group9_1, "Выход в группе 1");
            this.ch4_group9_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group9_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group8_2
            // 
            this.ch4_group8_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group8_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group8_2.FormattingEnabled = true;
            this.ch4_group8_2.Location = new System.Drawing.Point(99, 241);
            this.ch4_group8_2.MaxDropDownItems = 33;
            this.ch4_group8_2.Name = "ch4_group8_2";
            this.ch4_group8_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group8_2.TabIndex = 64;
            this.toolTip.SetToolTip(this.ch4_group8_2, "Выход в группе 2");
            this.ch4_group8_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group8_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group8_1
            // 
            this.ch4_group8_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group8_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group8_1.FormattingEnabled = true;
            this.ch4_group8_1.Location = new System.Drawing.Point(55, 241);
            this.ch4_group8_1.MaxDropDownItems = 33;
            this.ch4_group8_1.Name = "ch4_group8_1";
            this.ch4_group8_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group8_1.TabIndex = 63;
            this.toolTip.SetToolTip(this.ch4_group8_1, "Выход в группе 1");
            this.ch4_group8_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group8_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group7_2
            // 
            this.ch4_group7_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group7_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group7_2.FormattingEnabled = true;
            this.ch4_group7_2.Location = new System.Drawing.Point(99, 213);
            this.ch4_group7_2.MaxDropDownItems = 33;
            this.ch4_group7_2.Name = "ch4_group7_2";
            this.ch4_group7_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group7_2.TabIndex = 60;
            this.toolTip.SetToolTip(this.ch4_group7_2, "Выход в группе 2");
            this.ch4_group7_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group7_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group7_1
            // 
            this.ch4_group7_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group7_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group7_1.FormattingEnabled = true;
            this.ch4_group7_1.Location = new System.Drawing.Point(55, 213);
            this.ch4_group7_1.MaxDropDownItems = 33;
            this.ch4_group7_1.Name = "ch4_group7_1";
            this.ch4_group7_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group7_1.TabIndex = 59;
            this.toolTip.SetToolTip(this.ch4_group7_1, "Выход в группе 1");
            this.ch4_group7_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group7_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group6_2
            // 
            this.ch4_group6_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group6_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group6_2.FormattingEnabled = true;
            this.ch4_group6_2.Location = new System.Drawing.Point(99, 185);
            this.ch4_group6_2.MaxDropDownItems = 33;
            this.ch4_group6_2.Name = "ch4_group6_2";
            this.ch4_group6_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group6_2.TabIndex = 56;
            this.toolTip.SetToolTip(this.ch4_group6_2, "Выход в группе 2");
            this.ch4_group6_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group6_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group6_1
            // 
            this.ch4_group6_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group6_1.FormattingEnabled = true;
            this.ch4_group6_1.Location = new System.Drawing.Point(55, 185);
            this.ch4_group6_1.MaxDropDownItems = 33;
            this.ch4_group6_1.Name = "ch4_group6_1";
            this.ch4_group6_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group6_1.TabIndex = 55;
            this.toolTip.SetToolTip(this.ch4_group6_1, "Выход в группе 1");
            this.ch4_group6_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group6_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group5_2
            // 
            this.ch4_group5_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group5_2.FormattingEnabled = true;
            this.ch4_group5_2.Location = new System.Drawing.Point(99, 157);
            this.ch4_group5_2.MaxDropDownItems = 33;
            this.ch4_group5_2.Name = "ch4_group5_2";
            this.ch4_group5_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group5_2.TabIndex = 52;
            this.toolTip.SetToolTip(this.ch4_group5_2, "Выход в группе 2");
            this.ch4_group5_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group5_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group5_1
            // 
            this.ch4_group5_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group5_1.FormattingEnabled = true;
            this.ch4_group5_1.Location = new System.Drawing.Point(55, 157);
            this.ch4_group5_1.MaxDropDownItems = 33;
            this.ch4_group5_1.Name = "ch4_group5_1";
            this.ch4_group5_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group5_1.TabIndex = 51;
            this.toolTip.SetToolTip(this.ch4_group5_1, "Выход в группе 1");
            this.ch4_group5_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group5_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group4_2
            // 
            this.ch4_group4_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group4_2.FormattingEnabled = true;
            this.ch4_group4_2.Location = new System.Drawing.Point(99, 129);
            this.ch4_group4_2.MaxDropDownItems = 33;
            this.ch4_group4_2.Name = "ch4_group4_2";
            this.ch4_group4_2.Size = new System.Drawing.Size(41, 21);
            this.ch4_group4_2.TabIndex = 48;
            this.toolTip.SetToolTip(this.ch4_group4_2, "Выход в группе 2");
            this.ch4_group4_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group4_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group4_1
            // 
            this.ch4_group4_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group4_1.FormattingEnabled = true;
            this.ch4_group4_1.Location = new System.Drawing.Point(55, 129);
            this.ch4_group4_1.MaxDropDownItems = 33;
            this.ch4_group4_1.Name = "ch4_group4_1";
            this.ch4_group4_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group4_1.TabIndex = 47;
            this.toolTip.SetToolTip(this.ch4_group4_1, "Выход в группе 1");
            this.ch4_group4_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group4_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group3_2
            // 
            this.ch4_group3_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group3_2.FormattingEnabled = true;
            this.ch4_group3_2.Location = new System.Drawing.Point(99, 101);
            this.ch4_group3_2.MaxDropDownItems = 33;
            this.ch4_group3_2.Name = "ch4_group3_2";
            this.ch4_group3_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group3_2.TabIndex = 44;
            this.toolTip.SetToolTip(this.ch4_group3_2, "Выход в группе 2");
            this.ch4_group3_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group3_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group3_1
            // 
            this.ch4_group3_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group3_1.FormattingEnabled = true;
            this.ch4_group3_1.Location = new System.Drawing.Point(55, 101);
            this.ch4_group3_1.MaxDropDownItems = 33;
            this.ch4_group3_1.Name = "ch4_group3_1";
            this.ch4_group3_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group3_1.TabIndex = 43;
            this.toolTip.SetToolTip(this.ch4_group3_1, "Выход в группе 1");
            this.ch4_group3_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group3_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group2_2
            // 
            this.ch4_group2_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group2_2.FormattingEnabled = true;
            this.ch4_group2_2.Location = new System.Drawing.Point(99, 73);
            this.ch4_group2_2.MaxDropDownItems = 33;
            this.ch4_group2_2.Name = "ch4_group2_2";
            this.ch4_group2_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group2_2.TabIndex = 40;
            this.toolTip.SetToolTip(this.ch4_group2_2, "Выход в группе 2");
            this.ch4_group2_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group2_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group2_1
            // 
            this.ch4_group2_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group2_1.FormattingEnabled = true;
            this.ch4_group2_1.Location = new System.Drawing.Point(55, 73);
            this.ch4_group2_1.MaxDropDownItems = 33;
            this.ch4_group2_1.Name = "ch4_group2_1";
            this.ch4_group2_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group2_1.TabIndex = 39;
            this.toolTip.SetToolTip(this.ch4_group2_1, "Выход в группе 1");
            this.ch4_group2_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group2_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group1_2
            // 
            this.ch4_group1_2.BackColor = System.Drawing.Color.White;
            this.ch4_group1_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group1_2.FormattingEnabled = true;
            this.ch4_group1_2.Location = new System.Drawing.Point(99, 45);
            this.ch4_group1_2.MaxDropDownItems = 33;
            this.ch4_group1_2.Name = "ch4_group1_2";
            this.ch4_group1_2.Size = new System.Drawing.Size(41, 23);
            this.ch4_group1_2.TabIndex = 36;
            this.toolTip.SetToolTip(this.ch4_group1_2, "Выход в группе 2");
            this.ch4_group1_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group1_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_group1_1
            // 
            this.ch4_group1_1.BackColor = System.Drawing.Color.White;
            this.ch4_group1_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch4_group1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4_group1_1.FormattingEnabled = true;
            this.ch4_group1_1.Location = new System.Drawing.Point(55, 45);
            this.ch4_group1_1.MaxDropDownItems = 33;
            this.ch4_group1_1.Name = "ch4_group1_1";
            this.ch4_group1_1.Size = new System.Drawing.Size(41, 23);
            this.ch4_group1_1.TabIndex = 35;
            this.toolTip.SetToolTip(this.ch4_group1_1, "Выход в группе 1");
            this.ch4_group1_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch4_group1_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch4_war_1
            // 
            this.ch4_war_1.Image = ((System.Drawing.Image)(resources.GetObject("ch4_war_1.Image")));
            this.ch4_war_1.Location = new System.Drawing.Point(7, 49);
            this.ch4_war_1.Name = "ch4_war_1";
            this.ch4_war_1.Size = new System.Drawing.Size(17, 17);
            this.ch4_war_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_war_1.TabIndex = 31;
            this.ch4_war_1.TabStop = false;
            this.ch4_war_1.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch4_war_1, "Светодиод \"War\"");
            this.ch4_war_1.Click += new System.EventHandler(this.control_changed);
            // 
            // ch4_alarm_1
            // 
            this.ch4_alarm_1.Image = ((System.Drawing.Image)(resources.GetObject("ch4_alarm_1.Image")));
            this.ch4_alarm_1.Location = new System.Drawing.Point(32, 49);
            this.ch4_alarm_1.Name = "ch4_alarm_1";
            this.ch4_alarm_1.Size = new System.Drawing.Size(17, 17);
            this.ch4_alarm_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch4_alarm_1.TabIndex = 30;
            this.ch4_alarm_1.TabStop = false;
            this.ch4_alarm_1.Tag = "Red";
            this.toolTip.SetToolTip(this.ch4_alarm_1, "Светодиод \"Alarm\"");
            this.ch4_alarm_1.Click += new System.EventHandler(this.control_changed);
            // 
            // out1
            // 
            this.out1.Controls.Add(this.out1_inversion6);
            this.out1.Controls.Add(this.out1_group6);
            this.out1.Controls.Add(this.out1_inversion5);
            this.out1.Controls.Add(this.out1_group5);
            this.out1.Controls.Add(this.out1_inversion4);
            this.out1.Controls.Add(this.out1_group4);
            this.out1.Controls.Add(this.out1_inversion3);
            this.out1.Controls.Add(this.out1_group3);
            this.out1.Controls.Add(this.out1_inversion2);
            this.out1.Controls.Add(this.out1_group2);
            this.out1.Controls.Add(this.out1_inversion1);
            this.out1.Controls.Add(this.out1_group1);
            this.out1.Location = new System.Drawing.Point(42, 169);
            this.out1.Name = "out1";
            this.out1.Size = new System.Drawing.Size(69, 178);
            this.out1.TabIndex = 19;
            this.out1.TabStop = false;
            this.out1.Text = "Выход 1";
            // 
            // out1_inversion6
            // 
            this.out1_inversion6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out1_inversion6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out1_inversion6.Location = new System.Drawing.Point(4, 151);
            this.out1_inversion6.Name = "out1_inversion6";
            this.out1_inversion6.Size = new System.Drawing.Size(15, 15);
            this.out1_inversion6.TabIndex = 97;
            this.toolTip.SetToolTip(this.out1_inversion6, "Инверсия");
            this.out1_inversion6.UseVisualStyleBackColor = true;
            this.out1_inversion6.CheckedChanged += new System.EventHandler(this.control_changed);
            // 
            // out1_group6
            // 
            this.out1_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out1_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out1_group6.FormattingEnabled = true;
            this.out1_group6.Location = new System.Drawing.Point(22, 146);
            this.out1_group6.MaxDropDownItems = 33;
            this.out1_group6.Name = "out1_group6";
            this.out1_group6.Size = new System.Drawing.Size(41, 23);
            this.out1_group6.TabIndex = 96;
            this.out1_group6.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.out1_group6.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out1_inversion5
            // 
            this.out1_inversion5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out1_inversion5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out1_inversion5.Location = new System.Drawing.Point(4, 125);
            this.out1_inversion5.Name = "out1_inversion5";
            this.out1_inversion5.Size = new System.Drawing.Size(15, 15);
            this.out1_inversion5.TabIndex = 95;
            this.toolTip.SetToolTip(this.out1_inversion5, "Инверсия");
            this.out1_inversion5.UseVisualStyleBackColor = true;
            this.out1_inversion5.CheckedChanged += new System.EventHandler(this.control_changed);
            // 
            // out1_group5
            // 
            this.out1_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out1_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out1_group5.FormattingEnabled = true;
            this.out1_group5.Location = new System.Drawing.Point(22, 120);
            this.out1_group5.MaxDropDownItems = 33;
            this.out1_group5.Name = "out1_group5";
            this.out1_group5.Size = new System.Drawing.Size(41, 23);
            this.out1_group5.TabIndex = 94;
            this.out1_group5.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.out1_group5.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out1_inversion4
            // 
            this.out1_inversion4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out1_inversion4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out1_inversion4.Location = new System.Drawing.Point(4, 99);
            this.out1_inversion4.Name = "out1_inversion4";
            this.out1_inversion4.Size = new System.Drawing.Size(15, 15);
            this.out1_inversion4.TabIndex = 93;
            this.toolTip.SetToolTip(this.out1_inversion4, "Инверсия");
            this.out1_inversion4.UseVisualStyleBackColor = true;
            this.out1_inversion4.CheckedChanged += new System.EventHandler(this.control_changed);
            // 
            // out1_group4
            // 
            this.out1_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out1_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out1_group4.FormattingEnabled = true;
            this.out1_group4.Location = new System.Drawing.Point(22, 94);
            this.out1_group4.MaxDropDownItems = 33;
            this.out1_group4.Name = "out1_group4";
            this.out1_group4.Size = new System.Drawing.Size(41, 23);
            this.out1_group4.TabIndex = 92;
            this.out1_group4.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.out1_group4.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out1_inversion3
            // 
            this.out1_inversion3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out1_inversion3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out1_inversion3.Location = new System.Drawing.Point(4, 73);
            this.out1_inversion3.Name = "out1_inversion3";
            this.out1_inversion3.Size = new System.Drawing.Size(15, 15);
            this.out1_inversion3.TabIndex = 91;
            this.toolTip.SetToolTip(this.out1_inversion3, "Инверсия");
            this.out1_inversion3.UseVisualStyleBackColor = true;
            this.out1_inversion3.CheckedChanged += new System.EventHandler(this.control_changed);
            // 
            // out1_group3
            // 
            this.out1_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.out1_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.out1_group3.FormattingEnabled = true;
            this.out1_group3.Location = new System.Drawing.Point(22, 68);
            this.out1_group3.MaxDropDownItems = 33;
            this.out1_group3.Name = "out1_group3";
            this.out1_group3.Size = new System.Drawing.Size(41, 23);
            this.out1_group3.TabIndex = 90;
            this.out1_group3.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.out1_group3.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // out1_inversion2
            // 
            this.out1_inversion2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.out1_inversion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.out1_inversion2.Location = new System.Drawing.Point(4, 47);
            this.out1_inversion2.Name = "out1_inversion2";
            this.out1_inversion2.Size = new System.Drawing.Size(15, 15);
        }
    }
}
