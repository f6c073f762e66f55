using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("dnaFusion Flex")]
[assembly: AssemblyProduct("dnaFusion Flex")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("PrilaRio.dnaFusion.Flex.Tests")]
