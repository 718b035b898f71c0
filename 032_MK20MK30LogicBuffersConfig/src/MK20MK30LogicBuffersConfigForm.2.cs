using System;
using System.Windows.Forms;
using System.ComponentModel;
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
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
        #endregion
    }
}
