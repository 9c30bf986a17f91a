// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A COM class of the desktop framework's native library, created by its class id.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("57DA77AF-3D3A-47D4-B4CE-167D4B6EC8EB")]
    public class StatusDialogClass : IStatusDialog
    {
        /// <summary>
        /// This hWnd, a 32-bit int, is the only window handle the class takes. The
        /// productionProgressorType value is passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeWithProgression(string strCaption, string strTitle, string strMessage, int hWnd, productionProgressorType eProgressorType);
        /// <summary>
        /// TrackCancel and GPMessages are get-only, so callers use the objects the dialog hands out
        /// and cannot supply their own.
        /// </summary>
        public virtual extern ITrackCancel TrackCancel { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IGPMessages GPMessages { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DoModal and ProcessFinished take no arguments, so any state they need is set through the
        /// other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessFinished();
        /// <summary>
        /// MinimalMode is the one property with a setter.
        /// </summary>
        public virtual extern bool MinimalMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
