// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Two slots after IUnknown: GetSubtypeCode, then SetUpFilter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0A0C4948-EAE0-4D9D-8793-A4F23766C54C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSubtypeFilter
    {
        /// <summary>
        /// The subtype code comes back as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetSubtypeCode();
        /// <summary>
        /// Default marshaling passes the table as an interface pointer and the code as a 32-bit
        /// int.
        /// </summary>
        void SetUpFilter(ITable ipTable, int lSubtypeCode);
    }
}
