/*
 * Declares an IUnknown-based COM interface with calls to start, commit and abort a transaction,
 * plus InTransaction, which writes its answer into a bool the caller passes by reference.
 */
namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F05D9BC1-D03C-11D1-887F-0000F877762D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransactions
    {
        void InTransaction(ref bool pInTransaction);
        void StartTransaction();
        void CommitTransaction();
        void AbortTransaction();
    }
}
