// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// The query-by-attributes dialog of the desktop map application: the query filter the user built for a layer.
    /// </summary>
    [ComImport, Guid("D7009373-0FE8-484A-B8D2-14D6E0D72FB0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IQueryAttributes
    {
        object Application { [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        ILayer Layer { [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        bool SelectFeaturesInLayerOnOK { get; [param: In] set; }

        IQueryFilter QueryFilter { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModal([In] int parentHWnd);
    }
}
