/*
 * Turns a DateCondition.DateRange value into display text for one-way WPF bindings. The interface
 * Convert checks the binding's target type and then hands the cast value to the static Convert,
 * which other code can also call directly. Each listed range maps to a string from the localized
 * project resources, so the text follows the resource culture rather than the culture argument.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using p = ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    /// <summary>
    /// Converts a <see cref="DateCondition.DateRange"/>
    /// to a <see cref="String"/> value.
    /// </summary>
    [ValueConversion( typeof( DateCondition.DateRange ), typeof( string ) )]
    public class DateRangeToStringConverter : IValueConverter
    {
        /// <summary>
        /// Binding entry point; the culture and parameter arguments are ignored and the actual
        /// mapping happens in the static overload below.
        /// </summary>
        public object Convert( object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture )
        {
            // The test is exact type equality, so a target declared as object or any other type
            // throws here, before any conversion is attempted.
            if( targetType != typeof( string ) )
            {
                throw new InvalidOperationException( "The target type must be System.String" );
            }

            // Unboxing cast: a null value or a boxed value of another type throws here instead of
            // producing text.
            return DateRangeToStringConverter.Convert( 
                ( DateCondition.DateRange )value );
        }

        /// <summary>
        /// Conversion is one-way only; a TwoWay or OneWayToSource binding that pushes a value back
        /// will hit this exception.
        /// </summary>
        public object ConvertBack( object value, Type targetType, 
            object parameter, System.Globalization.CultureInfo culture )
        {
            throw new NotImplementedException( );
        }

        /// <summary>
        /// Converts the <see cref="DateCondition.DateRange"/> value to <see cref="String"/>.
        /// </summary>
        /// <param name="dateRange">The date range to be converted to a string value.</param>
        /// <returns></returns>
        public static string Convert( DateCondition.DateRange dateRange )
        {
            // Stays empty for any DateRange value without a case below, so unlisted or
            // out-of-range values display as blank text rather than failing.
            string dateRangeText = string.Empty;
            // Each case reads its resource property at call time, so the text reflects whatever
            // resource culture is active when the binding updates.
            switch( dateRange )
            {
                case DateCondition.DateRange.AfterADate:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeAfterADate;
                    break;
                case DateCondition.DateRange.BeforeADate:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeBeforeADate;
                    break;
                case DateCondition.DateRange.Past24Hours:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePast24Hours;
                    break;
                case DateCondition.DateRange.Past48Hours:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePast48Hours;
                    break;
                case DateCondition.DateRange.PastMonth:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastMonth;
                    break;
                case DateCondition.DateRange.PastWeek:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastWeek;
                    break;
                case DateCondition.DateRange.PastYear:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastYear;
                    break;
                case DateCondition.DateRange.Next24Hours:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNext24Hours;
                    break;
                case DateCondition.DateRange.Next48Hours:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNext48Hours;
                    break;
                case DateCondition.DateRange.NextWeek:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextWeek;
                    break;
                case DateCondition.DateRange.NextMonth:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextMonth;
                    break;
                case DateCondition.DateRange.NextYear:
                    dateRangeText = p.Resources.ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextYear;
                    break;
            }

            return dateRangeText;
        }
    }
}
