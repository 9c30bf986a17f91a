// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("BC7A0D37-1B11-4FAD-B7A4-0EC2144F3EB8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CheckConfigHelperClass : CheckConfigHelper, ICheckConfigHelper
	{
	}
}
