using System.Runtime.CompilerServices;

// The adapter raises alerts through internal members; the tests reach them as the adapter does.
[assembly: InternalsVisibleTo("NetDVMSAdapter.Tests")]
