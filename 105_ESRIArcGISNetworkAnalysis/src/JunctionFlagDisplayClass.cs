/*
 * Exposes a creatable COM class that draws junction flags and persists itself to a stream. Every
 * member is extern, so each call is forwarded to the native object registered under the class
 * Guid. ClassInterface None means callers reach it only through the interfaces it lists.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.NetworkAnalysis;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("ed830eed-c211-11d2-babe-00c04fa33c20")]
	public class JunctionFlagDisplayClass : JunctionFlagDisplay, IFlagDisplay, IJunctionFlagDisplay, IFeatureDraw, IPersistStream, IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Both get and set cross the boundary as COM interface pointers.
		/// </summary>
		public extern virtual IInvalidArea InvalidArea
		{
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The flag's shape comes from Geometry and its look from symbol, drawn for the given
		/// drawPhase and drawStyle.
		/// </summary>
		public extern virtual void Draw([In] esriDrawPhase drawPhase, [MarshalAs(UnmanagedType.Interface)][In] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [MarshalAs(UnmanagedType.Interface)][In] IGeometry Geometry, [In] esriDrawStyle drawStyle);

		public extern virtual void GetClassID(out Guid pClassID);

		public extern virtual void IsDirty();

		public extern virtual void Load([MarshalAs(UnmanagedType.Interface)][In] IStream pstm);

		/// <summary>
		/// fClearDirty follows the IPersistStream convention, where a nonzero value clears the
		/// dirty state after saving.
		/// </summary>
		public extern virtual void Save([MarshalAs(UnmanagedType.Interface)][In] IStream pstm, [In] int fClearDirty);

		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		public extern virtual bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
