/*
 * Declares the creatable COM class for a search definition. Its methods set the search shape from
 * a point, from an envelope given by its min and max corners, or from an existing ARFeature. Each
 * takes an optional buffer distance that defaults to 0 when omitted. No event source is declared
 * for it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("35CBCC67-DB83-439C-B3B0-15B5A380B75D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ArcReaderSearchDefClass :
		IARSearchDef,
		ArcReaderSearchDef
    {
		#region Methods for the interface: IARSearchDef

		/// <summary>
		/// DispId values 1 to 3 fix the dispatch ids used when these members are invoked late-bound
		/// through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)] public virtual extern void SetPointShape(
        [In] double xCoord,
        [In] double yCoord,
        [In][Optional][DefaultParameterValue(0d)] double bufferDistance);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)] public virtual extern void SetEnvelopeShape(
        [In] double xMin,
        [In] double yMin,
        [In] double xMax,
        [In] double yMax,
        [In][Optional][DefaultParameterValue(0d)] double bufferDistance);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)] public virtual extern void SetARFeatureShape(
        [MarshalAs(UnmanagedType.Interface)] ARFeature pARFeature,
        [In][Optional][DefaultParameterValue(0d)] double bufferDistance);

		#endregion
	}
}
