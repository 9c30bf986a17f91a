/*
 * Imports a COM cursor that SetCategory gives a category GUID, MoveNext steps and Reset rewinds.
 * No member returns the current item.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport]
    [Guid("574CFEAD-B801-490C-93C6-B5D386FFFC44")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IComponentCategoryEnum
    {
        void SetCategory([In] Guid bstrGUID);
        bool MoveNext();
        void Reset();
    }
}
