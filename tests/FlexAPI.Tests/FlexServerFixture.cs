using System;
using FlexAPI;
using FlexServer;
using PrilaRio.dnaFusion.Flex.V1;
using Xunit;

namespace FlexAPI.Tests
{
    /// <summary>
    /// The Flex API stand-in on a free port of 127.0.0.1, with the client's services registered as the
    /// operator client registers them, an operator logged on, and the Back Door in alarm.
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
            Server = new FlexApiServer(store);
            Server.Start(0);

            Config = new Config { FlexAPI = "http://127.0.0.1:" + Server.Port + "/" };
            Key = new APIKey { Operator = Operator };
            Common.ServiceContainer.Register(Config);
            Common.ServiceContainer.Register(Key);

            var result = new FlexV1_Operator { Url = Config.ServiceUrl }.Validate(Key.ToString(), Operator, Password);
            Assert.True(result.Valid, result.Message);
        }

        public FlexApiServer Server { get; private set; }

        public Config Config { get; private set; }

        public APIKey Key { get; private set; }

        public string Url { get { return Config.ServiceUrl; } }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [CollectionDefinition("FlexServer")]
    public class FlexServerCollection : ICollectionFixture<FlexServerFixture>
    {
    }
}
