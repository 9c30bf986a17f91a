/*
 * Binds a creatable COM class by its GUID. Its one member, DoModal, runs in the COM object, takes
 * the parent window handle as an int and returns a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcObjects;
using ESRI.ArcObjects.Core;
using stdole;
namespace ESRI.ArcObjects.Core {
	[Guid("3686D1FC-FE89-11D3-9FE6-00C04F6BC78E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
	public class QueryWizardClass : QueryWizard, IQueryWizard {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")][In]int parentHWnd);
	}
}
