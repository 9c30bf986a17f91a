// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [ComImport, Guid("8DAD4304-12E7-49D3-8831-A85052CB17B5"), CoClass(typeof(SceneHookHelperClass))]
    public interface SceneHookHelper : ISceneHookHelper
    {
    }
}
