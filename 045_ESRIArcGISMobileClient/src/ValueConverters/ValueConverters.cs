using System;
using System.Windows.Data;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    /// <summary>
    /// A double to distance level value converter
    /// </summary>
    public class DoubleToDistanceLevelConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts the double to a distance level
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only double targets are supported, for example a slider value.
            if (targetType != typeof(double))
            {
                throw new InvalidOperationException("The target type must be double");
            }
            // A distance not below any threshold after the first maps to the last level.
            double nResult = SynchronizeTask.DownloadDistances.Length - 1;
            double n = (double)value;
            // Starts at index 1: the level is the index of the first distance greater than the
            // value, minus one. With distances 0, 100, 500, a value of 250 gives level 1, and a
            // value of 50 gives level 0.
            for (int i = 1; i < SynchronizeTask.DownloadDistances.Length; i++)
            {
                if (n < SynchronizeTask.DownloadDistances[i].Distance)
                {
                    nResult = i - 1;
                    break;
                }
            }
            return nResult;
        }

        /// <summary>
        /// Converts the distance level to a double
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(double))
            {
                throw new InvalidOperationException("The target type must be double");
            }
            double nDistance = 0;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number,
            // so 1.5 gives level 2 and 2.5 also gives level 2.
            int n = System.Convert.ToInt32((double)value);
            // Negative levels clamp to the first distance, and levels past the end give positive
            // infinity, which Convert maps back to the last level.
            if(n < 0)
            {
                nDistance = SynchronizeTask.DownloadDistances[0].Distance;
            }
            else if(n >= SynchronizeTask.DownloadDistances.Length)
            {
                nDistance = double.PositiveInfinity;
            }
            else
            {
                nDistance = SynchronizeTask.DownloadDistances[n].Distance;
            }
            return nDistance;
        }

        #endregion
    }

    /// <summary>
    /// Converts a boolean to visible if true, otherwise hidden
    /// </summary>
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BooleanToVisibileHiddenConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts the boolean to a visibility
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(Visibility))
            {
                throw new InvalidOperationException("The target type must be Visibility");
            }
            // Hidden keeps the element's layout space, unlike Collapsed; a non-bool value throws
            // an invalid cast.
            return (bool)value ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Converting back is not supported
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: a Visibility cannot be turned back into a bool.
            throw new NotSupportedException();
        }

        #endregion
    }
}
