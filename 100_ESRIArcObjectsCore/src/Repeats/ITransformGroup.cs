/*
 * Declares an IUnknown-based COM interface whose Add, Delete and DeleteAllInClass key entries by a
 * class ID, with Add and Delete also taking an object ID and Add also taking a feature.
 */
namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("77118148-E91D-11D2-9F55-00C04F6BDD84")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformGroup
    {
        void Add([System.Runtime.InteropServices.In] int ClassID, [System.Runtime.InteropServices.In] int OID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature Feature);
        void Delete([System.Runtime.InteropServices.In] int ClassID, [System.Runtime.InteropServices.In] int OID);
        void DeleteAllInClass([System.Runtime.InteropServices.In] int ClassID);
        /// <summary>
        /// Results come back only through out parameters: a class ID, an object ID and a count.
        /// </summary>
        void Next(out int ClassID, out int OID, out int Count);
        void Reset();
        /// <summary>
        /// NextSet hands back a class ID together with an ISet of features instead of single IDs.
        /// </summary>
        void NextSet(out int ClassID, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.ISet featureSet);
    }
}
