/*
 * Declares an IUnknown-based COM interface (1 is InterfaceIsIUnknown, 256 is FOleAutomation) with
 * the single method ResetToDefaultState.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ESRI.ArcGIS.Carto
{

	#region Interfaces

	[ComImport, Guid("4FF83F84-8159-46E6-9D6F-DB91860190D7")]
	[TypeLibType(256)]
	[System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IActionState
	{
		void ResetToDefaultState();
	}
	#endregion
}
