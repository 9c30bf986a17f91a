// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// COM-creatable class behind QueryAttributes; with ClassInterfaceType.None it exposes no
    /// generated class interface, and the runtime forwards each extern member to the COM object.
    /// </summary>
    [ComImport, Guid("9D15D80B-372E-431E-9E94-127E5A2B0993"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QueryAttributesClass : QueryAttributes, IQueryAttributes
    {
        /// <summary>
        /// Setter only; the interface marshals it as IDispatch.
        /// </summary>
        public virtual extern object Application { [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Carto.ILayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The only member here with both getter and setter.
        /// </summary>
        public virtual extern bool SelectFeaturesInLayerOnOK { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The parent window handle travels as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([In] int parentHWnd);
    }
}
