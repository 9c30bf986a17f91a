// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Enumerates the class ids registered in one component category.
    /// </summary>
    [Guid("AB12DEA8-44E0-4648-B686-3506C984CB24"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComponentCategoryEnum
    {
        void SetCategory(Guid guidCATID);

        bool MoveNext();

        void Reset();

        Guid Current { get; }
    }
}
