// Written from its callers (OLEStructuredStorage).
namespace System.IO.OLE
{
    /// <summary>
    /// The format of a structured storage file.
    /// </summary>
    public enum STGFMT : int
    {
        STGFMT_STORAGE = 0,
        STGFMT_FILE = 3,
        STGFMT_ANY = 4,
        STGFMT_DOCFILE = 5
    }
}
