/*
 * Wraps a native KML ground overlay as a managed node, with properties for altitude, altitude
 * mode, tint color, draw order, geometry, icon and rotation. Each getter and setter calls one
 * imported native function within the same trace, keep-alive and error-check steps. Wrappers are
 * tied to a native instance id: PrivateCreateFromHandle reuses a wrapper found in the reference
 * table for the handle and id, and the public constructor registers each newly created handle.
 * Properties that return objects wrap the returned handle with the matching type's
 * PrivateCreateFromHandle.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Used to display images anchored to the ground.
    /// </summary>
    internal sealed partial class CoreKMLGroundOverlay: CoreKMLNode
    {
        /// <summary>
        /// Takes the geometry and icon as raw handles; the constructor passes the wrappers, which
        /// convert to their handles.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGroundOverlay_createWithGeometryIcon(nint geometry, nint icon, out nint outErrorHandle);

        /// <summary>
        /// Getters return the value directly and report errors only through the out handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial double CoreRT_KMLGroundOverlay_getAltitude(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreKMLAltitudeMode CoreRT_KMLGroundOverlay_getAltitudeMode(nint thisHandle, out nint outErrorHandle);

        /// <summary>
        /// Returns a handle to a native color object rather than a packed color value, so the Color
        /// getter must wrap it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGroundOverlay_getColor(nint thisHandle, out nint outErrorHandle);

        /// <summary>
        /// Draw order is a 32-bit signed int on both sides.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial int CoreRT_KMLGroundOverlay_getDrawOrder(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGroundOverlay_getGeometry(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGroundOverlay_getIcon(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial double CoreRT_KMLGroundOverlay_getRotation(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGroundOverlay_setAltitude(nint thisHandle, double value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGroundOverlay_setAltitudeMode(nint thisHandle, CoreKMLAltitudeMode value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGroundOverlay_setColor(nint thisHandle, nint value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGroundOverlay_setDrawOrder(nint thisHandle, int value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGroundOverlay_setGeometry(nint thisHandle, nint value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGroundOverlay_setIcon(nint thisHandle, nint value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGroundOverlay_setRotation(nint thisHandle, double value, out nint outErrorHandle);

        /// <summary>
        /// The public constructor chains here with IntPtr.Zero before the native object exists.
        /// </summary>
        private CoreKMLGroundOverlay(nint handle): base(handle)
        {
        }

        /// <summary>
        /// Passes the native instance id on to the base class, for wrappers built around an
        /// existing handle.
        /// </summary>
        private CoreKMLGroundOverlay(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle; otherwise it looks for an existing wrapper before it
        /// makes a new one.
        /// </summary>
        internal static CoreKMLGroundOverlay? PrivateCreateFromHandle(nint handle)
        {
            CoreKMLGroundOverlay? retVal = null;

            if(handle != IntPtr.Zero)
            {
                // The instance id is read from the native object, and the lookup uses the handle
                // together with this id.
                long instanceId = GetCoreInstanceId(handle);
                // The as cast turns a table entry of any other wrapper type into null, so that
                // case also falls through to a new wrapper.
                retVal = (FromReferenceTable(handle, instanceId) as CoreKMLGroundOverlay) ??
                    new CoreKMLGroundOverlay(handle, instanceId);
            }

            return retVal;
        }

        /// <summary>
        /// Skips the table lookup and builds a new wrapper with the given id; the return type is
        /// nullable, but this method never returns null.
        /// </summary>
        internal static CoreKMLGroundOverlay? PrivateCreateFromHandleInternal_CoreKMLGroundOverlay(nint handle, long instanceId)
        {
            return new CoreKMLGroundOverlay(handle, instanceId);
        }

        /// <summary>
        /// Creates a native ground overlay from a geometry and an icon, then stores and registers
        /// its handle.
        /// </summary>
        public unsafe CoreKMLGroundOverlay(CoreGeometry geometry, CoreKMLIcon icon) : this(IntPtr.Zero)
        {
            nint retVal;
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_createWithGeometryIcon), IntPtr.Zero);
            retVal = CoreRT_KMLGroundOverlay_createWithGeometryIcon(geometry, icon, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
            // Geometry and icon stay reachable until the native create call returns, since that
            // call receives only their handles.
            GC.KeepAlive(geometry);
            GC.KeepAlive(icon);
            this.SetHandle(retVal);
            // On a native error the wrapper is disposed before the error check runs.
            if(errorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(errorHandle);
            // Registration comes last, after the handle is stored and the error check has run, and
            // it is given the handle the native call returned.
            RegisterInstance(retVal);
        }

        /// <summary>
        /// Gets or sets the altitude, or distance in meters above the reference height, of the overlay.
        /// </summary>
        /// <value>Distance in meters above the surface.</value>
        public unsafe double Altitude
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_getAltitude), Handle);
                double retVal = CoreRT_KMLGroundOverlay_getAltitude(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_setAltitude), Handle);
                // The value goes to the native side unchanged; no range check is made here, so a
                // negative altitude is passed on as it is.
                CoreRT_KMLGroundOverlay_setAltitude(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets or sets how the geometry should be rendered in accordance with the vertical datum the client is using.
        /// </summary>
        public unsafe CoreKMLAltitudeMode AltitudeMode
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_getAltitudeMode), Handle);
                CoreKMLAltitudeMode retVal = CoreRT_KMLGroundOverlay_getAltitudeMode(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_setAltitudeMode), Handle);
                // Altitude mode is set by its own native call, separate from the Altitude setter.
                CoreRT_KMLGroundOverlay_setAltitudeMode(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Tints the base image.
        /// </summary>
        public unsafe CoreColor Color
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_getColor), Handle);
                // Returns a handle to a native color, which is wrapped below before the error
                // check.
                nint retVal = CoreRT_KMLGroundOverlay_getColor(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                // The ! only suppresses the nullable warning; a zero handle would give null.
                CoreColor managed_retVal = CoreColor.PrivateCreateFromHandle(retVal)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managed_retVal;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_setColor), Handle);
                // The CoreColor is passed as its handle.
                CoreRT_KMLGroundOverlay_setColor(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // The color wrapper is kept alive too, so its handle stays valid for the whole
                // native set call.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the number that is compared to the drawOrder of other <see cref="T:Com.Esri.ArcGISRuntime.Ogc.Kml.KmlGroundOverlay" /> objects. Overlays with larger values are drawn after (on top of) overlays with lower values.
        /// </summary>
        public unsafe int DrawOrder
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_getDrawOrder), Handle);
                int retVal = CoreRT_KMLGroundOverlay_getDrawOrder(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_setDrawOrder), Handle);
                // Any int, including negative values, is passed on without a managed check.
                CoreRT_KMLGroundOverlay_setDrawOrder(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The geometry shape.
        /// </summary>
        public unsafe CoreGeometry Geometry
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_getGeometry), Handle);
                nint retVal = CoreRT_KMLGroundOverlay_getGeometry(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                // Wrapped through CoreGeometry.PrivateCreateFromHandle, so that factory decides
                // the run-time type of the returned object.
                CoreGeometry managed_retVal = CoreGeometry.PrivateCreateFromHandle(retVal)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managed_retVal;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_setGeometry), Handle);
                CoreRT_KMLGroundOverlay_setGeometry(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Keeps the new geometry wrapper alive until the native set call returns, since
                // that call receives only its handle.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The getter wraps the returned handle with CoreKMLIcon.PrivateCreateFromHandle, and the
        /// setter passes the icon's handle.
        /// </summary>
        public unsafe CoreKMLIcon Icon
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_getIcon), Handle);
                nint retVal = CoreRT_KMLGroundOverlay_getIcon(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                CoreKMLIcon managed_retVal = CoreKMLIcon.PrivateCreateFromHandle(retVal)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managed_retVal;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_setIcon), Handle);
                CoreRT_KMLGroundOverlay_setIcon(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Kept alive until the native call returns, like the other object arguments.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the rotation of the geometry, in clockwise degrees around the center.
        /// </summary>
        public unsafe double Rotation
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_getRotation), Handle);
                double retVal = CoreRT_KMLGroundOverlay_getRotation(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGroundOverlay_setRotation), Handle);
                // The value is passed through unchanged; for example, 370 is sent as 370 and is
                // not folded to 10 by this wrapper.
                CoreRT_KMLGroundOverlay_setRotation(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

    }
}
