/*
 * Drives the MK32 display editor, chosen by its node-type attribute and hosted in a shown window
 * over the indicator node of the shipped MK32 profile. Host loads the profile, creates the editor,
 * hands it the supervisor and then the node's parameters. The tests act through the editor's
 * private fields and named controls, read the display image back from the Buffer_N parameters and
 * capture the preview from the screen. Offline tests build pages or load a prepared image and
 * check modes, pages, bytes and a settings-file round trip. The connected class uploads pages to a
 * simulated module and downloads them into a fresh editor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using MK32LCDConfigurator;
using MK32LCDConfigurator.Model;
using ModbusRTU;
using ModulePrototype;
using VIBlend.WinForms.Controls;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>The MK32 display editor (008) on the shipped MK32 profile's indicator node, hosted as the
    /// program hosts a node editor.</summary>
    public class LcdConfiguratorTests
    {
        /// <summary>The editor of the node "MK32Indicator" in a shown window, given the node's data.</summary>
        internal sealed class Host : IDisposable
        {
            public readonly ModuleProfile Profile;
            public readonly XmlStructConfig Node;
            public readonly ModuleSupervisor Supervisor;
            public readonly UserControl Editor;
            private readonly Form _window;

            /// <summary>
            /// communicator defaults to an unplugged one; beforeData runs on the profile after the
            /// supervisor exists and before the editor is created or given data.
            /// </summary>
            public Host(ModbusRTUCommunicator communicator = null, Action<ModuleProfile> beforeData = null)
            {
                Profile = CoreTests.LoadProfile("MK32", "mlayouts/");
                Node = Find(Profile.Config);
                // Find returns null when no node has that type, which this assert reports.
                Assert.NotNull(Node);
                // offline the program's supervisor still has its (unplugged) communicator
                Supervisor = new ModuleSupervisor(Profile, communicator ?? new ModbusRTUCommunicator(1, (int)Profile.RequestTimeout));
                if (beforeData != null)
                    beforeData(Profile);
                // Exactly one type in the editor's assembly must carry a NodeTypeNameAttribute
                // equal to the node's type, or Single throws.
                Type type = typeof(MK32DisplayConfigForm).Assembly.GetTypes().Single(t =>
                    t.GetCustomAttributes(typeof(NodeTypeNameAttribute), false).Cast<NodeTypeNameAttribute>().Any(a => a.NodeTypeName == Node.NodeTypeName));
                Editor = (UserControl)Activator.CreateInstance(type);
                _window = new Form { Size = new Size(960, 760), StartPosition = FormStartPosition.Manual, Location = Point.Empty, TopMost = true };   // on screen: the preview is read back from it
                Editor.Dock = DockStyle.Fill;
                _window.Controls.Add(Editor);
                _window.Show();
                ((IConfigEditor)Editor).SetSupervisor(Supervisor);
                SetData();
            }

            private static XmlStructConfig Find(XmlStructConfig config)
            {
                // Depth-first: the node itself, then each substructure in order; the first match
                // wins.
                if (config.NodeTypeName == "MK32Indicator")
                    return config;
                return config.SubStructs.Select(Find).FirstOrDefault(c => c != null);
            }

            public void SetData()
            {
                ((IConfigEditor)Editor).SetData(ModuleProfile.GetAllParameters(Node, null, true), Node.Commands);
                Application.DoEvents();
            }

            public XmlParameter this[string tag]
            {
                // Only the node's own parameters and those of its direct substructures are
                // searched, by the last part of the tag; Single throws on none or two.
                get { return Node.SubStructs.Concat(new[] { Node }).SelectMany(s => s.Parameters).Single(p => p.GetLastTagOfPath() == tag); }
            }

            /// <summary>The 2048-byte display image the Buffer_N parameters hold.</summary>
            public byte[] Image
            {
                // Buffer names step by 64 bytes, Buffer_0 to Buffer_1984, so 32 × 64 = 2048; a
                // buffer with no value counts as 64 zero bytes.
                get { return Enumerable.Range(0, 32).SelectMany(i => (byte[])this["Buffer_" + i * 64].Value ?? new byte[64]).ToArray(); }
            }

            public T Get<T>(string field)
            {
                return LcdConfiguratorTests.Get<T>(Editor, field);
            }

            public vNavPane Modes
            {
                get { return Get<vNavPane>("modesControl"); }
            }

            public List<Label> PageLabels(int mode)
            {
                // Page labels are told apart from the add-page label by a Tag holding an
                // IDisplayPage.
                return Modes.Items[mode].ItemPanel.Controls.OfType<Label>().Where(l => l.Tag is IDisplayPage).ToList();
            }

            /// <summary>The editor shown for the chosen page (PageConfig).</summary>
            public Control PageEditor
            {
                // pagePanel must hold exactly one control, the chosen page's editor.
                get { return Get<Panel>("pagePanel").Controls.Cast<Control>().Single(); }
            }

            /// <summary>What the preview panel shows now, taken from the screen.</summary>
            public Bitmap Preview()
            {
                Control view = Get<Control>("viewPanel");
                Application.DoEvents();
                // DrawPage is private, so it is invoked by reflection to redraw just before the
                // capture.
                typeof(MK32DisplayConfigForm).GetMethod("DrawPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Editor, null);
                var shot = new Bitmap(view.Width, view.Height);
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(view.PointToScreen(Point.Empty), Point.Empty, view.Size);
                return shot;
            }

            public void Dispose()
            {
                ((IConfigEditor)Editor).Reset();
                _window.Close();
                _window.Dispose();
            }
        }

        internal static T Get<T>(object owner, string field)
        {
            // GetField does not return private fields declared in base classes, so each type up
            // the chain is tried. A missing field gives default(T), null for the control types
            // used here.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            return default(T);
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; First throws when no control of type T has the name.
            return (T)parent.Controls.Find(name, true).First(c => c is T);
        }

        internal static void Click(Control control)
        {
            // OnClick is protected, so it is invoked by reflection; this raises Click with no
            // mouse input or hit testing.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>A click where the user sees the control: it lies inside its parent and is the topmost visible control
        /// at its centre.</summary>
        private static void ClickOnScreen(Control control)
        {
            // Fails when the control reaches outside its parent's client area, where part of it
            // could not be seen.
            Assert.True(control.Parent.ClientRectangle.Contains(control.Bounds), control.Bounds + " outside " + control.Parent.ClientRectangle);
            Point centre = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            Control top = control.FindForm();
            // GetChildAtPoint returns only direct children, so the loop descends one level at a
            // time, skipping hidden controls, until nothing lies under the centre.
            for (Control child; (child = top.GetChildAtPoint(top.PointToClient(centre), GetChildAtPointSkip.Invisible)) != null; )
                top = child;
            // The deepest control found must be this control, so anything covering it fails the
            // test.
            Assert.Same(control, top);
            Click(control);
        }

        /// <summary>The pointer enters the control and rests there past its tool tip's delays while the message loop
        /// runs (where the tip is shown).</summary>
        private static void RestPointerOn(Control control)
        {
            // MouseEnter starts the tool tip; the loop then pumps messages for 1.5 s in 20 ms
            // steps so its delays can pass.
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            for (DateTime until = DateTime.Now.AddSeconds(1.5); DateTime.Now < until; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>Clicks the box as the display hands a click over, then selects the text of the control that has
        /// the keyboard focus and types the keys into it.</summary>
        internal static void TypeOver(TextBoxBase box, string keys)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int message in new[] { 0x201, 0x202 })     // WM_LBUTTONDOWN, WM_LBUTTONUP at (5, 5)
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)0x50005) });
            Application.DoEvents();
            // The click may move focus to another text box, so the focused control is asked of
            // XplatUI by reflection; the cast fails if it is not a TextBoxBase.
            var focus = (TextBoxBase)Control.FromHandle((IntPtr)typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
                .GetMethod("GetFocus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            // Selecting all first makes the typed keys replace the old text.
            focus.SelectAll();
            foreach (char key in keys)
                RuleCompilerTests.Key(focus, key);
        }

        private static void Word(byte[] image, int address, int value)
        {
            // Writes two bytes in BitConverter's byte order at a byte offset.
            BitConverter.GetBytes((ushort)value).CopyTo(image, address);
        }

        /// <summary>A module's display image: mode 1 with a parameter page (title "P1", a value at row 1
        /// showing TimeSetDefaultPage) and an empty list page "P2", mode 2 with a list page "P3".</summary>
        private static void LoadImage(ModuleProfile profile, XmlStructConfig node)
        {
            // Three page records at offsets 2, 30 and 46, with titles at 62, 68 and 72; only the
            // first page has an item.
            byte[] image = new byte[2048];
            Word(image, 0, 1);                                   // MI20
            int[] pages = { 2, 30, 46 }, titles = { 62, 68, 72 };
            int[] counts = { 1, 0, 0 };
            for (int i = 0; i < 3; i++)
            {
                Word(image, pages[i], 0x0001);                   // page record of a parameter list page
                Word(image, pages[i] + 2, counts[i]);
                Word(image, pages[i] + 4, titles[i]);
                Word(image, pages[i] + 6, 66);                   // error text ""
            }
            // the value: float address type, format "###.#", data address 0x6846, row 1, no error flag
            new[] { 0x1011, 0x6846, 1, 0, 0xFFFF, 0 }.Select((w, i) => { Word(image, 18 + 2 * i, w); return 0; }).ToList();
            System.Text.Encoding.ASCII.GetBytes("P1").CopyTo(image, 62);
            System.Text.Encoding.ASCII.GetBytes("P2").CopyTo(image, 68);
            System.Text.Encoding.ASCII.GetBytes("P3").CopyTo(image, 72);
            byte[] table = new byte[64];
            // Mode 1's pages sit at table bytes 0 and 2 (offsets 2 and 30) and mode 2's at byte
            // 16, matching the two and one page labels the test expects.
            Word(table, 0, 2); Word(table, 2, 30); Word(table, 16, 46);
            var p = ModuleProfile.GetAllParameters(node, null, true).ToDictionary(x => x.GetLastTagOfPath());
            // Each 64-byte slice goes to the Buffer parameter named by its start offset.
            for (int i = 0; i < 2048; i += 64)
                p["Buffer_" + i].Value = image.Skip(i).Take(64).ToArray();
            p["TableOut"].Value = table;
            p["IndicatorType"].Value = (ushort)1;
            p["DefaultScreenMode"].Value = (ushort)0;
            // Mode 0 with page 1 picks the second page of the first mode, which the test sees as
            // the start page.
            p["DefaultPageNumber"].Value = (ushort)1;
            p["TimeSetDefaultPage"].Value = (ushort)1234;
        }

        private static int DarkPixels(Bitmap shot)
        {
            int count = 0;
            for (int x = 0; x < shot.Width; x++)
                for (int y = 0; y < shot.Height; y++)
                {
                    Color c = shot.GetPixel(x, y);
                    // A channel sum under 200 out of 765 counts as dark, so text and lines count
                    // and a light background does not.
                    if (c.R + c.G + c.B < 200)
                        count++;
                }
            return count;
        }

        [Fact]
        public void ModesAndPagesOfTheModuleShowAndThePreviewDrawsTheChosenPage()
        {
            using (var host = new Host())
            {
                LoadImage(host.Profile, host.Node);
                // The image is written into the parameters after the editor's first data, so
                // SetData makes it reread them.
                host.SetData();

                Assert.Equal(new[] { "Режим 1", "Режим 2" }, host.Modes.Items.Select(i => i.HeaderText));
                Assert.Equal(new[] { "1", "2" }, host.PageLabels(0).Select(l => l.Text));
                Assert.Equal(new[] { "1" }, host.PageLabels(1).Select(l => l.Text));
                // the start page (mode 1, page 2) is chosen
                Assert.Equal("Режим 1, страница 2", Find<GroupBox>(host.PageEditor, "vGroupBoxConfig").Text);
                // The start page is the empty list page 2, the baseline for the dark-pixel
                // comparison.
                Bitmap emptyPage = host.Preview();

                ClickOnScreen(host.PageLabels(0)[0]);
                Assert.Equal("Режим 1, страница 1", Find<GroupBox>(host.PageEditor, "vGroupBoxConfig").Text);
                Assert.Equal("P1", Find<TextBox>(host.PageEditor, "headerText").Text);
                Bitmap valuePage = host.Preview();
                // The value page must draw at least 51 more dark pixels than the empty page.
                Assert.True(DarkPixels(valuePage) > DarkPixels(emptyPage) + 50);

                // the other mode's header is not covered: it expands and its page is chosen
                ClickOnScreen(host.Modes.Items[1].HeaderControl);
                // Expanding mode 2 must also hide mode 1's item panel.
                Assert.True(host.Modes.Items[1].IsExpanded && !host.Modes.Items[0].ItemPanel.Visible);
                ClickOnScreen(host.PageLabels(1)[0]);
                Assert.Equal("Режим 2, страница 1", Find<GroupBox>(host.PageEditor, "vGroupBoxConfig").Text);
                Assert.Equal("P3", Find<TextBox>(host.PageEditor, "headerText").Text);
                // Page P3 has no items, so it draws fewer dark pixels than the value page.
                Assert.True(DarkPixels(host.Preview()) < DarkPixels(valuePage));
            }
        }

        /// <summary>The modes, pages and items the editor holds, as text.</summary>
        internal static string Describe(Host host)
        {
            var text = new System.Text.StringBuilder();
            // configuration is a private field of the editor; modes, pages and items are written
            // in order, one line per mode.
            foreach (IDisplayMode mode in host.Get<IDisplaySettingsConfiguration>("configuration").Modes)
            {
                text.Append("mode:");
                foreach (IDisplayPage page in mode.Pages)
                {
                    text.AppendFormat(" page {0} '{1}' start={2} [", page.TypePage, page.TitleString.Message, page.StartPage);
                    foreach (IDisplayPageItem item in page.Items)
                    {
                        // Type, position, address in four hex digits, address type and output
                        // format; message and bar items then add their own fields.
                        text.AppendFormat(" {0}@{1} {2:X4} {3} {4}", item.TypeItem, item.Position, item.MemoryAddress, item.MemoryAddressType, item.OutputFormat);
                        var message = item as IDisplayMessagePageItem;
                        if (message != null)
                            text.AppendFormat(" '{0}' mask {1:X4}", message.MessageString.Message, message.MessageMask);
                        var bar = item as IDisplayBarPageItem;
                        if (bar != null)
                            text.AppendFormat(" range {0} points {1}", bar.HistRange, string.Join(",", bar.TestPoints.Select(t => t.Number + ":" + t.MemoryAddress.ToString("X4"))));
                    }
                    text.Append(" ]");
                }
                text.AppendLine();
            }
            return text.ToString();
        }

        /// <summary>Adds a list page and a bar page to a new mode through the editor's controls and edits
        /// a value item and a bar on them.</summary>
        internal static void BuildPages(Host host)
        {
            // The new mode's page appears in PageEditor right after, where its type and title are
            // set.
            Find<vButton>(host.Editor, "newModeBtn").PerformClick();
            Application.DoEvents();
            Find<ComboBox>(host.PageEditor, "comboBoxTypePage").SelectedIndex = 1;          // parameter list
            Find<TextBox>(host.PageEditor, "headerText").Text = "ВХОД";
            Find<vButton>(host.PageEditor, "addDigitBtn").PerformClick();
            Application.DoEvents();
            // The address box's parent is this item's own control, so later finds stay within it.
            Control digit = host.PageEditor.Controls.Find("dataAddress", true).Single().Parent;
            // Typed as keys rather than assigned, so the masked box's own input handling runs.
            TypeOver(Find<MaskedTextBox>(digit, "dataAddress"), "6846");
            Find<ComboBox>(digit, "format").SelectedIndex = 2;

            // The one label without a page in its Tag is the add-page label.
            Label addPage = host.Modes.Items[0].ItemPanel.Controls.OfType<Label>().Single(l => !(l.Tag is IDisplayPage));
            RestPointerOn(addPage);
            Click(addPage);
            Find<ComboBox>(host.PageEditor, "comboBoxTypePage").SelectedIndex = 2;          // bars
            Find<vButton>(host.PageEditor, "addItemBar").PerformClick();
            Application.DoEvents();
            // columnRange exists only in a bar item, so its parent is the bar's control.
            Control bar = host.PageEditor.Controls.Find("columnRange", true).Single().Parent;
            TypeOver(Find<MaskedTextBox>(bar, "dataAddress"), "6842");
            Find<NumericUpDown>(bar, "columnRange").Value = 250;
            Find<vButton>(bar, "addTestPoint").PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void ItemsAddedAndEditedChangeTheBuffersAndComeBackFromASettingsFile()
        {
            string saved, pages;
            byte[] image;
            using (var host = new Host())
            {
                // A newly loaded profile's image starts as all zeros.
                Assert.True(host.Image.All(b => b == 0));
                BuildPages(host);
                // three more bars fill the page (its fourth bar with a marker, whose record follows the bar's)
                for (int i = 0; i < 3; i++)
                    Find<vButton>(host.PageEditor, "addItemBar").PerformClick();
                Application.DoEvents();
                // Four bars fill a page, so adding another is disabled.
                Assert.False(Find<vButton>(host.PageEditor, "addItemBar").Enabled);
                // The last bar gets a test point, which the description shows as the fourth bar's
                // "1:0000".
                Find<vButton>(host.PageEditor.Controls.Find("columnRange", true).Last().Parent, "addTestPoint").PerformClick();
                Application.DoEvents();
                pages = Describe(host);
                Assert.Equal("mode: page Parameters 'ВХОД' start=True [ ItemDigit@1 6846 Float FF_FF ]" +
                    " page Hist0to4 '' start=False [ ItemBar@1 6842 Float FFFF range 250 points 1:0000" +
                    " ItemBar@2 0000 Float FFFF range 0 points  ItemBar@3 0000 Float FFFF range 0 points " +
                    " ItemBar@4 0000 Float FFFF range 0 points 1:0000 ]" + Environment.NewLine, pages);
                image = host.Image;
                byte[] table = (byte[])host["TableOut"].Value;
                // Mode 1's two pages start at offsets 2 and 30, the layout LoadImage also uses.
                Assert.Equal(new ushort[] { 2, 30 }, new[] { BitConverter.ToUInt16(table, 0), BitConverter.ToUInt16(table, 2) });
                Assert.Equal(new byte[] { 0x11, 0x20, 0x46, 0x68, 1, 0 }, image.Skip(18).Take(6));   // the value record after the page header

                var container = new SavingContainer("MK32");
                // An empty array is passed as the group names.
                host.Supervisor.SaveToContainer(container, new string[0]);
                var writer = new StringWriter();
                new XmlSerializer(typeof(SavingContainer)).Serialize(writer, container);
                saved = writer.ToString();
            }
            using (var host = new Host())
            {
                var container = (SavingContainer)new XmlSerializer(typeof(SavingContainer)).Deserialize(new StringReader(saved));
                // The second Host is a new profile with no values; loading the saved text by tag
                // and calling SetData must rebuild the same pages and the same 2048 bytes.
                host.Supervisor.LoadFromContainerByTag(container, new string[0]);
                host.SetData();
                Assert.Equal(pages, Describe(host));
                Assert.Equal(image, host.Image);
            }
        }

        /// <summary>A message line keeps its text and masks through the display image; a text used twice
        /// (here the page title and the message) is stored once.</summary>
        [Fact]
        public void MessageLinesKeepTheirTextThroughTheImageAndEqualTextsAreStoredOnce()
        {
            using (var host = new Host())
            {
                Find<vButton>(host.Editor, "newModeBtn").PerformClick();
                Application.DoEvents();
                Find<ComboBox>(host.PageEditor, "comboBoxTypePage").SelectedIndex = 1;
                Find<TextBox>(host.PageEditor, "headerText").Text = "АВАР";
                Find<vButton>(host.PageEditor, "addMessageBtn").PerformClick();
                Application.DoEvents();
                Find<TextBox>(host.PageEditor, "textMessage").Text = "АВАР";
                // These masked boxes are assigned directly rather than typed.
                Find<MaskedTextBox>(host.PageEditor, "messageMask").Text = "0x0010";
                Find<MaskedTextBox>(host.PageEditor, "dataAddress").Text = "6840";
                string pages = Describe(host);
                Assert.Contains("ItemMessage@1 6840 Float FFFF 'АВАР' mask 0010", pages);

                // SetData makes the editor reread the buffers it wrote, so an equal description
                // shows the message survives the image.
                host.SetData();
                Assert.Equal(pages, Describe(host));
                byte[] text = System.Text.Encoding.GetEncoding(1251).GetBytes("АВАР");
                // The title and the message share the text; its four code-page 1251 bytes must
                // start at exactly one offset in 0..2043.
                Assert.Equal(1, Enumerable.Range(0, 2048 - 4).Count(i => host.Image.Skip(i).Take(4).SequenceEqual(text)));
            }
        }
    }

    /// <summary>The MK32 display editor connected to the simulated module.</summary>
    public class LcdConfiguratorConnectedTests : IClassFixture<SimulatedModule>
    {
        /// <summary>
        /// The fixture makes one simulated module shared by this class's tests.
        /// </summary>
        private readonly SimulatedModule _module;

        public LcdConfiguratorConnectedTests(SimulatedModule module)
        {
            _module = module;
        }

        private void Plug(LcdConfiguratorTests.Host host)
        {
            var connected = new ManualResetEventSlim();
            host.Supervisor.ConnectStatusEvent += (s, e) => { if (e.ConnectStatus) connected.Set(); };
            host.Supervisor.Plug(_module.Port, 19200);
            // Waits up to 5 s for a true connect status; the module's log is added to the failure
            // message.
            Assert.True(connected.Wait(5000), "no link with the simulated module\n" + _module.Log);
        }

        private static bool WaitFor(Func<bool> done)
        {
            // Up to 200 tries 25 ms apart, about 5 s, pumping messages each time; the final check
            // decides.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            return done();
        }

        [Fact]
        public void DisplaySettingsAreUploadedToTheModuleAndReadBack()
        {
            const int image = 0x6000, table = 0x6800;
            // Clears 0x848 bytes from 0x6000: the 2048-byte image ends at 0x6800, where the
            // 64-byte table starts, and 0x6000 + 0x848 = 0x6848 covers both.
            _module.Poke(image, new byte[0x848]);
            string pages;
            byte[] written;
            using (var host = new LcdConfiguratorTests.Host(new ModbusRTUCommunicator(SimulatedModule.RtuAddress, 0)))
            {
                // Pages are built offline first, so the upload after plugging sends them.
                LcdConfiguratorTests.BuildPages(host);
                pages = LcdConfiguratorTests.Describe(host);
                written = host.Image;
                Plug(host);
                host.Supervisor.UploadParameters(host.Node, null);
                byte[] pageTable = (byte[])host["TableOut"].Value;
                // The upload is followed by polling, so the module's memory is checked for both
                // the image and the page table until they match.
                Assert.True(WaitFor(() => _module.Peek(image, 2048).SequenceEqual(written) && _module.Peek(table, 64).SequenceEqual(pageTable)),
                    "the display image did not reach the module\n" + _module.Log);
                host.Supervisor.Unplug();
            }
            using (var host = new LcdConfiguratorTests.Host(new ModbusRTUCommunicator(SimulatedModule.RtuAddress, 0)))
            {
                // A fresh editor starts with no modes.
                Assert.Equal("", LcdConfiguratorTests.Describe(host));
                Plug(host);
                host.SetData();
                host.Supervisor.DownloadParameters(host.Node, true, false, null);
                // The downloaded bytes land in the Buffer parameters; UpdateAll then makes the
                // editor rebuild its pages from them.
                Assert.True(WaitFor(() => host.Image.SequenceEqual(written)), "the display image was not read\n" + _module.Log);
                ((IConfigEditor)host.Editor).UpdateAll();
                Assert.Equal(pages, LcdConfiguratorTests.Describe(host));
                host.Supervisor.Unplug();
            }
        }
    }
}
