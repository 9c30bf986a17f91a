/*
 * Declares a COM interface through which managed code hands a native object a relationship class
 * and a join type, and then reads both back through read-only properties.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The GUID ties this declaration to the native interface, so casting a COM object to this type
	/// asks that object for this identifier.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("55A4E17E-8682-42BA-8866-AB04DB883934")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplayRelationshipClass
	{
		
		/// <summary>
		/// Both arguments are input-only and nothing comes back, so failure surfaces only as an
		/// exception from the call.
		/// </summary>
		void DisplayRelationshipClass([ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelationshipClass relClass, [ System.Runtime.InteropServices.InAttribute()] esriJoinType JoinType);
	        /// <summary>
	        /// Only a getter is declared, so through this interface the relationship class changes
	        /// only by calling DisplayRelationshipClass.
	        /// </summary>
	        ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is read-only as well, and it mirrors the JoinType argument of
        /// DisplayRelationshipClass.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.esriJoinType JoinType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
