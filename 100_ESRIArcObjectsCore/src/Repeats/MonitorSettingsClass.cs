/*
 * Gives managed code a creatable wrapper around a native monitor settings object that holds four
 * named points: white, red, green and blue. Each point is an X, Y pair of doubles. Every Set
 * method passes its pair in by value, and the matching Get method returns the pair through two out
 * parameters. All eight members are extern InternalCall declarations, so storage and any checks on
 * the values happen in the native object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    /// <summary>
    /// IMonitorSettings is the only interface listed besides the coclass interface, so this class
    /// exposes no persistence or cloning members.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("9DB25FE0-3C75-11D2-AAF6-00C04FA334B3")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class MonitorSettingsClass : MonitorSettings, IMonitorSettings
    {
        
        /// <summary>
        /// The doubles pass by value with no marshaling attribute, so no range check or conversion
        /// is applied on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWhitePoint([global::System.Runtime.InteropServices.In()] double X, [global::System.Runtime.InteropServices.In()] double Y);
        
        /// <summary>
        /// Both coordinates come back through out parameters, so the caller must supply two
        /// variables even if only one value is needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWhitePoint(out double X, out double Y);
        
        /// <summary>
        /// The red point takes the same X, Y double pair as the white point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRedPoint([global::System.Runtime.InteropServices.In()] double X, [global::System.Runtime.InteropServices.In()] double Y);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRedPoint(out double X, out double Y);
        
        /// <summary>
        /// The green point follows the same X, Y in-parameter shape as the white and red points.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetGreenPoint([global::System.Runtime.InteropServices.In()] double X, [global::System.Runtime.InteropServices.In()] double Y);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetGreenPoint(out double X, out double Y);
        
        /// <summary>
        /// Each of the four colors has its own Set and Get pair, so every point is written and read
        /// independently.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBluePoint([global::System.Runtime.InteropServices.In()] double X, [global::System.Runtime.InteropServices.In()] double Y);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBluePoint(out double X, out double Y);
    }
}
