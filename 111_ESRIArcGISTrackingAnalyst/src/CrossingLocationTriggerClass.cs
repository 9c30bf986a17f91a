/*
 * Wraps a creatable COM location trigger that tests features against a geometry, with every extern
 * member forwarded to the COM object created from the class GUID. A caller sets the shape and
 * event ID columns, the feature class and the test geometry. It then passes single features or
 * data messages to the evaluate methods. The inverted flag can be changed, while Invertable can
 * only be read.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.GeoDatabaseExtensions;
  using ESRI.ArcGIS.GlobeCore;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Display;

	/// <summary>
	/// Expresses the location of a feature against a general purpose geometry.
	/// </summary>
	[ComImport]
	[
	TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("38a902d0-25a0-4efa-b2d2-7bfcbd490777")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CrossingLocationTriggerClass : CrossingLocationTrigger, ICrossingLocationTrigger, ESRI.ArcGIS.Carto.ILocationTrigger, ILocationTriggerAdmin, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Invertable is read-only, and Inverted is read/write.
		/// </summary>
		public virtual extern bool Invertable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern bool Inverted
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// ShapeColumn, EventIdColumn and TestFeatureClass have setters only, so their values
		/// cannot be read back through this class.
		/// </summary>
		public virtual extern int ShapeColumn
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern int EventIdColumn
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern IFeatureClass TestFeatureClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeometryIsCompatible(
			[In] esriGeometryType eTypeA, 
			[In] esriGeometryType eTypeB);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EvaluateFeature(
			[In, MarshalAs(UnmanagedType.Interface)] IFeature piFeature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EvaluateDataMessage(
			[In, MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);

		/// <summary>
		/// TestGeometry is the only geometry input on this class that can both be set and read
		/// back.
		/// </summary>
		public virtual extern IGeometry TestGeometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// hParentWindowHandle is typed as stdole OLE_HANDLE and carried as a 32-bit int. piObjects
		/// is an ISet passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void configure(
			[In, ComAliasName("stdole.OLE_HANDLE")] int hParentWindowHandle, 
			[In, MarshalAs(UnmanagedType.Interface)] ISet piObjects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeState();

		#region ISupportErrorInfo Members

		/// <summary>
		/// Reports whether the interface given by riid supplies rich error information, following
		/// the COM ISupportErrorInfo contract.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
			[In] ref System.Guid riid);

		#endregion
	}
}
