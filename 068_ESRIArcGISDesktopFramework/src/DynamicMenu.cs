/*
 * Forwards the host's popup callback and its item-click callback, with the clicked index, to
 * overridable handlers. The three-argument AddItem passes a null string as the fourth argument of
 * a wider overload.
 */
using System.Drawing;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class DynamicMenu : Plugin
	{
		internal void InternalOnClick(int index)
		{
			OnClick(index);
		}

		internal void InternalOnPopup()
		{
			OnPopup();
		}

		protected virtual void OnClick(int index)
		{}

		protected virtual void OnPopup()
		{}


		protected int AddItem(string caption, 
			[MarshalAs(UnmanagedType.U1)] bool @checked, 
			Image image)
		{
			return AddItem(caption, @checked, image, (string) null);
		}

		public DynamicMenu() : base()
		{}
	}
}
