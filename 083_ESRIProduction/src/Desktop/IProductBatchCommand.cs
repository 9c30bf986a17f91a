// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A product command that runs on a batch of products (check in, check out, ...) from the batch manager.
    /// </summary>
    [Guid("2E5C2F43-AC35-4431-B757-CE0764C8AA21"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProductBatchCommand
    {
        void InitializeBatchCommand(IPCatProductCollection ipProducts);
        int SetParentWindowHandle { set; }
        bool CanceledByUser { get; }
    }
}
