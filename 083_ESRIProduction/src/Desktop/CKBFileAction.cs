// Written from its callers.
namespace ESRI.Production.Desktop
{
    /// <summary>
    /// What a drag, drop or paste of product library files does with them.
    /// </summary>
    public enum CKBFileAction
    {
        None = 0,
        Copy = 1,
        CopyAsLink = 2,
        Move = 3,
        LocalCut = 4,
        Paste = 5,
        Delete = 6,
        AddFiles = 7
    }
}
