/*
 * Declares a vtable-only COM interface whose one method initializes an area-of-interest object
 * from a single geodatabase feature. The runtime forwards the call to the COM object.
 */
using System;
 using ESRI.ArcGIS.esriSystem;
 using ESRI.ArcGIS.Geodatabase;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI.PLTS
{
	namespace Framework.COM
	{



		#region Object class for ISingleFeatureAreaOfInterest

		/// <summary>
		/// As an IUnknown-based interface it has no DispIds, so Initialize must stay its first
		/// declared member to match the COM vtable.
		/// </summary>
		[ComImport, Guid("382E3E86-3655-4DB2-838F-9C1C235B9543"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
		public interface ISingleFeatureAreaOfInterest
		{
			#region Methods for ISingleFeatureAreaOfInterest

			/// <summary>
			/// Description:  
			/// <br>Initializes a SingleFeatureAreaOfInterest instance.</br>
			/// </summary>
			/// <param name="ipFeature">IFeature used to intialize the SingleFeatureAreaOfInterest instance.</param>
			[MethodImpl(MethodImplOptions.InternalCall)]
			void Initialize([In, MarshalAs(UnmanagedType.Interface)]  IFeature ipFeature);

			#endregion
		}

		#endregion
	}
}
