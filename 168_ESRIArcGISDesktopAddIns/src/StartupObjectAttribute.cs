// Stand-in for the desktop application's add-in framework: marks the class the host creates first.
using System;

namespace ESRI.ArcGIS.Desktop.AddIns
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class StartupObjectAttribute : Attribute
    {
    }
}
