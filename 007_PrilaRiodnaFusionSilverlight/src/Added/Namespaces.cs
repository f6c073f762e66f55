// Namespaces the operator client's sources import but which hold nothing they use (their libraries are not
// part of the product, or the folders were never written). Declared so the imports resolve.
namespace PrilaRio.dnaFusion.Silverlight.ViewModels { }
namespace PrilaRio.dnaFusion.Silverlight.Properties { }
namespace PrilaRio.dnaFusion.Silverlight.Services { }
namespace PrilaRio.dnaFusion.Silverlight.Extensions { }
namespace PrilaRio.dnaFusion.Silverlight.Controls { }
namespace PrilaRio.dnaFusion.Silverlight.AttachSecond { }
namespace PrilaRio.dnaFusion.DTO { }
namespace PrilaRio.dnaFusion.Helper { }
namespace PrilaRio.dnaFusion.DataProviders { }
namespace PrilaRio.dnaFusion.Flex.V1.Enumerations { }
namespace FlexAPI.Utils { }
namespace FlexAPI.Operators { }
namespace FlexAPI.IRTypes { }
namespace FlexAPI.Views.Windows.Messaging { }
namespace Common.WPF { }
namespace Common.ViewModels { }
namespace Toast.Silverlight { }
namespace Toast.Services { }
namespace FJ.Core { }
namespace PrettySmart { }
namespace Microsoft.Runtime.CompilerServices { }
