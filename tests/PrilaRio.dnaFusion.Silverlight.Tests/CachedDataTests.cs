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

            // Arguments: API key, service URL, error callback, progress callback, completion
            // callback; finished.Set marks completion.
            cache.StartLoadingData(key, _fixture.Config.ServiceUrl, errors.Add, updates.Add, finished.Set);

            Assert.True(finished.Wait(TimeSpan.FromSeconds(30)), "the cache did not finish loading");
            Assert.Empty(errors);
            Assert.Contains("FlexV1.RetrieveCompanies", cache.CanInvoke);
            Assert.Equal(new[] { "Lobby", "Plant" }, cache.LocationEntities);
            var company = Assert.Single(cache.Companies);
            Assert.Equal(7, company.UniqueKey);
            Assert.Equal("Acme", company.Name);
            Assert.Contains("Retrieve Companies...", updates);

            // Assert.Equal compares sequences, so the order of the personnel types matters as well
            // as the names.
            Assert.Equal(new[] { "Employee", "Visitor", "Contractor" }, cache.PersonnelTypes.Select(t => t.Description));

            // not offered by the server (FlexPermissions.CanInvoke; the Cameras module's): not asked for
            Assert.Null(cache.DVRServer);
            Assert.DoesNotContain("Retrieving DVR servers...", updates);

            // Reset is expected to return the loaded lists and CanInvoke to null.
            cache.Reset();
            Assert.Null(cache.Companies);
            Assert.Null(cache.CanInvoke);
            OperatorClientFixture.AssertNoWpfLoaded();
        }

        [Fact]
        public void StartLoadingData_LoadsTheAssaCredentialFormats_WhenTheServerOffersTheMethodItCalls()
        {
            var key = _fixture.LogOn();
            var cache = new CachedData
            {
                Profile = new OperatorProfile("Administrator", new byte[256], AdminLevel.System, new Tenant[0], new int[0])
            };
            var updates = new List<string>();
            var finished = new ManualResetEventSlim();

            // Errors are ignored here; only the ASSA formats are checked.
            cache.StartLoadingData(key, _fixture.Config.ServiceUrl, e => { }, updates.Add, finished.Set);

            Assert.True(finished.Wait(TimeSpan.FromSeconds(30)), "the cache did not finish loading");
            Assert.Contains("FlexV1_Hardware.FindAssaCardFormats", cache.CanInvoke);
            Assert.Contains("Retrieve ASSA Credential Formats...", updates);
            Assert.NotNull(cache.ASSACredentialFormats);
            OperatorClientFixture.AssertNoWpfLoaded();
        }

        [Fact]
        public void StartLoadingData_ServerUnreachable_ReportsTheErrorAndFinishesWithoutPermissions()
        {
            var cache = new CachedData
            {
                Profile = new OperatorProfile("Administrator", new byte[256], AdminLevel.System, new Tenant[0], new int[0])
            };
            var errors = new List<Exception>();
            var finished = new ManualResetEventSlim();

            // Port 1 on the loopback address is expected to refuse the connection. Loading should
            // report exactly one error and still call the completion callback, leaving CanInvoke
            // empty, not null.
            cache.StartLoadingData(new APIKey { Operator = OperatorClientFixture.Operator }, "http://127.0.0.1:1/", errors.Add, _ => { }, finished.Set);

            Assert.True(finished.Wait(TimeSpan.FromSeconds(30)), "the cache did not finish loading");
            Assert.Single(errors);
            Assert.Empty(cache.CanInvoke);
            OperatorClientFixture.AssertNoWpfLoaded();
        }
    }
}
