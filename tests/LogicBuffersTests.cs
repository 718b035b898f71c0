/*
 * Tests the logic buffers node editor in two ways: on a profile loaded from the shipped layouts
 * with an offline supervisor, and through the program's main window over a simulated Modbus RTU
 * link. The static helpers of the first class build the form, find its controls by name, and read
 * or write the node's parameters by tag, and the second class reuses Find and Click. Each test
 * first sets parameter values or module memory, then opens the editor so its LEDs, combo boxes and
 * check boxes show them. Edits made on the controls are then checked against the parameters, or
 * against the bytes the module holds afterwards. LED colours are sampled from the pixel at (8, 8)
 * of each picture box's bitmap.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.ModuleCommunicator;
using Calvotro.ModuleConfigurator.ModuleConfiguration;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using MK20MK30LogicBuffersConfig;
using Xunit;

namespace ModuleConfigurator.Tests
{
    public class LogicBuffersTests
    {
        // The form as the program hosts it: the logic buffers node of the shipped profile, a supervisor with
        // the program's default (MC adapter) communicator, SetSupervisor, then SetData with the node's subtree.
        internal static MK20MK30LogicBuffersConfigForm Open(ModuleProfile profile, ModuleSupervisor supervisor, out XmlStructConfig node)
        {
            // Single throws unless the profile has exactly one substructure of this type. The node
            // is handed back through the out parameter so the test can read the parameters after
            // the form edits them.
            node = profile.Config.SubStructs.Single(s => s.NodeTypeName == "MK20MK30LogicBuffers");
            var form = new MK20MK30LogicBuffersConfigForm();
            form.SetSupervisor(supervisor);
            // This is the same GetAllParameters call that Param uses, so values a test sets
            // through Param before opening are the ones SetData shows.
            form.SetData(ModuleProfile.GetAllParameters(node, null, true), node.Commands);
            return form;
        }

        /// <summary>
        /// The communicator is built from the profile's own interface, address and timeout, and no
        /// test in this class connects it, so the form never reads from a module here.
        /// </summary>
        internal static ModuleSupervisor Offline(ModuleProfile profile)
        {
            return new ModuleSupervisor(profile, new MCommunicator(profile.Interface, profile.Address, (int)profile.RequestTimeout));
        }

        /// <summary>
        /// The true argument makes the search recursive through nested containers. Single throws
        /// when the name is missing or repeated, and the cast throws if the control is of another
        /// type, so a renamed or retyped control fails at lookup.
        /// </summary>
        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Tags in the flattened list carry the "LogicBuffers." prefix, so Param(node,
        /// "Channel_2.alarm3") matches "LogicBuffers.Channel_2.alarm3", and Single demands exactly
        /// one such parameter.
        /// </summary>
        internal static XmlParameter Param(XmlStructConfig node, string tag)
        {
            return ModuleProfile.GetAllParameters(node, null, true).Single(p => p.Tag == "LogicBuffers." + tag);
        }

        internal static void Click(Control control)
        {
            // OnClick is protected on Control, so it is invoked through reflection to raise the
            // Click event the form handles, with no mouse input and regardless of visibility.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static Color Led(Control form, string name)
        {
            // The cast assumes the LED's Image is a Bitmap at least 9 by 9 pixels, and the colour
            // of that one pixel is what the tests compare with red, orange or grey.
            return ((Bitmap)Find<PictureBox>(form, name).Image).GetPixel(8, 8);
        }

        [Fact]
        public void LedsAndGroupsShowTheBuffersAndEditsChangeTheirParameters()
        {
            // The parameters are set on the loaded profile before the form exists, so the form
            // shows them from its first SetData call.
            ModuleProfile profile = CoreTests.LoadProfile("MK30", "mlayouts/");
            XmlStructConfig node = profile.Config.SubStructs.Single(s => s.NodeTypeName == "MK20MK30LogicBuffers");
            // Values are assigned as ushort, the type that the later asserts compare against.
            Param(node, "Channel_2.alarm3").Value = (ushort)1;
            Param(node, "buffers_system.war25").Value = (ushort)1;
            Param(node, "Channel_1.group4_1").Value = (ushort)7;
            Param(node, "Out_12.Inversion_6").Value = (ushort)1;

            // Open looks the node up again into the same variable, so later Param calls read the
            // parameters the form edits.
            using (var form = Open(profile, Offline(profile), out node))
            {
                Assert.Equal(Color.FromArgb(220, 30, 30), Led(form, "ch2_alarm_3"));   // red: Alarm set
                Assert.Equal(Color.FromArgb(255, 150, 20), Led(form, "war_25"));       // orange: War set
                Assert.Equal(Color.FromArgb(150, 150, 150), Led(form, "ch2_war_3"));   // grey: not set
                Assert.Equal(7, Find<ComboBox>(form, "ch1_group4_1").SelectedIndex);
                // The group combo box has 33 entries, indices 0 to 32, and its selected index
                // equals the parameter value.
                Assert.Equal(33, Find<ComboBox>(form, "ch1_group4_1").Items.Count);
                Assert.True(Find<CheckBox>(form, "out12_inversion6").Checked);

                // Setting SelectedIndex in code raises the combo box's change event, so the form
                // writes 12 into Channel_3.group5_2 without user input.
                Find<ComboBox>(form, "ch3_group5_2").SelectedIndex = 12;
                Assert.Equal((ushort)12, Param(node, "Channel_3.group5_2").Value);
                // Clicking toggles an LED's bit. ch2_alarm_3 was set to 1 above and reads 0 after
                // the click, while the unset alarm_30 becomes 1.
                Click(Find<PictureBox>(form, "ch2_alarm_3"));
                Assert.Equal((ushort)0, Param(node, "Channel_2.alarm3").Value);
                Click(Find<PictureBox>(form, "alarm_30"));
                Assert.Equal((ushort)1, Param(node, "buffers_system.alarm30").Value);
                // Setting Checked in code raises CheckedChanged, which writes 1 into
                // Out_3.Inversion_2.
                Find<CheckBox>(form, "out3_inversion2").Checked = true;
                Assert.Equal((ushort)1, Param(node, "Out_3.Inversion_2").Value);
            }
        }

        [Fact]
        public void Mk20HasElevenOutputsAndHidesRowTwelveButStillBindsIt()
        {
            // The form is placed in a shown host window because Visible reports true only when
            // every parent is visible. Without Show, every control would read as hidden and the
            // visibility asserts would prove nothing.
            ModuleProfile profile = CoreTests.LoadProfile("MK20", "mlayouts/");
            XmlStructConfig node;
            using (var form = Open(profile, Offline(profile), out node))
            using (var host = new Form())
            {
                host.Controls.Add(form);
                host.Show();
                Assert.False(Find<GroupBox>(form, "out_12").Visible);
                Assert.True(Find<GroupBox>(form, "out11").Visible);
                // ch4_war_12 is hidden on the MK20, yet clicking it still sets Channel_4.war12 to
                // 1, so the hidden row stays bound to its parameter.
                Assert.False(Find<PictureBox>(form, "ch4_war_12").Visible);
                Assert.True(Find<PictureBox>(form, "war_30").Enabled);
                Click(Find<PictureBox>(form, "ch4_war_12"));
                Assert.Equal((ushort)1, Param(node, "Channel_4.war12").Value);
                // Index 32 is the last group entry, and it lands in Out_11.Group_6 as the value
                // 32.
                Find<ComboBox>(form, "out11_group6").SelectedIndex = 32;
                Assert.Equal((ushort)32, Param(node, "Out_11.Group_6").Value);
            }
        }
    }

    /// <summary>The logic buffers node in the program's window connected to the simulated module over RS485 (Modbus RTU):
    /// selecting the node reads the module's buffers, and the toolbar's "write structure" uploads what is edited.</summary>
    public class LogicBuffersModuleTests : SimulatedModuleTests<SimulatedModule>
    {
        /// <summary>
        /// The simulated module is passed on to the base class, and the test uses it as _module.
        /// </summary>
        public LogicBuffersModuleTests(SimulatedModule module) : base(module)
        {
        }

        [Theory]
        [InlineData("MK30")]
        [InlineData("MK20")]
        public void SelectingTheNodeShowsTheModulesBuffersAndUploadWritesTheEdits(string model)
        {
            _module.Poke(0x002C, new byte[] { 1, 0 });     // the alarm lock is on: uploads allowed
            _module.Poke(0x20A4, new byte[] { 1, 0 });     // Channel_2.alarm3
            _module.Poke(0x220E, new byte[] { 1, 0 });     // buffers_system.war25
            _module.Poke(0x2046, new byte[] { 9, 0 });     // Channel_1.group4_1
            // Channel_3.group5_2 starts at zero, so its later check for 12 can only pass once the
            // upload has written it.
            _module.Poke(0x2168, new byte[2]);             // Channel_3.group5_2
            // A random digit is appended to the port name. Link ties this name to the module's
            // port, and the finally block deletes the path again.
            string port = "/dev/ttyUSB7" + new Random().Next(10);
            ProgramModuleTests.Link(_module.Port, port);
            // The returned timer answers dialogs with OK while the test runs, and finally stops it
            // so it does not outlive the test.
            System.Windows.Forms.Timer answer = ProgramTests.AnswerDialogs(DialogResult.OK);
            try
            {
                using (ModuleConfigForm window = ProgramTests.OpenNew(model))
                {
                    // Transmission type, RS485 address and baud rate are picked in the toolbar by
                    // their item text before Connect is called.
                    ProgramTests.Field<ToolStripComboBox>(window, "toolStripComboBoxTypeOfTransmission").SelectedItem = "ModbusRTU";
                    ProgramTests.Field<ToolStripComboBox>(window, "toolStripComboBoxRSAddress").SelectedItem = "5 (0x5)";
                    ProgramTests.Field<ToolStripComboBox>(window, "toolStripComboBoxButeRate").SelectedItem = "19200";
                    window.Connect(port);
                    Until(() => window.ConnectStatus, "no link through the window");
                    TreeView tree = ProgramTests.Field<TreeView>(window, "treeViewConfig");
                    // Selecting this tree node, found by its displayed text, is what makes the
                    // window read the module's buffers into the editor.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Логические буферы");
                    // _editor is the window's private field that holds the editor created for the
                    // selected node.
                    var form = ProgramTests.Field<MK20MK30LogicBuffersConfigForm>(window, "_editor");
                    Func<string, Color> led = name => ((Bitmap)LogicBuffersTests.Find<PictureBox>(form, name).Image).GetPixel(8, 8);
                    // The read completes later, so the test waits until war_25 has an image and
                    // shows orange, meaning the module's 1 has arrived. The remaining asserts rely
                    // on that wait.
                    Until(() => LogicBuffersTests.Find<PictureBox>(form, "war_25").Image != null && led("war_25") == Color.FromArgb(255, 150, 20),
                          "the module's buffers are not shown");
                    Assert.Equal(Color.FromArgb(220, 30, 30), led("ch2_alarm_3"));
                    Assert.Equal(9, LogicBuffersTests.Find<ComboBox>(form, "ch1_group4_1").SelectedIndex);

                    // Index 12 goes to Channel_3.group5_2, and the click clears Channel_2.alarm3,
                    // whose LED turns grey at once, before any upload.
                    LogicBuffersTests.Find<ComboBox>(form, "ch3_group5_2").SelectedIndex = 12;
                    LogicBuffersTests.Click(LogicBuffersTests.Find<PictureBox>(form, "ch2_alarm_3"));
                    Assert.Equal(Color.FromArgb(150, 150, 150), led("ch2_alarm_3"));
                    ToolStripButton upload = ProgramTests.Field<ToolStripButton>(window, "toolStripButtonUploadStruct");
                    // Uploading waits until the window enables the button, which the alarm lock
                    // poked above allows.
                    Until(() => upload.Enabled, "the alarm lock does not enable the upload");
                    upload.PerformClick();
                    // The upload is checked on the module's memory: 12 at 0x2168 and 0 at 0x20A4.
                    // The untouched Channel_1.group4_1 at 0x2046 must still hold 9 afterwards.
                    Until(() => _module.Peek(0x2168, 2).SequenceEqual(new byte[] { 12, 0 }) && _module.Peek(0x20A4, 2).SequenceEqual(new byte[2]),
                          "the edits did not reach the module");
                    Assert.Equal(new byte[] { 9, 0 }, _module.Peek(0x2046, 2));
                    // Disconnect is an event handler, so it is called with a null sender and empty
                    // arguments.
                    window.Disconnect(null, EventArgs.Empty);
                }
            }
            finally
            {
                // This runs even when an assertion fails, so the dialog timer stops and the linked
                // port path is removed.
                answer.Stop();
                File.Delete(port);
            }
        }
    }
}
