/*
 * Dual COM interface over a set of 32-bit IDs, with methods to add, delete, test membership, step
 * through with Next and Reset, count and empty.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFIDSet Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("D79BDAF1-CAA8-11D2-B2BE-0000F878229E")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFIDSet {
        
        void Add([System.Runtime.InteropServices.In()] System.Int32 FID);
        
        void Delete([System.Runtime.InteropServices.In()] System.Int32 FID);
        
        /// <summary>
        /// Membership comes back through doesExist, not through the return value.
        /// </summary>
        void Find([System.Runtime.InteropServices.In()] System.Int32 FID, out System.Boolean doesExist);
        
        void Next(out System.Int32 FID);
        
        void Reset();
        
        System.Int32 Count();
        
        void SetEmpty();
    }
}
