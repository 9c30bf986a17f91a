using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster{

	/// Объект TiePoint соответствует одной связующей точке.
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B7BAD47D-91E4-4228-9457-E8D8EC47A283")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TiePointClass : ITiePoint, TiePoint
	{

		#region Methods 
		/// Сравнить две связующие точки
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Equals([In][MarshalAs(UnmanagedType.Interface)] ITiePoint pTiePoint);

		#endregion
	}
}
