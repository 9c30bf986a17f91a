/*
 * Describes a COM tool object with readable metadata: modality, name, message, help file and
 * context ID, bitmap and tree location. It also provides a creation call and an execute call.
 * OnCreate receives a hook object as an IDispatch pointer, and Execute takes optional input data
 * as a by-reference VARIANT. Members are declared in vtable order, so reordering them would route
 * calls to the wrong slots.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using stdole;


	[ComImport, Guid("0ACDFE44-F5E2-11D3-A623-0008C711C8C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IArcToolboxTool
	{
		#region Properties

        /// <summary>
        /// Modality is the only property with a setter; its getter and setter take consecutive
        /// vtable slots ahead of Name.
        /// </summary>
        esriATModality Modality { [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        string Name { [DispId(1610678274), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Message { [DispId(1610678275), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string HelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610678276)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610678277)] get; }
        /// <summary>
        /// Bitmap comes back as a stdole IPictureDisp interface pointer; ComAliasName records the
        /// type library's name for that type.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        IPictureDisp Bitmap { [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1610678278)] get; }
        string TreeviewLocation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610678279)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		#endregion

		#region Methods

        /// <summary>
        /// hook is marshalled as an IDispatch pointer, so whatever object is passed must be
        /// reachable through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object hook);
        /// <summary>
        /// InputData may be omitted and is passed by reference as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Execute([In, MarshalAs(UnmanagedType.Struct), Optional] ref object InputData);

		#endregion
	}
}
