using System;
using System.Linq;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using ModbusRTU;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>Calibration editors (009 MK22 DC, 023 MK22 AC, 024 MK20/MK30), hosted as the program hosts them.</summary>
    public class CalibrationTests
    {
        /// <summary>Loads the shipped profile, finds the node with this GuiNode and installs the editor on it
        /// (SetSupervisor, then SetData with all of the node's parameters), shown in a window.</summary>
        internal static T Host<T>(string model, string guiNode, out ModuleSupervisor supervisor, out XmlStructConfig node)
            where T : Control, IConfigEditor, new()
        {
            ModuleProfile profile = CoreTests.LoadProfile(model, "mlayouts/");
            node = profile.Config.SubStructs.Single(s => s.NodeTypeName == guiNode);
            supervisor = new ModuleSupervisor(profile, new ModbusRTUCommunicator(1, 100));
            T editor = new T();
            Form window = new Form { Width = 1350, Height = 700 };
            editor.Dock = DockStyle.Fill;
            window.Controls.Add(editor);
            window.Show();
            editor.SetSupervisor(supervisor);
            editor.SetData(ModuleProfile.GetAllParameters(node, null, true), node.Commands);
            return editor;
        }

        internal static TC Find<TC>(Control editor, string name) where TC : Control
        {
            return (TC)editor.Controls.Find(name, true).Single();
        }

        private static XmlParameter Param(XmlStructConfig node, string tag)
        {
            return ModuleProfile.GetAllParameters(node, null, true).Single(p => p.Tag.EndsWith("." + tag));
        }

        /// <summary>A read answered by the module: the register gets the bytes of this value (as after a
        /// read transaction), then the editor gets the refresh event.</summary>
        internal static void Reading(IConfigEditor editor, XmlParameter p, object value)
        {
            PropertyRegister answer = new PropertyRegister(p.UnderlyingRegister.Address, p.UnderlyingRegister.Length, ERegisterAccessMode.ReadOnly, 0);
            p.RegType.CommitValue(value, answer.GetContent(), 0);
            p.UnderlyingRegister.PushResultReading(answer, new PropertyRegister.ContentChangedEventArgs(true));
            editor.UpdateParameter(p.Tag);
        }

        [Fact]
        public void MK30BottomAndTopReadingsGiveCoefficientsShownAndSet()
        {
            ModuleSupervisor supervisor; XmlStructConfig node;
            var form = Host<MK20MK30Calibration.MK20MK30CalibrationForm>("MK30", "MK20MK30Calibration", out supervisor, out node);
            Find<CheckBox>(form, "ch1_checkbox").Checked = true;
            Find<NumericUpDown>(form, "lcd_curr_min").Value = 4;
            Find<NumericUpDown>(form, "lcd_curr_max").Value = 20;

            Reading(form, Param(node, "Channel_1.sense_curr"), 8.0f);           // shown as 8.00 * 100
            Assert.Equal("00800", Find<Label>(form, "ch1_curr_state").Text);
            Find<Button>(form, "cur_bottom_btn").PerformClick();
            Reading(form, Param(node, "Channel_1.sense_curr"), 40.0f);
            Find<Button>(form, "cur_top_btn").PerformClick();

            // (4 mA at 800, 20 mA at 4000): B = 16/3200 = 0.005, stored divided by 4; A = 4 - 800 * 0.005 = 0
            Assert.Equal("800", Find<TextBox>(form, "ch1_curr_min").Text);
            Assert.Equal("4000", Find<TextBox>(form, "ch1_curr_max").Text);
            Assert.Equal("0.00125", Find<TextBox>(form, "ch1_curr_cofB").Text);
            Assert.Equal(0.00125f, Param(node, "Channel_1.curr_coef_B").Value);
            Assert.True(Param(node, "Channel_1.curr_coef_B").IsValueChanged);
            Assert.Equal("0", Find<TextBox>(form, "ch1_curr_cofA").Text);
            Assert.Equal("0", Find<TextBox>(form, "ch2_curr_min").Text);      // unchecked channel untouched
        }

        [Fact]
        public void MK20ProfileRelabelsTheFormAndTakesPeakReferencesFromTheCurrentButton()
        {
            ModuleSupervisor supervisor; XmlStructConfig node;
            var form = Host<MK20MK30Calibration.MK20MK30CalibrationForm>("MK20", "MK20MK30Calibration", out supervisor, out node);
            Assert.Equal("Расчет постоянной составляющей\n(тока, напряжения датчика)", Find<Label>(form, "labelCalcCurrent").Text);
            Assert.Equal("Минимальный уровень виброперемещения, мкм", Find<Label>(form, "labelMinVibrop").Text);
            Assert.IsType<NumericUpDown>(form.Controls["lcd_peak_min"]);
            Assert.False(Find<Label>(form, "labelSKZ").Visible);
            Assert.False(Find<NumericUpDown>(form, "ch1_vrms_min_peak").Visible);
            NumericUpDown last = Find<NumericUpDown>(form, "ch1_var_phase_correct");
            Assert.Equal(last.Bottom + 10, form.Controls["groupBox1"].Height);

            Find<CheckBox>(form, "ch1_checkbox").Checked = true;
            Reading(form, Param(node, "Channel_1.sense_curr"), 8.0f);
            Find<Button>(form, "cur_bottom_btn").PerformClick();
            Assert.Equal("800", Find<TextBox>(form, "ch1_curr_min").Text);
            Assert.Equal("800", Find<TextBox>(form, "ch1_peak_peak_coff_min").Text);
        }

        /// <summary>Closes the message box that the next click opens (it runs modally on this thread).</summary>
        internal static void CloseNextMessageBox()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    timer.Stop();
                    f.Close();
                }
            };
            timer.Start();
        }

        private static void Click(Control editor, string button)
        {
            CloseNextMessageBox();
            Find<Button>(editor, button).PerformClick();
        }

        [Fact]
        public void MK22DcButtonsSetInAdcMinAndMaxOfTheChosenChannelFromTheAdcReading()
        {
            ModuleSupervisor supervisor; XmlStructConfig node;
            var form = Host<Calvotro.ModuleConfigurator.MK22CalibrationDC.CalibrationDcForm>("MK22", "MK22CalibrationDC", out supervisor, out node);
            Assert.False(Find<Button>(form, "buttonBottomCh2").Enabled);
            XmlParameter logicOff = supervisor.GetGlobalParameter("LogicOffUser");
            PropertyRegister answer = new PropertyRegister(logicOff.UnderlyingRegister.Address, 2, ERegisterAccessMode.ReadOnly, 0);
            answer.GetContent()[0] = 1;
            logicOff.UnderlyingRegister.PushResultReading(answer, new PropertyRegister.ContentChangedEventArgs(true));

            Reading(form, Param(node, "Channel2_Constant_ADC"), (ushort)1234);
            Assert.Equal("1234", Find<TextBox>(form, "textBoxCh2").Text);
            Assert.True(Find<Button>(form, "buttonBottomCh2").Enabled);   // logic off: calibration allowed
            Click(form, "buttonBottomCh2");
            Reading(form, Param(node, "Channel2_Constant_ADC"), (ushort)3456);
            Click(form, "buttonTopCh2");

            Assert.Equal((ushort)1234, supervisor.FindParameterByTagAndAddress("InAdcMin0728").Value);
            Assert.Equal((ushort)3456, supervisor.FindParameterByTagAndAddress("InAdcMax072A").Value);
            Assert.Null(supervisor.FindParameterByTagAndAddress("InAdcMin0628").Value);
            Click(form, "buttonBottomCh1");                                // channel 1 has no reading: nothing set
            Assert.Null(supervisor.FindParameterByTagAndAddress("InAdcMin0628").Value);
        }
    }
}
