/*
 * Holds one class break: a symbol, a minimum and maximum value, a label and a description, and
 * converts them to and from a core CoreClassBreakInfo. Each setter routes through InfoChanged to
 * RaiseChanged. RaiseChanged fires the internal Changed event and then PropertyChanged for the
 * named property. Changes raised by the held symbol arrive through ChildInfoChanged with a null
 * name, so only Changed fires for them. UpdateSymbol moves the change subscription from the old
 * symbol to the new one, so only the current symbol is wired to this info.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// ClassBreakInfo defines the maximum, Symbol and labeling for a particular class break
    /// </summary>
    public sealed class ClassBreakInfo: INotifyPropertyChanged
    {
      private Symbol m_symbol;
      private double m_min;
      private double m_max;

      internal event Action Changed;
      /// <summary>
      /// Changed fires first for internal listeners. PropertyChanged fires only when a name is
      /// given, so a null name skips the public event.
      /// </summary>
      internal void RaiseChanged(string propertyName = null)
      {
        if (Changed != null)
          Changed();
        if (propertyName != null)
          OnPropertyChanged(propertyName);
      }


      public event PropertyChangedEventHandler PropertyChanged;
      private void OnPropertyChanged(string propertyName)
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }

      internal void ChildInfoChanged()
      {
        InfoChanged(null);
      }

      /// <summary>
      /// CallerMemberName fills in the calling property's name. For example, setting Label raises
      /// PropertyChanged with "Label".
      /// </summary>
      private void InfoChanged([CallerMemberName] string propertyName = null)
      {
        RaiseChanged(propertyName);
      }

      private string m_label = string.Empty;
      private string m_description = string.Empty;

      /// <summary>
      /// All five values come from one GetInfo call. The symbol is wrapped and subscribed through
      /// UpdateSymbol without raising any change event.
      /// </summary>
      internal ClassBreakInfo(CoreClassBreakInfo coreInfo)
        {

          ICoreSymbol coreSymbol;
          coreInfo.GetInfo(out coreSymbol, out m_min, out m_max, out m_label, out m_description);
          Symbol symbol = Symbol.CreateFromCoreSymbol(coreSymbol);
          UpdateSymbol(symbol);
        }


      internal CoreClassBreakInfo GetCoreClassBreakInfo()
      {
          // A null symbol is passed to the core as null rather than dereferenced.
          return new CoreClassBreakInfo(m_symbol != null ? m_symbol.GetCoreSymbol() : null, m_min, m_max, m_label, m_description);
        }


      /// <summary>
      /// build empty info.  Typical use case is to use as prototype for insert.
      /// </summary>
      public ClassBreakInfo()
        {

        }

        public ClassBreakInfo(double maximum, Symbol symbol)
        {
          Maximum = maximum;
          UpdateSymbol(symbol);
        }

        /// <summary>
        /// Unsubscribing from the previous symbol first stops a replaced symbol from pushing
        /// changes into this info. This method raises nothing itself; the Symbol setter adds the
        /// notification.
        /// </summary>
        internal void UpdateSymbol(Symbol value)
        {
          if (m_symbol != null)
            m_symbol.UnsubscribeOnChange(ChildInfoChanged);

          m_symbol = value;
          if (m_symbol != null)
            m_symbol.SubscribeOnChange(ChildInfoChanged);

        }

        public Symbol Symbol
        {
          get { return m_symbol; }
          set
          {
            UpdateSymbol(value);
            InfoChanged();
          }
        }


        public double Minimum
        {
          get { return m_min; }
          set { m_min = value;
          InfoChanged();
          }
        }


        public double Maximum { get { return m_max; } set { m_max = value;
        InfoChanged();
        } }

        /// <summary>
        /// Null is stored as an empty string, so Label never returns null. Description below
        /// follows the same rule.
        /// </summary>
        public string Label { get { return m_label; } set { m_label = (value == null) ? string.Empty : value;
        InfoChanged();
        } }


        public string Description { get { return m_description; } set { m_description = (value == null) ? string.Empty : value;
        InfoChanged();
        } }
    }
}
