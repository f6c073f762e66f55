using System.Runtime.CompilerServices;

// Most adapter classes are internal: the tests and the driver tests reach them as the Ocularis client does.
[assembly: InternalsVisibleTo("OCAdapter.Tests")]
[assembly: InternalsVisibleTo("NetDVMSAdapter.Tests")]
