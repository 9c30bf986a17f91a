/*
 * Exposes a creatable COM class holding four x, y pairs: the white, red, green and blue points.
 * Each pair has a setter that takes two [In] doubles and a getter that hands them back through out
 * parameters. Every member is an extern InternalCall, so the runtime forwards the call to the COM
 * object, and the class declares no fields of its own.
 */
namespace ESRI.ArcGIS.Display {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid lets new MonitorSettingsClass() create the registered COM object,
    /// and ClassInterfaceType.None means no class interface is generated for COM.
    /// </summary>
    [ComImport()]
    [Guid("9DB25FE0-3C75-11D2-AAF6-00C04FA334B3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MonitorSettingsClass : MonitorSettings, IMonitorSettings {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetWhitePoint([In] double x, [In] double y);
        /// <summary>
        /// The getters write through out parameters, so the caller's variables need no initial
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetWhitePoint(out double x, out double y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRedPoint([In] double x, [In] double y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRedPoint(out double x, out double y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGreenPoint([In] double x, [In] double y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGreenPoint(out double x, out double y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBluePoint([In] double x, [In] double y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBluePoint(out double x, out double y);
    }
}
