/*
 * Declares the creatable COM class behind ForceElement, adding only GetCLSID and GetProgID.
 * ComSourceInterfaces lets managed code subscribe to the COM object's IForceElementEvents with
 * ordinary C# events through IForceElementEvents_Event.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#region ArcGIS generated code
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DefenseSolutions;
#endregion


namespace ESRI.ArcGIS.DefenseSolutions
{
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.DefenseSolutions.IForceElementEvents")]
    [Guid("9C8CB1BF-00FC-4D2F-8999-17483B18A753")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ForceElementClass : ForceElement, IForceElement, IForceElementEvents_Event, IClassID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
