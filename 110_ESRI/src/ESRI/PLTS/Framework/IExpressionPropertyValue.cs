// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// One named, described value an expression can take as an argument.
    /// </summary>
    [Guid("982F9BD3-AE84-4E70-9256-E7D62E8D4358"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExpressionPropertyValue
    {
        string Name { get; set; }
        string Description { get; set; }
        object Value { get; set; }
    }
}
