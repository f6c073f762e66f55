/*
 * Checks the operator log-on cycle against the shared Flex server. A right password opens a
 * locally built APIKey at System level so that other services accept it, and LogOff closes it
 * again. A wrong password leaves the key unopened.
 */
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using FlexServer;
using PrilaRio.dnaFusion.Flex.V1;
using Xunit;

namespace FlexAPI.Tests
{
    [Collection("FlexServer")]
    public class OperatorTests
    {
        readonly FlexServerFixture _fixture;

        public OperatorTests(FlexServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task LogOnThenLogOff_OpensAndClosesTheApiKey()
        {
            var key = new APIKey { Operator = FlexServerFixture.Operator };
            var service = new FlexV1_Operator { Url = _fixture.Url };
            var hardware = new FlexV1_Hardware { Url = _fixture.Url };

            var result = await service.Validate(key, FlexServerFixture.Operator, FlexServerFixture.Password);
            Assert.True(result.Valid);
            Assert.Equal(OperatorLevel.System, result.Level);
            // FindSiteDrivers acts as a probe that the key is open; the seeded data has exactly
            // one site driver.
            Assert.Single(hardware.FindSiteDrivers(key.ToString()));

            await service.LogOff(key, FlexServerFixture.Operator, "end of shift");
            var fault = Assert.Throws<XmlRpcFaultException>(() => hardware.FindSiteDrivers(key.ToString()));
            // A closed key faults with FlexStore's invalid-key code.
            Assert.Equal(FlexStore.FaultInvalidApiKey, fault.FaultCode);
        }

        [Fact]
        public async Task WrongPassword_IsRefusedAndTheKeyStaysClosed()
        {
            var key = new APIKey { Operator = FlexServerFixture.Operator };

            var result = await new FlexV1_Operator { Url = _fixture.Url }.Validate(key, FlexServerFixture.Operator, "wrong");

            Assert.False(result.Valid);
            Assert.False(string.IsNullOrEmpty(result.Message));
            // Any call made with the unopened key faults; PersonnelByID is used only as a probe.
            await Assert.ThrowsAsync<XmlRpcFaultException>(() => new FlexV1 { Url = _fixture.Url }.PersonnelByID(key, 1, true, false));
        }
    }
}
