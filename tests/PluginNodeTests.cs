/*
 * Tests plug-in node editors that Install creates and installs. It picks the editor type whose
 * NodeTypeName attribute names the node, docks it in a shown window, and gives it a supervisor
 * plus the node's parameters and commands. The BI24 test works offline and checks parameters and
 * segment images after driving the controls. The module tests connect a ModbusRTU supervisor to
 * the simulated module, seed its memory with Poke and read results with Peek. Host owns that setup
 * and a background thread that answers modal windows, while WaitFor pumps window messages so
 * handlers on the window thread can run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModbusRTU;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>The node editors 001 (data reader), 011 (test plug-in), 013 (analysis and spectrum) and
    /// 026 (BI24 indicator), installed as the program installs them on their node of the shipped profile.</summary>
    public class PluginNodeTests
    {
        /// <summary>The profile's node with this GuiNode and the editor whose [NodeTypeName] names it, shown in
        /// a window, given the supervisor and the node's parameters and commands.</summary>
        internal static IConfigEditor Install(ModuleSupervisor supervisor, string guiNode, Assembly plugin, out XmlStructConfig node)
        {
            // Single requires exactly one substructure with this node type in the profile.
            node = supervisor.Profile.Config.SubStructs.Single(s => s.NodeTypeName == guiNode);
            // The editor type is the one class in the plug-in assembly whose NodeTypeName
            // attribute equals the node type, with inherited attributes ignored. Single fails if
            // no type or several types match.
            Type type = plugin.GetTypes().Single(t => t.GetCustomAttributes(typeof(NodeTypeNameAttribute), false)
                .Cast<NodeTypeNameAttribute>().Any(a => a.NodeTypeName == guiNode));
            // CreateInstance needs a parameterless constructor. The type must implement
            // IConfigEditor and also be a Control, since it is cast to both.
            var editor = (IConfigEditor)Activator.CreateInstance(type);
            // The window is shown before SetSupervisor and SetData, so the editor's handle exists
            // when its data arrives.
            var form = new Form { ClientSize = new Size(1000, 720) };
            ((Control)editor).Dock = DockStyle.Fill;
            form.Controls.Add((Control)editor);
            form.Show();
            editor.SetSupervisor(supervisor);
            editor.SetData(ModuleProfile.GetAllParameters(node, null, true), node.Commands);
            return editor;
        }

        internal static T Find<T>(object editor, string name) where T : Control
        {
            return (T)((Control)editor).Controls.Find(name, true).Single();
        }

        internal static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Bi24IndicatorEditsTheFourDigitsAndTheMessageAndTheSegmentsFollow()
        {
            ModuleProfile profile = CoreTests.LoadProfile("BI24", "mlayouts/");
            XmlStructConfig node;
            IConfigEditor editor = Install(new ModuleSupervisor(profile, null), "BI24Indicator", typeof(BI24Indicator.BI24IndicatorForm).Assembly, out node);
            // Parameters are keyed by the last part of their tag, such as number_3 or msg.
            // ToDictionary throws if two parameters share that last part.
            Dictionary<string, XmlParameter> p = ModuleProfile.GetAllParameters(node, null, true).ToDictionary(x => x.GetLastTagOfPath());
            // segments(d) reads the Tag of each of digit d's eight picture boxes indicd_0 to
            // indicd_7, each cast to bool for lit or unlit.
            Func<int, bool[]> segments = d => Enumerable.Range(0, 8).Select(s => (bool)Find<PictureBox>(editor, "indic" + d + "_" + s).Image.Tag).ToArray();
            // bits(v) splits v into eight bools, bit 0 first. For 0x4F, that is 64 + 15, the
            // entries for bits 0, 1, 2, 3 and 6 are true.
            Func<int, bool[]> bits = v => Enumerable.Range(0, 8).Select(s => (v >> s & 1) == 1).ToArray();

            // the values as read from the module: the counters and segments show them
            p["number_3"].Value = (byte)0x4F;
            // UpdateAll makes the editor reread every parameter, as it would after reading the
            // module.
            editor.UpdateAll();
            Assert.Equal(0x4F, Find<NumericUpDown>(editor, "numByte3").Value);
            Assert.Equal(bits(0x4F), segments(3));
            Assert.True(Find<CheckBox>(editor, "checkBoxMsg").Visible && !Find<CheckBox>(editor, "checkBoxMsg").Checked);

            // digit 1 typed as a number, digit 2 lit segment by segment, digit 3 cleared with its reset button
            Find<NumericUpDown>(editor, "numByte1").Value = 0x6D;
            // Starting from a zero byte, lighting segments 1, 2 and 7 of digit 2 gives 2 + 4 + 128
            // = 0x86. number_2 and numByte2 both end up holding that value.
            Click(Find<PictureBox>(editor, "indic2_1"));
            Click(Find<PictureBox>(editor, "indic2_2"));
            Click(Find<PictureBox>(editor, "indic2_7"));
            // The reset button clears digit 3 from 0x4F to 0, and its segments all go dark.
            Click(Find<Button>(editor, "buttonReset3"));
            Find<NumericUpDown>(editor, "numByte4").Value = 0xFF;
            Find<CheckBox>(editor, "checkBoxMsg").Checked = true;

            // The five values are compared as boxed bytes, so msg must be stored as byte 1 once
            // the check box is checked.
            Assert.Equal(new object[] { (byte)0x6D, (byte)0x86, (byte)0, (byte)0xFF, (byte)1 },
                new[] { "number_1", "number_2", "number_3", "number_4", "msg" }.Select(t => p[t].Value).ToArray());
            Assert.Equal(bits(0x6D), segments(1));
            Assert.Equal(0x86, Find<NumericUpDown>(editor, "numByte2").Value);
            Assert.Equal(bits(0), segments(3));
            Assert.Equal(bits(0xFF), segments(4));
            // values that differ from the module's are marked
            Assert.Equal(Color.LightSteelBlue, Find<NumericUpDown>(editor, "numByte1").BackColor);
            Assert.Equal(Color.LightSteelBlue, Find<CheckBox>(editor, "checkBoxMsg").BackColor);
            ((Control)editor).FindForm().Close();
        }
    }

    /// <summary>001, 011 and 013 against the simulated module (stubs/ModuleSimulator) over Modbus RTU.</summary>
    public class PluginNodeModuleTests : IClassFixture<SimulatedModule>
    {
        /// <summary>
        /// xUnit's class fixture gives every test in this class the same SimulatedModule, so each
        /// test pokes the memory it later reads.
        /// </summary>
        private readonly SimulatedModule _module;

        public PluginNodeModuleTests(SimulatedModule module)
        {
            _module = module;
        }

        /// <summary>Pumps the window messages until the condition holds.</summary>
        private void WaitFor(Func<bool> condition, string what, int milliseconds = 10000)
        {
            // Each round checks the timeout and fails with the module's log attached. It then lets
            // DoEvents run pending window messages, so Invoke calls from the link threads and
            // BeginInvoke calls from the dialog thread can finish, and sleeps 20 ms.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, what + "\n" + _module.Log);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static byte[] Bytes(IEnumerable<float> values)
        {
            // Each float becomes four bytes in the machine's byte order, laid end to end, so value
            // i sits at offset 4 * i.
            return values.SelectMany(BitConverter.GetBytes).ToArray();
        }

        /// <summary>An editor on its node, its supervisor connected to the module, and the modal windows it opens
        /// answered while the test pumps messages: a "Save As" dialog gets SaveAs, a message box is noted and closed.</summary>
        private sealed class Host : IDisposable
        {
            public readonly ModuleSupervisor Supervisor;
            public readonly IConfigEditor Editor;
            public readonly XmlStructConfig Node;
            /// <summary>
            /// These are the texts of message boxes, added on the dialog thread and read through
            /// Said, so both sides lock the list.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            public string SaveAs;
            private readonly PluginNodeModuleTests _test;
            private readonly Thread _dialogs;
            /// <summary>
            /// Dispose sets this flag and the dialog thread's loop reads it. It is volatile so the
            /// loop sees the change.
            /// </summary>
            private volatile bool _closing;
            /// <summary>
            /// These are the forms already handled, so a dialog still open on the next round is not
            /// answered twice. Only the dialog thread touches this set.
            /// </summary>
            private readonly HashSet<Form> _answered = new HashSet<Form>();

            /// <param name="connectFirst">the link is up before the node is opened (else it comes up with the editor shown)</param>
            public Host(PluginNodeModuleTests test, string model, string guiNode, Assembly plugin, bool connectFirst = false)
            {
                _test = test;
                ModuleProfile profile = CoreTests.LoadProfile(model, "mlayouts/");
                Supervisor = new ModuleSupervisor(profile, new ModbusRTUCommunicator(SimulatedModule.RtuAddress, 0));
                // A modal dialog blocks the thread that opened it, so a separate background thread
                // polls every 100 ms. Being a background thread, it does not keep the process
                // alive.
                _dialogs = new Thread(() => { while (!_closing) { Answer(); Thread.Sleep(100); } }) { IsBackground = true };
                _dialogs.Start();
                // connectFirst decides whether the editor is installed on a linked supervisor, or
                // sees the link come up after it is shown.
                if (connectFirst)
                    Connect();
                Editor = PluginNodeTests.Install(Supervisor, guiNode, plugin, out Node);
                if (!connectFirst)
                    Connect();
            }

            private void Connect()
            {
                // The ConnectStatusEvent handler sets linked, and |= keeps it true once any event
                // reports a connection.
                bool linked = false;
                Supervisor.ConnectStatusEvent += (s, e) => linked |= e.ConnectStatus;
                // Plug opens the module's port at 19200 baud. WaitFor keeps window messages
                // flowing while the link comes up.
                Supervisor.Plug(_test._module.Port, 19200);
                _test.WaitFor(() => linked, "no link with the simulated module");
            }

            /// <summary>Looks for new modal windows (on any thread) and answers each on its own thread.</summary>
            private void Answer()
            {
                List<Form> forms;
                // OpenForms is copied to a list first. If another thread changes it during the
                // copy, the enumeration throws and this round is skipped.
                try { forms = Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { return; }      // the list changed meanwhile: next round
                foreach (Form form in forms)
                {
                    // Only modal forms with a handle are answered, and _answered.Add returns false
                    // for a form handled before.
                    if (!form.Modal || !form.IsHandleCreated || !_answered.Add(form)) continue;
                    if (form.Text == "Save As")
                    {
                        // The dialog's controls belong to its own thread, so the path is typed
                        // into the editable combo box and Save is pressed through BeginInvoke on
                        // that thread.
                        form.BeginInvoke(new MethodInvoker(() =>
                        {
                            form.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = SaveAs;
                            form.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                        }));
                        continue;
                    }
                    // a message box: noted, and answered with its first button (OK, Yes)
                    Func<string, object> field = name => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    lock (Messages)
                        Messages.Add((string)field("msgbox_text"));
                    // The first non-null button is pressed on the box's own thread.
                    form.BeginInvoke(new MethodInvoker(((Button[])field("buttons")).First(b => b != null).PerformClick));
                }
            }

            public bool Said(string message)
            {
                lock (Messages) return Messages.Contains(message);
            }

            public void Dispose()
            {
                // the editors' connection handlers Invoke on the window thread, which keeps pumping
                var unplug = new Thread(Supervisor.Unplug);
                // While Unplug runs on its own thread, WaitFor keeps pumping this thread's
                // messages, so handlers that Invoke onto it can finish.
                unplug.Start();
                _test.WaitFor(() => !unplug.IsAlive, "Unplug did not end");
                // The dialog thread's loop is stopped before the editor's window closes.
                _closing = true;
                ((Control)Editor).FindForm().Close();
            }
        }

        [Fact]
        public void DataReaderReadsAMemoryRangeDrawsItAndExportsItToCsv()
        {
            // There are 100 floats of 10 * sin(i / 8). Poked at 0x4000, value i sits at 0x4000 + 4
            // * i.
            float[] values = Enumerable.Range(0, 100).Select(i => (float)(10 * Math.Sin(i / 8.0))).ToArray();
            _module.Poke(0x4000, Bytes(values));
            using (var host = new Host(this, "MK22", "ModuleDataReader", typeof(ModuleDataReader.ModuleDataReaderControl).Assembly, connectFirst: true))
            {
                IConfigEditor editor = host.Editor;
                Assert.True(PluginNodeTests.Find<Button>(editor, "readButton").Enabled, "the link is up: reading is possible");
                // The address is typed as hexadecimal digits without a prefix, the length counts
                // values (100), and the Float item is picked by the start of its text.
                PluginNodeTests.Find<MaskedTextBox>(editor, "dataAddress").Text = "4000";
                PluginNodeTests.Find<NumericUpDown>(editor, "lengthNumericUpDown").Value = values.Length;
                var type = PluginNodeTests.Find<ComboBox>(editor, "typeComboBox");
                type.SelectedItem = type.Items.Cast<object>().Single(i => i.ToString().StartsWith("Float"));
                PluginNodeTests.Find<Button>(editor, "readButton").PerformClick();
                // The read finishes later, and the export button becoming enabled marks its end.
                WaitFor(() => PluginNodeTests.Find<Button>(editor, "exportToCsvBtn").Enabled, "the range was not read");

                var chart = ((Control)editor).Controls.Find("graphicsPanel", true).Single().Controls.OfType<ZedGraph.ZedGraphControl>().Single();
                ZedGraph.CurveItem curve = chart.GraphPane.CurveList.Single();
                // The single curve's Y values must equal the poked floats widened to double, in
                // order.
                Assert.Equal(values.Select(v => (double)v), Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i].Y));
                // The second float sits at 0x4000 + 4, so it is listed with address 0x4004.
                Assert.Contains("address 0x4004  value " + values[1], PluginNodeTests.Find<RichTextBox>(editor, "resultRichTextBox").Text);

                // A unique temporary path is set before the click, and Host types it into the Save
                // As dialog.
                host.SaveAs = Path.Combine(Path.GetTempPath(), "datareader-" + Guid.NewGuid().ToString("N") + ".csv");
                PluginNodeTests.Find<Button>(editor, "exportToCsvBtn").PerformClick();
                string[] lines = File.ReadAllLines(host.SaveAs);
                File.Delete(host.SaveAs);
                Assert.Equal("Address,Number,Value", lines[0]);
                // Each row after the header holds the address in hex, the 1-based number and the
                // invariant-culture value. The first row reads 0x4000,1,0, since sin 0 is 0.
                Assert.Equal(values.Select((v, i) => string.Format("0x{0:X},{1},{2}", 0x4000 + 4 * i, i + 1, Convert.ToString((double)v, CultureInfo.InvariantCulture))),
                    lines.Skip(1));
            }
        }

        [Fact]
        public void TestPluginShowsConstAdcMinFromTheModuleAndRunsResetAll()
        {
            // The two bytes of 1234 are poked in the machine's byte order.
            _module.Poke(0x0430, BitConverter.GetBytes((ushort)1234));
            // 0x0FF0 is cleared so that the 0xA5 checked later can only come from the command.
            _module.Poke(0x0FF0, new byte[2]);
            using (var host = new Host(this, "MK22", "TestPlugin", typeof(TestPlugin.Control).Assembly))
            {
                var list = PluginNodeTests.Find<System.Windows.Forms.Label>(host.Editor, "parametersInfoLabel");
                PluginNodeTests.Find<Button>(host.Editor, "readParamsBtn").PerformClick();
                WaitFor(() => list.Text.Contains("Value"), "the parameters were not shown");
                Assert.Equal("Parameter name: Минимум АЦП    Value: 1234", list.Text.Trim());

                PluginNodeTests.Find<Button>(host.Editor, "doCommandBtn").PerformClick();
                // The confirmation arrives as a message box, which Host records and closes.
                WaitFor(() => host.Said("Команда выполнена"), "reset_all was not confirmed: " + string.Join(" | ", host.Messages));
                Assert.Equal(0xA5, _module.Peek(0x0FF0, 1)[0]);
            }
        }

        [Fact]
        public void AnalysisDrawsTheSignalAndTheSpectrumFromTheSampleBufferAndShowsTheStatus()
        {
            // the module's result buffer at 0x4000 (zero past the data) and its task status: channel 2, task done
            float[] signal = Enumerable.Range(0, 2048).Select(i => (float)(12 + 4 * Math.Sin(i / 20.0))).ToArray();
            // There are 1024 spectrum values, all above 0.5, with a peak of 10.5 at i = 100.
            float[] spectrum = Enumerable.Range(0, 1024).Select(i => (float)(0.5 + 10.0 / (1 + Math.Abs(i - 100)))).ToArray();
            _module.Poke(0x4000, Bytes(signal));
            // Because << binds tighter than |, the status word is 1 | 128 = 0x81.
            _module.Poke(0xFF3C, BitConverter.GetBytes((ushort)(1 | 1 << 7)));
            using (var host = new Host(this, "MK20", "MK20MK30MK32AnalysisAndSpectrum", typeof(MK20МК30МК32AnalysisAndSpectrum.AnalysisAndSpectrumForm).Assembly))
            {
                IConfigEditor editor = host.Editor;
                // the program refreshes the node's Refresh parameters and passes each new value to the editor
                host.Supervisor.ParameterValueRefreshedEvent += (s, e) => editor.UpdateParameter(e.Tag);
                // Every parameter of the node goes into the refresh list before refreshing starts.
                host.Supervisor.RefreshingParameters = ModuleProfile.GetAllParameters(host.Node, null, true);
                host.Supervisor.StartRefreshing();
                WaitFor(() => PluginNodeTests.Find<System.Windows.Forms.Label>(editor, "StatLabelChannel").Text == "канал 2", "the status was not shown");
                Assert.Equal(new[] { "сигнал", "1000мс" }, new[] { "StatLabelView", "StatLabelInterval" }.Select(n => PluginNodeTests.Find<System.Windows.Forms.Label>(editor, n).Text));
                Func<string, Color> lamp = name => ((Bitmap)PluginNodeTests.Find<PictureBox>(editor, name).Image).GetPixel(8, 8);
                // Only the red channel is compared: 150 for the grey lamp Stat1 and 30 for the
                // green lamp Stat4.
                Assert.Equal(new[] { 150, 30 }, new int[] { lamp("Stat1").R, lamp("Stat4").R });      // running: grey, done: green

                ZedGraph.GraphPane pane = PluginNodeTests.Find<ZedGraph.ZedGraphControl>(editor, "zedGraph").GraphPane;
                // drawnY waits up to 60 seconds for exactly one curve and an enabled request
                // button, then returns that curve's Y values.
                Func<double[]> drawnY = () =>
                {
                    WaitFor(() => pane.CurveList.Count == 1 && PluginNodeTests.Find<Button>(editor, "btnRequest").Enabled, "nothing was drawn", 60000);
                    return Enumerable.Range(0, pane.CurveList[0].Points.Count).Select(i => pane.CurveList[0].Points[i].Y).ToArray();
                };

                // signal of channel 2 over the MK20's 1000 ms: command bits channel 1, signal, long period, request
                PluginNodeTests.Find<ComboBox>(editor, "comboBoxChannel").SelectedIndex = 1;
                // The command byte at 0xFF3F is already written when PerformClick returns, so it
                // is checked before anything is drawn.
                PluginNodeTests.Find<Button>(editor, "btnRequest").PerformClick();
                Assert.Equal(0x11, _module.Peek(0xFF3F, 1)[0]);
                Assert.Equal(signal.Select(v => (double)v), drawnY());
                // The X axis spreads 2048 samples over 1000 ms, so the last point, index 2047,
                // lies at 2047 * 1000 / 2048 ≈ 999.5 ms.
                Assert.Equal(2047 * 1000.0 / 2048, pane.CurveList[0].Points[2047].X);
                Assert.Equal("Исходный сигнал (1000мс)", pane.Title.Text);

                // spectrum: the first two points are left out, the axis runs to 512 Hz in µm on the MK20
                _module.Poke(0x4000, new byte[0x2000]);
                _module.Poke(0x4000, Bytes(spectrum));
                PluginNodeTests.Find<RadioButton>(editor, "radioBtnSpectrum").Checked = true;
                PluginNodeTests.Find<Button>(editor, "btnRequest").PerformClick();
                // Apart from bit 2 (0x04), 0x15 equals the signal request's 0x11.
                Assert.Equal(0x15, _module.Peek(0xFF3F, 1)[0]);
                // The drawn curve has 1022 points, the spectrum without its first two values.
                Assert.Equal(spectrum.Skip(2).Select(v => (double)v), drawnY());
                Assert.Equal(new object[] { 1.0, 512.0, "мкм" }, new object[] { pane.XAxis.Scale.Min, pane.XAxis.Scale.Max, pane.YAxis.Title.Text });
            }
        }
    }
}
