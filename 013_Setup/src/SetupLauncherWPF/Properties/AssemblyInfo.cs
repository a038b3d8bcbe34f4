using System.Reflection;
using System.Runtime.CompilerServices;

// getAssemblyDetails reads the version and the product name from the file's version resource
[assembly: AssemblyTitle("SetupLauncher")]
[assembly: AssemblyProduct("Evvovik Connect")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Program.Tests")]
