using System;
using System.Drawing.Imaging;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web
{
	/// <summary>
	/// The StringChoice is an object used by the ADF for rendering choice lists of strings.
	/// </summary>
    [Serializable]
    public class StringChoice : Choice
    {
		/// <summary>
		/// Default Constructor
		/// </summary>
        public StringChoice()
        {
        }

		/// <summary>
		/// Constructor taking in initial values.
		/// </summary>
		/// <param name="text">The display text associated with this object.</param>
        public StringChoice(String text)
        {
            Text = text;
        }

		/// <summary>
		/// The display text associated with this object.
		/// </summary>
        public String Text
        {
            get;
            set;
        }

        /// <summary>
        /// Returns null if Text was never set.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
