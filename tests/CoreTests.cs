/*
 * Tests the core libraries without any user interface: loading profiles from XML layout folders,
 * saving parameter values into settings containers and reading them back, and the byte frames the
 * two RTU communicators build. LoadProfile, which the other test classes also use, points the
 * profile provider's folder setting at a layout folder and returns the model's single profile. The
 * frame test compares each communicator's output with a CRC computed here, reaching the private
 * frame builders through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModbusRTU;
using ModulePrototype;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>Profiles, settings files and RTU frames (the core libraries).</summary>
    public class CoreTests
    {
        /// <summary>Runs from the test's output folder, with the profiles' folder pointed at data/mlayouts/
        /// (the test profile) or mlayouts/ (the profiles the program ships).</summary>
        internal static void UseTestData(string folder = "data/mlayouts/")
        {
            // Relative layout folders resolve against the current directory, so it is set to the
            // test assembly's folder first.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The provider's Settings class is reached by name; its Default instance is shared by
            // all later loads, so every LoadProfile call sets the folder again.
            var settings = (System.Configuration.SettingsBase)typeof(XmlModuleProfileProvider).Assembly
                .GetType("Calvotro.ModuleConfigurator.XmlProfileProvider.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["DirModuleLayouts"] = folder;
        }

        internal static ModuleProfile LoadProfile(string model, string folder = "data/mlayouts/")
        {
            UseTestData(folder);
            // Single requires exactly one profile for the model in that folder.
            XmlModuleProfileInfo info = new XmlModuleProfileProvider().Infos(model).Single();
            return (ModuleProfile)info.GetModuleProfile();
        }

        [Fact]
        public void ProfileIsListedAndLoadedIntoStructuresParametersAndCommands()
        {
            ModuleProfile profile = LoadProfile("TEST1");
            XmlStructConfig settings = profile.Config.SubStructs.Single();
            XmlStructConfig main = settings.SubStructs.Single();
            Assert.Equal("Main", main.Title);
            Assert.Equal(new[] { "Set.Main.Counter", "Set.Main.Gain", "Set.Main.Mode", "Set.Main.Level" }, main.Parameters.Select(p => p.Tag));
            // Parameters keep the layout's order, and their addresses are compared as int.
            Assert.Equal(new[] { 0x100, 0x104, 0x108, 0x10A }, main.Parameters.Select(p => (int)p.UnderlyingRegister.Address));
            Assert.Equal("Reset", settings.Commands.Single().Name);
            XmlParameter level = main.Parameters[3];
            level.Value = (ushort)250;
            // The raw 250 goes through ScaleValue and GetStringValue and comes out as "2.50".
            Assert.Equal("2.50", level.Format.GetStringValue(level.Format.ScaleValue(250)));
            // CellTypeName is the key CellTests.CreateCell matches against a plug-in's
            // CellTypeNameAttribute.
            Assert.Equal("EnumCell", main.Parameters[2].RegType.CellTypeName);
            Assert.Equal("SimpleCell", main.Parameters[0].RegType.CellTypeName);
        }

        private static T RoundTrip<T>(T container)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, container);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void ValuesAreSavedToSettingsFilesAndReadBackByTagAndByAddress()
        {
            ModuleProfile source = LoadProfile("TEST1");
            var p = source.Config.SubStructs[0].SubStructs[0].Parameters;
            // The values have different types (int, float, ushort); the final comparison uses
            // object equality, so each type must also survive.
            p[0].Value = -123456; p[1].Value = 2.5f; p[2].Value = (ushort)1; p[3].Value = (ushort)700;
            var supervisor = new ModuleSupervisor(source, null);
            var byTag = new SavingContainer("TEST1");
            // Both containers are filled from the same source and restricted to the Settings
            // group.
            supervisor.SaveToContainer(byTag, new[] { "Settings" });
            var byAddress = new SavingContainerForAddress("TEST1");
            supervisor.SaveToContainerForAddress(byAddress, new[] { "Settings" });

            foreach (bool tag in new[] { true, false })
            {
                // Each pass loads a fresh target, so the by-tag and by-address loads are checked
                // independently.
                ModuleProfile target = LoadProfile("TEST1");
                var loader = new ModuleSupervisor(target, null);
                if (tag)
                    loader.LoadFromContainerByTag(RoundTrip(byTag), new[] { "Settings" });
                else
                    loader.LoadFromContainerByAddress(RoundTrip(byAddress), new[] { "Settings" });
                var q = target.Config.SubStructs[0].SubStructs[0].Parameters;
                Assert.Equal(new object[] { -123456, 2.5f, (ushort)1, (ushort)700 }, q.Select(x => x.Value).ToArray());
            }
        }

        /// <summary>The test's own Modbus CRC-16 (reflected poly 0xA001, init 0xFFFF), low-order byte first.</summary>
        private static byte[] ModbusCrc(byte[] frame, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                // Each byte is XORed into the register's low byte; in the eight shift steps, the
                // polynomial is XORed in whenever the bit shifted out was 1.
                crc ^= frame[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc >> 1) ^ ((crc & 1) * 0xA001);
            }
            // Low byte first, so a register of 0x4B37 gives { 0x37, 0x4B }.
            return new[] { (byte)crc, (byte)(crc >> 8) };
        }

        private static byte[] Build(object communicator, string method, params object[] args)
        {
            // GetMethod returns null for an unknown name, which fails as a NullReferenceException.
            // The arguments must match the private parameter types exactly, hence the uint
            // literals below.
            return (byte[])communicator.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(communicator, args);
        }

        [Fact]
        public void RtuFramesCarryTheirCrcInPlace()
        {
            Crc16 check = Crc16.Calculate(System.Text.Encoding.ASCII.GetBytes("123456789"), 9);
            // The known check value for "123456789" is 0x4B37; since the expression puts Low in
            // the upper byte, Low must hold 0x4B and High 0x37.
            Assert.Equal(0x4B37, check.Low << 8 | check.High);

            var modbus = new ModbusRTUCommunicator(5, 0);
            var calvotro = new CalvotroRTUCommunicator(5, 0);
            byte[] read = Build(modbus, "GetReadCommandBytes", 0x0123u, 8u, 5u);
            // Slave 5, function 3, address 0x0123 high byte first, then a register count: 3 here,
            // while the Calvotro frame built from the same arguments carries 5.
            Assert.Equal(new byte[] { 5, 0x03, 0x01, 0x23, 0, 3 }, read.Take(6));
            Assert.Equal(ModbusCrc(read, 6), read.Skip(6));                       // standard: low-order byte first
            byte[] write = Build(modbus, "GetMultipleWriteCommandBytes", new byte[] { 0x11, 0x22, 0x33 }, 0x10u);
            // The three data bytes are padded to four and each pair is swapped: 11 22 becomes 22
            // 11, and 33 becomes 00 33. They follow address 0x0010, register count 2 and byte
            // count 4.
            Assert.Equal(new byte[] { 5, 0x10, 0, 0x10, 0, 2, 4, 0x22, 0x11, 0, 0x33 }, write.Take(11));
            Assert.Equal(ModbusCrc(write, 11), write.Skip(11));
            byte[] command = Build(modbus, "GetSingleWriteCommandBytes", new byte[] { 0xA5, 0 }, 0x200u);
            // Function 6 at address 0x0200; the input's first byte 0xA5 is sent second, so the
            // value goes out as 00 A5.
            Assert.Equal(new byte[] { 5, 0x06, 2, 0, 0, 0xA5 }, command.Take(6));
            Assert.Equal(ModbusCrc(command, 6), command.Skip(6));

            byte[] cread = Build(calvotro, "GetReadCommandBytes", 0x0123u, 8u, 5u);
            Assert.Equal(new byte[] { 5, 0x03, 0x01, 0x23, 0, 5 }, cread.Take(6));
            Assert.Equal(ModbusCrc(cread, 6).Reverse(), cread.Skip(6));           // Calvotro RTU: the other order
            byte[] cwrite = Build(calvotro, "GetMultipleWriteCommandBytes", new byte[] { 0x11, 0x22 }, 0x10u);
            // Calvotro frames keep the data bytes in their given order, 11 22.
            Assert.Equal(new byte[] { 5, 0x10, 0, 0x10, 0, 2, 2, 0x11, 0x22 }, cwrite.Take(9));
            Assert.Equal(ModbusCrc(cwrite, 9).Reverse(), cwrite.Skip(9));
            byte[] ccommand = Build(calvotro, "GetSingleWriteCommandBytes", new byte[] { 0xA5, 0 }, 0x200u);
            Assert.Equal(ModbusCrc(ccommand, 6).Reverse(), ccommand.Skip(6));
        }
    }
}
