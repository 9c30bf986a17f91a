// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6120BC0A-3D90-4274-97CA-713C41F1FAFF")]
    [CoClass(typeof(ExtensionManagerClass))]
    public interface ExtensionManager : IExtensionManager
    {
    }
}
