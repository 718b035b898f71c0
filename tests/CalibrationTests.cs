/*
 * Drives the calibration editors inside a real, visible Form, either offline on a loaded profile
 * or against the simulated module over Modbus RTU. Host installs an editor the way the program
 * does, and Find and Param look up its controls and the node's parameters by name or tag suffix.
 * Click and CloseNextMessageBox start a WinForms timer before a button press, so that the modal
 * box the press opens is closed. In the connected tests the steps run in a fixed order: Poke the
 * module memory, Connect and wait for the node to be read, press buttons while Until pumps
 * messages, StopRefreshing, check the parameter values, then Upload and Peek the module memory.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModbusRTU;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ModuleConfigurator.Tests
{
    /// <summary>Calibration editors (009 MK22 DC, 023 MK22 AC, 024 MK20/MK30) installed on their node of the
    /// shipped profile as the program installs them: SetSupervisor, then SetData with all of the node's parameters.</summary>
    public class CalibrationTests
    {
        /// <summary>
        /// Looks only at the root's direct SubStructs, and Single throws if no node, or more than
        /// one, has that NodeTypeName. The window is shown before SetSupervisor and SetData, so the
        /// editor already has its handle and layout when it receives the data.
        /// </summary>
        internal static T Host<T>(ModuleProfile profile, ModuleSupervisor supervisor, string guiNode, out XmlStructConfig node)
            where T : Control, IConfigEditor, new()
        {
            node = profile.Config.SubStructs.Single(s => s.NodeTypeName == guiNode);
            T editor = new T();
            Form window = new Form { Width = 1400, Height = 700 };
            editor.Dock = DockStyle.Fill;
            window.Controls.Add(editor);
            window.Show();
            editor.SetSupervisor(supervisor);
            // This is the same parameter list that Param searches and that Connect later hands to
            // the refresh loop.
            editor.SetData(ModuleProfile.GetAllParameters(node, null, true), node.Commands);
            return editor;
        }

        /// <summary>
        /// Searches all nested controls. Single throws if the name is missing or used twice, and
        /// the cast throws if the control is of another type.
        /// </summary>
        internal static TC Find<TC>(Control editor, string name) where TC : Control
        {
            return (TC)editor.Controls.Find(name, true).Single();
        }

        internal static XmlParameter Param(XmlStructConfig node, string tag)
        {
            // Matches on the tag's ending after a dot, so "Channel_1.sense_curr" finds the full
            // tag whatever prefix the node puts before it. A tag with nothing before it would not
            // match.
            return ModuleProfile.GetAllParameters(node, null, true).Single(p => p.Tag.EndsWith("." + tag));
        }

        /// <summary>Closes the message box that the next click opens (it runs modally on this thread).</summary>
        internal static void CloseNextMessageBox()
        {
            // A WinForms timer ticks on the UI thread, and the modal box's own message loop pumps
            // those ticks, so the handler runs while the box is open. The timer keeps ticking
            // every 100 ms until it finds a modal form.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the forms before any is closed, because closing one changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    timer.Stop();
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The closer must be started before PerformClick, because the click does not return until
        /// the modal box it opens is closed.
        /// </summary>
        internal static void Click(Control editor, string button)
        {
            CloseNextMessageBox();
            Find<Button>(editor, button).PerformClick();
        }

        [Fact]
        public void MK20ProfileRelabelsTheFormAndTakesPeakReferencesFromTheCurrentButton()
        {
            ModuleProfile profile = CoreTests.LoadProfile("MK20", "mlayouts/");
            var supervisor = new ModuleSupervisor(profile, new ModbusRTUCommunicator(1, 100));
            XmlStructConfig node;
            var form = Host<MK20MK30Calibration.MK20MK30CalibrationForm>(profile, supervisor, "MK20MK30Calibration", out node);
            Assert.Equal("Расчет постоянной составляющей\n(тока, напряжения датчика)", Find<Label>(form, "labelCalcCurrent").Text);
            Assert.Equal("Минимальный уровень виброперемещения, мкм", Find<Label>(form, "labelMinVibrop").Text);
            Assert.IsType<NumericUpDown>(form.Controls["lcd_peak_min"]);
            Assert.False(Find<Label>(form, "labelSKZ").Visible);
            Assert.False(Find<NumericUpDown>(form, "ch1_vrms_min_peak").Visible);
            NumericUpDown last = Find<NumericUpDown>(form, "ch1_var_phase_correct");
            // The group box is expected to be resized so that it ends 10 pixels below its last
            // visible control.
            Assert.Equal(last.Bottom + 10, form.Controls["groupBox1"].Height);

            // A reading as read from the module: the register gets its bytes, then the refresh event.
            XmlParameter current = Param(node, "Channel_1.sense_curr");
            // A separate 4-byte read-only register at the same address plays the module's answer.
            // CommitValue writes 8.0 into it at offset 0, and PushResultReading hands that content
            // to the parameter's own register.
            PropertyRegister answer = new PropertyRegister(current.UnderlyingRegister.Address, 4, ERegisterAccessMode.ReadOnly, 0);
            current.RegType.CommitValue(8.0f, answer.GetContent(), 0);
            current.UnderlyingRegister.PushResultReading(answer, new PropertyRegister.ContentChangedEventArgs(true));
            form.UpdateParameter(current.Tag);
            Find<CheckBox>(form, "ch1_checkbox").Checked = true;
            Find<Button>(form, "cur_bottom_btn").PerformClick();
            // The 8.0 mA reading becomes 800 (the reading times 100) in both the current and the
            // peak minimum boxes, because the MK20 profile takes peak references from the current
            // button.
            Assert.Equal("800", Find<TextBox>(form, "ch1_curr_min").Text);
            Assert.Equal("800", Find<TextBox>(form, "ch1_peak_peak_coff_min").Text);
        }
    }

    /// <summary>The calibration editors with the program connected to the simulated module over RS485 (Modbus RTU):
    /// live values are refreshed from the module's memory, and the host's "write structure" uploads what they set.</summary>
    public class CalibrationModuleTests : IClassFixture<SimulatedModule>
    {
        /// <summary>
        /// Used as milliseconds, both for the connection wait and by Until, which makes 10000 / 20
        /// = 500 passes of 20 ms.
        /// </summary>
        private const int Wait = 10000;
        private readonly SimulatedModule _module;

        public CalibrationModuleTests(SimulatedModule module)
        {
            _module = module;
        }

        /// <summary>
        /// Pumps messages on each pass with DoEvents, so that WinForms timers (including the
        /// message box closer) and queued control updates can run on this thread while the test
        /// waits.
        /// </summary>
        private static void Until(Func<bool> done, string what)
        {
            for (int i = 0; i < Wait / 20 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), what);
        }

        /// <summary>Connects, installs the editor on the node as the host does on selection, reads the node
        /// (the host's "read structure", then UpdateAll), polls LogicOffUser and refreshes the node's values.</summary>
        private T Connect<T>(string model, string guiNode, out ModuleSupervisor supervisor, out XmlStructConfig node)
            where T : Control, IConfigEditor, new()
        {
            ModuleProfile profile = CoreTests.LoadProfile(model, "mlayouts/");
            // The Modbus request timeout is taken from the profile, so the simulated module is
            // polled with the same timing the profile specifies.
            var sup = new ModuleSupervisor(profile, new ModbusRTUCommunicator(SimulatedModule.RtuAddress, (int)profile.RequestTimeout));
            var connected = new ManualResetEventSlim();
            sup.ConnectStatusEvent += (s, e) => { if (e.ConnectStatus) connected.Set(); };
            sup.Plug(_module.Port, 19200);
            Assert.True(connected.Wait(Wait), "no link with the simulated module\n" + _module.Log);
            supervisor = sup;

            // LogicOffUser is requested and awaited until its Value is no longer null, so it is
            // known before the editor is hosted.
            XmlParameter logicOff = sup.GetGlobalParameter("LogicOffUser");
            sup.Download(logicOff, true, false, 3);
            Until(() => logicOff.Value != null, "LogicOffUser was not read\n" + _module.Log);

            T editor = CalibrationTests.Host<T>(profile, sup, guiNode, out node);
            // registers starts at int.MaxValue so the wait cannot finish before the read callback
            // reports the real register count. read is incremented with Interlocked because
            // progress events may arrive on another thread.
            int registers = int.MaxValue, read = 0;
            sup.ReadingProgressEvent += (s, e) => Interlocked.Increment(ref read);
            sup.DownloadParameters(node, true, false, (max, message) => registers = max);
            Until(() => read >= registers, "the node was not read\n" + _module.Log);
            // UpdateAll runs only after the whole node has been read, so the editor first shows
            // the module's values. Only then are the refresh events wired up and the refresh loop
            // started.
            editor.UpdateAll();
            sup.ParameterValueRefreshedEvent += (s, e) => editor.UpdateParameter(e.Tag);
            sup.RefreshingParameters = ModuleProfile.GetAllParameters(node, null, true);
            sup.StartRefreshing();
            return editor;
        }

        /// <summary>
        /// Uploads the whole struct, then polls the module memory for up to 100 × 50 ms = 5 s
        /// before the final assertion.
        /// </summary>
        private void Upload(ModuleSupervisor supervisor, XmlStructConfig config, int address, byte[] expected)
        {
            supervisor.UploadParameters(config, null);
            for (int i = 0; i < 100 && !_module.Peek(address, expected.Length).SequenceEqual(expected); i++)
                Thread.Sleep(50);
            Assert.Equal(expected, _module.Peek(address, expected.Length));
        }

        /// <summary>
        /// Each ushort becomes 2 bytes in BitConverter's machine order, so on a little-endian
        /// machine Words(11, 12) gives {11, 0, 12, 0}, the layout the simulated module's memory is
        /// poked and peeked in.
        /// </summary>
        private static byte[] Words(params ushort[] values)
        {
            return values.SelectMany(BitConverter.GetBytes).ToArray();
        }

        [Fact]
        public void MK22DcButtonsSetInAdcMinAndMaxOfTheChosenChannelFromTheModulesAdcAndTheyAreUploaded()
        {
            _module.Poke(0x002C, Words(1));                  // LogicOffUser: logic off, calibration allowed
            _module.Poke(0x0050, Words(0, 1234, 0, 0));      // Channel1..4_Constant_ADC
            _module.Poke(0x0628, Words(11, 12));
            _module.Poke(0x0728, Words(0, 0));
            ModuleSupervisor supervisor; XmlStructConfig node;
            var form = Connect<Calvotro.ModuleConfigurator.MK22CalibrationDC.CalibrationDcForm>("MK22", "MK22CalibrationDC", out supervisor, out node);
            var textBox = CalibrationTests.Find<TextBox>(form, "textBoxCh2");
            var bottom = CalibrationTests.Find<Button>(form, "buttonBottomCh2");
            // Channel 2's ADC word is the second one at 0x0050, which puts it at 0x0052, so the
            // text box must show 1234 before the bottom button is pressed.
            Until(() => textBox.Text == "1234" && bottom.Enabled, "no ADC value from the module\n" + _module.Log);
            // The bottom press stores the shown 1234 into InAdcMin for channel 2 (0x0728).
            // Changing 0x0052 afterwards feeds the top press.
            CalibrationTests.Click(form, "buttonBottomCh2");
            _module.Poke(0x0052, Words(3456));
            Until(() => textBox.Text == "3456", "the ADC value was not refreshed");
            CalibrationTests.Click(form, "buttonTopCh2");
            supervisor.StopRefreshing();

            Assert.Equal((ushort)1234, supervisor.FindParameterByTagAndAddress("InAdcMin0728").Value);
            Assert.Equal((ushort)3456, supervisor.FindParameterByTagAndAddress("InAdcMax072A").Value);
            Assert.Null(supervisor.FindParameterByTagAndAddress("InAdcMin0628").Value);   // channel 1 not chosen
            XmlStructConfig calibration = supervisor.Profile.Config.SubStructs.Single(s => s.Tag == "InAdc");
            Upload(supervisor, calibration, 0x0728, Words(1234, 3456));
            // Channel 1's calibration words at 0x0628 must keep 11 and 12 after the upload,
            // because the chosen channel was 2.
            Assert.Equal(Words(11, 12), _module.Peek(0x0628, 4));
            supervisor.Unplug();
        }

        [Fact]
        public void MK22AcWizardSetsTheSpansTakenAtBottomAndTopAndSwitchesTheSensorTestOffAndOnInTheModule()
        {
            _module.Poke(0x002C, Words(1));
            _module.Poke(0x0608, Words(1));                  // ValidCurrMinEna: sensor test on
            _module.Poke(0x1A18, Words(3000));               // FreqValidMax
            _module.Poke(0x1A30, Words(0, 0, 0, 0));         // AdcVar1fMin/Max, AdcVarPolyMin/Max
            _module.Poke(0x1A38, Words(500, 700));           // Adc1F, AdcPoly
            ModuleSupervisor supervisor; XmlStructConfig node;
            var form = Connect<Calvotro.ModuleConfigurator.MK22CalibrationAC.CalibrationAcForm>("MK22", "MK22CalibrationAC", out supervisor, out node);
            var next = CalibrationTests.Find<Button>(form, "btnNext");
            var span1F = CalibrationTests.Find<TextBox>(form, "textBoxAdc1FCh3");
            var spanPoly = CalibrationTests.Find<TextBox>(form, "textBoxAdcPolyCh3");
            Until(() => form.Enabled && next.Enabled && span1F.Text == "500", "no spans from the module\n" + _module.Log);

            // Pressing the start step must write 0 to ValidCurrMinEna (0x0608) in the module,
            // switching off the sensor test for the duration of the wizard.
            next.PerformClick();                                                      // "Начать"
            Until(() => _module.Peek(0x0608, 2).SequenceEqual(Words(0)), "the sensor test was not switched off");
            // The instruction label shows the FreqValidMax of 3000 read from 0x1A18.
            Assert.Contains("3000", CalibrationTests.Find<Label>(form, "lblMax").Text);
            next.PerformClick();                                                      // jumpers set: "Далее"
            // The bottom press takes the spans shown then (500 and 700) as minimums, and the poke
            // that follows supplies 2500 and 3500 for the top press.
            CalibrationTests.Click(form, "buttonBottomAmp");
            _module.Poke(0x1A38, Words(2500, 3500));
            Until(() => span1F.Text == "2500" && spanPoly.Text == "3500", "the spans were not refreshed");
            CalibrationTests.Click(form, "buttonTopAmp");
            // The closer is started before the finishing press, because that press opens a message
            // box too. It must also write 1 back to 0x0608.
            CalibrationTests.CloseNextMessageBox();
            next.PerformClick();                                                      // "Готово"
            Until(() => _module.Peek(0x0608, 2).SequenceEqual(Words(1)), "the sensor test was not switched on again");
            supervisor.StopRefreshing();

            // After the finishing step the wizard is back on its first tab.
            Assert.Equal(0, CalibrationTests.Find<TabControl>(form, "tabControl").SelectedIndex);
            Assert.Equal((ushort)500, supervisor.FindParameterByTagAndAddress("AdcVar1fMin1A30").Value);
            Assert.Equal((ushort)2500, supervisor.FindParameterByTagAndAddress("AdcVar1fMax1A32").Value);
            Assert.Equal((ushort)700, supervisor.FindParameterByTagAndAddress("AdcVarPolyMin1A34").Value);
            Assert.Equal((ushort)3500, supervisor.FindParameterByTagAndAddress("AdcVarPolyMax1A36").Value);
            XmlStructConfig calibration = supervisor.Profile.Config.SubStructs.Single(s => s.Tag == "AcCalibration");
            Upload(supervisor, calibration, 0x1A30, Words(500, 2500, 700, 3500));
            supervisor.Unplug();
        }

        [Fact]
        public void MK30BottomAndTopReadingsGiveCoefficientsThatAreShownSetAndUploaded()
        {
            _module.Poke(0x002C, Words(1));
            _module.Poke(0x3000, BitConverter.GetBytes(8.0f));          // Channel_1.sense_curr, mA
            _module.Poke(0x3010, new byte[8]);                          // Channel_1.curr_coef_A, _B
            ModuleSupervisor supervisor; XmlStructConfig node;
            var form = Connect<MK20MK30Calibration.MK20MK30CalibrationForm>("MK30", "MK20MK30Calibration", out supervisor, out node);
            CalibrationTests.Find<CheckBox>(form, "ch1_checkbox").Checked = true;
            // With channel 1 chosen, the 4 mA and 20 mA references are paired with the bottom and
            // top readings.
            CalibrationTests.Find<NumericUpDown>(form, "lcd_curr_min").Value = 4;
            CalibrationTests.Find<NumericUpDown>(form, "lcd_curr_max").Value = 20;
            var state = CalibrationTests.Find<Label>(form, "ch1_curr_state");

            // The state label shows the 8.00 mA reading times 100, zero-padded to five digits, so
            // 8.0 reads as "00800" and the later 40.0 reads as "04000".
            Until(() => state.Text == "00800", "no reading from the module\n" + _module.Log);   // 8.00 shown * 100
            CalibrationTests.Find<Button>(form, "cur_bottom_btn").PerformClick();
            _module.Poke(0x3000, BitConverter.GetBytes(40.0f));
            Until(() => state.Text == "04000", "the reading was not refreshed");
            CalibrationTests.Find<Button>(form, "cur_top_btn").PerformClick();
            supervisor.StopRefreshing();

            // (4 mA at 800, 20 mA at 4000): B = 16/3200 = 0.005, stored divided by 4; A = 4 - 800 * 0.005 = 0
            Assert.Equal("800", CalibrationTests.Find<TextBox>(form, "ch1_curr_min").Text);
            Assert.Equal("4000", CalibrationTests.Find<TextBox>(form, "ch1_curr_max").Text);
            Assert.Equal("0.00125", CalibrationTests.Find<TextBox>(form, "ch1_curr_cofB").Text);
            Assert.Equal("0", CalibrationTests.Find<TextBox>(form, "ch1_curr_cofA").Text);
            // The parameter holds the same stored B the text box shows, not the unscaled 0.005.
            Assert.Equal(0.00125f, CalibrationTests.Param(node, "Channel_1.curr_coef_B").Value);
            Assert.Equal("0", CalibrationTests.Find<TextBox>(form, "ch2_curr_min").Text);   // channel 2 not chosen
            // curr_coef_A sits at 0x3010 and B follows 4 bytes later, so after the upload the
            // float 0.00125 must appear at 0x3014.
            Upload(supervisor, node, 0x3014, BitConverter.GetBytes(0.00125f));
            supervisor.Unplug();
        }
    }
}
