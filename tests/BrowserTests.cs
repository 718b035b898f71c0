using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModbusRTU;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>The module browsers 002 (MK10), 025 (MK11), 006 (MK22), 028 (MK30), 020 (MK32) over the shipped profiles.</summary>
    public class BrowserTests
    {
        private static readonly Type[] Browsers =
        {
            typeof(MK10Browser.BrowserForm), typeof(MK11Browser.BrowserForm), typeof(MK22Browser.BrowserForm),
            typeof(MK30Browser.MK30BrowserForm), typeof(MK32Browser.BrowserForm)
        };

        /// <summary>Selects the model's browser node as the program does: the editor named by the node's GuiNode,
        /// SetSupervisor, then SetData with all parameters of the subtree and the node's commands.</summary>
        internal static IConfigEditor Open(ModuleSupervisor supervisor, out List<XmlParameter> parameters)
        {
            XmlStructConfig node = Nodes(supervisor.Profile.Config).Single(n => n.NodeTypeName == supervisor.Profile.Model + "Browser");
            Type type = Browsers.Single(t => ((NodeTypeNameAttribute)Attribute.GetCustomAttribute(t, typeof(NodeTypeNameAttribute))).NodeTypeName == node.NodeTypeName);
            Assert.NotEmpty(type.Assembly.GetCustomAttributes(typeof(CustomNodeTypeAttribute), false));
            var editor = (IConfigEditor)Activator.CreateInstance(type);
            editor.SetSupervisor(supervisor);
            parameters = ModuleProfile.GetAllParameters(node, null, true);
            editor.SetData(parameters, node.Commands);
            return editor;
        }

        private static IEnumerable<XmlStructConfig> Nodes(XmlStructConfig config)
        {
            return new[] { config }.Concat(config.SubStructs.SelectMany(Nodes));
        }

        /// <summary>What a read from the module does to a parameter: the value lands in the register's memory and
        /// the register reports its content as read.</summary>
        private static void Download(XmlParameter p, object value)
        {
            PropertyRegister register = p.UnderlyingRegister;
            byte[] memory = register.GetContent();
            int at = (int)register.GetOffset();
            p.RegType.CommitValue(value, memory, at);
            register.CollectResultReading(null, new ICommunicator.CollectDataEventArgs(memory.Skip(at).Take((int)register.Length).ToArray()));
        }

        private static object Sample(XmlParameter p)
        {
            switch (p.RegType.BaseType)
            {
                case DataType.EBaseType.eFloat: return 12.5f;
                case DataType.EBaseType.eUshort: return p.RegType is EnumDataType ? (ushort)1 : (ushort)1234;
                case DataType.EBaseType.eChar: return "мА";
                default: return (byte)1;
            }
        }

        /// <summary>Whether a lamp shows a lit colour (not the grey placeholder, not the blank designer image).</summary>
        internal static bool Lit(Control browser, string name)
        {
            Color c = ((Bitmap)((PictureBox)browser.Controls.Find(name, true).Single()).Image).GetPixel(8, 8);
            return c.A == 255 && c.ToArgb() != Color.FromArgb(150, 150, 150).ToArgb();
        }

        /// <summary>Offline (a communicator not plugged) the browser takes the node without error and shows the values
        /// as they are (none yet: "--:--", grey lamps); values then read into the parameters show after the refreshes.</summary>
        [Theory]
        [InlineData("MK10", "valueACPCh1", "1234", "Ch1Pnt1")]
        [InlineData("MK11", "lblParamCh1", "12.5", "Ch1Pnt1")]
        [InlineData("MK22", "lblParamCh1", "12.5", "Ch1Pnt1")]
        [InlineData("MK30", "ch1CommonVibrovelocity", "12.5", "Ch1Pnt1")]
        [InlineData("MK32", "lblMainValue_1", "12.5", "Ch1Above")]
        public void BrowserShowsTheProfileOfflineAndFollowsValuesReadFromTheModule(string model, string field, string read, string lamp)
        {
            ModuleProfile profile = CoreTests.LoadProfile(model, "mlayouts/");
            List<XmlParameter> parameters;
            IConfigEditor editor = Open(new ModuleSupervisor(profile, new ModbusRTUCommunicator(1, 20)), out parameters);
            var browser = (Control)editor;
            Action refresh = () => { parameters.ForEach(p => editor.UpdateParameter(p.Tag)); editor.UpdateAll(); };

            refresh();
            Assert.Equal("--:--", browser.Controls.Find(field, true).Single().Text);
            Assert.False(Lit(browser, lamp));

            parameters.ForEach(p => Download(p, Sample(p)));
            refresh();
            refresh();
            Assert.Equal(read, browser.Controls.Find(field, true).Single().Text);
            Assert.True(Lit(browser, lamp));
        }
    }

    /// <summary>The browsers connected to the simulated module (stubs/ModuleSimulator) over Modbus RTU.</summary>
    public class BrowserModuleTests : IClassFixture<SimulatedModule>
    {
        private readonly SimulatedModule _module;

        public BrowserModuleTests(SimulatedModule module)
        {
            _module = module;
        }

        private static void WaitFor(Func<bool> shown, string what, SimulatedModule module)
        {
            for (int i = 0; i < 200 && !shown(); i++)
                Thread.Sleep(50);
            Assert.True(shown(), what + " is not shown\n" + module.Log);
        }

        /// <summary>Selected while connected, each browser reads its settings by tag and address (a set point here) and
        /// shows the live values the refresh reads (a current and a lamp), following them as they change in the module.</summary>
        [Theory]
        [InlineData("MK10", 0x0A20, "ch1ValueP1", 0x0005, "lblCurrentCh1", 0x0004, 0x10, "Ch1Pnt1")]
        [InlineData("MK11", 0x0817, "ch1ValueP1", 0x2004, "lblCurrentCh1", 0x200B, 1, "Ch1Pnt1")]
        [InlineData("MK22", 0x0A28, "ch1ValueP1", 0x2004, "lblCurrentCh1", 0x200C, 1, "Ch1Pnt1")]
        [InlineData("MK30", 0x0628, "ch1ValueP1", 0x2800, "ch1Current", 0x2816, 1, "Ch1Pnt1")]
        [InlineData("MK32", 0x0818, "ConstValueMinCh1", 0x2004, "lblCurrentCh1", 0x2013, 1, "Ch1Above")]
        public void ValuesInTheModulesMemoryShowInTheBrowserAndFollowTheirChanges(string model, int setPoint, string setPointField,
            int current, string currentField, int lampAddress, int lampBit, string lamp)
        {
            _module.Poke(setPoint, BitConverter.GetBytes(3.5f));
            _module.Poke(current, BitConverter.GetBytes(7.25f));
            _module.Poke(lampAddress, new[] { (byte)lampBit });
            var supervisor = new ModuleSupervisor(CoreTests.LoadProfile(model, "mlayouts/"), new ModbusRTUCommunicator(SimulatedModule.RtuAddress, 0));
            var connected = new ManualResetEventSlim();
            supervisor.ConnectStatusEvent += (s, e) => { if (e.ConnectStatus) connected.Set(); };
            supervisor.Plug(_module.Port, 19200);
            Assert.True(connected.Wait(5000), "no link with the simulated module\n" + _module.Log);

            List<XmlParameter> parameters;
            IConfigEditor editor = BrowserTests.Open(supervisor, out parameters);
            var browser = (Control)editor;
            Func<string, string> text = name => browser.Controls.Find(name, true).Single().Text;
            supervisor.ParameterValueRefreshedEvent += (s, e) => editor.UpdateParameter(e.Tag);
            supervisor.RefreshingParameters = parameters;
            supervisor.StartRefreshing();

            try
            {
                WaitFor(() => text(setPointField) == "3.5" && text(currentField) == "7.25" && BrowserTests.Lit(browser, lamp), "the set point, current and lamp", _module);
                _module.Poke(lampAddress, new byte[1]);
                _module.Poke(current, BitConverter.GetBytes(9.5f));
                WaitFor(() => text(currentField) == "9.50" && !BrowserTests.Lit(browser, lamp), "the changed current and lamp", _module);
            }
            finally
            {
                supervisor.Unplug();
            }
        }
    }
}
