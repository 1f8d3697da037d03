using System.Reflection;
using System.Runtime.CompilerServices;
using Autodesk.Aec;

[assembly: AssemblyVersion(AssemblyInformation.Version)]
[assembly: AssemblyCopyright(AssemblyInformation.Copyright)]
[assembly: InternalsVisibleTo("Aec.Tests")]
