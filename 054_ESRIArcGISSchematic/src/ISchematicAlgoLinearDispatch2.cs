#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// TypeLibType 4160 combines the dual and dispatchable flags, so each property can be reached
    /// through the vtable or late-bound through IDispatch by its DispId.
    /// </summary>
    [Guid("426FC668-D368-49A2-85A0-39A31FC80C4A")]
    [ComImport]
    [TypeLibType(4160)]
    public interface ISchematicAlgoLinearDispatch2 : ISchematicAlgoLinearDispatch
    {
        
        /// <summary>
        /// Each accessor repeats its property's DispId, so late-bound get and set calls resolve to
        /// the same dispatch member.
        /// </summary>
        [DispId(2)]
        bool PathPreservation { [DispId(2)] get; [param: In] [DispId(2)] set; }

        [DispId(3)]
        bool MoveNodeDeg1 { [DispId(3)] get; [param: In] [DispId(3)] set; }

        [DispId(4)]
        bool NotMoveNodeDeg3 { [DispId(4)] get; [param: In] [DispId(4)] set; }

        [DispId(5)]
        double LeaveMaximalShift { [DispId(5)] get; [param: In] [DispId(5)] set; }

        [DispId(6)]
        double MinimalShift { [DispId(6)] get; [param: In] [DispId(6)] set; }

        [DispId(7)]
        double MaximalShift { [DispId(7)] get; [param: In] [DispId(7)] set; }

        [DispId(8)]
        esriSchematicMovementType NodesMovements { [DispId(8)] get; [param: In] [DispId(8)] set; }

        [DispId(9)]
        double AttractionFactor { [DispId(9)] get; [param: In] [DispId(9)] set; }

        [DispId(10)]
        int NumberOfIterations { [DispId(10)] get; [param: In] [DispId(10)] set; }

        [DispId(11)]
        bool WorkOnUnvisibleObjects { [DispId(11)] get; [param: In] [DispId(11)] set; }

        [DispId(12)]
        bool AbsoluteParameters { [DispId(12)] get; [param: In] [DispId(12)] set; }
    }
}
