/*
 * Extends the earlier interface with a second lookup of the same shape. A derived COM import
 * interface does not take vtable slots from its base, so the base members are redeclared first, in
 * base order, and the new method takes the next slot.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Location
{
	[ComImport, Guid("E62C17A3-595A-4A07-B862-A870ABA99A98"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAddressCandidates2 : IAddressCandidates
	{
		#region Members
        [DispId(1610678272)]
        ESRI.ArcGIS.Geodatabase.IFields CandidateFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray FindAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
        /// <summary>
        /// This must stay after the redeclared base members, because moving it would call a
        /// different native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray FindMatchingAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
		#endregion
    }
}
