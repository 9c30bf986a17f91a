/*
 * Wraps a COM query-builder class created through its GUID, whose two extern members forward
 * straight to the COM object, with DoModal taking the parent window handle as a 32-bit int.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C2DE43DE-619A-4C87-B664-1EB97B5ECCE8"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class QueryBuilderClass : QueryBuilder, IQueryBuilder, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([In] int hParentWindowHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
