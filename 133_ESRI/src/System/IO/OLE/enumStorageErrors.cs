// Written from its callers (OLEStructuredStorage): the structured storage error codes it tells apart.
namespace System.IO.OLE
{
    /// <summary>
    /// HRESULTs the structured storage functions return.
    /// </summary>
    public enum enumStorageErrors : int
    {
        STG_E_INVALIDFUNCTION = unchecked((int)0x80030001),
        STG_E_ACCESSDENIED = unchecked((int)0x80030005),
        STG_E_INVALIDPOINTER = unchecked((int)0x80030009),
        STG_E_INVALIDNAME = unchecked((int)0x800300FC),
        STG_E_UNIMPLEMENTEDFUNCTION = unchecked((int)0x800300FE),
        STG_E_INVALIDFLAG = unchecked((int)0x800300FF),
        STG_E_SHAREVIOLATION = unchecked((int)0x80030020),
        STG_E_LOCKVIOLATION = unchecked((int)0x80030021),
        STG_E_INVALIDPARAMETER = unchecked((int)0x80030057),
        STG_E_INCOMPLETE = unchecked((int)0x80030201)
    }
}
