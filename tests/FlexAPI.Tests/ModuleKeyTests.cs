using System;
using System.IO;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.Host;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Flex.V1.Badging;
using RemObjects.SDK;
using Xunit;

namespace FlexAPI.Tests
{
    /// <summary>
    /// The Flex server's modules run in the stand-in's program: an API key opened by an operator's log-on at the
    /// Flex API is accepted by a module's service (ServiceManager.CanInvoke) until the operator logs off.
    /// </summary>
    [Collection("FlexServer")]
    public class ModuleKeyTests
    {
        readonly FlexServerFixture _fixture;

        public ModuleKeyTests(FlexServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task KeyOfALogOn_IsAcceptedByTheBadgingModule_UntilLogOff()
        {
            var templates = Path.Combine(Path.GetTempPath(), "flexapi-templates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(templates);
            File.WriteAllText(Path.Combine(templates, "Visitor.bdg"), "[Badge]");
            DNAFusion.TemplateFolder = templates;
            var host = new ModuleHost();
            try
            {
                host.LoadModule(typeof(FlexService).Assembly);
                host.Start(0);
                var badging = CoFlexV1_Badging.Create(host.Channel.BaseUrl + "bin");
                var key = new APIKey { Operator = FlexServerFixture.Operator };
                var service = new FlexV1_Operator { Url = _fixture.Url };

                Assert.True((await service.Validate(key, FlexServerFixture.Operator, FlexServerFixture.Password)).Valid);
                Assert.Equal(new[] { "Visitor" }, badging.AvailableTemplates(key.ToString()));

                await service.LogOff(key, FlexServerFixture.Operator, "end of shift");
                Assert.Equal("FlexPermissionException", Assert.Throws<ServerException>(() => badging.AvailableTemplates(key.ToString())).ExceptionClass);
            }
            finally
            {
                host.Dispose();
                Directory.Delete(templates, true);
            }
        }
    }
}
