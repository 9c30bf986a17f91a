using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using esriSystem = ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	[ComImport]
	[Guid("F02161C2-A296-460A-BE28-BA1978A5FF01")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConditionalActionControl
	{
		/// <summary>
		/// DispId -501 is the standard OLE dispatch id for BackColor, so containers can find this
		/// property without knowing the interface.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			// The setter takes an OLE_COLOR as a uint, so callers pass the packed COM colour value
			// rather than a System.Drawing.Color.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// DispId -520 is the standard OLE dispatch id for Appearance.
		/// </summary>
		[DispId(-520)]
		short Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}

    [Guid("A824F276-C847-4910-BCDB-CC8105D2B3D9")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LocationTriggerClass : ILocationTrigger, LocationTrigger
    {
        /// <summary>
        /// Returns nothing, so any incompatibility between the two geometry types can only surface
        /// as a COM error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometryIsCompatible([In] esriGeometryType eTypeA, [In] esriGeometryType eTypeB);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature piFeature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateDataMessage([In, MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);
    }


}
