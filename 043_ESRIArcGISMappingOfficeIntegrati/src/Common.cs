/*
 * Binding converters that turn layers, layer-progress statuses and counts into visibilities,
 * images, strings or filtered layer lists for the WPF interface. Each converter except
 * AddIntegerConverter works one way, and its ConvertBack throws NotImplementedException. Most
 * converters choose their result from the string ConverterParameter, so the parameter written in
 * the binding must match a case label exactly, or the converter falls back to its default result.
 * The layer-progress converters all read the same LayerProgress.StatusEnum value, so each status
 * decides together which buttons, images and messages appear. ContextMenuVisibilityConverter also
 * reads global state: the host Office application type and the ArcGIS Online subscription flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using System.Windows;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using System.Windows.Media.Imaging;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Adds the integer parameter to the value (subtracts it on convert back)
    /// </summary>
    public class AddIntegerConverter : IValueConverter
    {
        /// <summary>
        /// Both value and parameter are parsed from their ToString text, so strings and boxed
        /// numbers both work. For example, value 3 with parameter "2" gives 5. If either one fails
        /// to parse, the result is null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int numberToConvert;
            int numberToAdd;
            if (!int.TryParse(value.ToString(), out numberToConvert) ||
                !int.TryParse(parameter.ToString(), out numberToAdd))
            {
                return null;
            }
            
            return numberToConvert + numberToAdd;
        }

        /// <summary>
        /// Reverses Convert so a two-way binding round-trips. For example, 5 with parameter "2"
        /// gives back 3.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
           int numberToConvert;
            int numberToAdd;
            if (!int.TryParse(value.ToString(), out numberToConvert) ||
                !int.TryParse(parameter.ToString(), out numberToAdd))
            {
                return null;
            }
            
            return numberToConvert - numberToAdd;
        }
    }

    /// <summary>
    /// Converts a layer into a visibilty based on a specified parameter - used for context menu items
    /// </summary>
    class ContextMenuVisibilityConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Provides the conversion
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a Layer skips the switch and ends as Collapsed.
            Layer layer = value as Layer;
            // Computed once because most cases below require the host to be Excel.
            bool insideExcel = OfficeApplication.Instance.Type == OfficeApplication.OfficeApplicationType.Excel;

            if (layer != null)
            {
                string modeType = parameter as string;
                // A parameter that matches no case, including null, leaves the switch and returns
                // Visible. RENAME also reaches that Visible through its break.
                switch (modeType)
                {
                    case "GOTO":
                        //Context menu 'Go to extents of this layer' should be enabled for any layer that initialized
                        return (LayerExtensibility.GetInitializationFailed(layer) == false) ? Visibility.Visible : Visibility.Collapsed;

                    case "TRANSPARENCY":
                        // Transparency needs all three conditions together: an Excel host, an
                        // initialized layer and a paid active subscription.
                        return (insideExcel && (!LayerExtensibility.GetInitializationFailed(layer)) && Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription ? Visibility.Visible : Visibility.Collapsed);

                    case "CONFIGURE":
                    case "CONFIGURE_GROUPING": 
                    case "CONFIGURE_MAPTIPS": 
                           // The three configure options share one gate, and only the grouping
                           // option adds an extra check further down.
                           if (insideExcel && (!LayerExtensibility.GetInitializationFailed(layer)) && Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription)
                           {
                                // Checked before the graphics-layer test, so a CSV layer stays
                                // hidden even if it holds graphics.
                                if (layer is CsvLayer)
                                    //Hide configure option for excel CSV layers
                                    return Visibility.Collapsed;
                           
                                GraphicsLayer graphicsLayer = layer as GraphicsLayer;
                                // Here the clustering layer's Source stands in for the graphics
                                // layer. If Source is null, the graphicsLayer test below fails and
                                // the item collapses.
                                if (layer is ClusteringEmbeddedFeatureLayer)
                                {
                                   //For clustering embedded feature layer graphics layer is not direct child type.
                                    graphicsLayer = ((ClusteringEmbeddedFeatureLayer)layer).Source;

                                    //Hide configure option if clustering source is not initialized
                                    if (graphicsLayer != null && LayerExtensibility.GetInitializationFailed(graphicsLayer) == true)
                                        return Visibility.Collapsed;
                                }

                                if (graphicsLayer != null)
                                {
                                    // The same text as modeType, so dynamically generated layers
                                    // lose only the grouping option and keep the other configure
                                    // options.
                                    if ((parameter as string).Equals("CONFIGURE_GROUPING") && LayerExtensibility.GetIsDynamicallyGeneratedLayer(layer) == true)
                                    return Visibility.Collapsed;

                                    // Any non-empty dataset value on the layer hides every
                                    // configure option.
                                    if (string.IsNullOrEmpty(LayerExtensibility.GetDataset(layer)) == false)
                                        return Visibility.Collapsed;

                                    //Check whether layer holds graphics, If it holds graphics, show 'configure' option in context menu
                                    if (LayerHelper.GetGeometryType(graphicsLayer) != GeometryType.Unknown)
                                        return Visibility.Visible;
                                }
                            }
                            // Reached whenever one of the gate, type, dataset or geometry
                            // conditions above is not met.
                            return Visibility.Collapsed;

                    case "REMOVE":   
                            if (!insideExcel || (Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription == false))
                                return Visibility.Collapsed;

                            // The unboxing cast assumes the attached property always holds a bool
                            // value.
                            bool isBaseMap = (bool)layer.GetValue(Document.IsBaseMapProperty);
                            if (isBaseMap == true)
                                return Visibility.Collapsed;

                            return Visibility.Visible;

                    case "DETAILS":
                        //Context menu 'View layer details' should be enabled for any layer which has service url.
                        return (ApplicationUtils.GetServiceDetailsUrl(layer, null) == true) ? Visibility.Visible : Visibility.Collapsed;

                    case "RENAME":
                             if (!insideExcel || (Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription == false))
                                return Visibility.Collapsed;

                             // Falls to the Visible return after the switch, so rename is shown
                             // for any layer once the host and subscription checks pass.
                             break;
                    
                    case "EXPORT_LAYER":
                             // A layer must implement IRangeLayer and also report CanExportToCsv.
                             IRangeLayer rangeLayerTocCtx = layer as IRangeLayer;
                             return (rangeLayerTocCtx != null && rangeLayerTocCtx.CanExportToCsv && insideExcel && Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription ? Visibility.Visible : Visibility.Collapsed);

                    case "CONFIGURE_HEATMAP":
                             // Only the layer type is tested. Initialization failure does not hide
                             // this option.
                             return ((layer is HeatMapFeatureLayer && insideExcel && Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription) ? Visibility.Visible : Visibility.Collapsed);

                    case "CONFIGURE_CLUSTERING":
                        //Configure clustering context menu should visible for all graphic layer irrespective of it containing graphics and clustering source not assigned
                        if (insideExcel && (LayerExtensibility.GetInitializationFailed(layer) == false) && Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription)
                        {
                            // Unlike the configure options, there is no CsvLayer, dataset or
                            // geometry check here, so an empty graphics layer still shows
                            // clustering.
                            GraphicsLayer graphicsLayer = layer as GraphicsLayer;
                            if (layer is ClusteringEmbeddedFeatureLayer)
                            {
                                graphicsLayer = ((ClusteringEmbeddedFeatureLayer)layer).Source;
                            }

                            // Visible for any graphics layer, whether or not a clusterer is
                            // assigned or the layer holds graphics.
                            if (graphicsLayer != null)
                            {
                                return Visibility.Visible;
                            }
                        }
                        return Visibility.Collapsed;
                }
                // Shared default for RENAME and for parameters the switch does not list.
                return Visibility.Visible;
            }
            return Visibility.Collapsed;

        }
        
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class LayerProgressPauseImageSourceConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource imageSource = null;
            try
            {
                if (value == null || value == DependencyProperty.UnsetValue)
                    return null;

                // The unboxing cast needs a boxed StatusEnum. Any other type throws and is caught
                // below, giving a null image.
                LayerProgress.StatusEnum status = (LayerProgress.StatusEnum)value;
                string actionImageFileNameSuffix = null;

                // Processing and Pause show the pause button, and the two paused states show
                // continue. Every other status leaves the suffix null, so no image is shown.
                if ((status == LayerProgress.StatusEnum.Processing) || (status == LayerProgress.StatusEnum.Pause))
                {
                    actionImageFileNameSuffix = "pauseBtn.png";
                }
                else if (status == LayerProgress.StatusEnum.PausedWithProgressBar || status == LayerProgress.StatusEnum.PausedWithText)
                {
                    actionImageFileNameSuffix = "continueBtn.png";
                }


                if (actionImageFileNameSuffix != null)
                {
                    // The pack URI points to an image compiled as a resource into the named
                    // assembly.
                    imageSource = new BitmapImage(new Uri(@"pack://application:,,,/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Images/" + actionImageFileNameSuffix, UriKind.Absolute));
                }   
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad cast or a missing resource, yields no image instead
                // of breaking the binding.
                imageSource = null;
            }
            return imageSource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class LayerProgressImageSourceConverter : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource imageSource = null;
            try
            {
                // The expected order is status, error count, then ignored count. Fewer than three
                // values, or any value still unset, returns null.
                if (values == null || values.Length < 3)
                    return null;

                foreach (object value in values)
                {
                    if (value == DependencyProperty.UnsetValue)
                        return null;
                }

                LayerProgress.StatusEnum status = (LayerProgress.StatusEnum)values[0];
                int errorCount = (int)values[1];
                int ignoredCount = (int)values[2];

                string imageFileName = null;
                // This branch is tested first, so it wins over the success image. For example,
                // with 2 ignored, 0 errors and FailedShowOptions, the lookup-errors image is
                // shown. The same status with 1 error shows the success image.
                if (ignoredCount > 0 && errorCount <= 0 && (status == LayerProgress.StatusEnum.FailedShowOptions ||
                    status == LayerProgress.StatusEnum.FailedClickedIgnore ||
                    status == LayerProgress.StatusEnum.FailedClickedFix))
                {
                    imageFileName = "AddDataLookupErrors24.png";
                }
                else if ((status == LayerProgress.StatusEnum.Success ||
                        status == LayerProgress.StatusEnum.FailedShowOptions ||
                        status == LayerProgress.StatusEnum.FailedClickedIgnore ||
                        status == LayerProgress.StatusEnum.FailedClickedFix))
                {
                    imageFileName = "AddDataLookupSuccess24.png";
                }
               
                if (imageFileName != null)
                {
                    imageSource = new BitmapImage(new Uri(@"pack://application:,,,/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Images/" + imageFileName, UriKind.Absolute));
                }
            }
            catch (Exception ex)
            {
                imageSource = null;
            }
            return imageSource;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


    public class LayerProgressStatusMessageConverter : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The expected order is status, success count, error count, then ignored count.
                if (values == null || values.Length < 4)
                    return null;

                foreach (object value in values)
                {
                    if (value == DependencyProperty.UnsetValue)
                        return null;
                }

                // The status is unboxed as an int before the enum cast. A value of the wrong boxed
                // type throws and is caught, giving null.
                LayerProgress.StatusEnum status = (LayerProgress.StatusEnum)(int)values[0];
                int successCount = (int)values[1];
                int errorCount = (int)values[2];
                int ignoredCount = (int)values[3];
                // For example, 3 errors with 0 successes counts as all failed. 3 errors with 1
                // success does not.
                bool allFailed = (errorCount > 0 && successCount <= 0);
                string modeType = parameter as string;
                switch (modeType)
                {
                    case "Message":
                        // The all-failed message is tested before the success message, because
                        // both conditions accept the same failed statuses.
                        if (allFailed &&
                            (status == LayerProgress.StatusEnum.FailedShowOptions ||
                            status == LayerProgress.StatusEnum.FailedClickedIgnore ||
                            status == LayerProgress.StatusEnum.FailedClickedFix))
                        {
                            return Resources.Strings.LayerProgressLocationsNotFound;
                        }
                        else if (status == LayerProgress.StatusEnum.Success ||
                                status == LayerProgress.StatusEnum.FailedShowOptions ||
                                status == LayerProgress.StatusEnum.FailedClickedIgnore ||
                                status == LayerProgress.StatusEnum.FailedClickedFix)
                        {
                            return Resources.Strings.LayerProgressFoundSuccessfully;
                        }
                        // Any other status, such as Processing, falls out of the switch and
                        // returns null.
                        break;

                    case "Counts":
                        // For example, 5 successes and 1 error give the success text, then the
                        // separator, then the single-error text. 0 successes and 2 errors give
                        // only the multiple-errors text, with no separator.
                        string successCountMessage = (successCount > 0) ? string.Format("{0} {1}", successCount, Resources.Strings.LayerProgressSuccessful) : string.Empty;
                        string separatorMessage = string.Empty;
                        string errorCountMessage = string.Empty;

                        if (errorCount > 0)
                        {
                            if(successCount >0)
                                separatorMessage = Resources.Strings.LayerProgressErrorsSeparator;

                             string error = (errorCount == 1) ? Resources.Strings.LayerProgressSingleError : Resources.Strings.LayerProgressMultipleErrors;
                             errorCountMessage = string.Format("{0} {1}", errorCount, error);
                        }
                        return string.Format("{0}{1}{2}", successCountMessage, separatorMessage, errorCountMessage);

                    case "FixOption":
                        // The fix option, the first separator and the ignore option appear only
                        // while errors remain, so they show or hide together.
                        return (errorCount > 0) ? Resources.Strings.LayerProgressFixErrors : string.Empty;

                    case "Separator1":
                        return (errorCount > 0) ? Resources.Strings.LayerProgressOptionSeparator : string.Empty;

                    case "IgnoreOption":
                         return (errorCount > 0) ? Resources.Strings.LayerProgressIgnoreErrors : string.Empty;

                    case "Separator2":
                         // The second separator also needs an ignored count, because it sits
                         // between the ignore option and the ignored-count text.
                         return (errorCount > 0 && ignoredCount > 0) ? Resources.Strings.LayerProgressOptionSeparator : string.Empty;

                    case "Ignored":
                        return ignoredCount > 0 ? string.Format("{0} {1}", ignoredCount, Resources.Strings.LayerProgressIgnored) : string.Empty;

                    case "PauseContinue":
                        // Each state has its own tooltip. Any other status breaks out of the
                        // switch and returns null.
                        if (status == LayerProgress.StatusEnum.PausedWithProgressBar)
                        {
                            return Resources.Strings.LayerProgressRetryTooltip;
                        }
                        else if (status == LayerProgress.StatusEnum.Processing)
                        {
                            return Resources.Strings.LayerProgressPauseTooltip;
                        }
                        else if(status == LayerProgress.StatusEnum.PausedWithText)
                        {
                            return Resources.Strings.LayerProgressRetryContinueTooltip;
                        }
                     break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad cast, yields null so the bound text stays empty.
                return null;
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class LayerProgressVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An unset or null status hides every element that uses this converter.
            if (value == null || value == DependencyProperty.UnsetValue)
                return Visibility.Collapsed;

            LayerProgress.StatusEnum status = (LayerProgress.StatusEnum)value;

            // A null parameter, or a name not listed below, ends at the final Collapsed.
            if (parameter != null)
            {
                if ((string)parameter == "Cancel")
                {
                    return (status == LayerProgress.StatusEnum.Processing) ? Visibility.Visible : Visibility.Collapsed;
                }
                else if ((string)parameter == "Retry")
                {
                    return (status == LayerProgress.StatusEnum.PausedWithProgressBar) ? Visibility.Visible : Visibility.Collapsed;
                }
                else if ((string)parameter == "ProgressIndicator")
                {
                    // Continue is treated as in progress only for the progress indicator. The
                    // pause/continue button does not include it.
                    return (status == LayerProgress.StatusEnum.Pause ||
                        status == LayerProgress.StatusEnum.Continue || 
                        status == LayerProgress.StatusEnum.PausedWithProgressBar ||
                        status == LayerProgress.StatusEnum.Processing) ? Visibility.Visible : Visibility.Collapsed;
                }
                else if ((string)parameter == "Completed")
                {
                    // These statuses are the same set the image and message converters treat as a
                    // finished lookup.
                    return (status == LayerProgress.StatusEnum.Success ||
                        status == LayerProgress.StatusEnum.FailedClickedFix ||
                        status == LayerProgress.StatusEnum.FailedClickedIgnore ||
                        status == LayerProgress.StatusEnum.FailedShowOptions) ? Visibility.Visible : Visibility.Collapsed;
                }
                else if ((string)parameter == "Errors")
                {
                    return (status == LayerProgress.StatusEnum.FailedShowOptions) ? Visibility.Visible : Visibility.Collapsed;
                }
                    
                else if((string)parameter == "PauseContinueButton")
                {
                    // PausedWithText shows this button but not the progress indicator, which lets
                    // the retry message take its place.
                    return (status == LayerProgress.StatusEnum.Pause || 
                        status == LayerProgress.StatusEnum.PausedWithProgressBar || 
                        status == LayerProgress.StatusEnum.Processing || 
                        status == LayerProgress.StatusEnum.PausedWithText) ? Visibility.Visible : Visibility.Collapsed;
                }
                else if ((string)parameter == "OnDocumentOpenRetryMessage")
                {
                    return (status == LayerProgress.StatusEnum.PausedWithText) ? Visibility.Visible : Visibility.Collapsed;
                }
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Takes a IEnumerable or object containing one and only returns named non-basemap layers reversed
    /// </summary>
    class NonBasemapNamedLayersConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Provides the conversion
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not an IEnumerable<Layer>, including null, gives null.
            if (!(value is System.Collections.Generic.IEnumerable<Layer>)) return null;

            System.Collections.Generic.IEnumerable<Layer> layers = value as System.Collections.Generic.IEnumerable<Layer>;
            List<Layer> list = new List<Layer>();
            foreach (var l in layers)
            {
                // A layer is kept only if it has a non-empty layer name and is not marked as a
                // basemap.
                if (!string.IsNullOrEmpty(LayerExtensibility.GetLayerName(l)) &&
                    !Document.GetIsBaseMap(l))
                    list.Add(l);
            }
            // The kept layers are reversed. For example, map layers [A, B, C] are listed as [C, B,
            // A].
            list.Reverse();

            return list;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
