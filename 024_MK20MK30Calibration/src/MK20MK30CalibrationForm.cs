/*
 * Declares part of a Windows Forms user control that serves as a configuration editor for a
 * calibration module. It keeps a module supervisor, a sorted lookup of parameters, a sorted lookup
 * from names to controls, and which module type is current, which starts as MK20. It also declares
 * the control fields for four channels, each channel getting the same set. The only method here,
 * Dispose, releases the components container before handing off to the base control.
 */
namespace MK20MK30Calibration
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Calvotro.ModuleConfigurator.InterfacesForPlugins;
    using Calvotro.ModuleConfigurator.Supervisor;
    using Calvotro.ModuleConfigurator.XmlProfileProvider;
    using Calvotro.ModuleConfigurator.CustomViewAttributes;
    
    /// <summary>
    /// Конфигуратор модуля обработки для измерителей MK20MK30.
    /// </summary>
    [NodeTypeName("MK20MK30Calibration")]
    public partial class MK20MK30CalibrationForm : UserControl, IConfigEditor
    {
        
        #region Поля
        /// <summary>
        /// Контроллер, содержащий методы работы с физическим устройством и его моделью.
        /// </summary>
        private ModuleSupervisor supervisor;

        /// <summary>
        /// Сгруппированные параметры.
        /// </summary>
        private SortedDictionary<string, XmlParameter> parameters;

        /// <summary>
        /// Словарь, хранящий связи параметров и контролов для автоматического заполнения и сбора значений.
        /// </summary>
        /// <example>
        /// groupName + "_" + paramName
        /// ControlParams_countSpectrParams - имя контрола
        /// The name of the control.
        /// For example it's "ControlParams_countSpectrParams" = groupName + "_" paramName.
        /// </example>
        private SortedDictionary<string, Control> controls;

        /// <summary>
        /// Current opened device
        /// </summary>
        private TypeOfModule currentModule = TypeOfModule.MK20;

        #endregion
        #region Методы

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path. In that case no managed objects are
            // touched and only the base cleanup runs. The null check covers a control that never
            // created a components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This must run in both branches. The base Control.Dispose releases the window handle
            // and disposes the child controls, which includes every control field below.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Fields prefixed chN_, with N from 1 to 4, repeat one identical set of controls per
        /// channel. A change to one channel's set normally has to be made for the other three as
        /// well.
        /// </summary>
        private Label label11;
        private Label label10;
        private Label label7;
        private GroupBox groupBox4;
        /// <summary>
        /// Each channel has four state labels, one per quantity: curr, vrms_fixed_coff,
        /// vrms_var_coff and peak_peak_coff. These are the same four quantities that have min and
        /// max text boxes.
        /// </summary>
        private Label ch4_peak_peak_coff_state;
        private Label ch4_vrms_var_coff_state;
        private Label ch4_vrms_fixed_coff_state;
        private Label ch4_curr_state;
        /// <summary>
        /// A single phase text box per channel, with no min/max pair.
        /// </summary>
        private TextBox ch4_phase;
        /// <summary>
        /// Min and max are separate text boxes, so nothing in the control type itself keeps min at
        /// or below max.
        /// </summary>
        private TextBox ch4_peak_peak_coff_max;
        private TextBox ch4_peak_peak_coff_min;
        private TextBox ch4_vrms_var_coff_max;
        private TextBox ch4_vrms_var_coff_min;
        private TextBox ch4_vrms_fixed_coff_max;
        private TextBox ch4_vrms_fixed_coff_min;
        private TextBox ch4_curr_max;
        private TextBox ch4_curr_min;
        private GroupBox groupBox3;
        private Label ch3_peak_peak_coff_state;
        private Label ch3_vrms_var_coff_state;
        private Label ch3_vrms_fixed_coff_state;
        private Label ch3_curr_state;
        private TextBox ch3_phase;
        private TextBox ch3_peak_peak_coff_max;
        private TextBox ch3_peak_peak_coff_min;
        private TextBox ch3_vrms_var_coff_max;
        private TextBox ch3_vrms_var_coff_min;
        private TextBox ch3_vrms_fixed_coff_max;
        private TextBox ch3_vrms_fixed_coff_min;
        private TextBox ch3_curr_max;
        private TextBox ch3_curr_min;
        private GroupBox groupBox2;
        private Label ch2_peak_peak_coff_state;
        private Label ch2_vrms_var_coff_state;
        private Label ch2_vrms_fixed_coff_state;
        private Label ch2_curr_state;
        private TextBox ch2_phase;
        private TextBox ch2_peak_peak_coff_max;
        private TextBox ch2_peak_peak_coff_min;
        private TextBox ch2_vrms_var_coff_max;
        private TextBox ch2_vrms_var_coff_min;
        private TextBox ch2_vrms_fixed_coff_max;
        private TextBox ch2_vrms_fixed_coff_min;
        private TextBox ch2_curr_max;
        private TextBox ch2_curr_min;
        /// <summary>
        /// Has no channel prefix, so one value is shared by all four channels.
        /// </summary>
        private NumericUpDown freq_gen;
        private Label label9;
        private Label label8;
        /// <summary>
        /// The lcd_ out, vrms and curr limits are shared across channels and are NumericUpDown.
        /// Their lcd_peak counterparts further down are text boxes instead.
        /// </summary>
        private NumericUpDown lcd_out_max;
        private NumericUpDown lcd_out_min;
        private Label label6;
        /// <summary>
        /// Buttons come in top/bottom pairs for vrms and cur, declared beside the matching lcd_
        /// min/max spinners.
        /// </summary>
        private Button vrms_top_btn;
        private Button vrms_bottom_btn;
        private NumericUpDown lcd_vrms_max;
        private NumericUpDown lcd_vrms_min;
        private Button cur_top_btn;
        private Button cur_bottom_btn;
        private NumericUpDown lcd_curr_max;
        private NumericUpDown lcd_curr_min;
        /// <summary>
        /// Group holding one checkbox per channel. The declaration order 3, 4, 2, 1 does not affect
        /// anything at runtime.
        /// </summary>
        private GroupBox channelsChecker;
        private CheckBox ch3_checkbox;
        private CheckBox ch4_checkbox;
        private CheckBox ch2_checkbox;
        private CheckBox ch1_checkbox;
        private Label label5;
        private Label labelCalcPeak;
        private Label labelCalcOborot;
        private Label labelCalcCommonParam;
        private Label labelCalcCurrent;
        private GroupBox groupBox1;
        private Label ch1_peak_peak_coff_state;
        private Label ch1_vrms_var_coff_state;
        private Label ch1_vrms_fixed_coff_state;
        private Label ch1_curr_state;
        private TextBox ch1_phase;
        private TextBox ch1_peak_peak_coff_max;
        private TextBox ch1_peak_peak_coff_min;
        private TextBox ch1_vrms_var_coff_max;
        private TextBox ch1_vrms_var_coff_min;
        private TextBox ch1_vrms_fixed_coff_max;
        private TextBox ch1_vrms_fixed_coff_min;
        private TextBox ch1_curr_max;
        private TextBox ch1_curr_min;
        private Label label13;
        private Label label12;
        /// <summary>
        /// The cofA/cofB pairs cover the same four quantities as the min/max boxes under shorter
        /// names: curr, fix, var and peak. The names should stay as they are, because lookup by
        /// control name depends on them.
        /// </summary>
        private TextBox ch1_peak_cofB;
        private TextBox ch1_peak_cofA;
        private TextBox ch1_var_cofB;
        private TextBox ch1_var_cofA;
        private TextBox ch1_fix_cofB;
        private TextBox ch1_fix_cofA;
        private TextBox ch1_curr_cofB;
        private TextBox ch1_curr_cofA;
        private Label labelCurrent;
        private Label labelCommonParam;
        private Label labelOborot;
        private Label labelPeak;
        private Label label18;
        private Label label20;
        private Label labelMinVibrop;
        private Label labelSKZ;
        private Label lableMinSpectr;
        private Label labelMinPhase;
        private PictureBox pictureBox1;
        private Label label19;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        /// <summary>
        /// Each channel has a further A/B pair for its output, named coeff_out_A and coeff_out_B.
        /// This pattern differs from the cofA/cofB naming.
        /// </summary>
        private TextBox ch1_coeff_out_B;
        private TextBox ch1_coeff_out_A;
        private Label label30;
        private TextBox ch2_coeff_out_B;
        private TextBox ch2_coeff_out_A;
        private Label label31;
        private Label label32;
        private TextBox ch2_peak_cofB;
        private TextBox ch2_peak_cofA;
        private TextBox ch2_var_cofB;
        private TextBox ch2_var_cofA;
        private TextBox ch2_fix_cofB;
        private TextBox ch2_fix_cofA;
        private TextBox ch2_curr_cofB;
        private TextBox ch2_curr_cofA;
        private TextBox ch3_coeff_out_B;
        private TextBox ch3_coeff_out_A;
        private Label label33;
        private Label label34;
        private TextBox ch3_peak_cofB;
        private TextBox ch3_peak_cofA;
        private TextBox ch3_var_cofB;
        private TextBox ch3_var_cofA;
        private TextBox ch3_fix_cofB;
        private TextBox ch3_fix_cofA;
        private TextBox ch3_curr_cofB;
        private TextBox ch3_curr_cofA;
        private TextBox ch4_coeff_out_B;
        private TextBox ch4_coeff_out_A;
        private Label label35;
        private Label label36;
        private TextBox ch4_peak_cofB;
        private TextBox ch4_peak_cofA;
        private TextBox ch4_var_cofB;
        private TextBox ch4_var_cofA;
        private TextBox ch4_fix_cofB;
        private TextBox ch4_fix_cofA;
        private TextBox ch4_curr_cofB;
        private TextBox ch4_curr_cofA;
        /// <summary>
        /// Unlike the other lcd_ limits, these peak bounds are plain text boxes. Their contents are
        /// therefore free text with no built-in numeric range.
        /// </summary>
        private TextBox lcd_peak_min;
        private TextBox lcd_peak_max;
        /// <summary>
        /// One reset button plus a separate reset_zoffset button, declared near the per-channel
        /// output limits.
        /// </summary>
        private Button btnReset;
        /// <summary>
        /// Output limits per channel are NumericUpDown, so each value stays within the spinner's
        /// Minimum and Maximum.
        /// </summary>
        private NumericUpDown ch4_out_max;
        private NumericUpDown ch4_out_min;
        private NumericUpDown ch3_out_max;
        private NumericUpDown ch3_out_min;
        private NumericUpDown ch2_out_max;
        private NumericUpDown ch2_out_min;
        private NumericUpDown ch1_out_max;
        private NumericUpDown ch1_out_min;
        /// <summary>
        /// Helper label placed next to the reset_zoffset button.
        /// </summary>
        private Label labelZOffsetHelper;
        private Button reset_zoffset;
        private Label label1;
        /// <summary>
        /// ch1_corr_phase_coff is declared apart from the other ch1 spinners near the end. Each
        /// channel has the same five spinners: corr_phase_coff, vrms_min_peak, var_phase_correct,
        /// fft_fixed_mag_error and vrms_min_phase_detect.
        /// </summary>
        private NumericUpDown ch1_corr_phase_coff;
        private NumericUpDown ch4_vrms_min_phase_detect;
        private NumericUpDown ch4_fft_fixed_mag_error;
        private NumericUpDown ch4_var_phase_correct;
        private NumericUpDown ch4_vrms_min_peak;
        private NumericUpDown ch4_corr_phase_coff;
        private NumericUpDown ch3_vrms_min_phase_detect;
        private NumericUpDown ch3_fft_fixed_mag_error;
        private NumericUpDown ch3_var_phase_correct;
        private NumericUpDown ch3_vrms_min_peak;
        private NumericUpDown ch3_corr_phase_coff;
        private NumericUpDown ch2_vrms_min_phase_detect;
        private NumericUpDown ch2_fft_fixed_mag_error;
        private NumericUpDown ch2_var_phase_correct;
        private NumericUpDown ch2_vrms_min_peak;
        private NumericUpDown ch2_corr_phase_coff;
        private NumericUpDown ch1_vrms_min_phase_detect;
        private NumericUpDown ch1_fft_fixed_mag_error;
        private NumericUpDown ch1_var_phase_correct;
        /// <summary>
        /// This is the last of the five ch1 spinners. Together with ch1_corr_phase_coff it
        /// completes the set that channels 2 to 4 declare as contiguous blocks.
        /// </summary>
        private NumericUpDown ch1_vrms_min_peak;
    }
}
