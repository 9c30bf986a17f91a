// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// This interface is IUnknown-based, so EditChanged, Redraw and RemoveAndReloadCache bind to
    /// the three slots after IUnknown in this order, and moving one would call a different method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2E11BB22-0180-429E-A1AB-C3CB8878A5E3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableControl
    {
            void EditChanged();
            void Redraw();
            void RemoveAndReloadCache();
    }
}
