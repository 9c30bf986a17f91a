using System;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Symbols;
using System.Collections.ObjectModel;
using System.Windows;
using System.IO;
using System.Text;
using System.Linq;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Age symbols based on their age.
    /// 
    /// Each symbol can have a size, color or opacity set based on the date/time the symbol is rendered and based
    /// on the TimeClasses defined by this instance.
    /// </summary>
    [System.Windows.Markup.ContentProperty("TimeClasses")]
    public class TimeClassBreaksAger : DependencyObject, ISymbolInterpolator, IJsonSerializable
    {
        /// <summary>
        /// TimeClasses is a read-only dependency property. The constructor sets one collection per
        /// instance, so instances never share a collection through a default value.
        /// </summary>
        private static readonly DependencyProperty TimeClassesProperty =
            DependencyProperty.Register("TimeClasses", typeof(ObservableCollection<TimeClassBreakInfo>), typeof(TimeClassBreaksAger), null);

        /// <summary>
        /// Initializes a new instance of the TimeClassBreaksAger class.
        /// </summary>
        public TimeClassBreaksAger()
        {
            this.SetValue(TimeClassesProperty, new ObservableCollection<TimeClassBreakInfo>());
            // The default unit is Days, so with no other setting, ages and class break bounds are
            // measured in days.
            Unit = TimeUnit.Days;
        }

        /// <summary>
        /// Gets the defintion of the age ranges and what size, color or opacity they ramp.
        /// </summary>
        public ObservableCollection<TimeClassBreakInfo> TimeClasses
        {
            get { return (ObservableCollection<TimeClassBreakInfo>)GetValue(TimeClassesProperty); }
        }

        /// <summary>
        /// Gets or sets the unit that is used to compute the age of the symbol. Valid values are Years, Months, Weeks,
        /// Days, Hours, Minutes, Seconds and Milliseconds.
        /// </summary>
        public TimeUnit Unit { get; set; }

        /// <summary>
        /// Gets a new symbol that is the result of the symbol being aged using the class break definitions. 
        /// </summary>
        /// <param name="symbol">The symbol to age when rendered at the given time.</param> 
        /// <param name="graphic">The graphic associated with the given symbol.</param>
        /// <param name="startValue">Start time time tick value</param>
        /// <param name="endValue">End time tick value</param>
        /// <param name="objectValue">the object time tick value</param> 
        /// <returns>The aged symbol, or the given symbol if it can't be aged.</returns>
        public Symbol GetInterpolatedSymbol(Symbol symbol, Graphic graphic, double startValue, double endValue, double objectValue)
        {
            Symbol s = symbol;
            // Unsupported or null symbols are returned unchanged, with no aging applied.
            if (symbol != null && SymbolInterpolatorUtility.IsSupportedSymbol(symbol))
            {
                // Find the span of time with respect to the selected unit
                DateTime start = new DateTime((long)startValue);
                DateTime obj = new DateTime((long)objectValue);
                // The age is the span from the observation time to startValue, in Unit. For
                // example, an observation 36 hours before startValue with Unit Days gives an age
                // of 1.5.
                double value = GetTimeUnit(obj, start, Unit);

                // Classes are checked in collection order, and the first matching class wins.
                // Overlapping ranges therefore resolve to the earlier entry.
                foreach (TimeClassBreakInfo claz in TimeClasses)
                {
                    // If the object's age is in the range... then assign the desired symbol size, color, or opacity
                    if (value == claz.MinimumAge ||
                        value >= claz.MinimumAge && value < claz.MaximumAge)
                    {
                        Brush c = null;
                        double o = double.NaN;

                        // Color
                        if (!claz.Color.Equals(Color.FromArgb(0, 0, 0, 0)))
                        {
                            c = new SolidColorBrush(claz.Color);
                        }
                        else // Use default symbol color
                        {
                            c = SymbolInterpolatorUtility.GetSymbolBrush(symbol);
                        }

                        // The symbol's current size is the default. It is replaced only when the
                        // class sets a Size, since NaN means unset.
                        double sz = SymbolInterpolatorUtility.GetSymbolSize(symbol);

                        // Size
                        if (!double.IsNaN(claz.Size))
                        {
                            sz = claz.Size;
                        }

                        // Opacity
                        if (claz.Opacity < 1.0 && null != c)
                        {
                            o = claz.Opacity;
                        }

                        s = SymbolInterpolatorUtility.GetInterpolatedSymbol(symbol, c, sz, o);
                        break;
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// For Days through Weeks, the result is an exact fractional span. For example, 10.5 days
        /// with Weeks gives 1.5.
        /// </summary>
        private static double GetTimeUnit(DateTime start, DateTime end, TimeUnit Unit)
        {
            TimeSpan span = end - start;
            switch (Unit)
            {
                case TimeUnit.Days:
                    return span.TotalDays;
                case TimeUnit.Hours:
                    return span.TotalHours;
                case TimeUnit.Milliseconds:
                    return span.TotalMilliseconds;
                case TimeUnit.Minutes:
                    return span.TotalMinutes;
                case TimeUnit.Seconds:
                    return span.TotalSeconds;
                case TimeUnit.Weeks:
                    return span.TotalDays / 7;
                default:
                    // Years and Months are estimated from calendar fields, not from the span.
                    // Other units not listed here return raw ticks.
                    int Years = end.Year - start.Year;
                    int Months = end.Month - start.Month;
                    int Days = end.DayOfYear - start.DayOfYear;
                    if (Unit == TimeUnit.Years)
                    {
                        // For example, from day 100 of 2020 to day 283 of 2021, the result is 1 +
                        // 183/365, about 1.5 years.
                        return Years + Days / 365.0;
                    }
                    if (Unit == TimeUnit.Months)
                    {
                        // For example, from Jan 10 to Mar 25 of the same year, the result is 2 +
                        // 15/30.4, about 2.49 months.
                        return Months + Years * 12 + (end.Day - start.Day) / 30.4;
                    }
                    return span.Ticks;
            }
        }
        public string ToJson()
        {
            var sb = new StringBuilder();
            var sw = new StringWriter(sb);
            using (var jw = new JsonWriter(sw))
            {
                jw.StartObject();
                // This writes the unit name with the esriTimeUnits prefix, for example
                // "esriTimeUnitsDays".
                jw.WriteProperty("ageUnits", string.Format("esriTimeUnits{0}", Unit));
                // An empty class list leaves out "agerClassBreakInfos" entirely, rather than
                // writing an empty array.
                if (TimeClasses != null && TimeClasses.Count > 0)
                {
                    jw.StartAppendProperty("agerClassBreakInfos");
                    jw.WriteJsonArrayValue(TimeClasses.Select((a) => { return a.ToJson(); }));
                }
                jw.EndObject();
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Describes the age range for a class break.
    /// </summary>
    public class TimeClassBreakInfo : IJsonSerializable
    {
        /// <summary>
        /// Initializes a new instance of the TimeClassBreakInfo class. 
        /// </summary>
        public TimeClassBreakInfo()
        {
            // Defaults: fully opaque, size NaN meaning keep the symbol's size, no upper age limit,
            // and all-zero color meaning keep the symbol's color.
            Opacity = 1.0;
            Size = double.NaN;
            MaximumAge = double.MaxValue;
            Color = Color.FromArgb(0,0,0,0);
        }

        /// <summary>
        /// Gets or sets the minimum age an observation
        /// must have before it is rendered with the given color,
        /// size or opacity.
        /// </summary>
        public double MinimumAge { get; set; }

        /// <summary>
        /// Gets or sets the maximum age an observation
        /// must have before it is rendered with the given color,
        /// size or opacity.
        /// </summary>
        public double MaximumAge { get; set; }

        /// <summary>
        /// Gets or sets the color to assign to renderings of 
        /// the observation while it is within the limits
        /// of this class break.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Gets or sets the size to assign to renderings of the observation
        /// while it is within the limits of this class break. 
        /// </summary>
        public double Size { get; set; }

        /// <summary>
        /// Gets or sets the opacity to assign to renderings of the observation
        /// while it is within the limits of this class break.
        /// </summary>
        public double Opacity { get; set; }

        public string ToJson()
        {
            var sb = new StringBuilder();
            var sw = new StringWriter(sb);
            using (var jw = new JsonWriter(sw))
            {
                jw.StartObject();
                // An unbounded MaximumAge (double.MaxValue) leaves out "oldestAge". MinimumAge is
                // not written.
                if (MaximumAge != double.MaxValue)
                {
                    jw.WriteProperty("oldestAge", MaximumAge);
                }


                if (Color != System.Windows.Media.Color.FromArgb(0, 0, 0, 0))
                {
                    jw.AppendProperty("color", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.ColorToJsonColor(Color), false);
                }

                if (!double.IsNaN(Size))
                {
                    // Size is held in pixels and written in points.
                    jw.AppendProperty("size", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.FromPixelsToPoints(Size), true);
                }
                // Opacity in the 0–1 range is written as alpha on a 0–255 scale. For example, 0.5
                // gives 127.5, which is not rounded here.
                jw.AppendProperty("alpha", Opacity * 255.0, true);

                jw.EndObject();
            }
            return sb.ToString();
        }
    }
}
