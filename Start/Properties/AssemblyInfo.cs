using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("心理测评系统")]
[assembly: AssemblyProduct("心理测评系统")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
