/*
 * Imports a single-method COM interface whose GraphicEffect call takes no arguments and returns an
 * esriNgDirectPropertyEffect value from the object.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("9B334D74-D75F-11d4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ComImport()]
    public interface INgDirectProperty
    {
        [System.Runtime.InteropServices.DispId(4)]
        ESRI.ArcGIS.Schematic.esriNgDirectPropertyEffect GraphicEffect();
    }
}

#pragma warning restore 1591
