using System;
using System.Windows.Media;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents the symbology parameters for an individual time break. The <see cref="Color"/>,
    /// <see cref="Size"/>, and <see cref="Opacity"/> properties are not required, and values specified
    /// for these properties will override any corresponding values specified in the <see cref="Renderer"/>.
    /// Setting the <see cref="Color"/> or <see cref="Opacity"/> properties on the <see cref="Renderer"/>
    /// will result in all other color and opacity values being lost including those set on the
    /// individual time class breaks. In addition, setting the size on the Renderer will override any
    /// size values set on the time class breaks.
    /// </summary>
    /// <seealso cref="TimeClassBreaksAger"/>
    public class TimeClassBreaks : INotifyPropertyChanged
    {
        /// <summary>
        /// Changed is for the owning ager; PropertyChanged is for bindings.
        /// </summary>
        internal event System.Action Changed;
        private void RaiseChanged(string propertyName = null)
        {
            var handler = Changed;
            if (handler != null)
                handler();

            // A null name, as InfoChanged(null) would pass, raises Changed alone and leaves
            // PropertyChanged silent.
            if (propertyName != null)
                OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        internal void InfoChanged([CallerMemberName] string propertyName = null)
        {
            RaiseChanged(propertyName);
        }

        TimeSpan m_MinimumAge;
        TimeSpan m_MaximumAge;

        /// <summary>
        /// NaN size and opacity and a fully transparent colour are the defaults, and the summaries
        /// above treat these properties as not required.
        /// </summary>
        private double m_Size = double.NaN;
        private Color m_Color = Color.FromArgb(0, 0, 0, 0);
        private double m_Opacity = double.NaN;

        internal TimeClassBreaks(CoreTimeClassBreaks coreTimeClassBreaks)
        {
            uint coreColor;
            long lMinAge, lMaxAge;
            float fSize;
            double dOp;

            coreTimeClassBreaks.GetInfo(out lMinAge, out lMaxAge, out fSize, out coreColor, out dOp);

            // The core stores ages as whole milliseconds; for example 90000 becomes a 1 minute 30
            // second TimeSpan.
            m_MinimumAge = TimeSpan.FromMilliseconds(lMinAge);
            m_MaximumAge = TimeSpan.FromMilliseconds(lMaxAge);
            m_Size = fSize;
            m_Color = coreColor.FromCoreToColor();
            m_Opacity = dOp;
        }

        internal CoreTimeClassBreaks GetCoreTimeClassBreaks()
        {
            uint coreColor = m_Color.FromColorToCore();
            // The double-to-long cast truncates toward zero, so fractional milliseconds are lost;
            // for example 1.9 ms is sent as 1.
            long lMinAge = (long)m_MinimumAge.TotalMilliseconds;
            long lMaxAge = (long)m_MaximumAge.TotalMilliseconds;
            // Size is narrowed to float for the core; NaN survives the cast as float NaN.
            float fSize = (float)m_Size;
            // Opacity goes to the core as a byte, whereas GetInfo hands it back as a double.
            byte byOp = m_Opacity.DoubleOpacityToByte();

            return new CoreTimeClassBreaks(lMinAge, lMaxAge, fSize, coreColor, byOp);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeClassBreaks"/> class.
        /// </summary>
        public TimeClassBreaks() {}

        /// <summary>
        /// The maximum age of values affected by the <see cref="TimeClassBreaks"/>
        /// instance.
        /// </summary>
        public TimeSpan MaximumAge
        {
            get
            {
                return m_MaximumAge;
            }
            set
            {
                if (m_MaximumAge != value)
                {
                    m_MaximumAge = value;
                    InfoChanged();
                }
            }
        }

        /// <summary>
        /// The minimum age of values affected by the <see cref="TimeClassBreaks"/>
        /// instance.
        /// </summary>
        public TimeSpan MinimumAge
        {
            get
            {
                return m_MinimumAge;
            }
            set
            {
                if (m_MinimumAge != value)
                {
                    m_MinimumAge = value;
                    InfoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value greater than 0 that represents the symbol size, in points.
        /// This property is not required as the specific value for symbol size is defined by
        /// the <see cref="TemporalRenderer"/> class. The default value is <see cref="double.NaN"/>.
        /// </summary>
        public double Size
        {
            get { return m_Size; }
            set
            {
                // With the NaN default, NaN != NaN is true, so reassigning NaN raises a change
                // each time.
                if (m_Size != value)
                {
                    m_Size = value;
                    InfoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the color to be displayed. This property is not required as specific
        /// values for symbol color is defined by the <see cref="TemporalRenderer"/> class.
        /// The default value is a transparent color.
        /// </summary>
        public Color Color
        {
            get { return m_Color; }
            set
            {
                if (m_Color != value)
                {
                    m_Color = value;
                    InfoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a double between 0.0 and 1.0 used to define the 
        /// transparency of the symbol color, where 0.0 is transparent and 1.0 
        /// is opaque. This property is not required as the specific value for 
        /// symbol opacity is defined by the <see cref="TemporalRenderer"/> class. 
        /// The default value is <see cref="double.NaN"/>.
        /// <para><b>Note: </b>Values less than 0.0 will be 
        /// clamped to 0.0. Values greater than 1.0 will be clamped to 1.0.
        /// </para>
        /// </summary>
        public double Opacity
        {
            get { return m_Opacity; }
            set
            {
                if (m_Opacity != value)
                {
                    m_Opacity = value;
                    InfoChanged();
                }
            }
        }
    }
}
