/*
 * Base for interpolators that wrap a core ICoreSymbolInterpolator and report changes through an
 * internal Changed event and PropertyChanged. CreateFromCoreSymbolInterpolator picks the wrapper
 * by the core object's runtime type: RampInterpolator, TimeClassBreaksAger, or the nested
 * UnknownSymbolInterpolator, which only holds the core object. The base GetCoreSymbolInterpolator
 * returns only what the constructor stored, so subclasses can override it to build their core
 * object themselves.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
  public abstract class SymbolInterpolator : INotifyPropertyChanged
  {
    private ICoreSymbolInterpolator m_CoreSymbolInterpolator;
    internal SymbolInterpolator()
    {

    }

    internal SymbolInterpolator(ICoreSymbolInterpolator coreSymbolInterpolator)
    {
      m_CoreSymbolInterpolator = coreSymbolInterpolator;
    }


    internal virtual ICoreSymbolInterpolator GetCoreSymbolInterpolator()
    {
      return m_CoreSymbolInterpolator;
    }

    /// <summary>
    /// A null interpolator maps to a null core object instead of a call on null.
    /// </summary>
    internal static ICoreSymbolInterpolator GetCoreSymbolInterpolator(SymbolInterpolator symbolInterpolator)
    {
      if (symbolInterpolator == null)
        return null;
      return symbolInterpolator.GetCoreSymbolInterpolator();
    }

    internal event Action Changed;
    /// <summary>
    /// Changed fires for internal listeners before PropertyChanged. A null name fires only Changed.
    /// </summary>
    internal void RaiseChanged(string propertyName = null)
    {
      if (Changed != null)
        Changed();
      if (propertyName != null)
        OnPropertyChanged(propertyName);
    }


    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    internal static SymbolInterpolator CreateFromCoreSymbolInterpolator(ICoreSymbolInterpolator coreSymbolInterpolator)
    {
      if (coreSymbolInterpolator == null)
        return null;
      // Type checks run in order, and a type matching neither still gets wrapped, so any non-null
      // input yields a non-null result.
      var rampInterpolator = coreSymbolInterpolator as CoreRampInterpolator;
      if (rampInterpolator != null)
        return new RampInterpolator(rampInterpolator);
      var clockTimeLabeler = coreSymbolInterpolator as CoreTimeClassBreaksAger;
      if (clockTimeLabeler != null)
        return new TimeClassBreaksAger(clockTimeLabeler);

      return new UnknownSymbolInterpolator(coreSymbolInterpolator);
    }

    class UnknownSymbolInterpolator: SymbolInterpolator
    {
      internal UnknownSymbolInterpolator(ICoreSymbolInterpolator coreSymbolInterpolator)
        : base(coreSymbolInterpolator)
      {
      }
    }

  }
}
