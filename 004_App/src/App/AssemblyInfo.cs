using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Flex.Companion")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("PrilaRio.dnaFusion.Flex.Companion.Tests")]
