using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.CustomViewAttributes;


namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : System.Windows.Forms.UserControl, IConfigEditor
    {
        #region Автогеренриуемый код
        //Раздел автоматически генерируемого кода
        //Не изменяйте изометод this вручную. Содержание данного метода изменяется с помощью редактора кода форм Windows Forms.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MK20MK30LogicBuffersConfigForm));
            this.label_right_location = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.jump_label_1 = new System.Windows.Forms.Label();
            this.jump_label_2 = new System.Windows.Forms.Label();
            this.jump_label_3 = new System.Windows.Forms.Label();
            this.xSL_label = new System.Windows.Forms.Label();
            this.xSJ_label = new System.Windows.Forms.Label();
            this.xS1J_label = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.xVeS_label = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gbox_Channel_1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ch1_war_13 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_13 = new System.Windows.Forms.PictureBox();
            this.ch1_war_12 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_12 = new System.Windows.Forms.PictureBox();
            this.ch1_war_11 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_11 = new System.Windows.Forms.PictureBox();
            this.ch1_war_10 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_10 = new System.Windows.Forms.PictureBox();
            this.ch1_war_9 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_9 = new System.Windows.Forms.PictureBox();
            this.ch1_war_8 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_8 = new System.Windows.Forms.PictureBox();
            this.ch1_war_7 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_7 = new System.Windows.Forms.PictureBox();
            this.ch1_war_6 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_6 = new System.Windows.Forms.PictureBox();
            this.ch1_war_5 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_5 = new System.Windows.Forms.PictureBox();
            this.ch1_war_4 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_4 = new System.Windows.Forms.PictureBox();
            this.ch1_war_3 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_3 = new System.Windows.Forms.PictureBox();
            this.ch1_war_2 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_2 = new System.Windows.Forms.PictureBox();
            this.ch1_group13_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group13_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group11_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group11_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group12_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group10_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group10_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group12_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group9_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group9_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group8_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group8_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group7_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group7_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group6_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group6_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group5_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group5_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group4_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group4_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group3_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group3_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group2_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group2_1 = new System.Windows.Forms.ComboBox();
            this.ch1_group1_2 = new System.Windows.Forms.ComboBox();
            this.ch1_group1_1 = new System.Windows.Forms.ComboBox();
            this.ch1_war_1 = new System.Windows.Forms.PictureBox();
            this.ch1_alarm_1 = new System.Windows.Forms.PictureBox();
            this.gbox_Channel_3 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ch3_war_13 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_13 = new System.Windows.Forms.PictureBox();
            this.ch3_war_12 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_12 = new System.Windows.Forms.PictureBox();
            this.ch3_war_11 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_11 = new System.Windows.Forms.PictureBox();
            this.ch3_war_10 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_10 = new System.Windows.Forms.PictureBox();
            this.ch3_war_9 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_9 = new System.Windows.Forms.PictureBox();
            this.ch3_war_8 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_8 = new System.Windows.Forms.PictureBox();
            this.ch3_war_7 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_7 = new System.Windows.Forms.PictureBox();
            this.ch3_war_6 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_6 = new System.Windows.Forms.PictureBox();
            this.ch3_war_5 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_5 = new System.Windows.Forms.PictureBox();
            this.ch3_war_4 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_4 = new System.Windows.Forms.PictureBox();
            this.ch3_war_3 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_3 = new System.Windows.Forms.PictureBox();
            this.ch3_war_2 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_2 = new System.Windows.Forms.PictureBox();
            this.ch3_group12_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group12_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group13_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group11_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group11_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group13_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group10_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group10_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group9_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group9_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group8_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group8_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group7_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group7_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group6_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group6_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group5_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group5_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group4_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group4_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group3_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group3_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group2_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group2_1 = new System.Windows.Forms.ComboBox();
            this.ch3_group1_2 = new System.Windows.Forms.ComboBox();
            this.ch3_group1_1 = new System.Windows.Forms.ComboBox();
            this.ch3_war_1 = new System.Windows.Forms.PictureBox();
            this.ch3_alarm_1 = new System.Windows.Forms.PictureBox();
            this.gbox_Channel_4 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ch4_war_13 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_13 = new System.Windows.Forms.PictureBox();
            this.ch4_war_12 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_12 = new System.Windows.Forms.PictureBox();
            this.ch4_war_11 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_11 = new System.Windows.Forms.PictureBox();
            this.ch4_war_10 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_10 = new System.Windows.Forms.PictureBox();
            this.ch4_war_9 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_9 = new System.Windows.Forms.PictureBox();
            this.ch4_war_8 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_8 = new System.Windows.Forms.PictureBox();
            this.ch4_war_7 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_7 = new System.Windows.Forms.PictureBox();
            this.ch4_war_6 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_6 = new System.Windows.Forms.PictureBox();
            this.ch4_war_5 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_5 = new System.Windows.Forms.PictureBox();
            this.ch4_war_4 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_4 = new System.Windows.Forms.PictureBox();
            this.ch4_war_3 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_3 = new System.Windows.Forms.PictureBox();
            this.ch4_war_2 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_2 = new System.Windows.Forms.PictureBox();
            this.ch4_group12_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group12_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group13_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group11_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group11_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group13_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group10_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group10_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group9_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group9_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group8_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group8_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group7_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group7_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group6_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group6_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group5_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group5_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group4_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group4_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group3_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group3_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group2_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group2_1 = new System.Windows.Forms.ComboBox();
            this.ch4_group1_2 = new System.Windows.Forms.ComboBox();
            this.ch4_group1_1 = new System.Windows.Forms.ComboBox();
            this.ch4_war_1 = new System.Windows.Forms.PictureBox();
            this.ch4_alarm_1 = new System.Windows.Forms.PictureBox();
            this.out1 = new System.Windows.Forms.GroupBox();
            this.out1_inversion6 = new System.Windows.Forms.CheckBox();
            this.out1_group6 = new System.Windows.Forms.ComboBox();
            this.out1_inversion5 = new System.Windows.Forms.CheckBox();
            this.out1_group5 = new System.Windows.Forms.ComboBox();
            this.out1_inversion4 = new System.Windows.Forms.CheckBox();
            this.out1_group4 = new System.Windows.Forms.ComboBox();
            this.out1_inversion3 = new System.Windows.Forms.CheckBox();
            this.out1_group3 = new System.Windows.Forms.ComboBox();
            this.out1_inversion2 = new System.Windows.Forms.CheckBox();
            this.out1_group2 = new System.Windows.Forms.ComboBox();
            this.out1_inversion1 = new System.Windows.Forms.CheckBox();
            this.out1_group1 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.out2 = new System.Windows.Forms.GroupBox();
            this.out2_inversion6 = new System.Windows.Forms.CheckBox();
            this.out2_group6 = new System.Windows.Forms.ComboBox();
            this.out2_inversion5 = new System.Windows.Forms.CheckBox();
            this.out2_group5 = new System.Windows.Forms.ComboBox();
            this.out2_inversion4 = new System.Windows.Forms.CheckBox();
            this.out2_group4 = new System.Windows.Forms.ComboBox();
            this.out2_inversion3 = new System.Windows.Forms.CheckBox();
            this.out2_group3 = new System.Windows.Forms.ComboBox();
            this.out2_inversion2 = new System.Windows.Forms.CheckBox();
            this.out2_group2 = new System.Windows.Forms.ComboBox();
            this.out2_inversion1 = new System.Windows.Forms.CheckBox();
            this.out2_group1 = new System.Windows.Forms.ComboBox();
            this.out3 = new System.Windows.Forms.GroupBox();
            this.out3_inversion6 = new System.Windows.Forms.CheckBox();
            this.out3_group6 = new System.Windows.Forms.ComboBox();
            this.out3_inversion5 = new System.Windows.Forms.CheckBox();
            this.out3_group5 = new System.Windows.Forms.ComboBox();
            this.out3_inversion4 = new System.Windows.Forms.CheckBox();
            this.out3_group4 = new System.Windows.Forms.ComboBox();
            this.out3_inversion3 = new System.Windows.Forms.CheckBox();
            this.out3_group3 = new System.Windows.Forms.ComboBox();
            this.out3_inversion2 = new System.Windows.Forms.CheckBox();
            this.out3_group2 = new System.Windows.Forms.ComboBox();
            this.out3_inversion1 = new System.Windows.Forms.CheckBox();
            this.out3_group1 = new System.Windows.Forms.ComboBox();
            this.out4 = new System.Windows.Forms.GroupBox();
            this.out4_inversion6 = new System.Windows.Forms.CheckBox();
            this.out4_group6 = new System.Windows.Forms.ComboBox();
            this.out4_inversion5 = new System.Windows.Forms.CheckBox();
            this.out4_group5 = new System.Windows.Forms.ComboBox();
            this.out4_inversion4 = new System.Windows.Forms.CheckBox();
            this.out4_group4 = new System.Windows.Forms.ComboBox();
            this.out4_inversion3 = new System.Windows.Forms.CheckBox();
            this.out4_group3 = new System.Windows.Forms.ComboBox();
            this.out4_inversion2 = new System.Windows.Forms.CheckBox();
            this.out4_group2 = new System.Windows.Forms.ComboBox();
            this.out4_inversion1 = new System.Windows.Forms.CheckBox();
            this.out4_group1 = new System.Windows.Forms.ComboBox();
            this.out5 = new System.Windows.Forms.GroupBox();
            this.out5_inversion6 = new System.Windows.Forms.CheckBox();
            this.out5_group6 = new System.Windows.Forms.ComboBox();
            this.out5_inversion5 = new System.Windows.Forms.CheckBox();
            this.out5_group5 = new System.Windows.Forms.ComboBox();
            this.out5_inversion4 = new System.Windows.Forms.CheckBox();
            this.out5_group4 = new System.Windows.Forms.ComboBox();
            this.out5_inversion3 = new System.Windows.Forms.CheckBox();
            this.out5_group3 = new System.Windows.Forms.ComboBox();
            this.out5_inversion2 = new System.Windows.Forms.CheckBox();
            this.out5_group2 = new System.Windows.Forms.ComboBox();
            this.out5_inversion1 = new System.Windows.Forms.CheckBox();
            this.out5_group1 = new System.Windows.Forms.ComboBox();
            this.out6 = new System.Windows.Forms.GroupBox();
            this.out6_inversion6 = new System.Windows.Forms.CheckBox();
            this.out6_group6 = new System.Windows.Forms.ComboBox();
            this.out6_inversion5 = new System.Windows.Forms.CheckBox();
            this.out6_group5 = new System.Windows.Forms.ComboBox();
            this.out6_inversion4 = new System.Windows.Forms.CheckBox();
            this.out6_group4 = new System.Windows.Forms.ComboBox();
            this.out6_inversion3 = new System.Windows.Forms.CheckBox();
            this.out6_group3 = new System.Windows.Forms.ComboBox();
            this.out6_inversion2 = new System.Windows.Forms.CheckBox();
            this.out6_group2 = new System.Windows.Forms.ComboBox();
            this.out6_inversion1 = new System.Windows.Forms.CheckBox();
            this.out6_group1 = new System.Windows.Forms.ComboBox();
            this.out7 = new System.Windows.Forms.GroupBox();
            this.out7_inversion6 = new System.Windows.Forms.CheckBox();
            this.out7_group6 = new System.Windows.Forms.ComboBox();
            this.out7_inversion5 = new System.Windows.Forms.CheckBox();
            this.out7_group5 = new System.Windows.Forms.ComboBox();
            this.out7_inversion4 = new System.Windows.Forms.CheckBox();
            this.out7_group4 = new System.Windows.Forms.ComboBox();
            this.out7_inversion3 = new System.Windows.Forms.CheckBox();
            this.out7_group3 = new System.Windows.Forms.ComboBox();
            this.out7_inversion2 = new System.Windows.Forms.CheckBox();
            this.out7_group2 = new System.Windows.Forms.ComboBox();
            this.out7_inversion1 = new System.Windows.Forms.CheckBox();
            this.out7_group1 = new System.Windows.Forms.ComboBox();
            this.out8 = new System.Windows.Forms.GroupBox();
            this.out8_inversion6 = new System.Windows.Forms.CheckBox();
            this.out8_group6 = new System.Windows.Forms.ComboBox();
            this.out8_inversion5 = new System.Windows.Forms.CheckBox();
            this.out8_group5 = new System.Windows.Forms.ComboBox();
            this.out8_inversion4 = new System.Windows.Forms.CheckBox();
            this.out8_group4 = new System.Windows.Forms.ComboBox();
            this.out8_inversion3 = new System.Windows.Forms.CheckBox();
            this.out8_group3 = new System.Windows.Forms.ComboBox();
            this.out8_inversion2 = new System.Windows.Forms.CheckBox();
            this.out8_group2 = new System.Windows.Forms.ComboBox();
            this.out8_inversion1 = new System.Windows.Forms.CheckBox();
            this.out8_group1 = new System.Windows.Forms.ComboBox();
            this.out9 = new System.Windows.Forms.GroupBox();
            this.out9_inversion6 = new System.Windows.Forms.CheckBox();
            this.out9_group6 = new System.Windows.Forms.ComboBox();
            this.out9_inversion5 = new System.Windows.Forms.CheckBox();
            this.out9_group5 = new System.Windows.Forms.ComboBox();
            this.out9_inversion4 = new System.Windows.Forms.CheckBox();
            this.out9_group4 = new System.Windows.Forms.ComboBox();
            this.out9_inversion3 = new System.Windows.Forms.CheckBox();
            this.out9_group3 = new System.Windows.Forms.ComboBox();
            this.out9_inversion2 = new System.Windows.Forms.CheckBox();
            this.out9_group2 = new System.Windows.Forms.ComboBox();
            this.out9_inversion1 = new System.Windows.Forms.CheckBox();
            this.out9_group1 = new System.Windows.Forms.ComboBox();
            this.out10 = new System.Windows.Forms.GroupBox();
            this.out10_inversion6 = new System.Windows.Forms.CheckBox();
            this.out10_group6 = new System.Windows.Forms.ComboBox();
            this.out10_inversion5 = new System.Windows.Forms.CheckBox();
            this.out10_group5 = new System.Windows.Forms.ComboBox();
            this.out10_inversion4 = new System.Windows.Forms.CheckBox();
            this.out10_group4 = new System.Windows.Forms.ComboBox();
            this.out10_inversion3 = new System.Windows.Forms.CheckBox();
            this.out10_group3 = new System.Windows.Forms.ComboBox();
            this.out10_inversion2 = new System.Windows.Forms.CheckBox();
            this.out10_group2 = new System.Windows.Forms.ComboBox();
            this.out10_inversion1 = new System.Windows.Forms.CheckBox();
            this.out10_group1 = new System.Windows.Forms.ComboBox();
            this.out11 = new System.Windows.Forms.GroupBox();
            this.out11_inversion6 = new System.Windows.Forms.CheckBox();
            this.out11_group6 = new System.Windows.Forms.ComboBox();
            this.out11_inversion5 = new System.Windows.Forms.CheckBox();
            this.out11_group5 = new System.Windows.Forms.ComboBox();
            this.out11_inversion4 = new System.Windows.Forms.CheckBox();
            this.out11_group4 = new System.Windows.Forms.ComboBox();
            this.out11_inversion3 = new System.Windows.Forms.CheckBox();
            this.out11_group3 = new System.Windows.Forms.ComboBox();
            this.out11_inversion2 = new System.Windows.Forms.CheckBox();
            this.out11_group2 = new System.Windows.Forms.ComboBox();
            this.out11_inversion1 = new System.Windows.Forms.CheckBox();
            this.out11_group1 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.Bus_label = new System.Windows.Forms.Label();
            this.Bst_label = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.group32_2 = new System.Windows.Forms.ComboBox();
            this.group32_1 = new System.Windows.Forms.ComboBox();
            this.group31_2 = new System.Windows.Forms.ComboBox();
            this.group31_1 = new System.Windows.Forms.ComboBox();
            this.group30_2 = new System.Windows.Forms.ComboBox();
            this.group30_1 = new System.Windows.Forms.ComboBox();
            this.group29_2 = new System.Windows.Forms.ComboBox();
            this.group29_1 = new System.Windows.Forms.ComboBox();
            this.group28_2 = new System.Windows.Forms.ComboBox();
            this.group28_1 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.group27_2 = new System.Windows.Forms.ComboBox();
            this.group27_1 = new System.Windows.Forms.ComboBox();
            this.group26_2 = new System.Windows.Forms.ComboBox();
            this.group26_1 = new System.Windows.Forms.ComboBox();
            this.group25_2 = new System.Windows.Forms.ComboBox();
            this.group25_1 = new System.Windows.Forms.ComboBox();
            this.group24_2 = new System.Windows.Forms.ComboBox();
            this.group24_1 = new System.Windows.Forms.ComboBox();
            this.group23_2 = new System.Windows.Forms.ComboBox();
            this.group23_1 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.group22_2 = new System.Windows.Forms.ComboBox();
            this.group22_1 = new System.Windows.Forms.ComboBox();
            this.group21_2 = new System.Windows.Forms.ComboBox();
            this.group21_1 = new System.Windows.Forms.ComboBox();
            this.group20_2 = new System.Windows.Forms.ComboBox();
            this.group20_1 = new System.Windows.Forms.ComboBox();
            this.group19_2 = new System.Windows.Forms.ComboBox();
            this.group19_1 = new System.Windows.Forms.ComboBox();
            this.group18_2 = new System.Windows.Forms.ComboBox();
            this.group18_1 = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.out12_inversion6 = new System.Windows.Forms.CheckBox();
            this.out12_inversion5 = new System.Windows.Forms.CheckBox();
            this.out12_inversion4 = new System.Windows.Forms.CheckBox();
            this.out12_inversion3 = new System.Windows.Forms.CheckBox();
            this.out12_inversion2 = new System.Windows.Forms.CheckBox();
            this.out12_inversion1 = new System.Windows.Forms.CheckBox();
            this.war_32 = new System.Windows.Forms.PictureBox();
            this.alarm_32 = new System.Windows.Forms.PictureBox();
            this.war_31 = new System.Windows.Forms.PictureBox();
            this.alarm_31 = new System.Windows.Forms.PictureBox();
            this.war_30 = new System.Windows.Forms.PictureBox();
            this.alarm_30 = new System.Windows.Forms.PictureBox();
            this.war_29 = new System.Windows.Forms.PictureBox();
            this.alarm_29 = new System.Windows.Forms.PictureBox();
            this.war_28 = new System.Windows.Forms.PictureBox();
            this.alarm_28 = new System.Windows.Forms.PictureBox();
            this.war_27 = new System.Windows.Forms.PictureBox();
            this.alarm_27 = new System.Windows.Forms.PictureBox();
            this.war_26 = new System.Windows.Forms.PictureBox();
            this.alarm_26 = new System.Windows.Forms.PictureBox();
            this.war_25 = new System.Windows.Forms.PictureBox();
            this.alarm_25 = new System.Windows.Forms.PictureBox();
            this.war_24 = new System.Windows.Forms.PictureBox();
            this.alarm_24 = new System.Windows.Forms.PictureBox();
            this.war_23 = new System.Windows.Forms.PictureBox();
            this.alarm_23 = new System.Windows.Forms.PictureBox();
            this.war_22 = new System.Windows.Forms.PictureBox();
            this.alarm_22 = new System.Windows.Forms.PictureBox();
            this.war_21 = new System.Windows.Forms.PictureBox();
            this.alarm_21 = new System.Windows.Forms.PictureBox();
            this.war_20 = new System.Windows.Forms.PictureBox();
            this.alarm_20 = new System.Windows.Forms.PictureBox();
            this.war_19 = new System.Windows.Forms.PictureBox();
            this.alarm_19 = new System.Windows.Forms.PictureBox();
            this.war_18 = new System.Windows.Forms.PictureBox();
            this.alarm_18 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_1 = new System.Windows.Forms.PictureBox();
            this.ch2_war_1 = new System.Windows.Forms.PictureBox();
            this.ch2_group1_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group1_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group2_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group2_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group3_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group3_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group4_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group4_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group5_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group5_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group6_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group6_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group7_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group7_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group8_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group8_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group9_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group9_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group10_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group10_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group11_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group11_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group12_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group12_2 = new System.Windows.Forms.ComboBox();
            this.ch2_group13_1 = new System.Windows.Forms.ComboBox();
            this.ch2_group13_2 = new System.Windows.Forms.ComboBox();
            this.ch2_alarm_2 = new System.Windows.Forms.PictureBox();
            this.ch2_war_2 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_3 = new System.Windows.Forms.PictureBox();
            this.ch2_war_3 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_4 = new System.Windows.Forms.PictureBox();
            this.ch2_war_4 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_5 = new System.Windows.Forms.PictureBox();
            this.ch2_war_5 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_6 = new System.Windows.Forms.PictureBox();
            this.ch2_war_6 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_7 = new System.Windows.Forms.PictureBox();
            this.ch2_war_7 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_8 = new System.Windows.Forms.PictureBox();
            this.ch2_war_8 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_9 = new System.Windows.Forms.PictureBox();
            this.ch2_war_9 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_10 = new System.Windows.Forms.PictureBox();
            this.ch2_war_10 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_11 = new System.Windows.Forms.PictureBox();
            this.ch2_war_11 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_12 = new System.Windows.Forms.PictureBox();
            this.ch2_war_12 = new System.Windows.Forms.PictureBox();
            this.ch2_alarm_13 = new System.Windows.Forms.PictureBox();
            this.ch2_war_13 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.out_12 = new System.Windows.Forms.GroupBox();
            this.out12_group6 = new System.Windows.Forms.ComboBox();
            this.out12_group5 = new System.Windows.Forms.ComboBox();
            this.out12_group4 = new System.Windows.Forms.ComboBox();
            this.out12_group3 = new System.Windows.Forms.ComboBox();
            this.out12_group2 = new System.Windows.Forms.ComboBox();
            this.out12_group1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.gbox_Channel_2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.userControl1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbox_Channel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_war_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_alarm_1)).BeginInit();
            this.gbox_Channel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_war_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_alarm_1)).BeginInit();
            this.gbox_Channel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_war_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_alarm_1)).BeginInit();
            this.out1.SuspendLayout();
            this.out2.SuspendLayout();
            this.out3.SuspendLayout();
            this.out4.SuspendLayout();
            this.out5.SuspendLayout();
            this.out6.SuspendLayout();
            this.out7.SuspendLayout();
            this.out8.SuspendLayout();
            this.out9.SuspendLayout();
            this.out10.SuspendLayout();
            this.out11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.war_32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.war_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_alarm_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_war_13)).BeginInit();
            this.out_12.SuspendLayout();
            this.gbox_Channel_2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userControl1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label_right_location
            // 
            this.label_right_location.AutoSize = true;
            this.label_right_location.Location = new System.Drawing.Point(24, 53);
            this.label_right_location.Name = "label_right_location";
            this.label_right_location.Size = new System.Drawing.Size(200, 13);
            this.label_right_location.TabIndex = 0;
            this.label_right_location.Text = "Ошибка парам. в основн. банке (xRrb)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ошибка парам. 2-х банков (xEch)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Уровень тока датчика ниже допуст. (xTn)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(4, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Уровень тока датчика выше допуст. (xTm)";
            // 
            // jump_label_1
            // 
            this.jump_label_1.AutoSize = true;
            this.jump_label_1.Location = new System.Drawing.Point(24, 165);
            this.jump_label_1.Name = "jump_label_1";
            this.jump_label_1.Size = new System.Drawing.Size(200, 13);
            this.jump_label_1.TabIndex = 4;
            this.jump_label_1.Text = "Уровень СКЗ выше 1-й уставки (xVe1)";
            // 
            // jump_label_2
            // 
            this.jump_label_2.AutoSize = true;
            this.jump_label_2.Location = new System.Drawing.Point(24, 193);
            this.jump_label_2.Name = "jump_label_2";
            this.jump_label_2.Size = new System.Drawing.Size(200, 13);
            this.jump_label_2.TabIndex = 5;
            this.jump_label_2.Text = "Уровень СКЗ выше 2-й уставки (xVe2)";
            // 
            // jump_label_3
            // 
            this.jump_label_3.AutoSize = true;
            this.jump_label_3.Location = new System.Drawing.Point(24, 221);
            this.jump_label_3.Name = "jump_label_3";
            this.jump_label_3.Size = new System.Drawing.Size(200, 13);
            this.jump_label_3.TabIndex = 6;
            this.jump_label_3.Text = "Уровень СКЗ выше 3-й уставки (xVe3)";
            // 
            // xSL_label
            // 
            this.xSL_label.AutoSize = true;
            this.xSL_label.Location = new System.Drawing.Point(29, 249);
            this.xSL_label.Name = "xSL_label";
            this.xSL_label.Size = new System.Drawing.Size(195, 13);
            this.xSL_label.TabIndex = 7;
            this.xSL_label.Text = "Уровень НЧ СКЗ выше уставки (xVL)";
            // 
            // xSJ_label
            // 
            this.xSJ_label.AutoSize = true;
            this.xSJ_label.Location = new System.Drawing.Point(125, 277);
            this.xSJ_label.Name = "xSJ_label";
            this.xSJ_label.Size = new System.Drawing.Size(99, 13);
            this.xSJ_label.TabIndex = 8;
            this.xSJ_label.Text = "Скачок СКЗ (xVeJ)";
            // 
            // xS1J_label
            // 
            this.xS1J_label.AutoSize = true;
            this.xS1J_label.Location = new System.Drawing.Point(51, 305);
            this.xS1J_label.Name = "xS1J_label";
            this.xS1J_label.Size = new System.Drawing.Size(173, 13);
            this.xS1J_label.TabIndex = 9;
            this.xS1J_label.Text = "Скачок 1-й оборотной СКЗ (xV1J)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 333);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(204, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Скачок фазы 1-й оборотной СКЗ (xP1J)";
            // 
            // xVeS_label
            // 
            this.xVeS_label.AutoSize = true;
            this.xVeS_label.Location = new System.Drawing.Point(80, 389);
            this.xVeS_label.Name = "xVeS_label";
            this.xVeS_label.Size = new System.Drawing.Size(144, 13);
            this.xVeS_label.TabIndex = 11;
            this.xVeS_label.Text = "Малый уровень СКЗ (xVeS)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 361);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(211, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Ошибка импульсов синхронизации (xFe)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(8, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(181, 16);
            this.label14.TabIndex = 13;
            this.label14.Text = "Входные буферы \"ИЛИ\"";
            // 
            // gbox_Channel_1
            // 
            this.gbox_Channel_1.Controls.Add(this.label16);
            this.gbox_Channel_1.Controls.Add(this.label15);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_13);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_13);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_12);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_12);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_11);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_11);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_10);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_10);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_9);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_9);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_8);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_8);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_7);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_7);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_6);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_6);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_5);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_5);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_4);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_4);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_3);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_3);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group13_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group13_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group11_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group11_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group12_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group10_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group10_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group12_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group9_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group9_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group8_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group8_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group7_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group7_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group6_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group6_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group5_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group5_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group4_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group4_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group3_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group3_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group2_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group2_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_group1_2);
            this.gbox_Channel_1.Controls.Add(this.ch1_group1_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_war_1);
            this.gbox_Channel_1.Controls.Add(this.ch1_alarm_1);
            this.gbox_Channel_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbox_Channel_1.Location = new System.Drawing.Point(226, 3);
            this.gbox_Channel_1.Name = "gbox_Channel_1";
            this.gbox_Channel_1.Size = new System.Drawing.Size(147, 412);
            this.gbox_Channel_1.TabIndex = 14;
            this.gbox_Channel_1.TabStop = false;
            this.gbox_Channel_1.Text = "Канал 1";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(1, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 13);
            this.label16.TabIndex = 16;
            this.label16.Text = "War";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(26, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 15;
            this.label15.Text = "Alarm";
            // 
            // ch1_war_13
            // 
            this.ch1_war_13.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_13.Image")));
            this.ch1_war_13.Location = new System.Drawing.Point(7, 357);
            this.ch1_war_13.Name = "ch1_war_13";
            this.ch1_war_13.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_13.TabIndex = 108;
            this.ch1_war_13.TabStop = false;
            this.ch1_war_13.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_13, "Светодиод \"War\"");
            this.ch1_war_13.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_13
            // 
            this.ch1_alarm_13.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_13.Image")));
            this.ch1_alarm_13.Location = new System.Drawing.Point(32, 357);
            this.ch1_alarm_13.Name = "ch1_alarm_13";
            this.ch1_alarm_13.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_13.TabIndex = 107;
            this.ch1_alarm_13.TabStop = false;
            this.ch1_alarm_13.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_13, "Светодиод \"Alarm\"");
            this.ch1_alarm_13.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_12
            // 
            this.ch1_war_12.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_12.Image")));
            this.ch1_war_12.Location = new System.Drawing.Point(7, 385);
            this.ch1_war_12.Name = "ch1_war_12";
            this.ch1_war_12.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_12.TabIndex = 106;
            this.ch1_war_12.TabStop = false;
            this.ch1_war_12.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_12, "Светодиод \"War\"");
            this.ch1_war_12.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_12
            // 
            this.ch1_alarm_12.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_12.Image")));
            this.ch1_alarm_12.Location = new System.Drawing.Point(32, 385);
            this.ch1_alarm_12.Name = "ch1_alarm_12";
            this.ch1_alarm_12.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_12.TabIndex = 105;
            this.ch1_alarm_12.TabStop = false;
            this.ch1_alarm_12.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_12, "Светодиод \"Alarm\"");
            this.ch1_alarm_12.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_11
            // 
            this.ch1_war_11.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_11.Image")));
            this.ch1_war_11.Location = new System.Drawing.Point(7, 329);
            this.ch1_war_11.Name = "ch1_war_11";
            this.ch1_war_11.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_11.TabIndex = 104;
            this.ch1_war_11.TabStop = false;
            this.ch1_war_11.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_11, "Светодиод \"War\"");
            this.ch1_war_11.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_11
            // 
            this.ch1_alarm_11.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_11.Image")));
            this.ch1_alarm_11.Location = new System.Drawing.Point(32, 329);
            this.ch1_alarm_11.Name = "ch1_alarm_11";
            this.ch1_alarm_11.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_11.TabIndex = 103;
            this.ch1_alarm_11.TabStop = false;
            this.ch1_alarm_11.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_11, "Светодиод \"Alarm\"");
            this.ch1_alarm_11.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_10
            // 
            this.ch1_war_10.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_10.Image")));
            this.ch1_war_10.Location = new System.Drawing.Point(7, 301);
            this.ch1_war_10.Name = "ch1_war_10";
            this.ch1_war_10.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_10.TabIndex = 102;
            this.ch1_war_10.TabStop = false;
            this.ch1_war_10.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_10, "Светодиод \"War\"");
            this.ch1_war_10.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_10
            // 
            this.ch1_alarm_10.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_10.Image")));
            this.ch1_alarm_10.Location = new System.Drawing.Point(32, 301);
            this.ch1_alarm_10.Name = "ch1_alarm_10";
            this.ch1_alarm_10.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_10.TabIndex = 101;
            this.ch1_alarm_10.TabStop = false;
            this.ch1_alarm_10.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_10, "Светодиод \"Alarm\"");
            this.ch1_alarm_10.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_9
            // 
            this.ch1_war_9.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_9.Image")));
            this.ch1_war_9.Location = new System.Drawing.Point(7, 273);
            this.ch1_war_9.Name = "ch1_war_9";
            this.ch1_war_9.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_9.TabIndex = 100;
            this.ch1_war_9.TabStop = false;
            this.ch1_war_9.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_9, "Светодиод \"War\"");
            this.ch1_war_9.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_9
            // 
            this.ch1_alarm_9.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_9.Image")));
            this.ch1_alarm_9.Location = new System.Drawing.Point(32, 273);
            this.ch1_alarm_9.Name = "ch1_alarm_9";
            this.ch1_alarm_9.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_9.TabIndex = 99;
            this.ch1_alarm_9.TabStop = false;
            this.ch1_alarm_9.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_9, "Светодиод \"Alarm\"");
            this.ch1_alarm_9.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_8
            // 
            this.ch1_war_8.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_8.Image")));
            this.ch1_war_8.Location = new System.Drawing.Point(7, 245);
            this.ch1_war_8.Name = "ch1_war_8";
            this.ch1_war_8.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_8.TabIndex = 98;
            this.ch1_war_8.TabStop = false;
            this.ch1_war_8.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_8, "Светодиод \"War\"");
            this.ch1_war_8.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_8
            // 
            this.ch1_alarm_8.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_8.Image")));
            this.ch1_alarm_8.Location = new System.Drawing.Point(32, 245);
            this.ch1_alarm_8.Name = "ch1_alarm_8";
            this.ch1_alarm_8.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_8.TabIndex = 97;
            this.ch1_alarm_8.TabStop = false;
            this.ch1_alarm_8.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_8, "Светодиод \"Alarm\"");
            this.ch1_alarm_8.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_7
            // 
            this.ch1_war_7.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_7.Image")));
            this.ch1_war_7.Location = new System.Drawing.Point(7, 217);
            this.ch1_war_7.Name = "ch1_war_7";
            this.ch1_war_7.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_7.TabIndex = 96;
            this.ch1_war_7.TabStop = false;
            this.ch1_war_7.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_7, "Светодиод \"War\"");
            this.ch1_war_7.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_7
            // 
            this.ch1_alarm_7.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_7.Image")));
            this.ch1_alarm_7.Location = new System.Drawing.Point(32, 217);
            this.ch1_alarm_7.Name = "ch1_alarm_7";
            this.ch1_alarm_7.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_7.TabIndex = 95;
            this.ch1_alarm_7.TabStop = false;
            this.ch1_alarm_7.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_7, "Светодиод \"Alarm\"");
            this.ch1_alarm_7.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_6
            // 
            this.ch1_war_6.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_6.Image")));
            this.ch1_war_6.Location = new System.Drawing.Point(7, 189);
            this.ch1_war_6.Name = "ch1_war_6";
            this.ch1_war_6.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            /// <summary>
            /// Lays out channel 1 and 3 lamps and selectors; every edit calls control_changed.
            /// </summary>
            // InitializeComponentPart2 (MK20MK30LogicBuffersConfigForm.3.cs)
            resources = new System.ComponentModel.ComponentResourceManager(typeof(MK20MK30LogicBuffersConfigForm));
            this.ch1_war_6.TabIndex = 94;
            this.ch1_war_6.TabStop = false;
            this.ch1_war_6.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_6, "Светодиод \"War\"");
            this.ch1_war_6.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_6
            // 
            this.ch1_alarm_6.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_6.Image")));
            this.ch1_alarm_6.Location = new System.Drawing.Point(32, 189);
            this.ch1_alarm_6.Name = "ch1_alarm_6";
            this.ch1_alarm_6.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_6.TabIndex = 93;
            this.ch1_alarm_6.TabStop = false;
            this.ch1_alarm_6.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_6, "Светодиод \"Alarm\"");
            this.ch1_alarm_6.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_5
            // 
            this.ch1_war_5.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_5.Image")));
            this.ch1_war_5.Location = new System.Drawing.Point(7, 161);
            this.ch1_war_5.Name = "ch1_war_5";
            this.ch1_war_5.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_5.TabIndex = 92;
            this.ch1_war_5.TabStop = false;
            this.ch1_war_5.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_5, "Светодиод \"War\"");
            this.ch1_war_5.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_5
            // 
            this.ch1_alarm_5.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_5.Image")));
            this.ch1_alarm_5.Location = new System.Drawing.Point(32, 161);
            this.ch1_alarm_5.Name = "ch1_alarm_5";
            this.ch1_alarm_5.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_5.TabIndex = 91;
            this.ch1_alarm_5.TabStop = false;
            this.ch1_alarm_5.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_5, "Светодиод \"Alarm\"");
            this.ch1_alarm_5.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_4
            // 
            this.ch1_war_4.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_4.Image")));
            this.ch1_war_4.Location = new System.Drawing.Point(7, 133);
            this.ch1_war_4.Name = "ch1_war_4";
            this.ch1_war_4.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_4.TabIndex = 90;
            this.ch1_war_4.TabStop = false;
            this.ch1_war_4.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_4, "Светодиод \"War\"");
            this.ch1_war_4.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_4
            // 
            this.ch1_alarm_4.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_4.Image")));
            this.ch1_alarm_4.Location = new System.Drawing.Point(32, 133);
            this.ch1_alarm_4.Name = "ch1_alarm_4";
            this.ch1_alarm_4.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_4.TabIndex = 89;
            this.ch1_alarm_4.TabStop = false;
            this.ch1_alarm_4.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_4, "Светодиод \"Alarm\"");
            this.ch1_alarm_4.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_3
            // 
            this.ch1_war_3.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_3.Image")));
            this.ch1_war_3.Location = new System.Drawing.Point(7, 105);
            this.ch1_war_3.Name = "ch1_war_3";
            this.ch1_war_3.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_3.TabIndex = 88;
            this.ch1_war_3.TabStop = false;
            this.ch1_war_3.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_3, "Светодиод \"War\"");
            this.ch1_war_3.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_3
            // 
            this.ch1_alarm_3.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_3.Image")));
            this.ch1_alarm_3.Location = new System.Drawing.Point(32, 105);
            this.ch1_alarm_3.Name = "ch1_alarm_3";
            this.ch1_alarm_3.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_3.TabIndex = 87;
            this.ch1_alarm_3.TabStop = false;
            this.ch1_alarm_3.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_3, "Светодиод \"Alarm\"");
            this.ch1_alarm_3.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_war_2
            // 
            this.ch1_war_2.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_2.Image")));
            this.ch1_war_2.Location = new System.Drawing.Point(7, 77);
            this.ch1_war_2.Name = "ch1_war_2";
            this.ch1_war_2.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_2.TabIndex = 86;
            this.ch1_war_2.TabStop = false;
            this.ch1_war_2.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_2, "Светодиод \"War\"");
            this.ch1_war_2.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_2
            // 
            this.ch1_alarm_2.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_2.Image")));
            this.ch1_alarm_2.Location = new System.Drawing.Point(32, 77);
            this.ch1_alarm_2.Name = "ch1_alarm_2";
            this.ch1_alarm_2.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_2.TabIndex = 85;
            this.ch1_alarm_2.TabStop = false;
            this.ch1_alarm_2.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_2, "Светодиод \"Alarm\"");
            this.ch1_alarm_2.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_group13_2
            // 
            this.ch1_group13_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group13_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group13_2.FormattingEnabled = true;
            this.ch1_group13_2.Location = new System.Drawing.Point(99, 353);
            this.ch1_group13_2.MaxDropDownItems = 33;
            this.ch1_group13_2.Name = "ch1_group13_2";
            this.ch1_group13_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group13_2.TabIndex = 84;
            this.toolTip.SetToolTip(this.ch1_group13_2, "Выход в группе 2");
            this.ch1_group13_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group13_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group13_1
            // 
            this.ch1_group13_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group13_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group13_1.FormattingEnabled = true;
            this.ch1_group13_1.Location = new System.Drawing.Point(55, 353);
            this.ch1_group13_1.MaxDropDownItems = 33;
            this.ch1_group13_1.Name = "ch1_group13_1";
            this.ch1_group13_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group13_1.TabIndex = 83;
            this.toolTip.SetToolTip(this.ch1_group13_1, "Выход в группе 1");
            this.ch1_group13_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group13_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group11_2
            // 
            this.ch1_group11_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group11_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group11_2.FormattingEnabled = true;
            this.ch1_group11_2.Location = new System.Drawing.Point(99, 325);
            this.ch1_group11_2.MaxDropDownItems = 33;
            this.ch1_group11_2.Name = "ch1_group11_2";
            this.ch1_group11_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group11_2.TabIndex = 76;
            this.toolTip.SetToolTip(this.ch1_group11_2, "Выход в группе 2");
            this.ch1_group11_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group11_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group11_1
            // 
            this.ch1_group11_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group11_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group11_1.FormattingEnabled = true;
            this.ch1_group11_1.Location = new System.Drawing.Point(55, 325);
            this.ch1_group11_1.MaxDropDownItems = 33;
            this.ch1_group11_1.Name = "ch1_group11_1";
            this.ch1_group11_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group11_1.TabIndex = 75;
            this.toolTip.SetToolTip(this.ch1_group11_1, "Выход в группе 1");
            this.ch1_group11_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group11_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group12_2
            // 
            this.ch1_group12_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group12_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group12_2.FormattingEnabled = true;
            this.ch1_group12_2.Location = new System.Drawing.Point(99, 381);
            this.ch1_group12_2.MaxDropDownItems = 33;
            this.ch1_group12_2.Name = "ch1_group12_2";
            this.ch1_group12_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group12_2.TabIndex = 80;
            this.toolTip.SetToolTip(this.ch1_group12_2, "Выход в группе 2");
            this.ch1_group12_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group12_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group10_2
            // 
            this.ch1_group10_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group10_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group10_2.FormattingEnabled = true;
            this.ch1_group10_2.Location = new System.Drawing.Point(99, 297);
            this.ch1_group10_2.MaxDropDownItems = 33;
            this.ch1_group10_2.Name = "ch1_group10_2";
            this.ch1_group10_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group10_2.TabIndex = 72;
            this.toolTip.SetToolTip(this.ch1_group10_2, "Выход в группе 2");
            this.ch1_group10_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group10_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group10_1
            // 
            this.ch1_group10_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group10_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group10_1.FormattingEnabled = true;
            this.ch1_group10_1.Location = new System.Drawing.Point(55, 297);
            this.ch1_group10_1.MaxDropDownItems = 33;
            this.ch1_group10_1.Name = "ch1_group10_1";
            this.ch1_group10_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group10_1.TabIndex = 71;
            this.toolTip.SetToolTip(this.ch1_group10_1, "Выход в группе 1");
            this.ch1_group10_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group10_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group12_1
            // 
            this.ch1_group12_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group12_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group12_1.FormattingEnabled = true;
            this.ch1_group12_1.Location = new System.Drawing.Point(55, 381);
            this.ch1_group12_1.MaxDropDownItems = 33;
            this.ch1_group12_1.Name = "ch1_group12_1";
            this.ch1_group12_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group12_1.TabIndex = 79;
            this.toolTip.SetToolTip(this.ch1_group12_1, "Выход в группе 1");
            this.ch1_group12_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group12_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group9_2
            // 
            this.ch1_group9_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group9_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group9_2.FormattingEnabled = true;
            this.ch1_group9_2.Location = new System.Drawing.Point(99, 269);
            this.ch1_group9_2.MaxDropDownItems = 33;
            this.ch1_group9_2.Name = "ch1_group9_2";
            this.ch1_group9_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group9_2.TabIndex = 68;
            this.toolTip.SetToolTip(this.ch1_group9_2, "Выход в группе 2");
            this.ch1_group9_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group9_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group9_1
            // 
            this.ch1_group9_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group9_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group9_1.FormattingEnabled = true;
            this.ch1_group9_1.Location = new System.Drawing.Point(55, 269);
            this.ch1_group9_1.MaxDropDownItems = 33;
            this.ch1_group9_1.Name = "ch1_group9_1";
            this.ch1_group9_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group9_1.TabIndex = 67;
            this.toolTip.SetToolTip(this.ch1_group9_1, "Выход в группе 1");
            this.ch1_group9_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group9_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group8_2
            // 
            this.ch1_group8_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group8_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group8_2.FormattingEnabled = true;
            this.ch1_group8_2.Location = new System.Drawing.Point(99, 241);
            this.ch1_group8_2.MaxDropDownItems = 33;
            this.ch1_group8_2.Name = "ch1_group8_2";
            this.ch1_group8_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group8_2.TabIndex = 64;
            this.toolTip.SetToolTip(this.ch1_group8_2, "Выход в группе 2");
            this.ch1_group8_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group8_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group8_1
            // 
            this.ch1_group8_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group8_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group8_1.FormattingEnabled = true;
            this.ch1_group8_1.Location = new System.Drawing.Point(55, 241);
            this.ch1_group8_1.MaxDropDownItems = 33;
            this.ch1_group8_1.Name = "ch1_group8_1";
            this.ch1_group8_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group8_1.TabIndex = 63;
            this.toolTip.SetToolTip(this.ch1_group8_1, "Выход в группе 1");
            this.ch1_group8_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group8_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group7_2
            // 
            this.ch1_group7_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group7_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group7_2.FormattingEnabled = true;
            this.ch1_group7_2.Location = new System.Drawing.Point(99, 213);
            this.ch1_group7_2.MaxDropDownItems = 33;
            this.ch1_group7_2.Name = "ch1_group7_2";
            this.ch1_group7_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group7_2.TabIndex = 60;
            this.toolTip.SetToolTip(this.ch1_group7_2, "Выход в группе 2");
            this.ch1_group7_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group7_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group7_1
            // 
            this.ch1_group7_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group7_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group7_1.FormattingEnabled = true;
            this.ch1_group7_1.Location = new System.Drawing.Point(55, 213);
            this.ch1_group7_1.MaxDropDownItems = 33;
            this.ch1_group7_1.Name = "ch1_group7_1";
            this.ch1_group7_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group7_1.TabIndex = 59;
            this.toolTip.SetToolTip(this.ch1_group7_1, "Выход в группе 1");
            this.ch1_group7_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group7_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group6_2
            // 
            this.ch1_group6_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group6_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group6_2.FormattingEnabled = true;
            this.ch1_group6_2.Location = new System.Drawing.Point(99, 185);
            this.ch1_group6_2.MaxDropDownItems = 33;
            this.ch1_group6_2.Name = "ch1_group6_2";
            this.ch1_group6_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group6_2.TabIndex = 56;
            this.toolTip.SetToolTip(this.ch1_group6_2, "Выход в группе 2");
            this.ch1_group6_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group6_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group6_1
            // 
            this.ch1_group6_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group6_1.FormattingEnabled = true;
            this.ch1_group6_1.Location = new System.Drawing.Point(55, 185);
            this.ch1_group6_1.MaxDropDownItems = 33;
            this.ch1_group6_1.Name = "ch1_group6_1";
            this.ch1_group6_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group6_1.TabIndex = 55;
            this.toolTip.SetToolTip(this.ch1_group6_1, "Выход в группе 1");
            this.ch1_group6_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group6_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group5_2
            // 
            this.ch1_group5_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group5_2.FormattingEnabled = true;
            this.ch1_group5_2.Location = new System.Drawing.Point(99, 157);
            this.ch1_group5_2.MaxDropDownItems = 33;
            this.ch1_group5_2.Name = "ch1_group5_2";
            this.ch1_group5_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group5_2.TabIndex = 52;
            this.toolTip.SetToolTip(this.ch1_group5_2, "Выход в группе 2");
            this.ch1_group5_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group5_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group5_1
            // 
            this.ch1_group5_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group5_1.FormattingEnabled = true;
            this.ch1_group5_1.Location = new System.Drawing.Point(55, 157);
            this.ch1_group5_1.MaxDropDownItems = 33;
            this.ch1_group5_1.Name = "ch1_group5_1";
            this.ch1_group5_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group5_1.TabIndex = 51;
            this.toolTip.SetToolTip(this.ch1_group5_1, "Выход в группе 1");
            this.ch1_group5_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group5_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group4_2
            // 
            this.ch1_group4_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group4_2.FormattingEnabled = true;
            this.ch1_group4_2.Location = new System.Drawing.Point(99, 129);
            this.ch1_group4_2.MaxDropDownItems = 33;
            this.ch1_group4_2.Name = "ch1_group4_2";
            this.ch1_group4_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group4_2.TabIndex = 48;
            this.toolTip.SetToolTip(this.ch1_group4_2, "Выход в группе 2");
            this.ch1_group4_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group4_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group4_1
            // 
            this.ch1_group4_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group4_1.FormattingEnabled = true;
            this.ch1_group4_1.Location = new System.Drawing.Point(55, 129);
            this.ch1_group4_1.MaxDropDownItems = 33;
            this.ch1_group4_1.Name = "ch1_group4_1";
            this.ch1_group4_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group4_1.TabIndex = 47;
            this.toolTip.SetToolTip(this.ch1_group4_1, "Выход в группе 1");
            this.ch1_group4_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group4_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group3_2
            // 
            this.ch1_group3_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group3_2.FormattingEnabled = true;
            this.ch1_group3_2.Location = new System.Drawing.Point(99, 101);
            this.ch1_group3_2.MaxDropDownItems = 33;
            this.ch1_group3_2.Name = "ch1_group3_2";
            this.ch1_group3_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group3_2.TabIndex = 44;
            this.toolTip.SetToolTip(this.ch1_group3_2, "Выход в группе 2");
            this.ch1_group3_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group3_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group3_1
            // 
            this.ch1_group3_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group3_1.FormattingEnabled = true;
            this.ch1_group3_1.Location = new System.Drawing.Point(55, 101);
            this.ch1_group3_1.MaxDropDownItems = 33;
            this.ch1_group3_1.Name = "ch1_group3_1";
            this.ch1_group3_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group3_1.TabIndex = 43;
            this.toolTip.SetToolTip(this.ch1_group3_1, "Выход в группе 1");
            this.ch1_group3_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group3_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group2_2
            // 
            this.ch1_group2_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group2_2.FormattingEnabled = true;
            this.ch1_group2_2.Location = new System.Drawing.Point(99, 73);
            this.ch1_group2_2.MaxDropDownItems = 33;
            this.ch1_group2_2.Name = "ch1_group2_2";
            this.ch1_group2_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group2_2.TabIndex = 40;
            this.toolTip.SetToolTip(this.ch1_group2_2, "Выход в группе 2");
            this.ch1_group2_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group2_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group2_1
            // 
            this.ch1_group2_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group2_1.FormattingEnabled = true;
            this.ch1_group2_1.Location = new System.Drawing.Point(55, 73);
            this.ch1_group2_1.MaxDropDownItems = 33;
            this.ch1_group2_1.Name = "ch1_group2_1";
            this.ch1_group2_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group2_1.TabIndex = 39;
            this.toolTip.SetToolTip(this.ch1_group2_1, "Выход в группе 1");
            this.ch1_group2_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group2_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group1_2
            // 
            this.ch1_group1_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group1_2.FormattingEnabled = true;
            this.ch1_group1_2.Location = new System.Drawing.Point(99, 45);
            this.ch1_group1_2.MaxDropDownItems = 33;
            this.ch1_group1_2.Name = "ch1_group1_2";
            this.ch1_group1_2.Size = new System.Drawing.Size(41, 23);
            this.ch1_group1_2.TabIndex = 36;
            this.toolTip.SetToolTip(this.ch1_group1_2, "Выход в группе 2");
            this.ch1_group1_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group1_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_group1_1
            // 
            this.ch1_group1_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch1_group1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1_group1_1.FormattingEnabled = true;
            this.ch1_group1_1.Location = new System.Drawing.Point(55, 45);
            this.ch1_group1_1.MaxDropDownItems = 33;
            this.ch1_group1_1.Name = "ch1_group1_1";
            this.ch1_group1_1.Size = new System.Drawing.Size(41, 23);
            this.ch1_group1_1.TabIndex = 35;
            this.toolTip.SetToolTip(this.ch1_group1_1, "Выход в группе 1");
            this.ch1_group1_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch1_group1_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch1_war_1
            // 
            this.ch1_war_1.Image = ((System.Drawing.Image)(resources.GetObject("ch1_war_1.Image")));
            this.ch1_war_1.Location = new System.Drawing.Point(7, 49);
            this.ch1_war_1.Name = "ch1_war_1";
            this.ch1_war_1.Size = new System.Drawing.Size(17, 17);
            this.ch1_war_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_war_1.TabIndex = 31;
            this.ch1_war_1.TabStop = false;
            this.ch1_war_1.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch1_war_1, "Светодиод \"War\"");
            this.ch1_war_1.Click += new System.EventHandler(this.control_changed);
            // 
            // ch1_alarm_1
            // 
            this.ch1_alarm_1.Image = ((System.Drawing.Image)(resources.GetObject("ch1_alarm_1.Image")));
            this.ch1_alarm_1.Location = new System.Drawing.Point(32, 49);
            this.ch1_alarm_1.Name = "ch1_alarm_1";
            this.ch1_alarm_1.Size = new System.Drawing.Size(17, 17);
            this.ch1_alarm_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch1_alarm_1.TabIndex = 30;
            this.ch1_alarm_1.TabStop = false;
            this.ch1_alarm_1.Tag = "Red";
            this.toolTip.SetToolTip(this.ch1_alarm_1, "Светодиод \"Alarm\"");
            this.ch1_alarm_1.Click += new System.EventHandler(this.control_changed);
            // 
            // gbox_Channel_3
            // 
            this.gbox_Channel_3.Controls.Add(this.label19);
            this.gbox_Channel_3.Controls.Add(this.label20);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_13);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_13);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_12);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_12);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_11);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_11);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_10);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_10);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_9);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_9);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_8);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_8);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_7);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_7);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_6);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_6);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_5);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_5);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_4);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_4);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_3);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_3);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group12_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group12_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group13_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group11_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group11_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group13_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group10_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group10_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group9_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group9_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group8_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group8_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group7_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group7_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group6_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group6_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group5_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group5_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group4_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group4_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group3_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group3_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group2_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group2_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_group1_2);
            this.gbox_Channel_3.Controls.Add(this.ch3_group1_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_war_1);
            this.gbox_Channel_3.Controls.Add(this.ch3_alarm_1);
            this.gbox_Channel_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbox_Channel_3.Location = new System.Drawing.Point(532, 3);
            this.gbox_Channel_3.Name = "gbox_Channel_3";
            this.gbox_Channel_3.Size = new System.Drawing.Size(147, 412);
            this.gbox_Channel_3.TabIndex = 17;
            this.gbox_Channel_3.TabStop = false;
            this.gbox_Channel_3.Text = "Канал 3";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(1, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 13);
            this.label19.TabIndex = 16;
            this.label19.Text = "War";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(26, 29);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 15;
            this.label20.Text = "Alarm";
            // 
            // ch3_war_13
            // 
            this.ch3_war_13.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_13.Image")));
            this.ch3_war_13.Location = new System.Drawing.Point(7, 357);
            this.ch3_war_13.Name = "ch3_war_13";
            this.ch3_war_13.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_13.TabIndex = 108;
            this.ch3_war_13.TabStop = false;
            this.ch3_war_13.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_13, "Светодиод \"War\"");
            this.ch3_war_13.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_13
            // 
            this.ch3_alarm_13.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_13.Image")));
            this.ch3_alarm_13.Location = new System.Drawing.Point(32, 357);
            this.ch3_alarm_13.Name = "ch3_alarm_13";
            this.ch3_alarm_13.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_13.TabIndex = 107;
            this.ch3_alarm_13.TabStop = false;
            this.ch3_alarm_13.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_13, "Светодиод \"Alarm\"");
            this.ch3_alarm_13.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_12
            // 
            this.ch3_war_12.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_12.Image")));
            this.ch3_war_12.Location = new System.Drawing.Point(7, 385);
            this.ch3_war_12.Name = "ch3_war_12";
            this.ch3_war_12.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_12.TabIndex = 106;
            this.ch3_war_12.TabStop = false;
            this.ch3_war_12.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_12, "Светодиод \"War\"");
            this.ch3_war_12.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_12
            // 
            this.ch3_alarm_12.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_12.Image")));
            this.ch3_alarm_12.Location = new System.Drawing.Point(32, 385);
            this.ch3_alarm_12.Name = "ch3_alarm_12";
            this.ch3_alarm_12.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_12.TabIndex = 105;
            this.ch3_alarm_12.TabStop = false;
            this.ch3_alarm_12.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_12, "Светодиод \"Alarm\"");
            this.ch3_alarm_12.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_11
            // 
            this.ch3_war_11.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_11.Image")));
            this.ch3_war_11.Location = new System.Drawing.Point(7, 329);
            this.ch3_war_11.Name = "ch3_war_11";
            this.ch3_war_11.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_11.TabIndex = 104;
            this.ch3_war_11.TabStop = false;
            this.ch3_war_11.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_11, "Светодиод \"War\"");
            this.ch3_war_11.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_11
            // 
            this.ch3_alarm_11.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_11.Image")));
            this.ch3_alarm_11.Location = new System.Drawing.Point(32, 329);
            this.ch3_alarm_11.Name = "ch3_alarm_11";
            this.ch3_alarm_11.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_11.TabIndex = 103;
            this.ch3_alarm_11.TabStop = false;
            this.ch3_alarm_11.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_11, "Светодиод \"Alarm\"");
            this.ch3_alarm_11.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_10
            // 
            this.ch3_war_10.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_10.Image")));
            this.ch3_war_10.Location = new System.Drawing.Point(7, 301);
            this.ch3_war_10.Name = "ch3_war_10";
            this.ch3_war_10.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_10.TabIndex = 102;
            this.ch3_war_10.TabStop = false;
            this.ch3_war_10.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_10, "Светодиод \"War\"");
            this.ch3_war_10.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_10
            // 
            this.ch3_alarm_10.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_10.Image")));
            this.ch3_alarm_10.Location = new System.Drawing.Point(32, 301);
            this.ch3_alarm_10.Name = "ch3_alarm_10";
            this.ch3_alarm_10.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_10.TabIndex = 101;
            this.ch3_alarm_10.TabStop = false;
            this.ch3_alarm_10.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_10, "Светодиод \"Alarm\"");
            this.ch3_alarm_10.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_9
            // 
            this.ch3_war_9.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_9.Image")));
            this.ch3_war_9.Location = new System.Drawing.Point(7, 273);
            this.ch3_war_9.Name = "ch3_war_9";
            this.ch3_war_9.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_9.TabIndex = 100;
            this.ch3_war_9.TabStop = false;
            this.ch3_war_9.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_9, "Светодиод \"War\"");
            this.ch3_war_9.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_9
            // 
            this.ch3_alarm_9.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_9.Image")));
            this.ch3_alarm_9.Location = new System.Drawing.Point(32, 273);
            this.ch3_alarm_9.Name = "ch3_alarm_9";
            this.ch3_alarm_9.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_9.TabIndex = 99;
            this.ch3_alarm_9.TabStop = false;
            this.ch3_alarm_9.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_9, "Светодиод \"Alarm\"");
            this.ch3_alarm_9.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_8
            // 
            this.ch3_war_8.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_8.Image")));
            this.ch3_war_8.Location = new System.Drawing.Point(7, 245);
            this.ch3_war_8.Name = "ch3_war_8";
            this.ch3_war_8.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_8.TabIndex = 98;
            this.ch3_war_8.TabStop = false;
            this.ch3_war_8.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_8, "Светодиод \"War\"");
            this.ch3_war_8.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_8
            // 
            this.ch3_alarm_8.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_8.Image")));
            this.ch3_alarm_8.Location = new System.Drawing.Point(32, 245);
            this.ch3_alarm_8.Name = "ch3_alarm_8";
            this.ch3_alarm_8.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_8.TabIndex = 97;
            this.ch3_alarm_8.TabStop = false;
            this.ch3_alarm_8.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_8, "Светодиод \"Alarm\"");
            this.ch3_alarm_8.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_7
            // 
            this.ch3_war_7.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_7.Image")));
            this.ch3_war_7.Location = new System.Drawing.Point(7, 217);
            this.ch3_war_7.Name = "ch3_war_7";
            this.ch3_war_7.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_7.TabIndex = 96;
            this.ch3_war_7.TabStop = false;
            this.ch3_war_7.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_7, "Светодиод \"War\"");
            this.ch3_war_7.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_7
            // 
            this.ch3_alarm_7.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_7.Image")));
            this.ch3_alarm_7.Location = new System.Drawing.Point(32, 217);
            this.ch3_alarm_7.Name = "ch3_alarm_7";
            this.ch3_alarm_7.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_7.TabIndex = 95;
            this.ch3_alarm_7.TabStop = false;
            this.ch3_alarm_7.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_7, "Светодиод \"Alarm\"");
            this.ch3_alarm_7.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_6
            // 
            this.ch3_war_6.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_6.Image")));
            this.ch3_war_6.Location = new System.Drawing.Point(7, 189);
            this.ch3_war_6.Name = "ch3_war_6";
            this.ch3_war_6.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_6.TabIndex = 94;
            this.ch3_war_6.TabStop = false;
            this.ch3_war_6.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_6, "Светодиод \"War\"");
            this.ch3_war_6.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_6
            // 
            this.ch3_alarm_6.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_6.Image")));
            this.ch3_alarm_6.Location = new System.Drawing.Point(32, 189);
            this.ch3_alarm_6.Name = "ch3_alarm_6";
            this.ch3_alarm_6.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_6.TabIndex = 93;
            this.ch3_alarm_6.TabStop = false;
            this.ch3_alarm_6.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_6, "Светодиод \"Alarm\"");
            this.ch3_alarm_6.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_5
            // 
            this.ch3_war_5.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_5.Image")));
            this.ch3_war_5.Location = new System.Drawing.Point(7, 161);
            this.ch3_war_5.Name = "ch3_war_5";
            this.ch3_war_5.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_5.TabIndex = 92;
            this.ch3_war_5.TabStop = false;
            this.ch3_war_5.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_5, "Светодиод \"War\"");
            this.ch3_war_5.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_5
            // 
            this.ch3_alarm_5.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_5.Image")));
            this.ch3_alarm_5.Location = new System.Drawing.Point(32, 161);
            this.ch3_alarm_5.Name = "ch3_alarm_5";
            this.ch3_alarm_5.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_5.TabIndex = 91;
            this.ch3_alarm_5.TabStop = false;
            this.ch3_alarm_5.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_5, "Светодиод \"Alarm\"");
            this.ch3_alarm_5.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_4
            // 
            this.ch3_war_4.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_4.Image")));
            this.ch3_war_4.Location = new System.Drawing.Point(7, 133);
            this.ch3_war_4.Name = "ch3_war_4";
            this.ch3_war_4.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_4.TabIndex = 90;
            this.ch3_war_4.TabStop = false;
            this.ch3_war_4.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_4, "Светодиод \"War\"");
            this.ch3_war_4.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_4
            // 
            this.ch3_alarm_4.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_4.Image")));
            this.ch3_alarm_4.Location = new System.Drawing.Point(32, 133);
            this.ch3_alarm_4.Name = "ch3_alarm_4";
            this.ch3_alarm_4.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_4.TabIndex = 89;
            this.ch3_alarm_4.TabStop = false;
            this.ch3_alarm_4.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_4, "Светодиод \"Alarm\"");
            this.ch3_alarm_4.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_3
            // 
            this.ch3_war_3.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_3.Image")));
            this.ch3_war_3.Location = new System.Drawing.Point(7, 105);
            this.ch3_war_3.Name = "ch3_war_3";
            this.ch3_war_3.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_3.TabIndex = 88;
            this.ch3_war_3.TabStop = false;
            this.ch3_war_3.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_3, "Светодиод \"War\"");
            this.ch3_war_3.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_3
            // 
            this.ch3_alarm_3.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_3.Image")));
            this.ch3_alarm_3.Location = new System.Drawing.Point(32, 105);
            this.ch3_alarm_3.Name = "ch3_alarm_3";
            this.ch3_alarm_3.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_3.TabIndex = 87;
            this.ch3_alarm_3.TabStop = false;
            this.ch3_alarm_3.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_3, "Светодиод \"Alarm\"");
            this.ch3_alarm_3.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_war_2
            // 
            this.ch3_war_2.Image = ((System.Drawing.Image)(resources.GetObject("ch3_war_2.Image")));
            this.ch3_war_2.Location = new System.Drawing.Point(7, 77);
            this.ch3_war_2.Name = "ch3_war_2";
            this.ch3_war_2.Size = new System.Drawing.Size(17, 17);
            this.ch3_war_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_war_2.TabIndex = 86;
            this.ch3_war_2.TabStop = false;
            this.ch3_war_2.Tag = "Orange";
            this.toolTip.SetToolTip(this.ch3_war_2, "Светодиод \"War\"");
            this.ch3_war_2.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_alarm_2
            // 
            this.ch3_alarm_2.Image = ((System.Drawing.Image)(resources.GetObject("ch3_alarm_2.Image")));
            this.ch3_alarm_2.Location = new System.Drawing.Point(32, 77);
            this.ch3_alarm_2.Name = "ch3_alarm_2";
            this.ch3_alarm_2.Size = new System.Drawing.Size(17, 17);
            this.ch3_alarm_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ch3_alarm_2.TabIndex = 85;
            this.ch3_alarm_2.TabStop = false;
            this.ch3_alarm_2.Tag = "Red";
            this.toolTip.SetToolTip(this.ch3_alarm_2, "Светодиод \"Alarm\"");
            this.ch3_alarm_2.Click += new System.EventHandler(this.control_changed);
            // 
            // ch3_group12_2
            // 
            this.ch3_group12_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group12_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group12_2.FormattingEnabled = true;
            this.ch3_group12_2.Location = new System.Drawing.Point(99, 381);
            this.ch3_group12_2.MaxDropDownItems = 33;
            this.ch3_group12_2.Name = "ch3_group12_2";
            this.ch3_group12_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group12_2.TabIndex = 80;
            this.toolTip.SetToolTip(this.ch3_group12_2, "Выход в группе 2");
            this.ch3_group12_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group12_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group12_1
            // 
            this.ch3_group12_1.BackColor = System.Drawing.SystemColors.Window;
            this.ch3_group12_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group12_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group12_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ch3_group12_1.FormattingEnabled = true;
            this.ch3_group12_1.Location = new System.Drawing.Point(55, 381);
            this.ch3_group12_1.MaxDropDownItems = 33;
            this.ch3_group12_1.Name = "ch3_group12_1";
            this.ch3_group12_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group12_1.TabIndex = 79;
            this.toolTip.SetToolTip(this.ch3_group12_1, "Выход в группе 1");
            this.ch3_group12_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group12_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group13_2
            // 
            this.ch3_group13_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group13_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group13_2.FormattingEnabled = true;
            this.ch3_group13_2.Location = new System.Drawing.Point(99, 353);
            this.ch3_group13_2.MaxDropDownItems = 33;
            this.ch3_group13_2.Name = "ch3_group13_2";
            this.ch3_group13_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group13_2.TabIndex = 84;
            this.toolTip.SetToolTip(this.ch3_group13_2, "Выход в группе 2");
            this.ch3_group13_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group13_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group11_2
            // 
            this.ch3_group11_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group11_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group11_2.FormattingEnabled = true;
            this.ch3_group11_2.Location = new System.Drawing.Point(99, 325);
            this.ch3_group11_2.MaxDropDownItems = 33;
            this.ch3_group11_2.Name = "ch3_group11_2";
            this.ch3_group11_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group11_2.TabIndex = 76;
            this.toolTip.SetToolTip(this.ch3_group11_2, "Выход в группе 2");
            this.ch3_group11_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group11_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group11_1
            // 
            this.ch3_group11_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group11_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group11_1.FormattingEnabled = true;
            this.ch3_group11_1.Location = new System.Drawing.Point(55, 325);
            this.ch3_group11_1.MaxDropDownItems = 33;
            this.ch3_group11_1.Name = "ch3_group11_1";
            this.ch3_group11_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group11_1.TabIndex = 75;
            this.toolTip.SetToolTip(this.ch3_group11_1, "Выход в группе 1");
            this.ch3_group11_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group11_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group13_1
            // 
            this.ch3_group13_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group13_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group13_1.FormattingEnabled = true;
            this.ch3_group13_1.Location = new System.Drawing.Point(55, 353);
            this.ch3_group13_1.MaxDropDownItems = 33;
            this.ch3_group13_1.Name = "ch3_group13_1";
            this.ch3_group13_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group13_1.TabIndex = 83;
            this.toolTip.SetToolTip(this.ch3_group13_1, "Выход в группе 1");
            this.ch3_group13_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group13_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group10_2
            // 
            this.ch3_group10_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group10_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group10_2.FormattingEnabled = true;
            this.ch3_group10_2.Location = new System.Drawing.Point(99, 297);
            this.ch3_group10_2.MaxDropDownItems = 33;
            this.ch3_group10_2.Name = "ch3_group10_2";
            this.ch3_group10_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group10_2.TabIndex = 72;
            this.toolTip.SetToolTip(this.ch3_group10_2, "Выход в группе 2");
            this.ch3_group10_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group10_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group10_1
            // 
            this.ch3_group10_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group10_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group10_1.FormattingEnabled = true;
            this.ch3_group10_1.Location = new System.Drawing.Point(55, 297);
            this.ch3_group10_1.MaxDropDownItems = 33;
            this.ch3_group10_1.Name = "ch3_group10_1";
            this.ch3_group10_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group10_1.TabIndex = 71;
            this.toolTip.SetToolTip(this.ch3_group10_1, "Выход в группе 1");
            this.ch3_group10_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group10_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group9_2
            // 
            this.ch3_group9_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group9_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group9_2.FormattingEnabled = true;
            this.ch3_group9_2.Location = new System.Drawing.Point(99, 269);
            this.ch3_group9_2.MaxDropDownItems = 33;
            this.ch3_group9_2.Name = "ch3_group9_2";
            this.ch3_group9_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group9_2.TabIndex = 68;
            this.toolTip.SetToolTip(this.ch3_group9_2, "Выход в группе 2");
            this.ch3_group9_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group9_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group9_1
            // 
            this.ch3_group9_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group9_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group9_1.FormattingEnabled = true;
            this.ch3_group9_1.Location = new System.Drawing.Point(55, 269);
            this.ch3_group9_1.MaxDropDownItems = 33;
            this.ch3_group9_1.Name = "ch3_group9_1";
            this.ch3_group9_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group9_1.TabIndex = 67;
            this.toolTip.SetToolTip(this.ch3_group9_1, "Выход в группе 1");
            this.ch3_group9_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group9_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group8_2
            // 
            this.ch3_group8_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group8_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group8_2.FormattingEnabled = true;
            this.ch3_group8_2.Location = new System.Drawing.Point(99, 241);
            this.ch3_group8_2.MaxDropDownItems = 33;
            this.ch3_group8_2.Name = "ch3_group8_2";
            this.ch3_group8_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group8_2.TabIndex = 64;
            this.toolTip.SetToolTip(this.ch3_group8_2, "Выход в группе 2");
            this.ch3_group8_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group8_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group8_1
            // 
            this.ch3_group8_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group8_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group8_1.FormattingEnabled = true;
            this.ch3_group8_1.Location = new System.Drawing.Point(55, 241);
            this.ch3_group8_1.MaxDropDownItems = 33;
            this.ch3_group8_1.Name = "ch3_group8_1";
            this.ch3_group8_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group8_1.TabIndex = 63;
            this.toolTip.SetToolTip(this.ch3_group8_1, "Выход в группе 1");
            this.ch3_group8_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group8_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group7_2
            // 
            this.ch3_group7_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group7_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group7_2.FormattingEnabled = true;
            this.ch3_group7_2.Location = new System.Drawing.Point(99, 213);
            this.ch3_group7_2.MaxDropDownItems = 33;
            this.ch3_group7_2.Name = "ch3_group7_2";
            this.ch3_group7_2.Size = new System.Drawing.Size(41, 23);
            this.ch3_group7_2.TabIndex = 60;
            this.toolTip.SetToolTip(this.ch3_group7_2, "Выход в группе 2");
            this.ch3_group7_2.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group7_2.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group7_1
            // 
            this.ch3_group7_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group7_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group7_1.FormattingEnabled = true;
            this.ch3_group7_1.Location = new System.Drawing.Point(55, 213);
            this.ch3_group7_1.MaxDropDownItems = 33;
            this.ch3_group7_1.Name = "ch3_group7_1";
            this.ch3_group7_1.Size = new System.Drawing.Size(41, 23);
            this.ch3_group7_1.TabIndex = 59;
            this.toolTip.SetToolTip(this.ch3_group7_1, "Выход в группе 1");
            this.ch3_group7_1.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.ch3_group7_1.TextChanged += new System.EventHandler(this.ch_group_TextChanged);
            // 
            // ch3_group6_2
            // 
            this.ch3_group6_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ch3_group6_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3_group6_2.FormattingEnabled = true;
            /// <summary>
            /// Lamp images are looked up by control name in this form's resources, so renaming breaks
            /// them.
            /// </summary>
            // InitializeComponentPart3 (MK20MK30LogicBuffersConfigForm.4.cs)
            resources = new System.ComponentModel.ComponentResourceManager(typeof(MK20MK30LogicBuffersConfigForm));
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
            /// <summary>
            /// Lays out outputs 2–8 and hooks each group box and inversion box to control_changed, so
            /// every edit is reported.
            /// </summary>
            // InitializeComponentPart4 (MK20MK30LogicBuffersConfigForm.5.cs)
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
            // InitializeComponentPart5 (MK20MK30LogicBuffersConfigForm.Designer.cs)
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
            /// <summary>
            /// Resource keys like "war_32.Image" follow control names; rename both together.
            /// </summary>
            // InitializeComponentPart6 (MK20MK30LogicBuffersConfigForm.6.cs)
            var componentResourceManager = new ComponentResourceManager(typeof(MK20MK30LogicBuffersConfigForm));
            group19_1.FlatStyle = FlatStyle.Flat;
            group19_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            group19_1.FormattingEnabled = true;
            group19_1.Location = new Point(195, 46);
            group19_1.MaxDropDownItems = 33;
            group19_1.Name = "group19_1";
            group19_1.Size = new Size(41, 23);
            group19_1.TabIndex = 263;
            toolTip.SetToolTip(group19_1, "Выход в группе 1");
            group19_1.SelectedValueChanged += control_changed;
            group19_1.TextChanged += ch_group_TextChanged;
            group18_2.Enabled = false;
            group18_2.FlatStyle = FlatStyle.Flat;
            group18_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            group18_2.FormattingEnabled = true;
            group18_2.Location = new Point(239, 22);
            group18_2.MaxDropDownItems = 33;
            group18_2.Name = "group18_2";
            group18_2.Size = new Size(41, 23);
            group18_2.TabIndex = 260;
            toolTip.SetToolTip(group18_2, "Выход в группе 2");
            group18_2.SelectedValueChanged += control_changed;
            group18_2.TextChanged += ch_group_TextChanged;
            group18_1.Enabled = false;
            group18_1.FlatStyle = FlatStyle.Flat;
            group18_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            group18_1.FormattingEnabled = true;
            group18_1.Location = new Point(195, 22);
            group18_1.MaxDropDownItems = 33;
            group18_1.Name = "group18_1";
            group18_1.Size = new Size(41, 23);
            group18_1.TabIndex = 259;
            toolTip.SetToolTip(group18_1, "Выход в группе 1");
            group18_1.SelectedValueChanged += control_changed;
            group18_1.TextChanged += ch_group_TextChanged;
            out12_inversion6.CheckAlign = ContentAlignment.MiddleCenter;
            out12_inversion6.FlatStyle = FlatStyle.Flat;
            out12_inversion6.Location = new Point(5, 151);
            out12_inversion6.Name = "out12_inversion6";
            out12_inversion6.Size = new Size(15, 15);
            out12_inversion6.TabIndex = 97;
            toolTip.SetToolTip(out12_inversion6, "Инверсия");
            out12_inversion6.UseVisualStyleBackColor = true;
            out12_inversion6.CheckedChanged += control_changed;
            out12_inversion5.CheckAlign = ContentAlignment.MiddleCenter;
            out12_inversion5.FlatStyle = FlatStyle.Flat;
            out12_inversion5.Location = new Point(5, 125);
            out12_inversion5.Name = "out12_inversion5";
            out12_inversion5.Size = new Size(15, 15);
            out12_inversion5.TabIndex = 95;
            toolTip.SetToolTip(out12_inversion5, "Инверсия");
            out12_inversion5.UseVisualStyleBackColor = true;
            out12_inversion5.CheckedChanged += control_changed;
            out12_inversion4.CheckAlign = ContentAlignment.MiddleCenter;
            out12_inversion4.FlatStyle = FlatStyle.Flat;
            out12_inversion4.Location = new Point(5, 99);
            out12_inversion4.Name = "out12_inversion4";
            out12_inversion4.Size = new Size(15, 15);
            out12_inversion4.TabIndex = 93;
            toolTip.SetToolTip(out12_inversion4, "Инверсия");
            out12_inversion4.UseVisualStyleBackColor = true;
            out12_inversion4.CheckedChanged += control_changed;
            out12_inversion3.CheckAlign = ContentAlignment.MiddleCenter;
            out12_inversion3.FlatStyle = FlatStyle.Flat;
            out12_inversion3.Location = new Point(5, 73);
            out12_inversion3.Name = "out12_inversion3";
            out12_inversion3.Size = new Size(15, 15);
            out12_inversion3.TabIndex = 91;
            toolTip.SetToolTip(out12_inversion3, "Инверсия");
            out12_inversion3.UseVisualStyleBackColor = true;
            out12_inversion3.CheckedChanged += control_changed;
            out12_inversion2.CheckAlign = ContentAlignment.MiddleCenter;
            out12_inversion2.FlatStyle = FlatStyle.Flat;
            out12_inversion2.Location = new Point(5, 47);
            out12_inversion2.Name = "out12_inversion2";
            out12_inversion2.Size = new Size(15, 15);
            out12_inversion2.TabIndex = 89;
            toolTip.SetToolTip(out12_inversion2, "Инверсия");
            out12_inversion2.UseVisualStyleBackColor = true;
            out12_inversion2.CheckedChanged += control_changed;
            out12_inversion1.CheckAlign = ContentAlignment.MiddleCenter;
            out12_inversion1.FlatStyle = FlatStyle.Flat;
            out12_inversion1.Location = new Point(5, 21);
            out12_inversion1.Name = "out12_inversion1";
            out12_inversion1.Size = new Size(15, 15);
            out12_inversion1.TabIndex = 87;
            toolTip.SetToolTip(out12_inversion1, "Инверсия");
            out12_inversion1.UseVisualStyleBackColor = true;
            out12_inversion1.CheckedChanged += control_changed;
            war_32.Image = (Image)componentResourceManager.GetObject("war_32.Image");
            war_32.Location = new Point(700, 121);
            war_32.Name = "war_32";
            war_32.Size = new Size(17, 17);
            war_32.SizeMode = PictureBoxSizeMode.CenterImage;
            war_32.TabIndex = 328;
            war_32.TabStop = false;
            war_32.Tag = "Orange";
            toolTip.SetToolTip(war_32, "Светодиод \"War\"");
            war_32.Click += control_changed;
            alarm_32.Image = (Image)componentResourceManager.GetObject("alarm_32.Image");
            alarm_32.Location = new Point(720, 121);
            alarm_32.Name = "alarm_32";
            alarm_32.Size = new Size(17, 17);
            alarm_32.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_32.TabIndex = 327;
            alarm_32.TabStop = false;
            alarm_32.Tag = "Red";
            toolTip.SetToolTip(alarm_32, "Светодиод \"Alarm\"");
            alarm_32.Click += control_changed;
            war_31.Enabled = false;
            war_31.Image = (Image)componentResourceManager.GetObject("war_31.Image");
            war_31.Location = new Point(700, 97);
            war_31.Name = "war_31";
            war_31.Size = new Size(17, 17);
            war_31.SizeMode = PictureBoxSizeMode.CenterImage;
            war_31.TabIndex = 324;
            war_31.TabStop = false;
            war_31.Tag = "Orange";
            toolTip.SetToolTip(war_31, "Светодиод \"War\"");
            war_31.Click += control_changed;
            alarm_31.Enabled = false;
            alarm_31.Image = (Image)componentResourceManager.GetObject("alarm_31.Image");
            alarm_31.Location = new Point(720, 97);
            alarm_31.Name = "alarm_31";
            alarm_31.Size = new Size(17, 17);
            alarm_31.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_31.TabIndex = 323;
            alarm_31.TabStop = false;
            alarm_31.Tag = "Red";
            toolTip.SetToolTip(alarm_31, "Светодиод \"Alarm\"");
            alarm_31.Click += control_changed;
            war_30.Enabled = false;
            war_30.Image = (Image)componentResourceManager.GetObject("war_30.Image");
            war_30.Location = new Point(700, 73);
            war_30.Name = "war_30";
            war_30.Size = new Size(17, 17);
            war_30.SizeMode = PictureBoxSizeMode.CenterImage;
            war_30.TabIndex = 320;
            war_30.TabStop = false;
            war_30.Tag = "Orange";
            toolTip.SetToolTip(war_30, "Светодиод \"War\"");
            war_30.Click += control_changed;
            alarm_30.Enabled = false;
            alarm_30.Image = (Image)componentResourceManager.GetObject("alarm_30.Image");
            alarm_30.Location = new Point(720, 73);
            alarm_30.Name = "alarm_30";
            alarm_30.Size = new Size(17, 17);
            alarm_30.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_30.TabIndex = 319;
            alarm_30.TabStop = false;
            alarm_30.Tag = "Red";
            toolTip.SetToolTip(alarm_30, "Светодиод \"Alarm\"");
            alarm_30.Click += control_changed;
            war_29.Image = (Image)componentResourceManager.GetObject("war_29.Image");
            war_29.Location = new Point(700, 49);
            war_29.Name = "war_29";
            war_29.Size = new Size(17, 17);
            war_29.SizeMode = PictureBoxSizeMode.CenterImage;
            war_29.TabIndex = 316;
            war_29.TabStop = false;
            war_29.Tag = "Orange";
            toolTip.SetToolTip(war_29, "Светодиод \"War\"");
            war_29.Click += control_changed;
            alarm_29.Image = (Image)componentResourceManager.GetObject("alarm_29.Image");
            alarm_29.Location = new Point(720, 49);
            alarm_29.Name = "alarm_29";
            alarm_29.Size = new Size(17, 17);
            alarm_29.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_29.TabIndex = 315;
            alarm_29.TabStop = false;
            alarm_29.Tag = "Red";
            toolTip.SetToolTip(alarm_29, "Светодиод \"Alarm\"");
            alarm_29.Click += control_changed;
            war_28.BackColor = Color.Transparent;
            war_28.Image = (Image)componentResourceManager.GetObject("war_28.Image");
            war_28.Location = new Point(700, 25);
            war_28.Name = "war_28";
            war_28.Size = new Size(17, 17);
            war_28.SizeMode = PictureBoxSizeMode.CenterImage;
            war_28.TabIndex = 312;
            war_28.TabStop = false;
            war_28.Tag = "Orange";
            toolTip.SetToolTip(war_28, "Светодиод \"War\"");
            war_28.Click += control_changed;
            alarm_28.Image = (Image)componentResourceManager.GetObject("alarm_28.Image");
            alarm_28.Location = new Point(720, 25);
            alarm_28.Name = "alarm_28";
            alarm_28.Size = new Size(17, 17);
            alarm_28.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_28.TabIndex = 311;
            alarm_28.TabStop = false;
            alarm_28.Tag = "Red";
            toolTip.SetToolTip(alarm_28, "Светодиод \"Alarm\"");
            alarm_28.Click += control_changed;
            war_27.Image = (Image)componentResourceManager.GetObject("war_27.Image");
            war_27.Location = new Point(430, 122);
            war_27.Name = "war_27";
            war_27.Size = new Size(17, 17);
            war_27.SizeMode = PictureBoxSizeMode.CenterImage;
            war_27.TabIndex = 303;
            war_27.TabStop = false;
            war_27.Tag = "Orange";
            toolTip.SetToolTip(war_27, "Светодиод \"War\"");
            war_27.Click += control_changed;
            alarm_27.Image = (Image)componentResourceManager.GetObject("alarm_27.Image");
            alarm_27.Location = new Point(450, 122);
            alarm_27.Name = "alarm_27";
            alarm_27.Size = new Size(17, 17);
            alarm_27.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_27.TabIndex = 302;
            alarm_27.TabStop = false;
            alarm_27.Tag = "Red";
            toolTip.SetToolTip(alarm_27, "Светодиод \"Alarm\"");
            alarm_27.Click += control_changed;
            war_26.Image = (Image)componentResourceManager.GetObject("war_26.Image");
            war_26.Location = new Point(430, 98);
            war_26.Name = "war_26";
            war_26.Size = new Size(17, 17);
            war_26.SizeMode = PictureBoxSizeMode.CenterImage;
            war_26.TabIndex = 299;
            war_26.TabStop = false;
            war_26.Tag = "Orange";
            toolTip.SetToolTip(war_26, "Светодиод \"War\"");
            war_26.Click += control_changed;
            alarm_26.Image = (Image)componentResourceManager.GetObject("alarm_26.Image");
            alarm_26.Location = new Point(450, 98);
            alarm_26.Name = "alarm_26";
            alarm_26.Size = new Size(17, 17);
            alarm_26.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_26.TabIndex = 298;
            alarm_26.TabStop = false;
            alarm_26.Tag = "Red";
            toolTip.SetToolTip(alarm_26, "Светодиод \"Alarm\"");
            alarm_26.Click += control_changed;
            war_25.Image = (Image)componentResourceManager.GetObject("war_25.Image");
            war_25.Location = new Point(430, 74);
            war_25.Name = "war_25";
            war_25.Size = new Size(17, 17);
            war_25.SizeMode = PictureBoxSizeMode.CenterImage;
            war_25.TabIndex = 295;
            war_25.TabStop = false;
            war_25.Tag = "Orange";
            toolTip.SetToolTip(war_25, "Светодиод \"War\"");
            war_25.Click += control_changed;
            alarm_25.Image = (Image)componentResourceManager.GetObject("alarm_25.Image");
            alarm_25.Location = new Point(450, 74);
            alarm_25.Name = "alarm_25";
            alarm_25.Size = new Size(17, 17);
            alarm_25.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_25.TabIndex = 294;
            alarm_25.TabStop = false;
            alarm_25.Tag = "Red";
            toolTip.SetToolTip(alarm_25, "Светодиод \"Alarm\"");
            alarm_25.Click += control_changed;
            war_24.Image = (Image)componentResourceManager.GetObject("war_24.Image");
            war_24.Location = new Point(430, 50);
            war_24.Name = "war_24";
            war_24.Size = new Size(17, 17);
            war_24.SizeMode = PictureBoxSizeMode.CenterImage;
            war_24.TabIndex = 291;
            war_24.TabStop = false;
            war_24.Tag = "Orange";
            toolTip.SetToolTip(war_24, "Светодиод \"War\"");
            war_24.Click += control_changed;
            alarm_24.Image = (Image)componentResourceManager.GetObject("alarm_24.Image");
            alarm_24.Location = new Point(450, 50);
            alarm_24.Name = "alarm_24";
            alarm_24.Size = new Size(17, 17);
            alarm_24.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_24.TabIndex = 290;
            alarm_24.TabStop = false;
            alarm_24.Tag = "Red";
            toolTip.SetToolTip(alarm_24, "Светодиод \"Alarm\"");
            alarm_24.Click += control_changed;
            war_23.Image = (Image)componentResourceManager.GetObject("war_23.Image");
            war_23.Location = new Point(430, 26);
            war_23.Name = "war_23";
            war_23.Size = new Size(17, 17);
            war_23.SizeMode = PictureBoxSizeMode.CenterImage;
            war_23.TabIndex = 287;
            war_23.TabStop = false;
            war_23.Tag = "Orange";
            toolTip.SetToolTip(war_23, "Светодиод \"War\"");
            war_23.Click += control_changed;
            alarm_23.Image = (Image)componentResourceManager.GetObject("alarm_23.Image");
            alarm_23.Location = new Point(450, 26);
            alarm_23.Name = "alarm_23";
            alarm_23.Size = new Size(17, 17);
            alarm_23.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_23.TabIndex = 286;
            alarm_23.TabStop = false;
            alarm_23.Tag = "Red";
            toolTip.SetToolTip(alarm_23, "Светодиод \"Alarm\"");
            alarm_23.Click += control_changed;
            war_22.Image = (Image)componentResourceManager.GetObject("war_22.Image");
            war_22.Location = new Point(155, 122);
            war_22.Name = "war_22";
            war_22.Size = new Size(17, 17);
            war_22.SizeMode = PictureBoxSizeMode.CenterImage;
            war_22.TabIndex = 278;
            war_22.TabStop = false;
            war_22.Tag = "Orange";
            toolTip.SetToolTip(war_22, "Светодиод \"War\"");
            war_22.Click += control_changed;
            alarm_22.Image = (Image)componentResourceManager.GetObject("alarm_22.Image");
            alarm_22.Location = new Point(175, 122);
            alarm_22.Name = "alarm_22";
            alarm_22.Size = new Size(17, 17);
            alarm_22.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_22.TabIndex = 277;
            alarm_22.TabStop = false;
            alarm_22.Tag = "Red";
            toolTip.SetToolTip(alarm_22, "Светодиод \"Alarm\"");
            alarm_22.Click += control_changed;
            war_21.Enabled = false;
            war_21.Image = (Image)componentResourceManager.GetObject("war_21.Image");
            war_21.Location = new Point(155, 98);
            war_21.Name = "war_21";
            war_21.Size = new Size(17, 17);
            war_21.SizeMode = PictureBoxSizeMode.CenterImage;
            war_21.TabIndex = 274;
            war_21.TabStop = false;
            war_21.Tag = "Orange";
            toolTip.SetToolTip(war_21, "Светодиод \"War\"");
            war_21.Click += control_changed;
            alarm_21.Enabled = false;
            alarm_21.Image = (Image)componentResourceManager.GetObject("alarm_21.Image");
            alarm_21.Location = new Point(175, 98);
            alarm_21.Name = "alarm_21";
            alarm_21.Size = new Size(17, 17);
            alarm_21.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_21.TabIndex = 273;
            alarm_21.TabStop = false;
            alarm_21.Tag = "Red";
            toolTip.SetToolTip(alarm_21, "Светодиод \"Alarm\"");
            alarm_21.Click += control_changed;
            war_20.Enabled = false;
            war_20.Image = (Image)componentResourceManager.GetObject("war_20.Image");
            war_20.Location = new Point(155, 74);
            war_20.Name = "war_20";
            war_20.Size = new Size(17, 17);
            war_20.SizeMode = PictureBoxSizeMode.CenterImage;
            war_20.TabIndex = 270;
            war_20.TabStop = false;
            war_20.Tag = "Orange";
            toolTip.SetToolTip(war_20, "Светодиод \"War\"");
            war_20.Click += control_changed;
            alarm_20.Enabled = false;
            alarm_20.Image = (Image)componentResourceManager.GetObject("alarm_20.Image");
            alarm_20.Location = new Point(175, 74);
            alarm_20.Name = "alarm_20";
            alarm_20.Size = new Size(17, 17);
            alarm_20.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_20.TabIndex = 269;
            alarm_20.TabStop = false;
            alarm_20.Tag = "Red";
            toolTip.SetToolTip(alarm_20, "Светодиод \"Alarm\"");
            alarm_20.Click += control_changed;
            war_19.Enabled = false;
            war_19.Image = (Image)componentResourceManager.GetObject("war_19.Image");
            war_19.Location = new Point(155, 50);
            war_19.Name = "war_19";
            war_19.Size = new Size(17, 17);
            war_19.SizeMode = PictureBoxSizeMode.CenterImage;
            war_19.TabIndex = 266;
            war_19.TabStop = false;
            war_19.Tag = "Orange";
            toolTip.SetToolTip(war_19, "Светодиод \"War\"");
            war_19.Click += control_changed;
            alarm_19.Enabled = false;
            alarm_19.Image = (Image)componentResourceManager.GetObject("alarm_19.Image");
            alarm_19.Location = new Point(175, 50);
            alarm_19.Name = "alarm_19";
            alarm_19.Size = new Size(17, 17);
            alarm_19.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_19.TabIndex = 265;
            alarm_19.TabStop = false;
            alarm_19.Tag = "Red";
            toolTip.SetToolTip(alarm_19, "Светодиод \"Alarm\"");
            alarm_19.Click += control_changed;
            war_18.Enabled = false;
            war_18.Image = (Image)componentResourceManager.GetObject("war_18.Image");
            war_18.Location = new Point(155, 26);
            war_18.Name = "war_18";
            war_18.Size = new Size(17, 17);
            war_18.SizeMode = PictureBoxSizeMode.CenterImage;
            war_18.TabIndex = 262;
            war_18.TabStop = false;
            war_18.Tag = "Orange";
            toolTip.SetToolTip(war_18, "Светодиод \"War\"");
            war_18.Click += control_changed;
            alarm_18.Enabled = false;
            alarm_18.Image = (Image)componentResourceManager.GetObject("alarm_18.Image");
            alarm_18.Location = new Point(175, 26);
            alarm_18.Name = "alarm_18";
            alarm_18.Size = new Size(17, 17);
            alarm_18.SizeMode = PictureBoxSizeMode.CenterImage;
            alarm_18.TabIndex = 261;
            alarm_18.TabStop = false;
            alarm_18.Tag = "Red";
            toolTip.SetToolTip(alarm_18, "Светодиод \"Alarm\"");
            alarm_18.Click += control_changed;
            ch2_alarm_1.Image = (Image)componentResourceManager.GetObject("ch2_alarm_1.Image");
            ch2_alarm_1.Location = new Point(32, 49);
            ch2_alarm_1.Name = "ch2_alarm_1";
            ch2_alarm_1.Size = new Size(17, 17);
            ch2_alarm_1.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_1.TabIndex = 30;
            ch2_alarm_1.TabStop = false;
            ch2_alarm_1.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_1, "Светодиод \"Alarm\"");
            ch2_alarm_1.Click += control_changed;
            ch2_war_1.Image = (Image)componentResourceManager.GetObject("ch2_war_1.Image");
            ch2_war_1.Location = new Point(7, 49);
            ch2_war_1.Name = "ch2_war_1";
            ch2_war_1.Size = new Size(17, 17);
            ch2_war_1.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_1.TabIndex = 31;
            ch2_war_1.TabStop = false;
            ch2_war_1.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_1, "Светодиод \"War\"");
            ch2_war_1.Click += control_changed;
            ch2_group1_1.FlatStyle = FlatStyle.Popup;
            ch2_group1_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group1_1.FormattingEnabled = true;
            ch2_group1_1.Location = new Point(55, 45);
            ch2_group1_1.MaxDropDownItems = 33;
            ch2_group1_1.Name = "ch2_group1_1";
            ch2_group1_1.Size = new Size(41, 23);
            ch2_group1_1.TabIndex = 35;
            toolTip.SetToolTip(ch2_group1_1, "Выход в группе 1");
            ch2_group1_1.SelectedIndexChanged += control_changed;
            ch2_group1_1.TextChanged += ch_group_TextChanged;
            ch2_group1_2.FlatStyle = FlatStyle.Popup;
            ch2_group1_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group1_2.FormattingEnabled = true;
            ch2_group1_2.Location = new Point(99, 45);
            ch2_group1_2.MaxDropDownItems = 33;
            ch2_group1_2.Name = "ch2_group1_2";
            ch2_group1_2.Size = new Size(41, 23);
            ch2_group1_2.TabIndex = 36;
            toolTip.SetToolTip(ch2_group1_2, "Выход в группе 2");
            ch2_group1_2.SelectedIndexChanged += control_changed;
            ch2_group1_2.TextChanged += ch_group_TextChanged;
            ch2_group2_1.FlatStyle = FlatStyle.Popup;
            ch2_group2_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group2_1.FormattingEnabled = true;
            ch2_group2_1.Location = new Point(55, 73);
            ch2_group2_1.MaxDropDownItems = 33;
            ch2_group2_1.Name = "ch2_group2_1";
            ch2_group2_1.Size = new Size(41, 23);
            ch2_group2_1.TabIndex = 39;
            toolTip.SetToolTip(ch2_group2_1, "Выход в группе 1");
            ch2_group2_1.SelectedIndexChanged += control_changed;
            ch2_group2_1.TextChanged += ch_group_TextChanged;
            ch2_group2_2.FlatStyle = FlatStyle.Popup;
            ch2_group2_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group2_2.FormattingEnabled = true;
            ch2_group2_2.Location = new Point(99, 73);
            ch2_group2_2.MaxDropDownItems = 33;
            ch2_group2_2.Name = "ch2_group2_2";
            ch2_group2_2.Size = new Size(41, 23);
            ch2_group2_2.TabIndex = 40;
            toolTip.SetToolTip(ch2_group2_2, "Выход в группе 2");
            ch2_group2_2.SelectedIndexChanged += control_changed;
            ch2_group2_2.TextChanged += ch_group_TextChanged;
            ch2_group3_1.FlatStyle = FlatStyle.Popup;
            ch2_group3_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group3_1.FormattingEnabled = true;
            ch2_group3_1.Location = new Point(55, 101);
            ch2_group3_1.MaxDropDownItems = 33;
            ch2_group3_1.Name = "ch2_group3_1";
            ch2_group3_1.Size = new Size(41, 23);
            ch2_group3_1.TabIndex = 43;
            toolTip.SetToolTip(ch2_group3_1, "Выход в группе 1");
            ch2_group3_1.SelectedIndexChanged += control_changed;
            ch2_group3_1.TextChanged += ch_group_TextChanged;
            ch2_group3_2.FlatStyle = FlatStyle.Popup;
            ch2_group3_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group3_2.FormattingEnabled = true;
            ch2_group3_2.Location = new Point(99, 101);
            ch2_group3_2.MaxDropDownItems = 33;
            ch2_group3_2.Name = "ch2_group3_2";
            ch2_group3_2.Size = new Size(41, 23);
            ch2_group3_2.TabIndex = 44;
            toolTip.SetToolTip(ch2_group3_2, "Выход в группе 2");
            ch2_group3_2.SelectedIndexChanged += control_changed;
            ch2_group3_2.TextChanged += ch_group_TextChanged;
            ch2_group4_1.FlatStyle = FlatStyle.Popup;
            ch2_group4_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group4_1.FormattingEnabled = true;
            ch2_group4_1.Location = new Point(55, 129);
            ch2_group4_1.MaxDropDownItems = 33;
            ch2_group4_1.Name = "ch2_group4_1";
            ch2_group4_1.Size = new Size(41, 23);
            ch2_group4_1.TabIndex = 47;
            toolTip.SetToolTip(ch2_group4_1, "Выход в группе 1");
            ch2_group4_1.SelectedIndexChanged += control_changed;
            ch2_group4_1.TextChanged += ch_group_TextChanged;
            ch2_group4_2.FlatStyle = FlatStyle.Popup;
            ch2_group4_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group4_2.FormattingEnabled = true;
            ch2_group4_2.Location = new Point(99, 129);
            ch2_group4_2.MaxDropDownItems = 33;
            ch2_group4_2.Name = "ch2_group4_2";
            ch2_group4_2.Size = new Size(41, 23);
            ch2_group4_2.TabIndex = 48;
            toolTip.SetToolTip(ch2_group4_2, "Выход в группе 2");
            ch2_group4_2.SelectedIndexChanged += control_changed;
            ch2_group4_2.TextChanged += ch_group_TextChanged;
            ch2_group5_1.FlatStyle = FlatStyle.Popup;
            ch2_group5_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group5_1.FormattingEnabled = true;
            ch2_group5_1.Location = new Point(55, 157);
            ch2_group5_1.MaxDropDownItems = 33;
            ch2_group5_1.Name = "ch2_group5_1";
            ch2_group5_1.Size = new Size(41, 23);
            ch2_group5_1.TabIndex = 51;
            toolTip.SetToolTip(ch2_group5_1, "Выход в группе 1");
            ch2_group5_1.SelectedIndexChanged += control_changed;
            ch2_group5_1.TextChanged += ch_group_TextChanged;
            ch2_group5_2.FlatStyle = FlatStyle.Popup;
            ch2_group5_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group5_2.FormattingEnabled = true;
            ch2_group5_2.Location = new Point(99, 157);
            ch2_group5_2.MaxDropDownItems = 33;
            ch2_group5_2.Name = "ch2_group5_2";
            ch2_group5_2.Size = new Size(41, 23);
            ch2_group5_2.TabIndex = 52;
            toolTip.SetToolTip(ch2_group5_2, "Выход в группе 2");
            ch2_group5_2.SelectedIndexChanged += control_changed;
            ch2_group5_2.TextChanged += ch_group_TextChanged;
            ch2_group6_1.FlatStyle = FlatStyle.Popup;
            ch2_group6_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group6_1.FormattingEnabled = true;
            ch2_group6_1.Location = new Point(55, 185);
            ch2_group6_1.MaxDropDownItems = 33;
            ch2_group6_1.Name = "ch2_group6_1";
            ch2_group6_1.Size = new Size(41, 23);
            ch2_group6_1.TabIndex = 55;
            toolTip.SetToolTip(ch2_group6_1, "Выход в группе 1");
            ch2_group6_1.SelectedIndexChanged += control_changed;
            ch2_group6_1.TextChanged += ch_group_TextChanged;
            ch2_group6_2.FlatStyle = FlatStyle.Popup;
            ch2_group6_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group6_2.FormattingEnabled = true;
            ch2_group6_2.Location = new Point(99, 185);
            ch2_group6_2.MaxDropDownItems = 33;
            ch2_group6_2.Name = "ch2_group6_2";
            ch2_group6_2.Size = new Size(41, 23);
            ch2_group6_2.TabIndex = 56;
            toolTip.SetToolTip(ch2_group6_2, "Выход в группе 2");
            ch2_group6_2.SelectedIndexChanged += control_changed;
            ch2_group6_2.TextChanged += ch_group_TextChanged;
            ch2_group7_1.FlatStyle = FlatStyle.Popup;
            ch2_group7_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group7_1.FormattingEnabled = true;
            ch2_group7_1.Location = new Point(55, 213);
            ch2_group7_1.MaxDropDownItems = 33;
            ch2_group7_1.Name = "ch2_group7_1";
            ch2_group7_1.Size = new Size(41, 23);
            ch2_group7_1.TabIndex = 59;
            toolTip.SetToolTip(ch2_group7_1, "Выход в группе 1");
            ch2_group7_1.SelectedIndexChanged += control_changed;
            ch2_group7_1.TextChanged += ch_group_TextChanged;
            ch2_group7_2.FlatStyle = FlatStyle.Popup;
            ch2_group7_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group7_2.FormattingEnabled = true;
            ch2_group7_2.Location = new Point(99, 213);
            ch2_group7_2.MaxDropDownItems = 33;
            ch2_group7_2.Name = "ch2_group7_2";
            ch2_group7_2.Size = new Size(41, 23);
            ch2_group7_2.TabIndex = 60;
            toolTip.SetToolTip(ch2_group7_2, "Выход в группе 2");
            ch2_group7_2.SelectedIndexChanged += control_changed;
            ch2_group7_2.TextChanged += ch_group_TextChanged;
            ch2_group8_1.FlatStyle = FlatStyle.Popup;
            ch2_group8_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group8_1.FormattingEnabled = true;
            ch2_group8_1.Location = new Point(55, 241);
            ch2_group8_1.MaxDropDownItems = 33;
            ch2_group8_1.Name = "ch2_group8_1";
            ch2_group8_1.Size = new Size(41, 23);
            ch2_group8_1.TabIndex = 63;
            toolTip.SetToolTip(ch2_group8_1, "Выход в группе 1");
            ch2_group8_1.SelectedIndexChanged += control_changed;
            ch2_group8_1.TextChanged += ch_group_TextChanged;
            ch2_group8_2.FlatStyle = FlatStyle.Popup;
            ch2_group8_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group8_2.FormattingEnabled = true;
            ch2_group8_2.Location = new Point(99, 241);
            ch2_group8_2.MaxDropDownItems = 33;
            ch2_group8_2.Name = "ch2_group8_2";
            ch2_group8_2.Size = new Size(41, 23);
            ch2_group8_2.TabIndex = 64;
            toolTip.SetToolTip(ch2_group8_2, "Выход в группе 2");
            ch2_group8_2.SelectedIndexChanged += control_changed;
            ch2_group8_2.TextChanged += ch_group_TextChanged;
            ch2_group9_1.FlatStyle = FlatStyle.Popup;
            ch2_group9_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group9_1.FormattingEnabled = true;
            ch2_group9_1.Location = new Point(55, 269);
            ch2_group9_1.MaxDropDownItems = 33;
            ch2_group9_1.Name = "ch2_group9_1";
            ch2_group9_1.Size = new Size(41, 23);
            ch2_group9_1.TabIndex = 67;
            toolTip.SetToolTip(ch2_group9_1, "Выход в группе 1");
            ch2_group9_1.SelectedIndexChanged += control_changed;
            ch2_group9_1.TextChanged += ch_group_TextChanged;
            ch2_group9_2.FlatStyle = FlatStyle.Popup;
            ch2_group9_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group9_2.FormattingEnabled = true;
            ch2_group9_2.Location = new Point(99, 269);
            ch2_group9_2.MaxDropDownItems = 33;
            ch2_group9_2.Name = "ch2_group9_2";
            ch2_group9_2.Size = new Size(41, 23);
            ch2_group9_2.TabIndex = 68;
            toolTip.SetToolTip(ch2_group9_2, "Выход в группе 2");
            ch2_group9_2.SelectedIndexChanged += control_changed;
            ch2_group9_2.TextChanged += ch_group_TextChanged;
            ch2_group10_1.FlatStyle = FlatStyle.Popup;
            ch2_group10_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group10_1.FormattingEnabled = true;
            ch2_group10_1.Location = new Point(55, 297);
            ch2_group10_1.MaxDropDownItems = 33;
            ch2_group10_1.Name = "ch2_group10_1";
            ch2_group10_1.Size = new Size(41, 23);
            ch2_group10_1.TabIndex = 71;
            toolTip.SetToolTip(ch2_group10_1, "Выход в группе 1");
            ch2_group10_1.SelectedIndexChanged += control_changed;
            ch2_group10_1.TextChanged += ch_group_TextChanged;
            ch2_group10_2.FlatStyle = FlatStyle.Popup;
            ch2_group10_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group10_2.FormattingEnabled = true;
            ch2_group10_2.Location = new Point(99, 297);
            ch2_group10_2.MaxDropDownItems = 33;
            ch2_group10_2.Name = "ch2_group10_2";
            ch2_group10_2.Size = new Size(41, 23);
            ch2_group10_2.TabIndex = 72;
            toolTip.SetToolTip(ch2_group10_2, "Выход в группе 2");
            ch2_group10_2.SelectedIndexChanged += control_changed;
            ch2_group10_2.TextChanged += ch_group_TextChanged;
            ch2_group11_1.FlatStyle = FlatStyle.Popup;
            ch2_group11_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group11_1.FormattingEnabled = true;
            ch2_group11_1.Location = new Point(55, 325);
            ch2_group11_1.MaxDropDownItems = 33;
            ch2_group11_1.Name = "ch2_group11_1";
            ch2_group11_1.Size = new Size(41, 23);
            ch2_group11_1.TabIndex = 75;
            toolTip.SetToolTip(ch2_group11_1, "Выход в группе 1");
            ch2_group11_1.SelectedIndexChanged += control_changed;
            ch2_group11_1.TextChanged += ch_group_TextChanged;
            ch2_group11_2.FlatStyle = FlatStyle.Popup;
            ch2_group11_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group11_2.FormattingEnabled = true;
            ch2_group11_2.Location = new Point(99, 325);
            ch2_group11_2.MaxDropDownItems = 33;
            ch2_group11_2.Name = "ch2_group11_2";
            ch2_group11_2.Size = new Size(41, 23);
            ch2_group11_2.TabIndex = 76;
            toolTip.SetToolTip(ch2_group11_2, "Выход в группе 2");
            ch2_group11_2.SelectedIndexChanged += control_changed;
            ch2_group11_2.TextChanged += ch_group_TextChanged;
            ch2_group12_1.FlatStyle = FlatStyle.Popup;
            ch2_group12_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group12_1.FormattingEnabled = true;
            ch2_group12_1.Location = new Point(55, 381);
            ch2_group12_1.MaxDropDownItems = 33;
            ch2_group12_1.Name = "ch2_group12_1";
            ch2_group12_1.Size = new Size(41, 23);
            ch2_group12_1.TabIndex = 79;
            toolTip.SetToolTip(ch2_group12_1, "Выход в группе 1");
            ch2_group12_1.SelectedIndexChanged += control_changed;
            ch2_group12_1.TextChanged += ch_group_TextChanged;
            ch2_group12_2.FlatStyle = FlatStyle.Popup;
            ch2_group12_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group12_2.FormattingEnabled = true;
            ch2_group12_2.Location = new Point(99, 381);
            ch2_group12_2.MaxDropDownItems = 33;
            ch2_group12_2.Name = "ch2_group12_2";
            ch2_group12_2.Size = new Size(41, 23);
            ch2_group12_2.TabIndex = 80;
            toolTip.SetToolTip(ch2_group12_2, "Выход в группе 2");
            ch2_group12_2.SelectedIndexChanged += control_changed;
            ch2_group12_2.TextChanged += ch_group_TextChanged;
            ch2_group13_1.FlatStyle = FlatStyle.Popup;
            ch2_group13_1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group13_1.FormattingEnabled = true;
            ch2_group13_1.Location = new Point(55, 353);
            ch2_group13_1.MaxDropDownItems = 33;
            ch2_group13_1.Name = "ch2_group13_1";
            ch2_group13_1.Size = new Size(41, 23);
            ch2_group13_1.TabIndex = 83;
            toolTip.SetToolTip(ch2_group13_1, "Выход в группе 1");
            ch2_group13_1.SelectedIndexChanged += control_changed;
            ch2_group13_1.TextChanged += ch_group_TextChanged;
            ch2_group13_2.FlatStyle = FlatStyle.Popup;
            ch2_group13_2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            ch2_group13_2.FormattingEnabled = true;
            ch2_group13_2.Location = new Point(99, 353);
            ch2_group13_2.MaxDropDownItems = 33;
            ch2_group13_2.Name = "ch2_group13_2";
            ch2_group13_2.Size = new Size(41, 23);
            ch2_group13_2.TabIndex = 84;
            toolTip.SetToolTip(ch2_group13_2, "Выход в группе 2");
            ch2_group13_2.SelectedIndexChanged += control_changed;
            ch2_group13_2.TextChanged += ch_group_TextChanged;
            ch2_alarm_2.Image = (Image)componentResourceManager.GetObject("ch2_alarm_2.Image");
            ch2_alarm_2.Location = new Point(32, 77);
            ch2_alarm_2.Name = "ch2_alarm_2";
            ch2_alarm_2.Size = new Size(17, 17);
            ch2_alarm_2.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_2.TabIndex = 85;
            ch2_alarm_2.TabStop = false;
            ch2_alarm_2.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_2, "Светодиод \"Alarm\"");
            ch2_alarm_2.Click += control_changed;
            ch2_war_2.Image = (Image)componentResourceManager.GetObject("ch2_war_2.Image");
            ch2_war_2.Location = new Point(7, 77);
            ch2_war_2.Name = "ch2_war_2";
            ch2_war_2.Size = new Size(17, 17);
            ch2_war_2.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_2.TabIndex = 86;
            ch2_war_2.TabStop = false;
            ch2_war_2.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_2, "Светодиод \"War\"");
            ch2_war_2.Click += control_changed;
            ch2_alarm_3.Image = (Image)componentResourceManager.GetObject("ch2_alarm_3.Image");
            ch2_alarm_3.Location = new Point(32, 105);
            ch2_alarm_3.Name = "ch2_alarm_3";
            ch2_alarm_3.Size = new Size(17, 17);
            ch2_alarm_3.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_3.TabIndex = 87;
            ch2_alarm_3.TabStop = false;
            ch2_alarm_3.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_3, "Светодиод \"Alarm\"");
            ch2_alarm_3.Click += control_changed;
            ch2_war_3.Image = (Image)componentResourceManager.GetObject("ch2_war_3.Image");
            ch2_war_3.Location = new Point(7, 105);
            ch2_war_3.Name = "ch2_war_3";
            ch2_war_3.Size = new Size(17, 17);
            ch2_war_3.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_3.TabIndex = 88;
            ch2_war_3.TabStop = false;
            ch2_war_3.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_3, "Светодиод \"War\"");
            ch2_war_3.Click += control_changed;
            ch2_alarm_4.Image = (Image)componentResourceManager.GetObject("ch2_alarm_4.Image");
            ch2_alarm_4.Location = new Point(32, 133);
            ch2_alarm_4.Name = "ch2_alarm_4";
            ch2_alarm_4.Size = new Size(17, 17);
            ch2_alarm_4.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_4.TabIndex = 89;
            ch2_alarm_4.TabStop = false;
            ch2_alarm_4.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_4, "Светодиод \"Alarm\"");
            ch2_alarm_4.Click += control_changed;
            ch2_war_4.Image = (Image)componentResourceManager.GetObject("ch2_war_4.Image");
            ch2_war_4.Location = new Point(7, 133);
            ch2_war_4.Name = "ch2_war_4";
            ch2_war_4.Size = new Size(17, 17);
            ch2_war_4.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_4.TabIndex = 90;
            ch2_war_4.TabStop = false;
            ch2_war_4.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_4, "Светодиод \"War\"");
            ch2_war_4.Click += control_changed;
            ch2_alarm_5.Image = (Image)componentResourceManager.GetObject("ch2_alarm_5.Image");
            ch2_alarm_5.Location = new Point(32, 161);
            ch2_alarm_5.Name = "ch2_alarm_5";
            ch2_alarm_5.Size = new Size(17, 17);
            ch2_alarm_5.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_5.TabIndex = 91;
            ch2_alarm_5.TabStop = false;
            ch2_alarm_5.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_5, "Светодиод \"Alarm\"");
            ch2_alarm_5.Click += control_changed;
            ch2_war_5.Image = (Image)componentResourceManager.GetObject("ch2_war_5.Image");
            ch2_war_5.Location = new Point(7, 161);
            ch2_war_5.Name = "ch2_war_5";
            ch2_war_5.Size = new Size(17, 17);
            ch2_war_5.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_5.TabIndex = 92;
            ch2_war_5.TabStop = false;
            ch2_war_5.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_5, "Светодиод \"War\"");
            ch2_war_5.Click += control_changed;
            ch2_alarm_6.Image = (Image)componentResourceManager.GetObject("ch2_alarm_6.Image");
            ch2_alarm_6.Location = new Point(32, 189);
            ch2_alarm_6.Name = "ch2_alarm_6";
            ch2_alarm_6.Size = new Size(17, 17);
            ch2_alarm_6.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_6.TabIndex = 93;
            ch2_alarm_6.TabStop = false;
            ch2_alarm_6.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_6, "Светодиод \"Alarm\"");
            ch2_alarm_6.Click += control_changed;
            ch2_war_6.Image = (Image)componentResourceManager.GetObject("ch2_war_6.Image");
            ch2_war_6.Location = new Point(7, 189);
            ch2_war_6.Name = "ch2_war_6";
            ch2_war_6.Size = new Size(17, 17);
            ch2_war_6.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_6.TabIndex = 94;
            ch2_war_6.TabStop = false;
            ch2_war_6.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_6, "Светодиод \"War\"");
            ch2_war_6.Click += control_changed;
            ch2_alarm_7.Image = (Image)componentResourceManager.GetObject("ch2_alarm_7.Image");
            ch2_alarm_7.Location = new Point(32, 217);
            ch2_alarm_7.Name = "ch2_alarm_7";
            ch2_alarm_7.Size = new Size(17, 17);
            ch2_alarm_7.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_7.TabIndex = 95;
            ch2_alarm_7.TabStop = false;
            ch2_alarm_7.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_7, "Светодиод \"Alarm\"");
            ch2_alarm_7.Click += control_changed;
            ch2_war_7.Image = (Image)componentResourceManager.GetObject("ch2_war_7.Image");
            ch2_war_7.Location = new Point(7, 217);
            ch2_war_7.Name = "ch2_war_7";
            ch2_war_7.Size = new Size(17, 17);
            ch2_war_7.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_7.TabIndex = 96;
            ch2_war_7.TabStop = false;
            ch2_war_7.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_7, "Светодиод \"War\"");
            ch2_war_7.Click += control_changed;
            ch2_alarm_8.Image = (Image)componentResourceManager.GetObject("ch2_alarm_8.Image");
            ch2_alarm_8.Location = new Point(32, 245);
            ch2_alarm_8.Name = "ch2_alarm_8";
            ch2_alarm_8.Size = new Size(17, 17);
            ch2_alarm_8.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_8.TabIndex = 97;
            ch2_alarm_8.TabStop = false;
            ch2_alarm_8.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_8, "Светодиод \"Alarm\"");
            ch2_alarm_8.Click += control_changed;
            ch2_war_8.Image = (Image)componentResourceManager.GetObject("ch2_war_8.Image");
            ch2_war_8.Location = new Point(7, 245);
            ch2_war_8.Name = "ch2_war_8";
            ch2_war_8.Size = new Size(17, 17);
            ch2_war_8.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_8.TabIndex = 98;
            ch2_war_8.TabStop = false;
            ch2_war_8.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_8, "Светодиод \"War\"");
            ch2_war_8.Click += control_changed;
            ch2_alarm_9.Image = (Image)componentResourceManager.GetObject("ch2_alarm_9.Image");
            ch2_alarm_9.Location = new Point(32, 273);
            ch2_alarm_9.Name = "ch2_alarm_9";
            ch2_alarm_9.Size = new Size(17, 17);
            ch2_alarm_9.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_9.TabIndex = 99;
            ch2_alarm_9.TabStop = false;
            ch2_alarm_9.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_9, "Светодиод \"Alarm\"");
            ch2_alarm_9.Click += control_changed;
            ch2_war_9.Image = (Image)componentResourceManager.GetObject("ch2_war_9.Image");
            ch2_war_9.Location = new Point(7, 273);
            ch2_war_9.Name = "ch2_war_9";
            ch2_war_9.Size = new Size(17, 17);
            ch2_war_9.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_9.TabIndex = 100;
            ch2_war_9.TabStop = false;
            ch2_war_9.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_9, "Светодиод \"War\"");
            ch2_war_9.Click += control_changed;
            ch2_alarm_10.Image = (Image)componentResourceManager.GetObject("ch2_alarm_10.Image");
            ch2_alarm_10.Location = new Point(32, 301);
            ch2_alarm_10.Name = "ch2_alarm_10";
            ch2_alarm_10.Size = new Size(17, 17);
            ch2_alarm_10.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_10.TabIndex = 101;
            ch2_alarm_10.TabStop = false;
            ch2_alarm_10.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_10, "Светодиод \"Alarm\"");
            ch2_alarm_10.Click += control_changed;
            ch2_war_10.Image = (Image)componentResourceManager.GetObject("ch2_war_10.Image");
            ch2_war_10.Location = new Point(7, 301);
            ch2_war_10.Name = "ch2_war_10";
            ch2_war_10.Size = new Size(17, 17);
            ch2_war_10.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_10.TabIndex = 102;
            ch2_war_10.TabStop = false;
            ch2_war_10.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_10, "Светодиод \"War\"");
            ch2_war_10.Click += control_changed;
            ch2_alarm_11.Image = (Image)componentResourceManager.GetObject("ch2_alarm_11.Image");
            ch2_alarm_11.Location = new Point(32, 329);
            ch2_alarm_11.Name = "ch2_alarm_11";
            ch2_alarm_11.Size = new Size(17, 17);
            ch2_alarm_11.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_11.TabIndex = 103;
            ch2_alarm_11.TabStop = false;
            ch2_alarm_11.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_11, "Светодиод \"Alarm\"");
            ch2_alarm_11.Click += control_changed;
            ch2_war_11.Image = (Image)componentResourceManager.GetObject("ch2_war_11.Image");
            ch2_war_11.Location = new Point(7, 329);
            ch2_war_11.Name = "ch2_war_11";
            ch2_war_11.Size = new Size(17, 17);
            ch2_war_11.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_11.TabIndex = 104;
            ch2_war_11.TabStop = false;
            ch2_war_11.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_11, "Светодиод \"War\"");
            ch2_war_11.Click += control_changed;
            ch2_alarm_12.Image = (Image)componentResourceManager.GetObject("ch2_alarm_12.Image");
            ch2_alarm_12.Location = new Point(32, 385);
            ch2_alarm_12.Name = "ch2_alarm_12";
            ch2_alarm_12.Size = new Size(17, 17);
            ch2_alarm_12.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_alarm_12.TabIndex = 105;
            ch2_alarm_12.TabStop = false;
            ch2_alarm_12.Tag = "Red";
            toolTip.SetToolTip(ch2_alarm_12, "Светодиод \"Alarm\"");
            ch2_alarm_12.Click += control_changed;
            ch2_war_12.Image = (Image)componentResourceManager.GetObject("ch2_war_12.Image");
            ch2_war_12.Location = new Point(7, 385);
            ch2_war_12.Name = "ch2_war_12";
            ch2_war_12.Size = new Size(17, 17);
            ch2_war_12.SizeMode = PictureBoxSizeMode.CenterImage;
            ch2_war_12.TabIndex = 106;
            ch2_war_12.TabStop = false;
            ch2_war_12.Tag = "Orange";
            toolTip.SetToolTip(ch2_war_12, "Светодиод \"War\"");
            ch2_war_12.Click += control_changed;
            ch2_alarm_13.Image = (Image)componentResourceManager.GetObject("ch2_alarm_13.Image");
            ch2_alarm_13.Location = new Point(32, 357);
            ch2_alarm_13.Name = "ch2_alarm_13";
            ch2_alarm_13.Size = new Size(17, 17);
            // InitializeComponentPart7 (MK20MK30LogicBuffersConfigForm.2.Designer.cs)
			resources = new System.ComponentModel.ComponentResourceManager(typeof(MK20MK30LogicBuffersConfigForm));
			ch2_alarm_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			ch2_alarm_13.TabIndex = 107;
			ch2_alarm_13.TabStop = false;
			ch2_alarm_13.Tag = "Red";
			toolTip.SetToolTip(ch2_alarm_13, "Светодиод \"Alarm\"");
			ch2_alarm_13.Click += new System.EventHandler(control_changed);
			ch2_war_13.Image = ((System.Drawing.Image)(resources.GetObject("ch2_war_13.Image")));
			ch2_war_13.Location = new System.Drawing.Point(7, 357);
			ch2_war_13.Name = "ch2_war_13";
			ch2_war_13.Size = new System.Drawing.Size(17, 17);
			ch2_war_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			ch2_war_13.TabIndex = 108;
			ch2_war_13.TabStop = false;
			ch2_war_13.Tag = "Orange";
			toolTip.SetToolTip(ch2_war_13, "Светодиод \"War\"");
			ch2_war_13.Click += new System.EventHandler(control_changed);
			label45.AutoSize = true;
			label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label45.Location = new System.Drawing.Point(147, 6);
			label45.Name = "label45";
			label45.Size = new System.Drawing.Size(27, 13);
			label45.TabIndex = 335;
			label45.Text = "War";
			label46.AutoSize = true;
			label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label46.Location = new System.Drawing.Point(171, 6);
			label46.Name = "label46";
			label46.Size = new System.Drawing.Size(33, 13);
			label46.TabIndex = 334;
			label46.Text = "Alarm";
			label47.AutoSize = true;
			label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label47.Location = new System.Drawing.Point(422, 6);
			label47.Name = "label47";
			label47.Size = new System.Drawing.Size(27, 13);
			label47.TabIndex = 337;
			label47.Text = "War";
			label48.AutoSize = true;
			label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label48.Location = new System.Drawing.Point(446, 6);
			label48.Name = "label48";
			label48.Size = new System.Drawing.Size(33, 13);
			label48.TabIndex = 336;
			label48.Text = "Alarm";
			label49.AutoSize = true;
			label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label49.Location = new System.Drawing.Point(691, 6);
			label49.Name = "label49";
			label49.Size = new System.Drawing.Size(27, 13);
			label49.TabIndex = 339;
			label49.Text = "War";
			label50.AutoSize = true;
			label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label50.Location = new System.Drawing.Point(715, 6);
			label50.Name = "label50";
			label50.Size = new System.Drawing.Size(33, 13);
			label50.TabIndex = 338;
			label50.Text = "Alarm";
			out_12.Controls.Add(this.out12_inversion6);
			out_12.Controls.Add(this.out12_group6);
			out_12.Controls.Add(this.out12_inversion5);
			out_12.Controls.Add(this.out12_group5);
			out_12.Controls.Add(this.out12_inversion4);
			out_12.Controls.Add(this.out12_group4);
			out_12.Controls.Add(this.out12_inversion3);
			out_12.Controls.Add(this.out12_group3);
			out_12.Controls.Add(this.out12_inversion2);
			out_12.Controls.Add(this.out12_group2);
			out_12.Controls.Add(this.out12_inversion1);
			out_12.Controls.Add(this.out12_group1);
			out_12.Location = new System.Drawing.Point(800, 169);
			out_12.Name = "out_12";
			out_12.Size = new System.Drawing.Size(69, 178);
			out_12.TabIndex = 340;
			out_12.TabStop = false;
			out_12.Text = "Выход 12";
			out12_group6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			out12_group6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			out12_group6.FormattingEnabled = true;
			out12_group6.Location = new System.Drawing.Point(22, 146);
			out12_group6.MaxDropDownItems = 33;
			out12_group6.Name = "out12_group6";
			out12_group6.Size = new System.Drawing.Size(41, 23);
			out12_group6.TabIndex = 96;
			out12_group6.SelectedIndexChanged += new System.EventHandler(control_changed);
			out12_group6.TextChanged += new System.EventHandler(ch_group_TextChanged);
			out12_group5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			out12_group5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			out12_group5.FormattingEnabled = true;
			out12_group5.Location = new System.Drawing.Point(22, 120);
			out12_group5.MaxDropDownItems = 33;
			out12_group5.Name = "out12_group5";
			out12_group5.Size = new System.Drawing.Size(41, 23);
			out12_group5.TabIndex = 94;
			out12_group5.SelectedIndexChanged += new System.EventHandler(control_changed);
			out12_group5.TextChanged += new System.EventHandler(ch_group_TextChanged);
			out12_group4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			out12_group4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			out12_group4.FormattingEnabled = true;
			out12_group4.Location = new System.Drawing.Point(22, 94);
			out12_group4.MaxDropDownItems = 33;
			out12_group4.Name = "out12_group4";
			out12_group4.Size = new System.Drawing.Size(41, 23);
			out12_group4.TabIndex = 92;
			out12_group4.SelectedIndexChanged += new System.EventHandler(control_changed);
			out12_group4.TextChanged += new System.EventHandler(ch_group_TextChanged);
			out12_group3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			out12_group3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			out12_group3.FormattingEnabled = true;
			out12_group3.Location = new System.Drawing.Point(22, 68);
			out12_group3.MaxDropDownItems = 33;
			out12_group3.Name = "out12_group3";
			out12_group3.Size = new System.Drawing.Size(41, 23);
			out12_group3.TabIndex = 90;
			out12_group3.SelectedIndexChanged += new System.EventHandler(control_changed);
			out12_group3.TextChanged += new System.EventHandler(ch_group_TextChanged);
			out12_group2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			out12_group2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			out12_group2.FormattingEnabled = true;
			out12_group2.Location = new System.Drawing.Point(22, 42);
			out12_group2.MaxDropDownItems = 33;
			out12_group2.Name = "out12_group2";
			out12_group2.Size = new System.Drawing.Size(41, 23);
			out12_group2.TabIndex = 88;
			out12_group2.SelectedIndexChanged += new System.EventHandler(control_changed);
			out12_group2.TextChanged += new System.EventHandler(ch_group_TextChanged);
			out12_group1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			out12_group1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			out12_group1.FormattingEnabled = true;
			out12_group1.Location = new System.Drawing.Point(22, 16);
			out12_group1.MaxDropDownItems = 33;
			out12_group1.Name = "out12_group1";
			out12_group1.Size = new System.Drawing.Size(41, 23);
			out12_group1.TabIndex = 85;
			out12_group1.SelectedValueChanged += new System.EventHandler(control_changed);
			out12_group1.TextChanged += new System.EventHandler(ch_group_TextChanged);
			label1.BackColor = System.Drawing.Color.Silver;
			label1.Location = new System.Drawing.Point(4, 73);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(821, 1);
			label1.TabIndex = 341;
			label5.BackColor = System.Drawing.Color.Silver;
			label5.Location = new System.Drawing.Point(4, 100);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(821, 1);
			label5.TabIndex = 342;
			label6.BackColor = System.Drawing.Color.Silver;
			label6.Location = new System.Drawing.Point(4, 128);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(821, 1);
			label6.TabIndex = 343;
			label18.AutoSize = true;
			label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label18.Location = new System.Drawing.Point(26, 29);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(33, 13);
			label18.TabIndex = 15;
			label18.Text = "Alarm";
			label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			label17.Location = new System.Drawing.Point(1, 29);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(27, 13);
			label17.TabIndex = 16;
			label17.Text = "War";
			gbox_Channel_2.Controls.Add(this.label17);
			gbox_Channel_2.Controls.Add(this.label18);
			gbox_Channel_2.Controls.Add(this.ch2_war_13);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_13);
			gbox_Channel_2.Controls.Add(this.ch2_war_12);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_12);
			gbox_Channel_2.Controls.Add(this.ch2_war_11);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_11);
			gbox_Channel_2.Controls.Add(this.ch2_war_10);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_10);
			gbox_Channel_2.Controls.Add(this.ch2_war_9);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_9);
			gbox_Channel_2.Controls.Add(this.ch2_war_8);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_8);
			gbox_Channel_2.Controls.Add(this.ch2_war_7);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_7);
			gbox_Channel_2.Controls.Add(this.ch2_war_6);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_6);
			gbox_Channel_2.Controls.Add(this.ch2_war_5);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_5);
			gbox_Channel_2.Controls.Add(this.ch2_war_4);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_4);
			gbox_Channel_2.Controls.Add(this.ch2_war_3);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_3);
			gbox_Channel_2.Controls.Add(this.ch2_war_2);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_2);
			gbox_Channel_2.Controls.Add(this.ch2_group13_2);
			gbox_Channel_2.Controls.Add(this.ch2_group13_1);
			gbox_Channel_2.Controls.Add(this.ch2_group11_2);
			gbox_Channel_2.Controls.Add(this.ch2_group11_1);
			gbox_Channel_2.Controls.Add(this.ch2_group12_2);
			gbox_Channel_2.Controls.Add(this.ch2_group10_2);
			gbox_Channel_2.Controls.Add(this.ch2_group10_1);
			gbox_Channel_2.Controls.Add(this.ch2_group12_1);
			gbox_Channel_2.Controls.Add(this.ch2_group9_2);
			gbox_Channel_2.Controls.Add(this.ch2_group9_1);
			gbox_Channel_2.Controls.Add(this.ch2_group8_2);
			gbox_Channel_2.Controls.Add(this.ch2_group8_1);
			gbox_Channel_2.Controls.Add(this.ch2_group7_2);
			gbox_Channel_2.Controls.Add(this.ch2_group7_1);
			gbox_Channel_2.Controls.Add(this.ch2_group6_2);
			gbox_Channel_2.Controls.Add(this.ch2_group6_1);
			gbox_Channel_2.Controls.Add(this.ch2_group5_2);
			gbox_Channel_2.Controls.Add(this.ch2_group5_1);
			gbox_Channel_2.Controls.Add(this.ch2_group4_2);
			gbox_Channel_2.Controls.Add(this.ch2_group4_1);
			gbox_Channel_2.Controls.Add(this.ch2_group3_2);
			gbox_Channel_2.Controls.Add(this.ch2_group3_1);
			gbox_Channel_2.Controls.Add(this.ch2_group2_2);
			gbox_Channel_2.Controls.Add(this.ch2_group2_1);
			gbox_Channel_2.Controls.Add(this.ch2_group1_2);
			gbox_Channel_2.Controls.Add(this.ch2_group1_1);
			gbox_Channel_2.Controls.Add(this.ch2_war_1);
			gbox_Channel_2.Controls.Add(this.ch2_alarm_1);
			gbox_Channel_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			gbox_Channel_2.Location = new System.Drawing.Point(379, 3);
			gbox_Channel_2.Name = "gbox_Channel_2";
			gbox_Channel_2.Size = new System.Drawing.Size(147, 412);
			gbox_Channel_2.TabIndex = 16;
			gbox_Channel_2.TabStop = false;
			gbox_Channel_2.Text = "Канал 2";
			label7.BackColor = System.Drawing.Color.Silver;
			label7.Location = new System.Drawing.Point(4, 156);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(821, 1);
			label7.TabIndex = 344;
			label8.BackColor = System.Drawing.Color.Silver;
			label8.Location = new System.Drawing.Point(4, 184);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(821, 1);
			label8.TabIndex = 345;
			label9.BackColor = System.Drawing.Color.Silver;
			label9.Location = new System.Drawing.Point(4, 212);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(821, 1);
			label9.TabIndex = 346;
			label10.BackColor = System.Drawing.Color.Silver;
			label10.Location = new System.Drawing.Point(4, 240);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(821, 1);
			label10.TabIndex = 347;
			label12.BackColor = System.Drawing.Color.Silver;
			label12.Location = new System.Drawing.Point(4, 268);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(821, 1);
			label12.TabIndex = 348;
			label41.BackColor = System.Drawing.Color.Silver;
			label41.Location = new System.Drawing.Point(4, 296);
			label41.Name = "label41";
			label41.Size = new System.Drawing.Size(821, 1);
			label41.TabIndex = 349;
			label42.BackColor = System.Drawing.Color.Silver;
			label42.Location = new System.Drawing.Point(4, 324);
			label42.Name = "label42";
			label42.Size = new System.Drawing.Size(821, 1);
			label42.TabIndex = 350;
			label51.BackColor = System.Drawing.Color.Silver;
			label51.Location = new System.Drawing.Point(4, 352);
			label51.Name = "label51";
			label51.Size = new System.Drawing.Size(821, 1);
			label51.TabIndex = 351;
			label52.BackColor = System.Drawing.Color.Silver;
			label52.Location = new System.Drawing.Point(4, 380);
			label52.Name = "label52";
			label52.Size = new System.Drawing.Size(821, 1);
			label52.TabIndex = 352;
			label53.BackColor = System.Drawing.Color.Silver;
			label53.Location = new System.Drawing.Point(4, 410);
			label53.Name = "label53";
			label53.Size = new System.Drawing.Size(821, 1);
			label53.TabIndex = 353;
			panel1.Controls.Add(this.label28);
			panel1.Controls.Add(this.out1);
			panel1.Controls.Add(this.label23);
			panel1.Controls.Add(this.label24);
			panel1.Controls.Add(this.label25);
			panel1.Controls.Add(this.label27);
			panel1.Controls.Add(this.label26);
			panel1.Controls.Add(this.label29);
			panel1.Controls.Add(this.label30);
			panel1.Controls.Add(this.out2);
			panel1.Controls.Add(this.out3);
			panel1.Controls.Add(this.out4);
			panel1.Controls.Add(this.out5);
			panel1.Controls.Add(this.out6);
			panel1.Controls.Add(this.out_12);
			panel1.Controls.Add(this.out7);
			panel1.Controls.Add(this.label49);
			panel1.Controls.Add(this.out8);
			panel1.Controls.Add(this.label50);
			panel1.Controls.Add(this.out9);
			panel1.Controls.Add(this.label47);
			panel1.Controls.Add(this.out10);
			panel1.Controls.Add(this.label48);
			panel1.Controls.Add(this.out11);
			panel1.Controls.Add(this.label45);
			panel1.Controls.Add(this.group18_1);
			panel1.Controls.Add(this.label46);
			panel1.Controls.Add(this.group18_2);
			panel1.Controls.Add(this.label40);
			panel1.Controls.Add(this.alarm_18);
			panel1.Controls.Add(this.Bus_label);
			panel1.Controls.Add(this.war_18);
			panel1.Controls.Add(this.Bst_label);
			panel1.Controls.Add(this.group19_1);
			panel1.Controls.Add(this.label43);
			panel1.Controls.Add(this.group19_2);
			panel1.Controls.Add(this.label44);
			panel1.Controls.Add(this.alarm_19);
			panel1.Controls.Add(this.war_32);
			panel1.Controls.Add(this.war_19);
			panel1.Controls.Add(this.alarm_32);
			panel1.Controls.Add(this.group20_1);
			panel1.Controls.Add(this.group32_2);
			panel1.Controls.Add(this.group20_2);
			panel1.Controls.Add(this.group32_1);
			panel1.Controls.Add(this.alarm_20);
			panel1.Controls.Add(this.war_31);
			panel1.Controls.Add(this.war_20);
			panel1.Controls.Add(this.alarm_31);
			panel1.Controls.Add(this.group21_1);
			panel1.Controls.Add(this.group31_2);
			panel1.Controls.Add(this.group21_2);
			panel1.Controls.Add(this.group31_1);
			panel1.Controls.Add(this.alarm_21);
			panel1.Controls.Add(this.war_30);
			panel1.Controls.Add(this.war_21);
			panel1.Controls.Add(this.alarm_30);
			panel1.Controls.Add(this.group22_1);
			panel1.Controls.Add(this.group30_2);
			panel1.Controls.Add(this.group22_2);
			panel1.Controls.Add(this.group30_1);
			panel1.Controls.Add(this.alarm_22);
			panel1.Controls.Add(this.war_29);
			panel1.Controls.Add(this.war_22);
			panel1.Controls.Add(this.alarm_29);
			panel1.Controls.Add(this.label31);
			panel1.Controls.Add(this.group29_2);
			panel1.Controls.Add(this.label32);
			panel1.Controls.Add(this.group29_1);
			panel1.Controls.Add(this.label33);
			panel1.Controls.Add(this.war_28);
			panel1.Controls.Add(this.label34);
			panel1.Controls.Add(this.alarm_28);
			panel1.Controls.Add(this.group23_1);
			panel1.Controls.Add(this.group28_2);
			panel1.Controls.Add(this.group23_2);
			panel1.Controls.Add(this.group28_1);
			panel1.Controls.Add(this.alarm_23);
			panel1.Controls.Add(this.label35);
			panel1.Controls.Add(this.war_23);
			panel1.Controls.Add(this.label36);
			panel1.Controls.Add(this.group24_1);
			panel1.Controls.Add(this.label37);
			panel1.Controls.Add(this.group24_2);
			panel1.Controls.Add(this.label38);
			panel1.Controls.Add(this.alarm_24);
			panel1.Controls.Add(this.label39);
			panel1.Controls.Add(this.war_24);
			panel1.Controls.Add(this.war_27);
			panel1.Controls.Add(this.group25_1);
			panel1.Controls.Add(this.alarm_27);
			panel1.Controls.Add(this.group25_2);
			panel1.Controls.Add(this.group27_2);
			panel1.Controls.Add(this.alarm_25);
			panel1.Controls.Add(this.group27_1);
			panel1.Controls.Add(this.war_25);
			panel1.Controls.Add(this.war_26);
			panel1.Controls.Add(this.group26_1);
			panel1.Controls.Add(this.alarm_26);
			panel1.Controls.Add(this.group26_2);
			panel1.Location = new System.Drawing.Point(3, 421);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(873, 349);
			panel1.TabIndex = 354;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.label52);
			this.Controls.Add(this.label51);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.gbox_Channel_4);
			this.Controls.Add(this.gbox_Channel_3);
			this.Controls.Add(this.gbox_Channel_2);
			this.Controls.Add(this.gbox_Channel_1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.xVeS_label);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.xS1J_label);
			this.Controls.Add(this.xSJ_label);
			this.Controls.Add(this.xSL_label);
			this.Controls.Add(this.jump_label_3);
			this.Controls.Add(this.jump_label_2);
			this.Controls.Add(this.jump_label_1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label_right_location);
			this.Name = "MK20MK30LogicBuffersConfigForm";
			this.Size = new System.Drawing.Size(883, 781);
			gbox_Channel_1.ResumeLayout(false);
			gbox_Channel_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(ch1_war_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_war_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch1_alarm_1)).EndInit();
			gbox_Channel_3.ResumeLayout(false);
			gbox_Channel_3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(ch3_war_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_war_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch3_alarm_1)).EndInit();
			gbox_Channel_4.ResumeLayout(false);
			gbox_Channel_4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(ch4_war_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_war_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch4_alarm_1)).EndInit();
			out1.ResumeLayout(false);
			out2.ResumeLayout(false);
			out3.ResumeLayout(false);
			out4.ResumeLayout(false);
			out5.ResumeLayout(false);
			out6.ResumeLayout(false);
			out7.ResumeLayout(false);
			out8.ResumeLayout(false);
			out9.ResumeLayout(false);
			out10.ResumeLayout(false);
			out11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(war_32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(war_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(alarm_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_alarm_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ch2_war_13)).EndInit();
			out_12.ResumeLayout(false);
			gbox_Channel_2.ResumeLayout(false);
			gbox_Channel_2.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.userControl1BindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
        #endregion
    }
}
