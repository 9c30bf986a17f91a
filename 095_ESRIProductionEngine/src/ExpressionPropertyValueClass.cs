// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable native class with three read-write extern properties. ClassInterfaceType.None
    /// exposes them to COM only through IExpressionPropertyValue.
    /// </summary>
    [ComImport, Guid("7CABAB62-6A8C-41C8-B0D5-20A304CAF130"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExpressionPropertyValueClass : ExpressionPropertyValue, IExpressionPropertyValue
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Value is typed object, so COM interop carries it as a VARIANT. Readers must cast it back
        /// to the type that was stored.
        /// </summary>
        public virtual extern object Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
