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

        private static Color Lamp(Control browser, string name)
        {
            return ((Bitmap)((PictureBox)browser.Controls.Find(name, true).Single()).Image).GetPixel(8, 8);
        }

        [Theory]
        [InlineData("MK10", "valueACPCh1", "--:--", "1234", "Ch1Pnt1")]
        [InlineData("MK11", "lblParamCh1", "--:--", "12.5", "Ch1Pnt1")]
        [InlineData("MK22", "lblParamCh1", "--:--", "12.5", "Ch1Pnt1")]
        [InlineData("MK30", "ch1CommonVibrovelocity", "--:--", "12.5", "Ch1Pnt1")]
        [InlineData("MK32", "lblMainValue_1", "--:--", "12.5", "Ch1Above")]
        public void BrowserShowsTheProfileOfflineAndFollowsValuesReadFromTheModule(string model, string field, string offline, string read, string lamp)
        {
            ModuleProfile profile = CoreTests.LoadProfile(model, "mlayouts/");
            List<XmlParameter> parameters;
            IConfigEditor editor = Open(new ModuleSupervisor(profile, new ModbusRTUCommunicator(1, 20)), out parameters);
            var browser = (Control)editor;
            Action refresh = () => { parameters.ForEach(p => editor.UpdateParameter(p.Tag)); editor.UpdateAll(); };

            refresh();
            Assert.Equal(offline, browser.Controls.Find(field, true).Single().Text);
            Color grey = Lamp(browser, lamp);

            parameters.ForEach(p => Download(p, Sample(p)));
            refresh();
            refresh();
            Assert.Equal(read, browser.Controls.Find(field, true).Single().Text);
            Assert.NotEqual(grey, Lamp(browser, lamp));
        }
    }

    /// <summary>The MK10 browser connected to the simulated module (stubs/ModuleSimulator) over Modbus RTU.</summary>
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

        /// <summary>Selected while connected, the browser reads its settings (set point, unit, reading format) by tag and
        /// address and shows the live values the refresh reads, following them as they change in the module.</summary>
        [Fact]
        public void ValuesInTheModulesMemoryShowInTheBrowserAndFollowTheirChanges()
        {
            _module.Poke(0x0000, BitConverter.GetBytes(12.5f));          // channel 1: ParamData
            _module.Poke(0x0004, new byte[] { 0x10 });                   // OutPoint_1 (bit 4)
            _module.Poke(0x0005, BitConverter.GetBytes(7.25f));          // Current
            _module.Poke(0x0A09, new byte[] { 0xEC, 0xC0, 0 });          // MeasurUnit "мА" (cp1251)
            _module.Poke(0x0A19, new byte[] { 2 });                      // FormatOut "##.##"
            _module.Poke(0x0A20, BitConverter.GetBytes(3.5f));           // TestPointData_1
            var supervisor = new ModuleSupervisor(CoreTests.LoadProfile("MK10", "mlayouts/"), new ModbusRTUCommunicator(SimulatedModule.RtuAddress, 0));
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

            WaitFor(() => text("ch1ValueP1") == "3.5" && text("labelParamCh1") == "Параметр, мА", "the channel 1 settings", _module);
            WaitFor(() => text("lblCurrentCh1") == "7.25" && text("lblParamCh1") == "12.50", "the channel 1 values", _module);
            Color lit = ((Bitmap)((PictureBox)browser.Controls.Find("Ch1Pnt1", true).Single()).Image).GetPixel(8, 8);
            _module.Poke(0x0004, new byte[] { 0 });
            _module.Poke(0x0005, BitConverter.GetBytes(9.5f));
            WaitFor(() => text("lblCurrentCh1") == "9.50", "the changed current", _module);
            Assert.NotEqual(lit, ((Bitmap)((PictureBox)browser.Controls.Find("Ch1Pnt1", true).Single()).Image).GetPixel(8, 8));
            supervisor.Unplug();
        }
    }
}
