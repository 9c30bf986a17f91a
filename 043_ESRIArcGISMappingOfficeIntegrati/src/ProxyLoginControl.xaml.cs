/*
 * A WPF window asks for proxy credentials and shows the proxy authority that the default web proxy
 * picks for an ArcGIS sharing URL. Its login command puts the typed name and password on the
 * default proxy, then checks asynchronously whether authentication is still required, and closes
 * the window only when it is not. A separate multi-value converter orders a graphic's attribute
 * pairs by the index of the matching fields in the layer's info.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Microsoft.Win32;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Interaction logic for ProxyLoginControl.xaml
    /// </summary>
    public partial class ProxyLoginControl : Window
    {
        /// <summary>
        /// Backs IsLoggingIn, which is true while a credential check is running.
        /// </summary>
        public static readonly DependencyProperty IsLoggingInProperty = DependencyProperty.Register("IsLoggingIn", typeof(bool), typeof(ProxyLoginControl));

        public ProxyLoginControl()
        {
            InitializeComponent();

            Title = Strings.ProxyAuthenticationRequiredTitle;
            header.Text = string.Format(Strings.ProxyAuthenenticationRequired, WebRequest.DefaultWebProxy.GetProxy(new Uri("http://www.arcgis.com/sharing?f=json")).Authority);

            LoginCommand = new DelegateCommand((_) => 
            {
                IsLoggingIn = true;

                // The credentials go onto the process-wide default proxy before the check, so the
                // check uses them; the password box is then cleared, so a failed attempt needs the
                // password typed again.
                WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(usernameBox.Text, pwdBox.Password);
                pwdBox.Clear();

                ApplicationUtils.IsProxyAuthenticationRequiredAsync((required) =>
                {
                    // The busy flag is reset whatever the result; when authentication is still
                    // required, the window stays open for another try.
                    IsLoggingIn = false;

                    if (!required)
                        Close();
                });
            });
            CancelCommand = new DelegateCommand((_) => { Close(); });
        }

        public ICommand LoginCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        public bool IsLoggingIn
        {
            get { return (bool)GetValue(IsLoggingInProperty); }
            set { SetValue(IsLoggingInProperty, value); }
        }
    }

    /// <summary>
    /// Provides the converter support to order the Graphic attributes based on the Field Index.
    /// </summary>
    internal class AttributeOrderConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Null is returned when the attributes, the layer or its field info is missing.
            if (values == null || values.Length < 2)
                return null;

            IDictionary<string, object> attributeFields;
            if ((attributeFields = values[0] as IDictionary<string, object>) == null)
                return null;

            GraphicsLayer layer;
            if ((layer = values[1] as GraphicsLayer) == null)
                return null;

            var layerInfoLocal = LayerExtensibility.GetLayerInfo(layer);

            if(layerInfoLocal == null || layerInfoLocal.Fields == null)
                return null;

            // Field Ids are sorted by their Index.
            var orderedAttributeKeys = (from c in (from f in layerInfoLocal.Fields orderby f.Index select f)
                                        select c.Id).ToList();

            // Keys with no matching field get IndexOf -1 and come first; fields in order [B, A]
            // with attributes {A, C, B} give C, B, A.
            if(orderedAttributeKeys!= null)
                return (from s in (from at in attributeFields select at)
                        orderby orderedAttributeKeys.IndexOf(s.Key) select s).ToList();
            return attributeFields;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The conversion works one way only.
            throw new NotSupportedException();
        }
    }
}
