namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Coclass for TimeSliderWindowCommand.</summary>
	[ComImport, Guid("4e41fc2b-1114-40d3-8326-68eaab68d2e1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TimeSliderWindowCommandClass : TimeSliderWindowCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		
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
