using System;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Marks a member that is public only so that the application's own assemblies can reach it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class InternalUseOnlyAttribute : Attribute
    {
    }
}
