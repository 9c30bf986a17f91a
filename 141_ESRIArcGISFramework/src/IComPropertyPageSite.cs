/*
 * Declares one parameterless COM call, PageChanged; IComPropertyPage and IComPropertyPage2 accept
 * an object of this type through their write-only PageSite property.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("3B81F6F1-54A0-11D3-B8C3-00600802E603")]
	public interface IComPropertyPageSite
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PageChanged();

		#endregion
	}
}
