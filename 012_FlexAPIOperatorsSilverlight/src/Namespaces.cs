// Namespaces the Silverlight sources import but whose libraries are not part of the product
// (their members are not used by these files).
namespace FlexAPI.Operators.V1 { }
namespace FlexAPI.Operators.Parameters { }
namespace FlexAPI.Operators.Replies { }
namespace FlexAPI.Utils { }
namespace FlexAPI.Single_Connection_Mode { }
namespace FlexAPI.Exceptions { }
namespace PrilaRio.Operators.Extensions { }
namespace PrilaRio.Operators.Specializations { }
namespace PrilaRio.Threading { }
namespace PrilaRio.dnaFusion.Operators.V1 { }
namespace PrilaRio.dnaFusionCommon.Records { }
namespace PrilaRio.dnaFusion.Flex.Shared { }
namespace PrilaRio.dnaFusion.Flex.V1.Readers { }
namespace PrilaRio.dnaFusion.Flex.V1.Common { }
namespace Common.Config { }
namespace Ext.Async { }
namespace Ext.XmlRpc { }

// Outside libraries imported only by namespace: Microsoft.Bcl.Async (Microsoft.Threading.Tasks) and
// TvdP ConcurrentHashtable's assembly namespace (its dictionary is in stubs/ConcurrentHashtable).
namespace Microsoft.Threading.Tasks { }
namespace ConcurrentHashtable { }
