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
	/// Links IBracketLeaderStylePE to BracketLeaderStylePEClass, so constructing this interface
	/// with new creates that class. It adds no members of its own to the inherited interface.
	/// </summary>
	[ComImport, Guid("DF7B5D99-C1EE-4867-8F32-76C1137C6CAC"), CoClass(typeof(BracketLeaderStylePEClass))]
	public interface BracketLeaderStylePE : IBracketLeaderStylePE
	{
	}
}
