// Stands in for the workflow manager's IJTXTokenParser2 interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXTokenParser2 : IJTXTokenParser
    {
        void GetSupportedTokens2(IJTXDatabase pDB, out string[] SupportedTokens, out string[] tokenDescriptions);
    }
}
