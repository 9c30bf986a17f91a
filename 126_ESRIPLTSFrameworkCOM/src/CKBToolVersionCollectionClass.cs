/*
 * Wraps a COM collection of tool versions: Count returns an int and Item returns the
 * ICKBToolVersion at a given index, both forwarded by the runtime to the COM object.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	[Guid("884C8FA6-F0A2-46B3-BBDF-77E098BC6EFB"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class CKBToolVersionCollectionClass : CKBToolVersionCollection, ICDBObjectCollection, ICKBToolVersionCollection
	{
		extern int ICKBToolVersionCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Pair with Count to walk the collection; the int index is passed to the COM object as
		/// given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersion Item([In] int lIndex);
		[DispId(1610678272)]
		public virtual extern int Count
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}
}
