/*
 * Wraps a COM dialog for annotating selected features, shown through a single DoModal call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("9CCB85EB-9EA0-46F7-BC34-E06A0E764420")]
	public class AnnotateSelectedFeaturesClass : AnnotateSelectedFeatures, IAnnotateSelectedFeatures
	{
		/// <summary>
		/// Takes the parent window handle as an int and returns the dialog's bool result from the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal([ComAliasName("stdole.OLE_HANDLE"), In] int parentHWnd);
	}
}
