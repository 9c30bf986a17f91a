// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// The expression builder dialog: the parameters offered, the parser, and the expression the user wrote.
    /// </summary>
    [Guid("DEDA81AC-2482-4366-983D-21D0A4BC171A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExpressionBuilderDialog
    {
        void InitializeParameters(IExpressionPropertySet ipSet);
        IExpressionParser Parser { get; }
        string ExpressionText { get; set; }
        string MainFunctionName { get; }
        string MainFunctionSignature { get; }
    }
}
