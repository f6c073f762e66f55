/*
 * Tests the service's command-line verbs and its hosting of modules. RunVerb is given a
 * RecordingControl, so each verb's effect is read back as text in call order, together with the
 * exit code and the help output. The module test copies a module assembly into a fresh folder and
 * points the writable configuration and the ServiceManager singleton at it. It then starts the
 * manager and calls the module's service over HTTP. Service1.UseUserAccount,
 * WritableConfiguration.FileName and ServiceManager.Instance are static and shared with other
 * tests, and only UseUserAccount is reset here.
 */
extern alias module;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Flex.V1.Badging;
using RemObjects.SDK.Rodl;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.Tests
{
    public class ControlProgramTests
    {
        /// <summary>Records what the verbs ask of Windows instead of doing it.</summary>
        private class RecordingControl : ServiceControl
        {
            /// <summary>
            /// One entry per call, in the order made, as the method name followed by its arguments
            /// separated by spaces.
            /// </summary>
            public readonly List<string> Calls = new List<string>();

            /// <summary>
            /// The installer arguments are joined with spaces, so "install --unattended" is
            /// recorded as "Install /unattended" followed by the executable path.
            /// </summary>
            public override void Install(string[] installerArguments) { Calls.Add("Install " + string.Join(" ", installerArguments)); }
            public override void Start(string serviceName, int timeout) { Calls.Add("Start " + serviceName + " " + timeout); }
            public override void Stop(string serviceName, int timeout) { Calls.Add("Stop " + serviceName + " " + timeout); }
            public override void InstallCertificate(string filename) { Calls.Add("InstallCertificate " + filename); }
            public override void AutoConfigure(bool force) { Calls.Add("AutoConfigure " + force); }
        }

        /// <summary>
        /// The path of the assembly that holds Program, which the install and uninstall rows expect
        /// as the last installer argument.
        /// </summary>
        private static readonly string Exe = typeof(Program).Assembly.Location;

        /// <summary>
        /// "|" separates calls expected in order, so restart must record Stop and then Start. Rows
        /// with no -t expect the default timeout of 5000.
        /// </summary>
        [Theory]
        [InlineData("install --unattended", "Install /unattended {exe}")]
        [InlineData("install -u FLEX\\svc -p secret -s", "Install /ShowCallStack /username=FLEX\\svc /password=secret {exe}")]
        [InlineData("uninstall --unattended", "Install /u /unattended {exe}")]
        [InlineData("start", "Start PrilaRio.dnaFusion.Flex 5000")]
        [InlineData("stop -t 100", "Stop PrilaRio.dnaFusion.Flex 100")]
        [InlineData("restart --name Other", "Stop Other 5000|Start Other 5000")]
        [InlineData("installcert -c flex.cer", "InstallCertificate flex.cer")]
        [InlineData("autoconfig -f", "AutoConfigure True")]
        [InlineData("autoconfig", "AutoConfigure False")]
        public void EachVerbRunsItsAction(string arguments, string expected)
        {
            var control = new RecordingControl();
            var help = new StringWriter();

            // Arguments are split on single spaces, so no row may hold a quoted value with a space
            // in it.
            var exitCode = Program.RunVerb(arguments.Split(' '), control, help);

            Assert.Equal(0, exitCode);
            Assert.Equal(expected.Replace("{exe}", Exe).Split('|'), control.Calls);
            // Only the row with "-u " switches to a user account. The flag is static, so the next
            // line resets it before the next row runs.
            Assert.Equal(arguments.Contains("-u "), Service1.UseUserAccount);
            Service1.UseUserAccount = false;
        }

        /// <summary>
        /// An unknown verb prints the verb list, which includes installcert. An unknown option of a
        /// known verb prints that verb's options, which include --timeout. Both give exit code 1
        /// and make no call.
        /// </summary>
        [Theory]
        [InlineData("reinstall", "installcert")]
        [InlineData("start --bogus", "--timeout")]
        public void AnUnknownVerbOrOptionShowsTheHelp(string arguments, string helpShows)
        {
            var control = new RecordingControl();
            var help = new StringWriter();

            Assert.Equal(1, Program.RunVerb(arguments.Split(' '), control, help));

            Assert.Empty(control.Calls);
            Assert.Contains(helpShows, help.ToString());
        }

        [Fact]
        public void TheServiceRunsTheFlexServerWithTheModulesOfItsFolder()
        {
            // A unique folder per run, so leftovers from another run cannot add modules.
            var modules = Path.Combine(Path.GetTempPath(), "flexmodules-" + Guid.NewGuid().ToString("N"));
            var module = typeof(module::PrilaRio.dnaFusion.Flex.V1.Badging.FlexService).Assembly.Location;
            Directory.CreateDirectory(modules);
            File.Copy(module, Path.Combine(modules, Path.GetFileName(module)));
            // Set before GetWritable, so the binding is saved into the test folder and not into
            // the real configuration.
            WritableConfiguration.FileName = Path.Combine(modules, "Flex.Configuration.xml");
            // Binding to port 0 lets the OS pick a free port. The probe is stopped at once so that
            // the server can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var configuration = Configuration.GetWritable();
            configuration.Bindings.Add(new HttpSysBinding("127.0.0.1", port));
            configuration.Save();
            var manager = ServiceManager.Instance;
            // Set before Start, because Start loads the modules found in this folder.
            manager.ModuleFolder = modules;
            try
            {
                manager.Start();

                Assert.True(manager.IsRunning);
                Assert.Contains(manager.Services.OfType<AService>(), s => s.Name == "Flex V1 Badging" && s.IsStarted);
                Assert.Contains(manager.Services.OfType<RodlServiceEntity>(), s => s.Name == "FlexV1_Badging");

                // the module's service answers the Flex API's XML-RPC client at the server's address
                var refused = Assert.Throws<XmlRpcFaultException>(() => new FlexV1_Badging { Url = "http://127.0.0.1:" + port + "/xmlrpc" }.AvailableTemplates("unknown-key"));
                Assert.Equal("Permission denied: FlexV1_Badging.AvailableTemplates", refused.FaultString);
            }
            finally
            {
                // Stopped in finally, so a failed assertion still frees the port and lets the
                // folder be deleted.
                manager.Stop();
                Directory.Delete(modules, true);
            }
            // Stop empties the service list, so a later Start begins with no services.
            Assert.Empty(manager.Services);
        }
    }
}
