/*
 * Declares a ComImport wrapper for a COM identify object. Constructing it activates the class
 * under the Guid, and the runtime forwards each extern member to that object.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("1F3E1DB2-D3AE-4C1E-884B-8DB2E78E667C")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FRestricted)]
	public class SimpleIdentifyObjectClass : SimpleIdentifyObject, IFeatureIdentifyObj, IIdentifyObj, IRowIdentifyObject, IIdentifyObject
	{
		/// <summary>
		/// The layer is passed as an interface pointer.
		/// </summary>
		public virtual extern bool CanIdentify([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
		public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
		public virtual extern void PopUpMenu([In] int x, [In] int y);
	}
}
