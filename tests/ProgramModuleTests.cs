/*
 * Drives the configurator's own windows against a simulated module that all tests of the class
 * share, reaching it through a symlink whose /dev/ttyUSB name the program's port lists accept.
 * xUnit builds a new instance for each test, so each test gets its own link, message list and
 * dialog thread, while the fixture's registers carry over from test to test; the constructor
 * therefore resets the firmware and alarm-lock registers. A test pokes registers, opens a window
 * through Open or OpenConnected, works its private controls by reflection, and waits with Until,
 * which pumps the UI thread while the background thread answers modal dialogs. Dispose closes the
 * windows, stops the answering and removes the link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CommonControls;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.ModuleConfiguration;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModbusRTU;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>The program's own windows (ModuleConfigForm, MainForm) against the simulated module: the
    /// module's pty is linked as a /dev/ttyUSB6x name so that the program's port list shows it.</summary>
    public class ProgramModuleTests : IClassFixture<SimulatedModule>, IDisposable
    {
        private readonly SimulatedModule _module;
        /// <summary>
        /// A random digit gives one of /dev/ttyUSB60 to /dev/ttyUSB69 for each instance; the silent
        /// port in the connect test is derived from its last digit.
        /// </summary>
        private readonly string _port = "/dev/ttyUSB6" + new Random().Next(10);
        /// <summary>
        /// Texts of the message boxes Answer has seen, in order. The dialog thread writes them and
        /// the test thread reads them, so every access takes the lock on this list.
        /// </summary>
        private readonly List<string> _messages = new List<string>();
        private readonly Thread _dialogs;
        /// <summary>
        /// Set by Dispose; volatile so that the dialog thread's loop sees the change without a
        /// lock.
        /// </summary>
        private volatile bool _closing;
        /// <summary>
        /// Forms already answered, used only by the dialog thread, so a dialog still open on the
        /// next pass is not answered twice.
        /// </summary>
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        /// <summary>
        /// Windows opened by this test instance; Dispose closes them.
        /// </summary>
        private readonly List<Form> _forms = new List<Form>();
        /// <summary>
        /// File name that the report's save dialog receives; null until the report test sets it.
        /// </summary>
        private string _saveAs;

        public ProgramModuleTests(SimulatedModule module)
        {
            _module = module;
            // The link is made before any window exists, since Connect is later given _port rather
            // than the pty itself.
            Link(_module.Port, _port);
            _module.Poke(0x0010, BitConverter.GetBytes((ushort)120));     // firmware 1.2
            _module.Poke(0x002C, new byte[2]);                             // alarm lock off
            // The answering loop polls every 100 ms off the UI thread; as a background thread it
            // cannot keep the process alive.
            _dialogs = new Thread(() => { while (!_closing) { Answer(); Thread.Sleep(100); } }) { IsBackground = true };
            _dialogs.Start();
        }

        internal static void Link(string target, string name)
        {
            // ln -sfn replaces an existing link of that name (-f) and does not follow an existing
            // link to a directory (-n). The target's full path keeps the link valid from /dev. The
            // check needs ln to exit within 5 s and the link to exist afterwards.
            Assert.True(Process.Start("ln", string.Format("-sfn {0} {1}", new FileInfo(target).FullName, name)).WaitForExit(5000)
                && File.Exists(name), "cannot make " + name + " (the port list shows /dev/ttyUSB* only)");
        }

        public void Dispose()
        {
            // The forms are closed before the dialog thread is stopped, so a save-changes question
            // raised by Close is still answered (with No).
            foreach (Form form in _forms)
                form.Close();
            _closing = true;
            // Only the symlink is removed; the module's own pty stays with the fixture.
            File.Delete(_port);
        }

        /// <summary>Message boxes are noted and answered with their first button (OK, Yes), except the
        /// offers to open the report and to save the settings (Cancel, No); the report's save dialog gets
        /// _saveAs, the report's group choice OK.</summary>
        private void Answer()
        {
            List<Form> forms;
            // The list is copied first because the UI thread can open or close forms meanwhile; if
            // even the copy meets a change, this pass is skipped and the next one, 100 ms later,
            // tries again.
            try { forms = Application.OpenForms.Cast<Form>().ToList(); }
            catch (InvalidOperationException) { return; }
            foreach (Form form in forms)
            {
                // Only modal forms that have a window handle are answered, and each form only
                // once, because HashSet.Add returns false for a form seen before.
                if (!form.Modal || !form.IsHandleCreated || !_answered.Add(form)) continue;
                // Every answer is posted with BeginInvoke, so it runs on the form's own UI thread
                // and not on this background thread.
                if (form is SavingGroupsSelectForm)
                    form.BeginInvoke(new MethodInvoker(() => form.DialogResult = DialogResult.OK));
                else if (form.Text == "Сохранить отчет как")
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The file name goes into the dialog's only editable combo box (DropDown
                        // style) and is confirmed with its Save button.
                        form.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = _saveAs;
                        form.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    }));
                else if (form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    Func<string, object> field = name => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    string text = (string)field("msgbox_text");
                    lock (_messages) _messages.Add(text);
                    // Unused button slots are null; dropping them leaves the first and second real
                    // buttons at indexes 0 and 1.
                    Button[] buttons = ((Button[])field("buttons")).Where(b => b != null).ToArray();
                    // The two offers are matched by the start of their text, so their endings may
                    // vary.
                    bool no = text.StartsWith("Открыть отчет") || text.StartsWith("Сохранить изменения");
                    form.BeginInvoke(new MethodInvoker((no ? buttons[1] : buttons[0]).PerformClick));
                }
            }
        }

        private string[] Messages
        {
            // Returns a copy taken under the lock, so callers can enumerate it while the dialog
            // thread keeps adding.
            get { lock (_messages) return _messages.ToArray(); }
        }

        private void Until(Func<bool> condition, string what, int ms = 10000)
        {
            // The failure text is built only when the wait times out, and it adds the message
            // boxes seen so far and the module's log.
            Until(condition, () => what + "\nmessages: " + string.Join(" | ", Messages) + "\n" + _module.Log, ms);
        }

        /// <summary>Pumps the windows' events until the condition holds, else fails with the failure's text.</summary>
        internal static void Until(Func<bool> condition, Func<string> failure, int ms = 10000)
        {
            // The condition is checked before every round, so a condition that already holds
            // returns without pumping. Otherwise each round pumps the UI messages once, fails once
            // ms have passed, then sleeps 20 ms.
            for (var watch = Stopwatch.StartNew(); !condition(); Thread.Sleep(20))
            {
                // DoEvents runs the window's posted work and timers on this thread; without it
                // nothing the window queued could change what the condition looks at.
                Application.DoEvents();
                if (watch.ElapsedMilliseconds >= ms)
                    Assert.Fail(failure());
            }
        }

        private static T Field<T>(object owner, string name)
        {
            // Shares ProgramTests' reflection reader of private instance fields.
            return ProgramTests.Field<T>(owner, name);
        }

        private static void Invoke(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        private static string Status(ModuleConfigForm form)
        {
            // The text of the operation label in the window's status bar.
            return Field<ToolStripStatusLabel>(form, "toolStripStatusOperation").Text;
        }

        private static bool Connected(ModuleConfigForm form)
        {
            // Both the window's flag and its connection lamp must show the link; either one alone
            // does not count.
            return form.ConnectStatus && Field<LightIndicator>(form, "lightIndicatorConnection").Checked;
        }

        /// <summary>A new MK22 window; the transmission type, RS485 address and baud rate chosen in its combos.</summary>
        private ModuleConfigForm Open(string transmission)
        {
            // OpenNew loads the settings and the profile and shows the window, so its combos and
            // tree exist before they are set here.
            ModuleConfigForm form = ProgramTests.OpenNew("MK22");
            _forms.Add(form);
            Field<ToolStripComboBox>(form, "toolStripComboBoxTypeOfTransmission").SelectedItem = transmission;
            // The MC transmission is given neither an RS485 address nor a baud rate here.
            if (transmission != "MC")
            {
                Field<ToolStripComboBox>(form, "toolStripComboBoxRSAddress").SelectedItem = "5 (0x5)";
                // Calvotro RTU waits only 4 + 80000/baud ms for an answer: 4800 baud leaves the pty some slack
                Field<ToolStripComboBox>(form, "toolStripComboBoxButeRate").SelectedItem = transmission == "CalvotroRTU" ? "4800" : "19200";
            }
            return form;
        }

        /// <summary>Connected, and the version read that follows the link has set the status.</summary>
        private ModuleConfigForm OpenConnected(string transmission = "ModbusRTU")
        {
            ModuleConfigForm form = Open(transmission);
            form.Connect(_port);
            // The status is awaited until it mentions the version, because the link comes up
            // before the version is read.
            Until(() => Connected(form) && Status(form).Contains("Версия"), "no link through the window");
            // the version read then posts a rebuild of the selected node; it runs before the test selects one
            for (int i = 0; i < 5; i++, Thread.Sleep(20))
                Application.DoEvents();
            return form;
        }

        private static void Type(DataGridView grid, int row, string text)
        {
            // Column 1 holds the values and column 0 the names. The text goes into the editing
            // control, and EndEdit commits it through the grid's parsing, as typing would.
            grid.CurrentCell = grid[1, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private static string Shown(DataGridView grid, int row)
        {
            // Reads the cell's formatted text as the user sees it, not its stored value;
            // Convert.ToString turns null into an empty string.
            return Convert.ToString(grid[1, row].FormattedValue);
        }

        private static byte[] Input(ushort type, float low, float high, ushort filter)
        {
            // Builds one input's 12-byte block in the machine's byte order: type (2 bytes) at +0,
            // low scale (4) at +2, high scale (4) at +6 and filter (2) at +10. With the block at
            // 0x40, low sits at 0x42, high at 0x46 and filter at 0x4A, the addresses the upload
            // test checks.
            return BitConverter.GetBytes(type).Concat(BitConverter.GetBytes(low)).Concat(BitConverter.GetBytes(high))
                .Concat(BitConverter.GetBytes(filter)).ToArray();
        }

        [Theory]
        [InlineData("ModbusRTU")]
        [InlineData("CalvotroRTU")]
        [InlineData("MC")]
        public void ConnectsShowsTheLinkDisconnectsAndReportsAPortWithoutModule(string transmission)
        {
            // Runs once for each transmission type, each time on a fresh instance and window.
            ModuleConfigForm form = OpenConnected(transmission);
            Assert.StartsWith("Подключен", Status(form));
            // The status must carry the firmware value 120 that the constructor poked.
            Assert.Contains("120", Status(form));
            form.Disconnect(null, EventArgs.Empty);
            // Disconnect is called the way its event handler is, with no sender.
            Until(() => !form.ConnectStatus && Status(form) == "Отключен", "Disconnect did not end the link");
            Assert.False(Field<LightIndicator>(form, "lightIndicatorConnection").Checked);

            // a port where nothing answers (a pty pair with no module on its other end)
            string dir = Path.Combine(Path.GetTempPath(), "nomodule-" + Guid.NewGuid().ToString("N").Substring(0, 8)),
                   silent = _port.Remove(_port.Length - 1) + (_port[_port.Length - 1] - '0' + 5) % 10;
            // silent replaces the port's last digit d with (d + 5) mod 10, so /dev/ttyUSB63 gives
            // /dev/ttyUSB68 and /dev/ttyUSB67 gives /dev/ttyUSB62, and it never equals _port.
            Directory.CreateDirectory(dir);
            // socat makes a pty pair linked as a and b in the temporary folder; nothing is
            // attached to b, so requests written to a get no answer.
            var socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0}/a pty,raw,echo=0,link={0}/b", dir)) { UseShellExecute = false });
            try
            {
                // socat creates its links a moment after it starts, so the link is awaited before
                // ln points at it.
                Until(() => File.Exists(dir + "/a"), "socat did not start");
                Link(dir + "/a", silent);
                form = Open(transmission);
                form.Connect(silent);
                // The window reports the silence in a message box, which the dialog thread records
                // and answers.
                Until(() => Messages.Contains("Модуль не отвечает"), "no message from the window");
                Assert.False(form.ConnectStatus || Field<LightIndicator>(form, "lightIndicatorConnection").Checked);
                Assert.Equal("Отключен", Status(form));
            }
            finally
            {
                // Runs even when an assertion fails, so no socat process, link or folder outlives
                // the test.
                socat.Kill();
                File.Delete(silent);
                Directory.Delete(dir, true);
            }
        }

        private void Loaded(ModuleConfigForm form)
        {
            // A transfer counts as over only when both hold: the progress bar is hidden and the
            // tree is enabled again.
            Until(() => !Field<ToolStripProgressBar>(form, "toolStripProgressBarOperation").Visible
                        && Field<TreeView>(form, "treeViewConfig").Enabled, "the transfer did not end");
        }

        private static XmlParameter Param(ModuleConfigForm form, string category, string structure, int index)
        {
            // Nodes are found by their key (the node's Name), not by their shown text as
            // SelectNode finds them. The node's Tag carries the structure whose parameters hold
            // the values.
            TreeNode node = Field<TreeView>(form, "treeViewConfig").Nodes[category].Nodes[structure];
            return ((XmlStructConfig)node.Tag).Parameters[index];
        }

        [Fact]
        public void DownloadAllAndAStructureShowTheModulesValuesInTheGrid()
        {
            // Input 1's block is at 0x40 and Input 2's at 0x70, both in the 12-byte layout that
            // Input builds.
            _module.Poke(0x40, Input(1, 1.5f, 20f, 7));
            _module.Poke(0x70, Input(2, -3f, 10f, 9));
            ModuleConfigForm form = OpenConnected();
            DataGridView grid = ProgramTests.SelectNode(form, "Inputs", "Input 1");     // selecting reads the node
            Loaded(form);
            // Row 1 is the low scale, 1.5 from the poke above.
            Assert.Equal("1.5", Shown(grid, 1));

            // Both blocks change only after the first read, so the grid can show the new values
            // only through Download all.
            _module.Poke(0x40, Input(2, 4.25f, 30f, 11));
            _module.Poke(0x70, Input(0, 0.5f, 5f, 13));
            // the values are looked at when the transfer has ended (a parameter's first look after a
            // download takes the register's content as it is then)
            Field<ToolStripButton>(form, "toolStripButtonDownloadAll").PerformClick();
            Loaded(form);
            // Type 2 shows as its enum text, and the floats show in their shortest form.
            Until(() => Enumerable.Range(0, 4).Select(r => Shown(grid, r)).SequenceEqual(new[] { "0-10 V", "4.25", "30", "11" }), "download all did not show the module's values");
            // Input 2 is not in the grid, so its read is checked on the parameters' values, typed
            // as the profile gives them.
            Assert.Equal(new object[] { (ushort)0, 0.5f, 5f, (ushort)13 }, Enumerable.Range(0, 4).Select(i => Param(form, "Inputs", "Input 2", i).Value));

            // Only Input 1's low scale changes (0x40 + 2), so the structure read must bring 6.5
            // into row 1.
            _module.Poke(0x42, BitConverter.GetBytes(6.5f));
            Field<ToolStripButton>(form, "toolStripButtonDownloadStruct").PerformClick();
            Loaded(form);
            // the progress also counts the refresh's reads, so the grid may end up a moment after the bar
            Until(() => Shown(grid, 1) == "6.5", "the structure's read did not show the module's value");
        }

        [Fact]
        public void EditedValuesUploadedWithTheStructureAndAllLandInTheModule()
        {
            // Input 1 starts with a low scale of 0 and a filter of 5, so both edits below are real
            // changes.
            _module.Poke(0x40, Input(1, 0f, 20f, 5));
            _module.Poke(0x002C, new byte[] { 1, 0 });                  // the alarm lock is on: uploads allowed
            ModuleConfigForm form = OpenConnected();
            ToolStripButton uploadStruct = Field<ToolStripButton>(form, "toolStripButtonUploadStruct");
            DataGridView grid = ProgramTests.SelectNode(form, "Inputs", "Input 1");
            Loaded(form);
            // The upload button follows the alarm lock as the window reads it, so it may enable a
            // little after the load ends.
            Until(() => uploadStruct.Enabled, "the alarm lock does not enable the upload");

            // Row 1 (low scale) must land at 0x42 and row 3 (filter) at 0x4A.
            Type(grid, 1, "12.5");
            Type(grid, 3, "250");
            uploadStruct.PerformClick();
            Until(() => _module.Peek(0x42, 4).SequenceEqual(BitConverter.GetBytes(12.5f))
                        && _module.Peek(0x4A, 2).SequenceEqual(BitConverter.GetBytes((ushort)250)), "Upload of the structure did not reach the module");
            // The upload's end is awaited before the next edit is made.
            Loaded(form);

            // Row 2 is the high scale, at 0x46.
            Type(grid, 2, "99.5");
            _module.Poke(0x0010, BitConverter.GetBytes((ushort)121));     // the module's firmware, read as 120 at Connect
            Field<ToolStripButton>(form, "toolStripButtonUploadAll").PerformClick();
            Until(() => _module.Peek(0x46, 4).SequenceEqual(BitConverter.GetBytes(99.5f)), "Upload all did not reach the module");
            Assert.Equal(BitConverter.GetBytes((ushort)121), _module.Peek(0x0010, 2));    // a read-only register is not written
        }

        /// <summary>Upload all gives each parameter its own bytes in the module: set points, a logic rule and a formula
        /// come back with Download all as they were uploaded.</summary>
        [Fact]
        public void SetPointsRulesAndFormulasComeBackAsUploaded()
        {
            _module.Poke(0x002C, new byte[] { 1, 0 });                  // the alarm lock is on: uploads allowed
            ModuleConfigForm form = OpenConnected();
            // Two set points, one logic rule and one formula, each its own parameter object taken
            // from the tree.
            XmlParameter[] parameters = { Param(form, "Настройки каналов", "Канал 1", 1), Param(form, "Настройки каналов", "Канал 2", 3),
                                          Param(form, "Logic rules", "Rules", 1), Param(form, "Formulas", "Formulas", 0) };
            // The rule and the formula are filled with different bytes, so a parameter that read
            // back another's bytes would fail the comparison.
            object[] uploaded = { 3.5f, 7.25f, Enumerable.Repeat((byte)0x5A, 32).ToArray(), Enumerable.Repeat((byte)0xA5, 96).ToArray() },
                     other = { 0f, 0f, new byte[32], new byte[96] };
            for (int i = 0; i < parameters.Length; i++)
                parameters[i].Value = uploaded[i];
            Field<ToolStripButton>(form, "toolStripButtonUploadAll").PerformClick();
            Loaded(form);
            // The local values are cleared so that only Download all can bring the uploaded ones
            // back.
            for (int i = 0; i < parameters.Length; i++)
                parameters[i].Value = other[i];
            Field<ToolStripButton>(form, "toolStripButtonDownloadAll").PerformClick();
            Loaded(form);
            Assert.Equal(uploaded, parameters.Select(p => p.Value).ToArray());
        }

        /// <summary>The version read at Connect rebuilds the tree; then each node shows its own editor, alone in the panel.</summary>
        [Fact]
        public void AfterConnectEachNodeShowsItsOwnEditor()
        {
            ModuleConfigForm form = OpenConnected();
            // Only the top-level nodes are visited.
            foreach (TreeNode node in Field<TreeView>(form, "treeViewConfig").Nodes)
            {
                node.TreeView.SelectedNode = node;
                // Selecting a node can start a read, so the transfer is awaited before the panel
                // is inspected.
                Loaded(form);
                // Single fails if an earlier node's editor was left in the panel beside the new
                // one.
                Control editor = Field<Panel>(form, "editorPanel").Controls.Cast<Control>().Single();
                Assert.Same(Field<object>(form, "_editor"), editor);
                // The editor type's NodeTypeName attribute must name the node's own type, so each
                // node must get the editor of its kind.
                Assert.Equal(((XmlStructConfig)node.Tag).NodeTypeName, ((NodeTypeNameAttribute)Attribute.GetCustomAttribute(editor.GetType(), typeof(NodeTypeNameAttribute))).NodeTypeName);
            }
        }

        /// <summary>A command that needs the alarm lock is refused (its item disabled) while the lock is off;
        /// the toolbar's lock button sets the lock in the module, then the command runs after its confirmation.</summary>
        [Fact]
        public void ACommandThatNeedsTheAlarmLockRunsOnlyWithTheLockOn()
        {
            ModuleConfigForm form = OpenConnected();
            // The Reset alarms item is looked for in the structure command drop-downs after this
            // node is selected and loaded.
            ProgramTests.SelectNode(form, "Measurements", "Current values");
            Loaded(form);
            // Single also requires exactly one item with that text across all drop-down buttons.
            ToolStripMenuItem reset = Field<ToolStrip>(form, "toolStripStructCommands").Items.OfType<ToolStripDropDownButton>()
                .SelectMany(b => b.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == "Reset alarms");
            ToolStripButton lockButton = Field<ToolStripButton>(form, "toolStripButtonLock");
            // The lock button shows once the window has polled the lock register, which the
            // constructor cleared.
            Until(() => lockButton.Visible, "the alarm lock is not polled");
            // With the lock register cleared, the command starts disabled.
            Assert.False(reset.Enabled);

            lockButton.PerformClick();
            Until(() => reset.Enabled, "the lock did not come on");
            // The window wrote the lock register itself.
            Assert.Equal(new byte[] { 1, 0 }, _module.Peek(0x002C, 2));
            reset.PerformClick();
            // Checked right after the click with no wait: the command register at 0x0030 must
            // already hold the byte 0xA5.
            Assert.Equal(0xA5, _module.Peek(0x0030, 1)[0]);
            // Only these two boxes may appear in the whole test: the confirmation, answered with
            // its first button, and the completion notice.
            Assert.Equal(new[] { "Выполнить команду 'Reset alarms'?", "Команда \"Reset alarms\" выполнена." }, Messages);
        }

        [Fact]
        public void RefreshedParametersFollowTheModuleWhileConnected()
        {
            // Poked before connecting, so the first refresh already shows 1.25.
            _module.Poke(0x60, BitConverter.GetBytes(1.25f));
            ModuleConfigForm form = OpenConnected();
            DataGridView grid = ProgramTests.SelectNode(form, "Measurements", "Current values");
            Until(() => Shown(grid, 0) == "1.25", "the refreshed value does not show: " + Shown(grid, 0));
            _module.Poke(0x60, BitConverter.GetBytes(-7.5f));
            // A second value proves that the grid keeps refreshing and did not just read once.
            Until(() => Shown(grid, 0) == "-7.5", "the refreshed value does not follow the module");

            form.Disconnect(null, EventArgs.Empty);
            Until(() => !form.ConnectStatus, "Disconnect did not end the link");
            _module.Poke(0x60, BitConverter.GetBytes(3f));
            // 1.5 s of pumping with no link: the grid must keep the last value read and not take
            // the 3 poked after the disconnect.
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 1500; Thread.Sleep(20))
                Application.DoEvents();
            Assert.Equal("-7.5", Shown(grid, 0));
        }

        [Fact]
        public void TheBusScanAndTheMcAutoDetectOpenTheModulesWindowConnected()
        {
            // Loads the settings MainForm reads, since this test opens no window through OpenNew
            // first.
            ProgramTests.UseProgramSettings();
            var main = new MainForm(null);
            _forms.Add(main);
            main.Show();
            ((ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "Модуль").DropDownItems[0]).Checked = true;
            // The scan settings match the module's link: the linked port, 115200 baud and Modbus
            // RTU.
            Field<ComboBox>(main, "comboBoxScanPort").Text = _port;
            Field<ComboBox>(main, "comboBoxScanBaudRate").Text = "115200";
            Field<ComboBox>(main, "comboBoxScanProtocol").SelectedItem = "ModbusRTU";
            Button scan = Field<Panel>(main, "panelScanner").Controls.OfType<Button>().Single();
            ListView found = Field<ListView>(main, "listViewFound");
            scan.PerformClick();
            // The scan button stays disabled while scanning; up to 60 s is allowed.
            Until(() => scan.Enabled, "the scan did not end", 60000);
            // Exactly one module must be found, listed with address 5 and model MK22 followed by
            // the further columns the module reports.
            Assert.Equal(new[] { "5", "MK22", "258", "1234", "25" }, found.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));

            found.Items[0].Selected = true;
            // OnItemActivate is called by reflection, as activating the selected item with a
            // double-click would raise it.
            typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(found, new object[] { EventArgs.Empty });
            ModuleConfigForm rtu = main.MdiChildren.OfType<ModuleConfigForm>().Single();
            Until(() => Connected(rtu), "the window of the found module is not connected");
            // The opened window takes over the scan's protocol, address and baud rate.
            Assert.Equal(new object[] { "ModbusRTU", "5 (0x5)", "115200" }, new[] { "TypeOfTransmission", "RSAddress", "ButeRate" }
                .Select(c => Field<ToolStripComboBox>(rtu, "toolStripComboBox" + c).SelectedItem));
            rtu.Disconnect(null, EventArgs.Empty);
            Until(() => !rtu.ConnectStatus, "Disconnect did not end the link");
            Thread.Sleep(2500);     // the RTU port's controller is let go 2 s after its last client

            // AutoDetect is private and takes no arguments, so it is called by reflection.
            main.GetType().GetMethod("AutoDetect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            // (other simulated modules listed as /dev/ttyUSB* at the time open their windows too)
            Func<ModuleConfigForm> mcWindow = () => main.MdiChildren.OfType<ModuleConfigForm>()
                .SingleOrDefault(f => f != rtu && f.Supervisor._communicator.GetConnectionString() == _port);
            // The window is told apart by its connection string, the linked port, and by not being
            // the scan's window; up to 60 s is allowed.
            Until(() => mcWindow() != null, "auto-detect did not open the module's window", 60000);
            ModuleConfigForm mc = mcWindow();
            Until(() => Connected(mc), "the auto-detected module's window is not connected");
            Assert.Equal("MK22", mc.ModuleName);
            // Auto-detect links through the MC adapter, not over Modbus RTU.
            Assert.Equal("MC", Field<ToolStripComboBox>(mc, "toolStripComboBoxTypeOfTransmission").SelectedItem);
        }

        [Fact]
        public void TheReportReadsTheModulesValuesBeforeWritingThePdf()
        {
            _module.Poke(0x40, Input(1, 2.75f, 42.5f, 3));
            _module.Poke(0x70, Input(2, -1.25f, 8f, 4));
            ModuleConfigForm form = OpenConnected();
            // The transfer that follows Connect is awaited, so the report starts from an idle
            // window.
            Loaded(form);
            // A unique name per run, so a PDF left by an earlier run cannot satisfy the checks.
            _saveAs = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pdf");
            try
            {
                Field<ToolStripButton>(form, "toolStripBtnReport").PerformClick();     // returns when its dialogs are done
                // The report read the inputs from the module, so the parameters now hold the poked
                // values in order: type, low, high and filter for Input 1, then the same for Input
                // 2.
                Assert.Equal(new object[] { (ushort)1, 2.75f, 42.5f, (ushort)3, (ushort)2, -1.25f, 8f, (ushort)4 },
                    new[] { "Input 1", "Input 2" }.SelectMany(n => Enumerable.Range(0, 4).Select(i => Param(form, "Inputs", n, i).Value)));
                Assert.True(File.Exists(_saveAs), "no PDF; messages: " + string.Join(" | ", Messages));
                // pdftotext writes the PDF's text to standard output (the - argument); the numbers
                // must appear as the report printed them.
                var text = Process.Start(new ProcessStartInfo("pdftotext", _saveAs + " -") { UseShellExecute = false, RedirectStandardOutput = true })
                    .StandardOutput.ReadToEnd();
                Assert.Contains("42.5", text);
                Assert.Contains("-1.25", text);
            }
            finally
            {
                // The PDF is removed even when an assertion fails.
                File.Delete(_saveAs);
            }
        }
    }

    /// <summary>Tests on a simulated module fixture, whose waits fail with the module's log.</summary>
    public abstract class SimulatedModuleTests<TModule> : IClassFixture<TModule> where TModule : SimulatedModule
    {
        /// <summary>
        /// The fixture instance that xUnit shares across the tests of the derived class.
        /// </summary>
        protected readonly TModule _module;

        protected SimulatedModuleTests(TModule module)
        {
            _module = module;
        }

        protected void Until(Func<bool> condition, string what)
        {
            // Waits as ProgramModuleTests does, with the module's log in the failure text but no
            // message list, since no dialog thread records one here.
            ProgramModuleTests.Until(condition, () => what + "\n" + _module.Log);
        }
    }

    /// <summary>An MK11 window connected over the MC adapter to the simulated MK11 (its registers need two address bytes).</summary>
    public class ProgramMK11Tests : SimulatedModuleTests<SimulatedMK11>
    {
        public ProgramMK11Tests(SimulatedMK11 module) : base(module)
        {
        }

        [Fact]
        public void AnMK11OverMcReadsAndWritesItsValues()
        {
            // Channel 1's first value is at 0x0817; the next value follows four bytes later, at
            // 0x081B.
            _module.Poke(0x0817, BitConverter.GetBytes(12.5f));
            // A port from /dev/ttyUSB50 to /dev/ttyUSB59, outside the 60 to 69 range of
            // ProgramModuleTests.
            string port = "/dev/ttyUSB5" + new Random().Next(10);
            ProgramModuleTests.Link(_module.Port, port);
            // A Windows Forms timer answers dialogs with OK; it ticks on the UI thread, so only
            // while Until pumps messages or a modal loop runs.
            System.Windows.Forms.Timer answer = ProgramTests.AnswerDialogs(DialogResult.OK);
            using (ModuleConfigForm form = ProgramTests.OpenNew("MK11"))
            {
                ProgramTests.Field<ToolStripComboBox>(form, "toolStripComboBoxTypeOfTransmission").SelectedItem = "MC";
                form.Connect(port);
                Until(() => form.ConnectStatus, "no link through the window");
                DataGridView grid = ProgramTests.SelectNode(form, "Настройки каналов", "Канал 1");
                Until(() => Convert.ToString(grid[1, 0].FormattedValue) == "12.5", "the module's value is not shown");

                // Row 1, the value right after row 0, is written to 0x081B.
                grid.CurrentCell = grid[1, 1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "7.5";
                grid.EndEdit();
                ToolStripButton upload = ProgramTests.Field<ToolStripButton>(form, "toolStripButtonUploadStruct");
                Until(() => upload.Enabled, "the upload is not enabled");
                upload.PerformClick();
                Until(() => _module.Peek(0x081B, 4).SequenceEqual(BitConverter.GetBytes(7.5f)), "the edited value did not reach the module");
                form.Disconnect(null, EventArgs.Empty);
            }
            answer.Stop();
            File.Delete(port);
        }
    }
}
