// Stands in for the workflow manager's IJTXTokenParser interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXTokenParser
    {
        bool CanTranslateToken(string Token);
        string Caption { get; }
        string[] GetSupportedTokens();
        string Name { get; }
        string Parse(string SourceText, IJTXDatabase pDB, IJTXJob pJob, ESRI.ArcGIS.esriSystem.IPropertySet pOverrides);
    }
}
