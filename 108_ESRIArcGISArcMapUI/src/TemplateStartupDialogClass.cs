namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Coclass for TemplateStartupDialog.</summary>
	[ComImport, Guid("ca691dd3-8a14-11d2-ae6c-080009ec732a"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TemplateStartupDialogClass : TemplateStartupDialog, IStartupDialog, IStartupDialog3
	{
		
		/// <summary>Declaration for method DoModal.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int parentHWnd);
    }
}
