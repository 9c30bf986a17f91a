/*
 * Declares the COM contract for a second version of the overlapping-links separation settings. It
 * adds distance, shift, step and flag properties on top of ISchematicAlgoSeparateOverlappingLinks.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// The value 4160 makes this a dual interface, so DispIds 2 to 6 also serve late-bound callers.
    /// </summary>
    [Guid("A9E679A8-5EA6-46C5-8FE1-753C070F1ED6")]
    [ComImport]
    [TypeLibType(4160)]
    public interface ISchematicAlgoSeparateOverlappingLinks2 : ISchematicAlgoSeparateOverlappingLinks
    {
        
        [DispId(2)]
        double BreakPointDistance { [DispId(2)] get; [param: In] [DispId(2)] set; }

        [DispId(3)]
        double ShiftBetweenLinks { [DispId(3)] get; [param: In] [DispId(3)] set; }

        [DispId(4)]
        double Step { [DispId(4)] get; [param: In] [DispId(4)] set; }
        [DispId(5)]
        bool WorkOnUnvisibleObjects { [DispId(5)] get; [param: In] [DispId(5)] set; }
        [DispId(6)]
        bool AbsoluteParameters { [DispId(6)] get; [param: In] [DispId(6)] set; }
    }
}
