using System.Reflection;

[assembly: AssemblyVersion("20.0.7.24386")]
