using System;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Extenders for <see cref="IRenderer"/>.
    /// </summary>
    public static class RendererExtensibility
    {
        /// <summary>
        /// The identifier for the IsCustomRenderer attached property.
        /// </summary>
        public static readonly DependencyProperty IsCustomRendererProperty =
            DependencyProperty.RegisterAttached("IsCustomRenderer", typeof(bool), typeof(RendererExtensibility), new UIPropertyMetadata(false));

        /// <summary>
        /// The identifier for the ClassBreakType attached property.
        /// </summary>
        public static readonly DependencyProperty ClassBreakTypeProperty =
            DependencyProperty.RegisterAttached("ClassBreakType", typeof(ClassBreakTypeEnum), typeof(RendererExtensibility), new UIPropertyMetadata(ClassBreakTypeEnum.UNSPECIFIED));

        /// <summary>
        /// The identifier for the <see cref="RendererExtensibility.ClassBreakDisplayMethodProperty"/> attached property.
        /// </summary>
        public static readonly DependencyProperty ClassBreakDisplayMethodProperty =
            DependencyProperty.RegisterAttached("ClassBreakDisplayMethod", typeof(ClassBreakDisplayMethod), typeof(RendererExtensibility), new UIPropertyMetadata(ClassBreakDisplayMethod.Unspecified));

        /// <summary>
        /// The identifier for the <see cref="RendererExtensibility.BaseLinearGradientBrushProperty"/> attached property.
        /// </summary>
        public static readonly DependencyProperty BaseLinearGradientBrushProperty =
            DependencyProperty.RegisterAttached("BaseLinearGradientBrush", typeof(LinearGradientBrush), typeof(RendererExtensibility));

        /// <summary>
        /// The identifier for the BaseSymbol attached property.
        /// </summary>
        public static readonly DependencyProperty BaseSymbolProperty =
            DependencyProperty.RegisterAttached("BaseSymbol", typeof(Symbol), typeof(RendererExtensibility));

        /// <summary>
        /// Sets the IsCustomRenderer attached property for an <see cref="IRenderer"/>.
        /// </summary>
        /// <param name="renderer">The renderer the attached property belongs to.</param>
        /// <param name="value">The value of the IsCustomRenderer property.</param>
        public static void SetIsCustomRenderer(IRenderer renderer, bool value)
        {
            // A null renderer is a caller error, but a renderer that is not a DependencyObject is
            // tolerated below.
            if (renderer == null)
                throw new ArgumentNullException("renderer");

            // Attached properties can only live on DependencyObject instances, and IRenderer does
            // not guarantee one.
            var dpObject = renderer as DependencyObject;
            if (dpObject == null)
            {
                // The flag is silently not stored, so GetIsCustomRenderer will report false for
                // this renderer.
                return;
            }

            dpObject.SetValue(IsCustomRendererProperty, value);
        }

        /// <summary>
        /// Gets the IsCustomRenderer attached property for an <see cref="IRenderer"/>.
        /// </summary>
        /// <param name="renderer">The renderer the attached property belongs to.</param>
        /// <returns>The value of the attached property.</returns>
        public static bool GetIsCustomRenderer(IRenderer renderer)
        {
            if (renderer == null)
                throw new ArgumentNullException("renderer");

            var dpObject = renderer as DependencyObject;
            if (dpObject == null)
            {
                // Matches the registered default of false, so non-DependencyObject renderers read
                // as not custom.
                return false;
            }

            return (bool)dpObject.GetValue(IsCustomRendererProperty);
        }

        /// <summary>
        /// Sets the ClassBreakType attached property for an <see cref="ClassBreaksRenderer"/>.
        /// </summary>
        /// <param name="cbr">The renderer the attached property belongs to.</param>
        /// <param name="value">The value of the ClassBreakType property.</param>
        public static void SetClassBreakType(ClassBreaksRenderer cbr, ClassBreakTypeEnum value)
        {
            // No null check here, unlike the IRenderer accessors; a null renderer throws
            // NullReferenceException.
            cbr.SetValue(ClassBreakTypeProperty, value);
        }

        /// <summary>
        /// Gets the ClassBreakType attached property for an <see cref="ClassBreaksRenderer"/>.
        /// </summary>
        /// <param name="cbr">The renderer the attached property belongs to.</param>
        /// <returns>The value of the attached property.</returns>
        public static ClassBreakTypeEnum GetClassBreakType(ClassBreaksRenderer cbr)
        {
            // Returns UNSPECIFIED when never set, from the registered metadata.
            return (ClassBreakTypeEnum)cbr.GetValue(ClassBreakTypeProperty);
        }

        /// <summary>Gets the class break display method.</summary>
        /// <param name="obj">The object.</param>
        /// <returns>The class break display method.</returns>
        public static ClassBreakDisplayMethod GetClassBreakDisplayMethod(ClassBreaksRenderer obj)
        {
            // Returns Unspecified when never set; a null renderer throws NullReferenceException.
            return (ClassBreakDisplayMethod)obj.GetValue(ClassBreakDisplayMethodProperty);
        }

        /// <summary>Sets the class break display method.</summary>
        /// <param name="obj">The object.</param>
        /// <param name="value">The value.</param>
        public static void SetClassBreakDisplayMethod(ClassBreaksRenderer obj, ClassBreakDisplayMethod value)
        {
            // No null check; a null renderer throws NullReferenceException.
            obj.SetValue(ClassBreakDisplayMethodProperty, value);
        }

        /// <summary>
        /// Gets the BaseLinearGradientBrush attached property for an <see cref="IRenderer"/>.
        /// </summary>
        /// <param name="renderer">The renderer the attached property belongs to.</param>
        /// <returns>The value of the attached property.</returns>
        public static LinearGradientBrush GetBaseLinearGradientBrush(IRenderer renderer)
        {
            if (renderer == null)
                throw new ArgumentNullException("renderer");

            var dpObject = renderer as DependencyObject;
            if (dpObject == null)
            {
                // Null is returned both for non-DependencyObject renderers and for renderers with
                // no brush set, so callers cannot tell the two apart.
                return null;
            }

            return (LinearGradientBrush)dpObject.GetValue(BaseLinearGradientBrushProperty);
        }

        /// <summary>
        /// Sets the BaseLinearGradientBrush attached property for an <see cref="IRenderer"/>.
        /// </summary>
        /// <param name="renderer">The renderer the attached property belongs to.</param>
        /// <param name="linearGradientBrush">The value of the BaseLinearGradientBrush property.</param>
        public static void SetBaseLinearGradientBrush(IRenderer renderer, LinearGradientBrush linearGradientBrush)
        {
            if (renderer == null)
                throw new ArgumentNullException("renderer");

            var dpObject = renderer as DependencyObject;
            if (dpObject == null)
            {
                // The brush is dropped without error when the renderer cannot hold attached
                // properties.
                return;
            }

            dpObject.SetValue(BaseLinearGradientBrushProperty, linearGradientBrush);
        }

        /// <summary>
        /// Gets the BaseSymbol attached property for an <see cref="IRenderer"/>.
        /// </summary>
        /// <param name="renderer">The renderer the attached property belongs to.</param>
        /// <returns>The value of the attached property.</returns>
        public static Symbol GetBaseSymbol(IRenderer renderer)
        {
            if (renderer == null)
                throw new ArgumentNullException("renderer");

            var dpObject = renderer as DependencyObject;
            if (dpObject == null)
            {
                // Null here also means no base symbol was ever set, since the property has no
                // default.
                return null;
            }

            return (Symbol)dpObject.GetValue(BaseSymbolProperty);
        }

        /// <summary>
        /// Sets the BaseSymbol attached property for an <see cref="IRenderer"/>.
        /// </summary>
        /// <param name="renderer">The renderer the attached property belongs to.</param>
        /// <param name="symbol">The value of the BaseSymbol property.</param>
        public static void SetBaseSymbol(IRenderer renderer, Symbol symbol)
        {
            if (renderer == null)
                throw new ArgumentNullException("renderer");

            var dpObject = renderer as DependencyObject;
            if (dpObject == null)
            {
                // The symbol is dropped without error when the renderer cannot hold attached
                // properties.
                return;
            }

            dpObject.SetValue(BaseSymbolProperty, symbol);
        }
    }
}
