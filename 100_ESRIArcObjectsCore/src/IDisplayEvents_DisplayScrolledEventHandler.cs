namespace ESRI.ArcObjects.Core
{
  
	
	using System;
	
	
	using System.Runtime.InteropServices;
	
	/// <summary>
	///Delegate representing the signature for the event - Display scrolled.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IDisplayEvents_DisplayScrolledEventHandler([ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [ System.Runtime.InteropServices.InAttribute()] int deltaX, [ System.Runtime.InteropServices.InAttribute()] int deltaY);
}
