using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using Xunit;

namespace PrilaRio.dnaFusion.Silverlight.Tests
{
    /// <summary>
    /// The reference-data cache (CachedData over ACachedData) loads, after log-on, the lists the server lets the
    /// operator read, and only those.
    /// </summary>
    [Collection("OperatorClient")]
    public class CachedDataTests
    {
        readonly OperatorClientFixture _fixture;

        public CachedDataTests(OperatorClientFixture fixture)
        {
            _fixture = fixture;
            // reference data of the site, served by the stand-in
            _fixture.Server.Register("FlexV1.RetrieveLocationEntities", p => new[] { "Lobby", "Plant" });
            _fixture.Server.Register("FlexV1.RetrieveCompanies", p => new object[]
            {
                new Dictionary<string, object> { { "UniqueKey", 7 }, { "Name", "Acme" }, { "City", "Springfield" } }
            });
        }

        [Fact]
        public void StartLoadingData_LoadsTheListsTheServerOffers_AndSkipsTheOthers()
        {
            var key = _fixture.LogOn();
            var cache = new CachedData
            {
                Profile = new OperatorProfile("Administrator", new byte[256], AdminLevel.System, new Tenant[0], new int[0])
            };
            var updates = new List<string>();
            var errors = new List<Exception>();
            var finished = new ManualResetEventSlim();

            cache.StartLoadingData(key, _fixture.Config.ServiceUrl, errors.Add, updates.Add, finished.Set);

            Assert.True(finished.Wait(TimeSpan.FromSeconds(30)), "the cache did not finish loading");
            Assert.Empty(errors);
            Assert.Contains("FlexV1.RetrieveCompanies", cache.CanInvoke);
            Assert.Equal(new[] { "Lobby", "Plant" }, cache.LocationEntities);
            var company = Assert.Single(cache.Companies);
            Assert.Equal(7, company.UniqueKey);
            Assert.Equal("Acme", company.Name);
            Assert.Contains("Retrieve Companies...", updates);

            // not offered by the server (FlexPermissions.CanInvoke): not asked for
            Assert.Null(cache.DVRServer);
            Assert.Null(cache.TitleEntities);
            Assert.DoesNotContain("Retrieving DVR servers...", updates);

            cache.Reset();
            Assert.Null(cache.Companies);
            Assert.Null(cache.CanInvoke);
            OperatorClientFixture.AssertNoWpfLoaded();
        }
    }
}
