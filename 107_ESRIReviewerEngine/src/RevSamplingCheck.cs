// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Declares the COM interface RevSamplingCheck over ESRI.Reviewer.Public.Engine.IRevCheck,
	/// adding nothing; its CoClass attribute makes new RevSamplingCheck() create a
	/// RevSamplingCheckClass, which implements that interface explicitly.
	/// </summary>
	[ComImport]
	[Guid("5FF17B04-2861-4349-8681-09A4D66FE654")]
	[CoClass(typeof(RevSamplingCheckClass))]
	public interface RevSamplingCheck : ESRI.Reviewer.Public.Engine.IRevCheck
	{
	}
}
