using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    ///  Contains values for a symbol table entry in the ToCLegend control.  
    /// </summary> 
    [Serializable]
    public class TocSymbol
    {
        /// <summary>
        /// Neither constructor sets the ID, so it stays null until assigned. Typed as object, so it
        /// holds any kind of key.
        /// </summary>
        private object m_id;
        private String m_label;
        private String m_description;
        /// <summary>
        /// May be null, either after the default constructor or when passed in.
        /// </summary>
        private CartoImage m_image;

		/// <summary>
		/// Default constructor
		/// </summary>
        public TocSymbol()
        {
        }

		/// <summary>
		/// Constructor accepting initial values
		/// </summary>
        public TocSymbol(String label, String description, CartoImage image)
        {
            m_label = label;
            m_description = description;
            m_image = image;
        }

		/// <summary>
		/// An ID for the object.
		/// </summary>
        public object ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

		/// <summary>
		/// The display label for the object.
		/// </summary>
        public String Label
        {
            get { return m_label; }
            set { m_label = value; }
        }

		/// <summary>
		/// A description of the object. 
		/// </summary>
        public String Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

		/// <summary>
		/// An image for the object, usually associated with the definition in a symbol table.
		/// </summary>
        public CartoImage Image
        {
            get { return m_image; }
            set { m_image = value; }
        }
    }
}
