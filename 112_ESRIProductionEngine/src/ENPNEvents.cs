namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComVisible(false)
	]
	public delegate void IPNEvents_OnPNChangeEventHandler([In] pnEventType eEventType);

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComImport
	,Guid("9F408420-5AF2-4E4D-99A7-DCF8FA311A66")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNEvents
	{
		/// <summary>
		/// Event sinks implement this single slot. The delegate above gives the handler shape on
		/// the .NET side and is not exported to COM.
		/// </summary>
		void OnPNChange([In] pnEventType eEventType);
	}
}
