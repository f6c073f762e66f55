/*
 * A shared xUnit collection fixture that builds a running module host for the camera tests. It
 * starts a DVR server object with three cameras and inserts four DVR_Server rows and six
 * DVR_Camera rows that point at it and at other addresses. It copies the Cameras module assembly
 * into a temporary Modules folder, registers an API key with the ServiceManager singleton, then
 * loads and starts the host. Dispose undoes each step, with the folder deleted last.
 */
using System;
using System.IO;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.Host;
using PrilaRio.dnaFusion.Tests;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Tests
{
    /// <summary>
    /// The stand-in Flex server with the Cameras module loaded from a module folder, on 127.0.0.1, over a throwaway
    /// NPowerDNA database holding DVR servers of several kinds, one of them an exacqVision server stand-in.
    /// </summary>
    public sealed class CamerasServer : IDisposable
    {
        /// <summary>
        /// Registered with the ServiceManager in the constructor and removed in Dispose. Requests
        /// that carry another key are refused.
        /// </summary>
        public const string ApiKey = "cameras-test-key";
        /// <summary>
        /// The same user and password are given to the DVR server object and stored in DVR_Server
        /// row 1, so a driver built from that row can log in.
        /// </summary>
        public const string DvrUser = "flex";
        public const string DvrPassword = "secret";

        /// <summary>
        /// The temporary folder that holds Modules, deleted with everything in it on Dispose.
        /// </summary>
        private readonly string root;

        public CamerasServer()
        {
            Database = new NPowerDNA();

            Exacq = new ExacqVisionServer.ExacqVisionServer(DvrUser, DvrPassword);
            // Ids and descriptions line up with DVR_Camera rows on server 1: Lobby is 10, Dock is
            // 11 and Vault is 15.
            Exacq.AddCamera("101", "Lobby", 0, true);
            Exacq.AddCamera("102", "Dock", 0, false);
            Exacq.AddCamera("103", "Vault", 1, false);
            Exacq.Start();

            // DVRType: 3 Pelco, 14 MilestoneXProtectCorporate, 15 ExacqVision, 23 OnSSIOcularis
            Database.Execute(
                "INSERT INTO dbo.\"DVR_Server\" (\"Index\", \"Description\", \"IPAddress\", \"UserName\", \"Password\", \"DVRType\", \"InternalIndex\", \"AuthType\") VALUES " +
                "(1, 'Exacq North', '" + Exacq.Url + "', '" + DvrUser + "', '" + DvrPassword + "', 15, 1, 0), " +
                "(2, 'Milestone HQ', '127.0.0.1:9', 'mip', 'mip', 14, 2, 0), " +
                "(3, 'Ocularis East', '127.0.0.1:9', 'oc', 'oc', 23, 3, 0), " +
                "(4, 'Pelco Old', '127.0.0.1:9', 'p', 'p', 3, 4, 0);" +
                "INSERT INTO dbo.\"DVR_Camera\" (\"Index\", \"ServerIndex\", \"Description\", \"CameraNumber\", \"PackedAddress\", \"PTZControl\") VALUES " +
                "(10, 1, 'Lobby', 1, 257, true), (11, 1, 'Dock', 2, 258, false), (15, 1, 'Vault', 3, 259, false), " +
                "(12, 2, 'Atrium', 1, 513, false), (13, 3, 'Gate', 1, 769, false), (14, 4, 'Alley', 1, 1025, false);");

            // A unique folder per run, so that only this module is loaded.
            root = Path.Combine(Path.GetTempPath(), "flexv1cameras-" + Guid.NewGuid().ToString("N"));
            var modules = Path.Combine(root, "Modules");
            Directory.CreateDirectory(modules);
            var module = typeof(FlexService).Assembly.Location;
            File.Copy(module, Path.Combine(modules, Path.GetFileName(module)));

            // An Admin client for ApiKey in the process-wide singleton. It stays registered until
            // Dispose.
            Singleton<ServiceManager>.Instance.Add(new Client { ApiKey = ApiKey, ProfileName = "Admin" });

            Host = new ModuleHost();
            Host.LoadModules(modules);
            Host.Start(0);
        }

        public NPowerDNA Database { get; private set; }

        public ExacqVisionServer.ExacqVisionServer Exacq { get; private set; }

        public ModuleHost Host { get; private set; }

        /// <summary>
        /// BaseUrl is read from the running channel, so callers pass a path without a leading
        /// slash, such as "bin" or "flexv1_mjpeg?Camera=10".
        /// </summary>
        public string Url(string pathAndQuery)
        {
            return Host.Channel.BaseUrl + pathAndQuery;
        }

        public void Dispose()
        {
            // The host is disposed first, so it stops serving before the key, the DVR server
            // object and the database behind its requests go away.
            Host.Dispose();
            Singleton<ServiceManager>.Instance.Remove(ApiKey);
            Exacq.Dispose();
            Database.Dispose();
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Only ApiKey and ProfileName are set. The client type and platform keep their defaults.
        /// </summary>
        private class Client : IClientBase
        {
            public string ApiKey { get; set; }
            public string ProfileName { get; set; }
            public ClientType ClientType { get; set; }
            public DevicePlatform DevicePlatform { get; set; }
        }
    }

    /// <summary>
    /// Tests marked [Collection("CamerasServer")] share one CamerasServer, created before the first
    /// of them and disposed after the last.
    /// </summary>
    [CollectionDefinition("CamerasServer")]
    public class CamerasServerCollection : ICollectionFixture<CamerasServer>
    {
    }
}
