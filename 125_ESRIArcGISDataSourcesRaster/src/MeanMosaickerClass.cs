/*
 * Makes a creatable COM mosaic operator usable through IMosaicOperator and IMosaicOperator2; Init
 * and both Operate overloads are forwarded to the COM object, which may rewrite v2 in place.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("8b65a2e0-efb3-4e14-8b82-7499331b691a")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MeanMosaickerClass : MeanMosaicker, IMosaicOperator, IMosaicOperator2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] int nBands, [In] int nBlockCols, [In] int nBlockRows);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Operate([In] int x, [In] int y, [In] int v1, [Out, In] ref int v2);

		/// <summary>
		/// A ref parameter needs an exact type, so a double v2 picks this overload, and an int v1
		/// such as 5 is widened to 5.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Operate([In] int x, [In] int y, [In] double v1, [Out, In] ref double v2);
	}
}
