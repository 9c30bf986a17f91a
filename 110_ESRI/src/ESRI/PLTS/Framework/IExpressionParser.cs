// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// Holds a script, its entry function and the property set that supplies the arguments, and runs it.
    /// </summary>
    [Guid("A12269E7-9FC3-4ED7-9710-EAC6210822C0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExpressionParser
    {
        string ExpressionText { get; set; }
        string MainFunctionName { get; set; }
        IExpressionPropertySet PropertySet { get; set; }
        pltsExpressionType ExpressionType { get; set; }
        string EvaluateExpression(string strExpression, string strFunctionName, IExpressionPropertySet ipPropSet, pltsExpressionType eType);
        string EvaluateExpression();
        string ExtractFirstFunctionName();
        string GetFunctionBody();
        string GetFunctionSignature(string FunctionName);
        string ModifyFunctionSignature(string newSignature, string FunctionName);
        string CreateFunctionSignature(IExpressionPropertySet ipPropertyset, string FunctionName);
    }
}
