/*
 * Static helpers: a forced garbage collection, a Ping that always returns 0, and an
 * AssemblyResolve handler that loads ESRI.ArcGIS.* assemblies from the folder named by
 * ESRIActiveInstallationPath.
 */
namespace ESRI.ArcGIS.AddIns
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.IO;
  using System.Reflection;

  [EditorBrowsable(EditorBrowsableState.Never)]
  internal sealed class InteropUtil
  {
    private static readonly string BinPath = Environment.GetEnvironmentVariable("ESRIActiveInstallationPath");


    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification ="Public contract out of scope")]
    public static int GCForceCollect(string args)
    {
      GC.Collect();
      // Waiting for finalizers and collecting again also reclaims objects that the finalizers
      // released.
      GC.WaitForPendingFinalizers();
      GC.Collect();
      return 0;
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Public contract out of scope")]
    public static int Ping(string args)
    {
      return 0;
    }

    public static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
      AssemblyName asmName = new AssemblyName(args.Name);
      if (asmName.Name.StartsWith("ESRI.ArcGIS.", true, null))
      {
        // For example, a request for "ESRI.ArcGIS.System, Version=…" gives Name ESRI.ArcGIS.System
        // and looks for ESRI.ArcGIS.System.dll under BinPath; the prefix check ignores case.
        string assemblyFile = Path.Combine(BinPath, String.Concat(asmName.Name, ".dll"));
        if (File.Exists(assemblyFile))
          return Assembly.LoadFrom(assemblyFile);
      }

      return null;
    }
  }
}
