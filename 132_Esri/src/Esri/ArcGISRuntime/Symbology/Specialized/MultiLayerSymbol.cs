/*
 * Wraps a core CIM symbol as a Symbol, keeping the same core object it passes to the base
 * constructor and returning it from GetCoreSymbol.
 */
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
  public class MultiLayerSymbol : Symbol
  {
    private CoreCimSymbol m_coreCimSymbol;

    internal MultiLayerSymbol(CoreCimSymbol coreCimSymbol) : base(coreCimSymbol)
    {
      m_coreCimSymbol = coreCimSymbol;
    }

    internal override ICoreSymbol GetCoreSymbol()
    {
      return m_coreCimSymbol;
    }
  }
}
