/*
 * Builds one server that all test classes in the FlexServer collection share. xunit creates the
 * fixture once, passes it to each class's constructor and disposes it after the last test. The
 * constructor fills the store with an operator and an alarm, inserts two DVR servers with one
 * camera each, and writes one badge template into a fresh temporary folder. It then starts the
 * server, registers the client config and key, and checks that log-in succeeds. The order matters:
 * the URL depends on the port, which is known only after Start.
 */
using System;
using System.IO;
using FlexAPI;
using FlexServer;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Tests;
using Xunit;

namespace FlexAPI.Tests
{
    /// <summary>
    /// The Flex API stand-in on a free port of 127.0.0.1, with the client's services registered as the
    /// operator client registers them, an operator logged on, and the Back Door in alarm; the Badging and Cameras
    /// modules loaded from Modules, one badge template, and DVR servers in the database.
    /// </summary>
    public sealed class FlexServerFixture : IDisposable
    {
        public const string Operator = "admin";
        public const string Password = "secret";

        public FlexServerFixture()
        {
            var store = new FlexStore();
            store.Operators[Operator] = Password;
            store.AddAlarm("Back Door");
            Database = new NPowerDNA();
            // DVRType: 15 ExacqVision, 14 MilestoneXProtectCorporate
            Database.Execute(
                "INSERT INTO dbo.\"DVR_Server\" (\"Index\", \"Description\", \"IPAddress\", \"UserName\", \"Password\", \"DVRType\", \"InternalIndex\", \"AuthType\") VALUES " +
                "(1, 'Exacq North', '127.0.0.1:9', 'flex', 'secret', 15, 1, 0), (2, 'Milestone HQ', '127.0.0.1:9', 'mip', 'mip', 14, 2, 0);" +
                "INSERT INTO dbo.\"DVR_Camera\" (\"Index\", \"ServerIndex\", \"Description\", \"CameraNumber\", \"PackedAddress\", \"PTZControl\") VALUES " +
                "(10, 1, 'Lobby', 1, 257, true), (12, 2, 'Atrium', 1, 513, false);");
            // A GUID in the folder name keeps separate runs from sharing templates, and Dispose
            // deletes the folder recursively.
            Templates = Path.Combine(Path.GetTempPath(), "flexapi-templates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Templates);
            File.WriteAllText(Path.Combine(Templates, "Visitor.bdg"), "[Badge]");
            // Set before the server starts, so a template lookup finds Visitor.bdg.
            DNAFusion.TemplateFolder = Templates;

            Server = new FlexApiServer(store);
            Server.Modules.LoadModules(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules"));
            // Port 0 asks for a free port, and Server.Port then reports the one chosen for the URL
            // below.
            Server.Start(0);

            Config = new Config { FlexAPI = "http://127.0.0.1:" + Server.Port + "/" };
            Key = new APIKey { Operator = Operator };
            // Registered in the shared container so client code that resolves Config or APIKey
            // gets these instances.
            Common.ServiceContainer.Register(Config);
            Common.ServiceContainer.Register(Key);

            var result = new FlexV1_Operator { Url = Config.ServiceUrl }.Validate(Key.ToString(), Operator, Password);
            // If log-in is refused, fixture creation fails with the server's message, so every
            // test in the collection fails early.
            Assert.True(result.Valid, result.Message);
        }

        public FlexApiServer Server { get; private set; }

        public NPowerDNA Database { get; private set; }

        public string Templates { get; private set; }

        public Config Config { get; private set; }

        public APIKey Key { get; private set; }

        public string Url { get { return Config.ServiceUrl; } }

        public void Dispose()
        {
            // The server is stopped before the database it uses is disposed.
            Server.Dispose();
            Database.Dispose();
            Directory.Delete(Templates, true);
        }
    }

    /// <summary>
    /// Ties the fixture to the collection name that the test classes give in their Collection
    /// attribute.
    /// </summary>
    [CollectionDefinition("FlexServer")]
    public class FlexServerCollection : ICollectionFixture<FlexServerFixture>
    {
    }
}
