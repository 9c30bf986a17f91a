// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// The ordered values handed to an expression's entry function.
    /// </summary>
    [Guid("D91ACEA4-2641-4470-B344-CEF6D4728D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExpressionPropertySet
    {
        void AddProperty(IExpressionPropertyValue ipPropValue);
        void AddPropertyByValue(string strName, object objValue, string strDescription);
        IExpressionPropertyValue GetValue(int intIndex);
        void Clear();
        int Count { get; }
        IExpressionPropertyValue GetValue(string PropertyName);
    }
}
