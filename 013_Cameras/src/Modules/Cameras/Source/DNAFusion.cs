/*
 * Builds a new database context on every call, using the read-only configured connection string
 * with an Application Name of FlexV1_Cameras appended. The caller owns the returned context and
 * must dispose it.
 */
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex;
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using RemObjects.SDK.Server.ClassFactories;
using RemObjects.SDK.Server;
using RemObjects.SDK;
using Telerik.OpenAccess;
namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    public class DNAFusion
    {
        public static DNAFusionDbContext DbContext()
        {
            string connection = PrilaRio.dnaFusion.Flex.Common.Configuration.GetReadOnly().ConnectionString;

            // For example, "Server=a" becomes "Server=a;Application Name=FlexV1_Cameras".
            return new DNAFusionDbContext(string.Format("{0};Application Name={1}", connection, "FlexV1_Cameras"));
        }
    }
}
