/*
 * Binds a COM attached locator class that also answers ISupportErrorInfo queries, with riid passed
 * by ref. Unlike most classes here, it does not carry the FCanCreate flag.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("42CE2A3B-0CE3-4CA6-8339-9E55A76F30E2")]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[ComImport]
	public class AttachedLocatorClass : AttachedLocator, ESRI.ArcObjects.Core.IAttachedLocator, ISupportErrorInfo
	{
		public virtual extern void InterfaceSupportsErrorInfo([In]ref System.Guid riid);
	
	}
}
