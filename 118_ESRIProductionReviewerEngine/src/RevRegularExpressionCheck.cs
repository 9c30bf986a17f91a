// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// COM-imported marker over IRevCheckConfigUpdater; CoClass routes "new
	/// RevRegularExpressionCheck()" to a RevRegularExpressionCheckClass instance identified to COM
	/// through this GUID.
	/// </summary>
	[ComImport]
	[Guid("80F58AAB-66E7-4AB1-9537-DEC468C1670D")]
	[CoClass(typeof(RevRegularExpressionCheckClass))]
	public interface RevRegularExpressionCheck : IRevCheckConfigUpdater
	{
	}
}
