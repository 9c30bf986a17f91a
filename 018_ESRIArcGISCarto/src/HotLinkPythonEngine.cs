/*
 * Declares a COM interface that combines the expression engine, coded value and IPersistStream
 * interfaces; through CoClass, `new` on it creates HotLinkPythonEngineClass.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[Guid("FF7D30B2-38FA-67D1-780A-BEBB61C0E599")]
	[ComImport]
	[CoClass(typeof(HotLinkPythonEngineClass))]
	public interface HotLinkPythonEngine : IAnnotationExpressionEngine, ICodedValueAttributes, esriSystem.IPersistStream
	{
	}
}
