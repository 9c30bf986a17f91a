/*
 * Makes a COM triangle object usable from .NET: since the class is ComImport with a Guid, creating
 * it with new makes the runtime create that COM class, and every extern InternalCall member is
 * passed on to the COM object instead of running managed code. ClassInterfaceType.None means no
 * class interface is generated, so callers work through the listed interfaces. Members named with
 * an interface prefix are explicit implementations that can be reached only through a reference of
 * that interface type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable in the type library, which is what lets managed
	/// code construct this wrapper directly.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("9a2a4b78-11cf-11d2-a556-0000f8774f0f")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TinTriangleClass : ITinTriangle, TinTriangle, ITinElement, ITinFeatureSeed, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);

		/// <summary>
		/// Get-only, so the value is read through an ITinTriangle reference and cannot be assigned
		/// from managed code.
		/// </summary>
		extern bool ITinTriangle.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ITin ITinTriangle.TheTin
		{
			// The COM interface pointer that comes back is wrapped so the caller receives it as an
			// ITin.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int ITinTriangle.Index
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ITinTriangle.TagValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is the explicit counterpart of the public SetEmpty, and calls made through an
		/// ITinTriangle reference bind here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinTriangle.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinTriangle.Init([In][MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);

		extern bool ITinTriangle.IsInsideDataArea
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ITinTriangle.HasVoidZ
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}

		/// <summary>
		/// An interface indexer keyed by an IEnvelope; C# can only reach it by indexing an
		/// ITinTriangle variable, and FRestricted hides it in the type library.
		/// </summary>
		extern bool ITinTriangle.this[[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}

		/// <summary>
		/// SpecialName marks this as the accessor of an indexed Node property, shown as a method
		/// that takes the integer index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinNode get_Node([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdge get_Edge([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNormal([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pNormal);

		/// <summary>
		/// The callee fills all three WKSPointZ structs through out parameters, so the caller
		/// passes no point objects in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryVertices([ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAsRing([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRing pRing);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCentroid([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCentroid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCircumCircle([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCenter, out double pRadius);

		/// <summary>
		/// Both bounds go in by value, and a count and one WKSPointZ come back through out
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryElevationBand([In] double zLowerBound, [In] double zUpperBound, out int pCount, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pRegion);

		/// <summary>
		/// The caller supplies three existing ITinTriangle instances. QueryAdjacentTriangleIndices,
		/// just below, returns three integers through out parameters instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAdjacentTriangles([MarshalAs(UnmanagedType.Interface)] ITinTriangle pTi, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pTj, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pTk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAdjacentTriangleIndices(out int pTi, out int pTj, out int pTk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool IsSameTriangle([In][MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);

		/// <summary>
		/// ITinFeatureSeed declares its own Index and TagValue, so these are separate explicit
		/// members from the ITinTriangle ones above.
		/// </summary>
		extern int ITinFeatureSeed.Index
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ITinFeatureSeed.TagValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The interface ID goes in by reference, as ISupportErrorInfo requires.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
