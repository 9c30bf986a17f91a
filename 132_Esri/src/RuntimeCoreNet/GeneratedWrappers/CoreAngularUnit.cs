using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // CoreUnit
    // CoreAngularUnit
    // CoreWrapperBase
    // GENERATED FILE - DO NOT EDIT
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal sealed partial class CoreAngularUnit : CoreUnit
    {
        // constructor
        private CoreAngularUnit(IntPtr handle) : base (handle) 
        {
        }
        
        // public probe function -- handles full downcast
        internal static CoreAngularUnit PrivateCreateFromHandle(IntPtr handle)
        {
            CoreAngularUnit newInstance = null;
            if (handle != IntPtr.Zero)
            {
                newInstance = new CoreAngularUnit(handle);
            }
            return newInstance;
        }

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_AngularUnit_convertFrom(IntPtr thisHandle, IntPtr fromUnit, double angle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_AngularUnit_convertTo(IntPtr thisHandle, IntPtr toUnit, double angle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_AngularUnit_fromRadians(IntPtr thisHandle, double radians, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_AngularUnit_toRadians(IntPtr thisHandle, double angle, IntPtr* outErrorHandle);
        
        // friend create method -- receiving handle from ICAPI, and creating instance directly
        internal static CoreAngularUnit PrivateCreateFromHandleInternal_CoreAngularUnit(IntPtr handle)
        {
            return new CoreAngularUnit(handle);
        }

        // instance methods
        
        /// <summary>
        /// Converts an angle given in another angular unit to this unit.
        /// </summary>
        /// <param name="fromUnit">AngularUnit to convert from.</param>
        /// <param name="angle">The angle in the unit to convert from.</param>
        /// <returns>The angle converted to this unit.</returns>
        public unsafe double ConvertFrom(CoreAngularUnit fromUnit, double angle)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AngularUnit_convertFrom", Handle);
            double value = CoreRT_AngularUnit_convertFrom(this, fromUnit, angle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(fromUnit);

            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorHandle, true);
            
            return value;
        }

        /// <summary>
        /// Converts an angle given in this unit to another angular unit.
        /// </summary>
        /// <param name="toUnit">AngularUnit to convert to.</param>
        /// <param name="angle">The angle in this unit.</param>
        /// <returns>The angle converted to the target unit.</returns>
        public unsafe double ConvertTo(CoreAngularUnit toUnit, double angle)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AngularUnit_convertTo", Handle);
            double value = CoreRT_AngularUnit_convertTo(this, toUnit, angle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(toUnit);

            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorHandle, true);
            
            return value;
        }


        /// <summary>
        /// Gets the value of this unit given the angle in radians.
        /// </summary>
        /// <param name="radians"> Radian value.  </param>
        /// <returns>The angle in this unit.</returns>
        public unsafe double FromRadians(double radians)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AngularUnit_fromRadians", Handle);
            double value = CoreRT_AngularUnit_fromRadians(this, radians, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorHandle, true);
            
            return value;
        }
        
        /// <summary>
        /// Gets the angle in radians given the value of this unit.
        /// </summary>
        /// <param name="angle"> Angle value.  </param>
        /// <returns>Value of the angle of this unit in radians.</returns>
        public unsafe double ToRadians(double angle)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AngularUnit_toRadians", Handle);
            double value = CoreRT_AngularUnit_toRadians(this, angle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorHandle, true);
            
            return value;
        }
    } // end of class CoreAngularUnit
} // end of namespace    
