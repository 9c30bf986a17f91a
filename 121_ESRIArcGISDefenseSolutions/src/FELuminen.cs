// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Maps FELuminen to the FELuminenClass coclass, so new FELuminen() creates that class. Callers
	/// reach only the members inherited from IFELuminen.
	/// </summary>
	[ComImport, Guid("4CDEA261-CDFB-465F-A744-B5EA72F35BF7"), CoClass(typeof(FELuminenClass))]
	public interface FELuminen : IFELuminen
	{
	}
}
