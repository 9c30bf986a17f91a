// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass lets C# callers write new WordTextPath(), which the compiler turns into creating a
    /// WordTextPathClass instance instead.
    /// </summary>
    [ComImport, Guid("8880A3C7-BC26-4C91-B29B-718136AF27B0"), CoClass(typeof(WordTextPathClass))]
    public interface WordTextPath : IWordTextPath
    {
    }
}
