/*
 * Binds a COM network element description that exposes a user class ID, user ID, GUID, sub-ID and
 * element type, all read-only. Each value is declared twice as an explicit implementation: once
 * for INetElementDescriptionEdit and once for INetElementDescription. Each COM interface has its
 * own vtable and so needs its own binding. A caller sees only the set that belongs to the
 * interface it cast to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	[Guid("B1EB90E2-0CFA-11D1-9CD7-00805F74D243")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class NetElementDescriptionClass : NetElementDescription, INetElementDescription, INetElementDescriptionEdit
	{
		/// <summary>
		/// In this class the Edit interface's members carry only getters, so no value can be
		/// assigned through it here.
		/// </summary>
		extern int INetElementDescriptionEdit.UserClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		extern int INetElementDescriptionEdit.UserID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		/// <summary>
		/// The GUID crosses as a 16-byte System.Guid value, not as a string.
		/// </summary>
		extern System.Guid INetElementDescriptionEdit.UserGUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		extern int INetElementDescriptionEdit.UserSubID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		extern esriElementType INetElementDescriptionEdit.ElementType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		// INetElementDescription members, as its derived interfaces and callers carry them.
		extern int INetElementDescription.UserClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int INetElementDescription.UserID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern System.Guid INetElementDescription.UserGUID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int INetElementDescription.UserSubID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern esriElementType INetElementDescription.ElementType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
