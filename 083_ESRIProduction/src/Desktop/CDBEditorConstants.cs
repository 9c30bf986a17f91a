/*
 * An empty, obsolete class hidden from COM, with only a parameterless constructor.
 */
using System;

namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [Obsolete()]
    public class CDBEditorConstants
    {
        public CDBEditorConstants()
        {
        }
    }
}
