using System;
using System.Windows;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Extenders for <see cref="Symbol"/>.
    /// </summary>
    public static class SymbolExtensibility
    {
        /// <summary>
        /// The identifier for the SelectedState attached property.
        /// </summary>
        public static readonly DependencyProperty SelectedStateProperty =
            DependencyProperty.RegisterAttached("SelectedState", typeof(Symbol), typeof(SymbolExtensibility), null);

        /// <summary>
        /// Gets the selected state of a <see cref="Symbol"/>.
        /// </summary>
        /// <param name="r">The symbol that has the selected state.</param>
        /// <returns>
        /// The selected state of the Symbol.
        /// </returns>
        public static Symbol GetSelectedState(this Symbol r)
        {
            // Extension method, so a null receiver reaches here instead of failing at the call
            // site.
            if (r == null)
                throw new ArgumentNullException("r");

            // Null when no selected-state symbol has been attached, because the property was
            // registered without metadata.
            return (Symbol)r.GetValue(SelectedStateProperty);
        }

        /// <summary>
        /// Sets the SelectedState of a <see cref="Symbol"/>.
        /// </summary>
        /// <param name="r">The symbol that has the selected state.</param>
        /// <param name="symbol">The Symbol value to set.</param>
        public static void SetSelectedState(this Symbol r, Symbol symbol)
        {
            if (r == null)
                throw new ArgumentNullException("r");

            // Stores the alternate symbol on the symbol itself; null clears it back to having no
            // selected state.
            r.SetValue(SelectedStateProperty, symbol);
        }
    }
}
