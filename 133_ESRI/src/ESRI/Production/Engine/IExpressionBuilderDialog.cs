// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The expression builder dialog: the parameters offered, the parser, and the expression the user wrote.
    /// </summary>
    [Guid("130A1A6E-AB2D-4E63-B13A-DC03A1BA3B05"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExpressionBuilderDialog
    {
        void InitializeParameters(IExpressionPropertySet ipSet);
        IExpressionParser Parser { get; }
        string ExpressionText { get; set; }
        string MainFunctionName { get; }
        string MainFunctionSignature { get; }
    }
}
