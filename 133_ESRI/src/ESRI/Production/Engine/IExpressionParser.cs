// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Holds a script, its entry function and the property set that supplies the arguments, and runs it.
    /// </summary>
    [Guid("338440CE-9326-4074-B700-84C1FB9851E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExpressionParser
    {
        string ExpressionText { get; set; }
        string MainFunctionName { get; set; }
        IExpressionPropertySet PropertySet { get; set; }
        pltsExpressionType ExpressionType { get; set; }
        string EvaluateExpression(string strExpression, string strFunctionName, IExpressionPropertySet ipPropSet, pltsExpressionType eType);
        string EvaluateExpression2();
        string ExtractFirstFunctionName();
        string GetFunctionBody();
        string GetFunctionSignature(string FunctionName);
        string ModifyFunctionSignature(string newSignature, string FunctionName);
        string CreateFunctionSignature(IExpressionPropertySet ipPropertyset, string FunctionName);
    }
}
