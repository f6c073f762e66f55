using Ocularis;
using Xunit;

namespace OcularisInterface.Tests
{
    public class MetadataSourceTests
    {
        [Theory]
        [InlineData(MetadataSource.MetadataSourceType.AgentVI, "agentvi://user:pw@127.0.0.1:8080/user,3,-1")]
        [InlineData(MetadataSource.MetadataSourceType.Mate, "mate://user:pw@127.0.0.1:8080/user,3,-1")]
        [InlineData(MetadataSource.MetadataSourceType.GenericHTTP, "http://non:non@127.0.0.1")]
        [InlineData(MetadataSource.MetadataSourceType.MST_ONVIF_SERVICE, "")]
        public void LiveUrlIsBuiltForTheSourceKind(MetadataSource.MetadataSourceType kind, string url)
        {
            MetadataSource source = new MetadataSource(kind, "user", "pw", "127.0.0.1", 8080, 3);

            Assert.Equal(url, source.GetDynamicLiveURL());
        }
    }
}
