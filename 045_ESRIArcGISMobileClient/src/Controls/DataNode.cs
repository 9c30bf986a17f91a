namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Text and bitmap are not stored but read from the owning view's binding helper each time, so
    /// they follow changes in the bound object.
    /// </summary>
    internal class DataNode : Node
    {
        /// <summary>
        /// The object that the DataNode is bound to.
        /// </summary>
        private object m_data;

        /// <summary>
        /// The view owning the data node.
        /// </summary>
        private ExtendedTreeView m_parentView;

        /// <summary>
        /// The view is required because both Text and Bitmap go through its BindingSourceHelper;
        /// data may be null.
        /// </summary>
        public DataNode(ExtendedTreeView parentView, object data)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("parentView");
            }

            // initialize
            m_parentView = parentView;
            m_data = data;
        }

        /// <summary>
        /// Gets or sets the object that the DataNode is bound to.
        /// </summary>
        /// <value>The data.</value>
        public object Data
        {
            get { return m_data; }
            protected set { m_data = value; }
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>The text.</value>
        public override string Text
        {
            get 
            {
                // The setter inherited from Node still writes the base field, but this getter
                // ignores it.
                return m_parentView.BindingSourceHelper.GetText(Data);
            }
        }

        /// <summary>
        /// Gets the bitmap.
        /// </summary>
        /// <value>The bitmap.</value>
        public override Bitmap Bitmap
        {
            get 
            {
                return m_parentView.BindingSourceHelper.GetBitmap(Data);
            }
        }
    }
}
