using System.Reflection;

[assembly: AssemblyVersionAttribute("10.9.0.0")]
