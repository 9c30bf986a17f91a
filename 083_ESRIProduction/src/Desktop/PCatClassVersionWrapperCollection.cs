/*
 * Holds class-version wrappers in a COM-visible list. Get returns the item at a zero-based index
 * through the List indexer, which throws outside 0 to Count-1.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;


namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.GuidAttribute("E3AD3B2F-704A-384A-87F9-5C376B878061")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PCatClassVersionWrapperCollection : System.Collections.Generic.List<IPCatClassVersionWrapper>, IPCatClassVersionWrapperCollection
    {
        public IPCatClassVersionWrapper Get(int lIndex)
        {
            return base[lIndex];
        }

    }
}
