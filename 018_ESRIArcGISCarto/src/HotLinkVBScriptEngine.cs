/*
 * Declares a COM interface with the same three base interfaces as the Python engine; through
 * CoClass, `new` creates HotLinkVBScriptEngineClass.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[Guid("55EF0061-FDFF-469B-B693-8EBFC56B3B3B")]
	[ComImport]
	[CoClass(typeof(HotLinkVBScriptEngineClass))]
	public interface HotLinkVBScriptEngine : IAnnotationExpressionEngine, ICodedValueAttributes, esriSystem.IPersistStream
	{
	}
}
