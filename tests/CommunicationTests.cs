/*
 * Runs the configurator's communicators against a simulated module over a pty pair. A class
 * fixture starts socat and a Python simulator, and exposes the module's memory as a shared file.
 * Tests Poke that file before reading and Peek it after writing, and Dispose kills both processes.
 * Each test plugs a communicator into the port and waits on a ManualResetEventSlim set from a
 * connect, content-changed, progress or error event, then asserts on the memory file or the
 * simulator's log. Because one fixture serves the whole class, tests use separate areas and seeds
 * taken from Environment.TickCount, so stale values from earlier runs or tests cannot pass an
 * assertion.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Calvotro.ModuleConfigurator.ModuleCommunicator;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModbusRTU;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>
    /// The simulated module (stubs/ModuleSimulator) on one end of a socat pty pair; the program's
    /// communicators open the other end. Mono's SerialPort opens a pty only with stubs/ptyshim loaded
    /// (LD_PRELOAD set for dotnet test). The module's memory is a file shared with the simulator.
    /// </summary>
    public class SimulatedModule : IDisposable
    {
        /// <summary>
        /// RtuAddress is what the simulator answers on RS485, and McAddress goes to its
        /// --mc-address option. The tests use the address one above each as the place where no
        /// module answers.
        /// </summary>
        public const byte RtuAddress = 5, McAddress = 0x16;
        public readonly string Port, MemoryFile;
        /// <summary>
        /// One fresh directory per fixture (eight hex characters of a GUID) holds both pty links
        /// and the memory file, and Dispose deletes it.
        /// </summary>
        private readonly string _dir;
        private readonly List<Process> _processes = new List<Process>();
        /// <summary>
        /// Collects stderr lines from both processes. It is locked because ErrorDataReceived runs
        /// on pool threads while Log may be read from the test thread.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();

        /// <summary>
        /// The default fixture passes type 22 on the SPI bus at McAddress.
        /// </summary>
        public SimulatedModule() : this(22, "SPI", McAddress)
        {
        }

        protected SimulatedModule(int type, string bus, byte mcAddress)
        {
            // Looks for the shim among the process's mapped files, so a missing LD_PRELOAD fails
            // at once with instructions instead of as connect timeouts later.
            if (!File.ReadAllText("/proc/self/maps").Contains("ptyshim.so"))
                throw new InvalidOperationException("stubs/ptyshim/ptyshim.so is not loaded, so Mono's SerialPort cannot open a pty: " +
                    "build it with stubs/ptyshim/build.sh and run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so");
            _dir = Path.Combine(Path.GetTempPath(), "modsim-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(_dir);
            Port = Path.Combine(_dir, "ttyA");
            MemoryFile = Path.Combine(_dir, "memory.bin");
            // ttyA becomes Port, which the communicators open, and ttyB is the simulator's end.
            // The -d -d option makes socat log to stderr, and that output lands in _log.
            Start("socat", string.Format("-d -d pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}/ttyB", Port, _dir));
            string simulator = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/ModuleSimulator/module_simulator.py"));
            var ready = new ManualResetEventSlim();
            // Polls up to 100 × 50 ms = 5 s for socat to create the ttyB link. If the link never
            // appears, the simulator starts anyway and the ready wait below reports the failure.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(_dir, "ttyB")); i++)
                Thread.Sleep(50);
            // Format slots: {2} writes RtuAddress in decimal (5), {3:X} writes mcAddress in hex
            // (0x16 gives "16"), {5} is the type and {6} the bus. Only this process gets the ready
            // event.
            Start("python3", string.Format("{0} --port {1}/ttyB --address {2} --type {5} --firmware 0x0102 --number 1234 --year 25 " +
                "--interface {6} --mc-address {3:X} --shared {4} -v", simulator, _dir, RtuAddress, mcAddress, MemoryFile, type, bus), ready);
            // Readiness is the simulator's first stdout line, waited for up to 10 s, with the
            // collected log in the failure message.
            if (!ready.Wait(10000))
                throw new InvalidOperationException("the module simulator did not start: " + Log);
        }

        private void Start(string program, string arguments, ManualResetEventSlim ready = null)
        {
            var process = new Process { StartInfo = new ProcessStartInfo(program, arguments)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true } };
            // Any non-null stdout line sets ready. For socat, ready is null, so its stdout is only
            // drained.
            process.OutputDataReceived += (s, e) => { if (e.Data != null && ready != null) ready.Set(); };
            // At end of stream e.Data is null, and AppendLine then adds an empty line.
            process.ErrorDataReceived += (s, e) => { lock (_log) _log.AppendLine(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            _processes.Add(process);
        }

        /// <summary>The last lines socat and the simulator logged (requests and answers), for failure messages.</summary>
        public string Log
        {
            get
            {
                string[] lines;
                lock (_log) lines = _log.ToString().Split('\n');
                // Keeps the last 40 pieces: with 100 lines, 60 are skipped. The trailing newline
                // left by AppendLine yields an empty last piece that counts among the 40.
                return string.Join("\n", lines.Skip(Math.Max(0, lines.Length - 40)));
            }
        }

        /// <summary>
        /// The module address is the byte offset in the memory file. FileShare.ReadWrite lets the
        /// simulator keep its own handle open while the test writes.
        /// </summary>
        public void Poke(int address, byte[] data)
        {
            using (var file = new FileStream(MemoryFile, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                file.Position = address;
                file.Write(data, 0, data.Length);
            }
        }

        public byte[] Peek(int address, int length)
        {
            using (var file = new FileStream(MemoryFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var data = new byte[length];
                file.Position = address;
                file.Read(data, 0, length);
                return data;
            }
        }

        public void Dispose()
        {
            // Kills in reverse start order, so the simulator goes before socat.
            // InvalidOperationException from a process that has already exited is swallowed so the
            // remaining ones are still killed.
            foreach (Process process in Enumerable.Reverse(_processes))
            {
                try { process.Kill(); process.WaitForExit(2000); } catch (InvalidOperationException) { }
            }
            // An IOException while deleting the directory is ignored so that fixture teardown does
            // not fail the run.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }
    }

    /// <summary>An MK11 on the MC adapter's I2C2 bus at 0x0B.</summary>
    public sealed class SimulatedMK11 : SimulatedModule
    {
        public SimulatedMK11() : base(11, "I2C2", 0x0B)
        {
        }
    }

    /// <summary>Connect, read, write, commands, bus scan and auto-detect through the program's own
    /// communicators against the simulated module.</summary>
    public class CommunicationTests : IClassFixture<SimulatedModule>
    {
        /// <summary>
        /// The upper bound in milliseconds for every connect, read, write, command and error wait.
        /// </summary>
        private const int Wait = 5000;
        private readonly SimulatedModule _module;

        public CommunicationTests(SimulatedModule module)
        {
            _module = module;
        }

        private static byte[] Pattern(int length, int seed)
        {
            // Byte i is (i * 7 + seed) truncated to a byte; seed 3 gives 3, 10, 17, ….
            // Neighbouring bytes differ, so a shifted or truncated transfer shows up.
            return Enumerable.Range(0, length).Select(i => (byte)(i * 7 + seed)).ToArray();
        }

        private void Connect(ICommunicator communicator, int baudRate)
        {
            var connected = new ManualResetEventSlim();
            // The handler is added before Plug so an early connect event is not missed. Handlers
            // accumulate on the communicator, one per Connect call.
            communicator.ConnectStatusEvent += (s, e) => { if (e.ConnectStatus) connected.Set(); };
            communicator.Plug(_module.Port, baudRate);
            Assert.True(connected.Wait(Wait), "no link with the simulated module\n" + _module.Log);
        }

        private void Disconnect(ICommunicator communicator)
        {
            var disconnected = new ManualResetEventSlim();
            communicator.ConnectStatusEvent += (s, e) => { if (!e.ConnectStatus) disconnected.Set(); };
            communicator.Unplug();
            Assert.True(disconnected.Wait(Wait), "Unplug did not end the link");
        }

        private byte[] Read(ICommunicator communicator, int address, int length)
        {
            // The register covers exactly the requested span, and its ContentChangedEvent marks
            // completion of the read.
            var register = new PropertyRegister((ushort)address, (uint)length, ERegisterAccessMode.ReadWrite, 0);
            var done = new ManualResetEventSlim();
            register.ContentChangedEvent += (s, e) => done.Set();
            communicator.RequestOnRead(register, 3);
            Assert.True(done.Wait(Wait), string.Format("reading {0} bytes at {1:X4} did not complete\n{2}", length, address, _module.Log));
            return register.GetContent();
        }

        private void Write(ICommunicator communicator, int address, byte[] data)
        {
            var register = new PropertyRegister((ushort)address, (uint)data.Length, ERegisterAccessMode.ReadWrite, 0);
            data.CopyTo(register.GetContent(), 0);
            var done = new ManualResetEventSlim();
            register.ContentChangedEvent += (s, e) => done.Set();
            communicator.RequestOnWrite(register, 3);
            Assert.True(done.Wait(Wait), string.Format("writing {0} bytes at {1:X4} did not complete\n{2}", data.Length, address, _module.Log));
            // Completion alone is not enough: the bytes must also be present in the module's
            // memory file at that address.
            Assert.Equal(data, _module.Peek(address, data.Length));
        }

        private void RunCommand(ICommunicator communicator, int address, byte[] code)
        {
            var register = new CommandRegister((ushort)address, (uint)code.Length, code, false, 0);
            var done = new ManualResetEventSlim();
            // Only the Completed progress value ends the wait, and intermediate progress is
            // ignored.
            register.ProgressEvent += (s, e) => { if (e.Progress == IRegister.ProgressEventArgs.Completed) done.Set(); };
            communicator.RequestOnWrite(register, 3);
            Assert.True(done.Wait(Wait), "the command was not answered\n" + _module.Log);
            Assert.Equal(code, _module.Peek(address, code.Length));
        }

        /// <summary>Waits up to 5 s for the communicator's port to close, then for the port controller's
        /// sending thread to leave (a read it is in waits up to 500 ms); true if the port is still open.</summary>
        private static bool StillOpen(ICommunicator communicator)
        {
            // Polls up to 250 × 20 ms = 5 s before the extra 600 ms pause.
            for (int i = 0; i < 250 && communicator.IsConnected(); i++)
                Thread.Sleep(20);
            Thread.Sleep(600);
            return communicator.IsConnected();
        }

        private static ICommunicator Rtu(bool calvotroRtu, byte address)
        {
            return calvotroRtu ? (ICommunicator)new CalvotroRTUCommunicator(address, 0) : new ModbusRTUCommunicator(address, 0);
        }

        /// <summary>Values the module holds are read, values written land in its memory (also registers
        /// longer than one 128-byte request), a command reaches it, and Unplug ends the link, also one
        /// made before the first test reply. A second communicator on the port, for an address where no
        /// module answers, leaves this one's replies alone.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RtuCommunicatorConnectsReadsWritesAndRunsCommands(bool calvotroRtu)
        {
            // Each variant has its own area, so the two theory cases on the shared fixture cannot
            // read each other's data.
            int area = calvotroRtu ? 0x8000 : 0x4000, seed = Environment.TickCount;
            ICommunicator communicator = Rtu(calvotroRtu, SimulatedModule.RtuAddress);
            // Calvotro RTU waits only 4 + 80000/baud ms for an answer: 1200 baud leaves the pty some slack.
            int baudRate = calvotroRtu ? 1200 : 19200;
            // Plugging and at once unplugging checks that Unplug also ends a link still waiting
            // for its first test reply.
            communicator.Plug(_module.Port, baudRate);
            communicator.Unplug();
            Assert.False(StillOpen(communicator), "Unplug before the first test reply kept the port");
            Connect(communicator, baudRate);

            byte[] held = { 0x11, 0x13, 0x0D, 0x03, (byte)seed };    // odd length, bytes a tty could eat
            _module.Poke(area, held);
            Assert.Equal(held, Read(communicator, area, held.Length).Take(held.Length));
            byte[] longHeld = Pattern(301, seed);                      // 128 + 128 + 45, the last one odd
            _module.Poke(area + 0x100, longHeld);
            Assert.Equal(longHeld, Read(communicator, area + 0x100, longHeld.Length));

            // 6 bytes fit in one request, while 300 bytes need three (128 + 128 + 44).
            Write(communicator, area + 0x400, Pattern(6, seed + 1));
            Write(communicator, area + 0x500, Pattern(300, seed + 2));
            RunCommand(communicator, area + 0x800, new byte[] { 0xA5, (byte)seed });
            Disconnect(communicator);

            // Waits for the port to close after Disconnect so the next Plug opens it anew. The
            // result is not checked here.
            StillOpen(communicator);
            Connect(communicator, baudRate);
            var register = new PropertyRegister((ushort)(area + 0x100), (uint)longHeld.Length, ERegisterAccessMode.ReadWrite, 0);
            var read = new ManualResetEventSlim();
            register.ContentChangedEvent += (s, e) => read.Set();
            communicator.RequestOnRead(register, 3);
            // Address 6 has no module. This communicator is plugged into the same port while the
            // first one's read is still pending.
            ICommunicator silent = Rtu(calvotroRtu, SimulatedModule.RtuAddress + 1);
            silent.Plug(_module.Port, baudRate);
            Assert.True(read.Wait(Wait), "the read beside a second communicator did not complete\n" + _module.Log);
            Assert.Equal(longHeld, register.GetContent());
            // the silent address's five tries close the shared port for both
            Assert.False(StillOpen(communicator) || StillOpen(silent));
        }

        [Fact]
        public void McCommunicatorConnectsReadsWritesAndRunsCommands()
        {
            int seed = Environment.TickCount;
            // Uses SPI at McAddress, which matches the bus and address the default fixture gives
            // the simulator.
            var communicator = new MCommunicator(ECommunicatorProtocol.SPI, SimulatedModule.McAddress, 0);
            Connect(communicator, 19200);

            byte[] held = Pattern(150, seed);                          // three 64-byte requests
            _module.Poke(0x0C00, held);
            Assert.Equal(held, Read(communicator, 0x0C00, held.Length));
            Write(communicator, 0x0D00, Pattern(150, seed + 1));                // three 64-byte writes
            RunCommand(communicator, 0x0E00, new byte[] { 0x5A, (byte)seed });
            Disconnect(communicator);
        }

        /// <summary>An RS485 address where no module answers, and an MC address the adapter gets no
        /// acknowledge from, end in the communicator's own error and a dropped link.</summary>
        [Fact]
        public void ModuleThatDoesNotAnswerEndsInTheCommunicatorsError()
        {
            // silent targets an RS485 address with no module, and absent targets an MC address one
            // above the simulated one.
            var silent = new ModbusRTUCommunicator(SimulatedModule.RtuAddress + 1, 0);
            var absent = new MCommunicator(ECommunicatorProtocol.SPI, SimulatedModule.McAddress + 1, 0);
            foreach (ICommunicator communicator in new ICommunicator[] { silent, absent })
            {
                var errors = new List<ICommunicator.ErrorEventArgs>();
                var failed = new ManualResetEventSlim();
                var linked = false;
                communicator.ErrorDataEvent += (s, e) => { errors.Add(e); failed.Set(); };
                // linked records whether any connect-true event arrived, and it must stay false
                // for both communicators.
                communicator.ConnectStatusEvent += (s, e) => linked |= e.ConnectStatus;
                communicator.Plug(_module.Port, 19200);
                Assert.True(failed.Wait(Wait), "no error from " + communicator.GetType().Name);
                var expected = communicator == silent ? ICommunicator.ErrorEventArgs.EErrorType.IOPortException
                                                      : ICommunicator.ErrorEventArgs.EErrorType.CommunicateArgumentIncorrect;
                Assert.Equal(expected, errors[0].Error);
                Assert.Equal(communicator == silent ? "Модуль не отвечает" : "Модуль не обнаружен", errors[0].Message);
                Assert.False(linked);
                // Gives the link up to 50 × 20 ms = 1 s to drop after the error.
                for (int i = 0; i < 50 && communicator.IsConnected(); i++)
                    Thread.Sleep(20);
                Assert.False(communicator.IsConnected());
                if (communicator == silent)     // the port controller's five tries, each timeout counted once
                    Assert.Equal(5, _module.Log.Split('\n').Count(l => l.StartsWith("<- " + (SimulatedModule.RtuAddress + 1).ToString("X2") + " ")));
            }
        }

        /// <summary>The RS485 scan finds the module at its address in both variants; the MC auto-detect
        /// finds its profile (interface and address) on its port, which Mono lists as /dev/ttyUSB*.</summary>
        [Fact]
        public void ScannerAndAutoDetectFindTheModule()
        {
            // Scans both protocol variants one after the other on the same port at 115200 baud.
            foreach (bool calvotroRtu in new[] { false, true })
            {
                ModuleRS485ScanInfo info = new RTUModuleScanner().ScanModules(_module.Port, 115200, calvotroRtu).Single();
                // Comparing object arrays reports every mismatched field at once, and the boxed
                // types must match exactly (int, bool, byte, ushort).
                Assert.Equal(new object[] { (int)SimulatedModule.RtuAddress, true, (byte)22, (ushort)0x0102, (ushort)1234, (ushort)25, calvotroRtu },
                    new object[] { info.Address, info.Enabled, info.Identifier, info.FirmwareVersion, info.Number, info.Year, info.IsCalvotroRTUProtocol });
            }

            // Random.Next(9) yields 0–8, so the name is /dev/ttyUSB90 to /dev/ttyUSB98.
            string listed = "/dev/ttyUSB" + (90 + new Random().Next(9));
            // A symlink from that name to the pty makes the port appear in the list. Creating it
            // needs write access to /dev, and the assertion fails with the reason if it cannot be
            // made.
            Assert.True(Process.Start("ln", string.Format("-sfn {0} {1}", new FileInfo(_module.Port).FullName, listed)).WaitForExit(5000)
                && File.Exists(listed), "cannot make " + listed + " (the port list shows /dev/ttyUSB* only)");
            try
            {
                Assert.Contains(listed, AutoDetectModule.FilterPortsName());
                // Selects the test data folder with the module layouts that the profile provider
                // loads next.
                CoreTests.UseTestData("mlayouts/");
                var infos = new XmlModuleProfileProvider().Infos(null).Cast<IModuleConnectionInfo>().ToList();
                List<string[]> found = null;
                var done = new ManualResetEventSlim();
                var detector = new AutoDetectModule(infos);
                // The found list arrives as the event sender: element 0 is the profile name and
                // element 1 the port.
                detector.ModuleFoundEvent += (s, e) => { found = (List<string[]>)s; done.Set(); };
                detector.DetectStart();
                // Allows 30 s because detection walks the loaded profiles over the listed ports.
                Assert.True(done.Wait(30000), "auto-detect did not end");
                Assert.Contains(found, m => m[0] == "MK22" && m[1] == listed);
            }
            finally
            {
                // The symlink is removed even when an assertion above fails.
                File.Delete(listed);
            }
        }

        /// <summary>Upload of a structure sends its edited values in one segment to the module.</summary>
        [Fact]
        public void SupervisorUploadsAStructureToTheModule()
        {
            ModuleProfile profile = CoreTests.LoadProfile("TEST1");
            // The structure under test is the first sub-structure of the configuration's first
            // sub-structure.
            XmlStructConfig main = profile.Config.SubStructs[0].SubStructs[0];
            var communicator = new ModbusRTUCommunicator(SimulatedModule.RtuAddress, 0);
            var supervisor = new ModuleSupervisor(profile, communicator);
            // Zeroes the 12 target bytes first so values left by an earlier run cannot satisfy the
            // check.
            _module.Poke(0x100, new byte[12]);
            var connected = new ManualResetEventSlim();
            supervisor.ConnectStatusEvent += (s, e) => { if (e.ConnectStatus) connected.Set(); };
            supervisor.Plug(_module.Port, 19200);
            Assert.True(connected.Wait(Wait), "no link with the simulated module");

            main.Parameters[0].Value = -123456;
            main.Parameters[1].Value = 2.5f;
            main.Parameters[2].Value = (ushort)1;
            main.Parameters[3].Value = (ushort)700;
            supervisor.UploadParameters(main, null);
            // The expected layout is 12 bytes: int 4 + float 4 + ushort 2 + ushort 2, in
            // BitConverter's byte order.
            byte[] expected = BitConverter.GetBytes(-123456).Concat(BitConverter.GetBytes(2.5f))
                .Concat(BitConverter.GetBytes((ushort)1)).Concat(BitConverter.GetBytes((ushort)700)).ToArray();
            // The upload ends with no event to wait on, so the test polls the memory file up to
            // 100 × 50 ms = 5 s.
            for (int i = 0; i < 100 && !_module.Peek(0x100, 12).SequenceEqual(expected); i++)
                Thread.Sleep(50);
            Assert.Equal(expected, _module.Peek(0x100, 12));
            supervisor.Unplug();
        }
    }
}
