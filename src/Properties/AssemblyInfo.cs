using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Partner")]
[assembly: AssemblyDescription("CRM program")]
[assembly: AssemblyProduct("Partner")]
[assembly: AssemblyCopyright("Copyright ©")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Partner.Tests")]
