namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Coclass for TimeSliderWindowCommand.</summary>
	[ComImport, Guid("4e41fc2b-1114-40d3-8326-68eaab68d2e1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TimeSliderWindowCommandClass : TimeSliderWindowCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		
		/// <summary>Declaration for property Enabled.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_Enabled();
		
		/// <summary>Declaration for property Checked.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_Checked();
		
		/// <summary>Declaration for property Name.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		
		/// <summary>Declaration for property Caption.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();
		
		/// <summary>Declaration for property Tooltip.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();
		
		/// <summary>Declaration for property Message.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Message();
		
		/// <summary>Declaration for property HelpFile.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();
		
		/// <summary>Declaration for property HelpContextID.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_HelpContextID();
		
		/// <summary>Declaration for property Bitmap.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		
		/// <summary>Declaration for property Category.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		
		/// <summary>Declaration for method OnCreate.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		
		/// <summary>Declaration for method OnClick.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
