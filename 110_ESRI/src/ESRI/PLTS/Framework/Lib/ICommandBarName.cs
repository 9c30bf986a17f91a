using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.Lib
{
	/// <summary>
	/// Summary description for ICommandBarName.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("57e01894-4032-4205-b9ee-e61fa86dc9b6")]
	public interface ICommandBarName
	{
		// The ID of the command bar to use
		UID ID{get;set;}

		// The name of the command bar to use
		string Name{get;set;}
	}
}
