using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Editor plus UI repensentation for a cell/field located in a row/record of a
    /// UltraWinGrid or UltraWinTree.
    /// </summary>
    public class ImageContainerEditor : Infragistics.Win.ControlContainerEditor
    {
        private Dictionary<Object, Image> m_dicImages;
        private object m_defaultImageKey;
        private Panel m_panel;
        private Label m_nullLabel;

        /// <summary>
        /// Constructor accepts dictionary of images to use for image representation of the
        /// cell/field.  The Object keys are expected to be the possible values of the
        /// cell/field.
        /// </summary>
        /// <param name="images">Dictionary of possible images to display accessed by
        /// and Object key.</param>
        /// <param name="defaultImageKey">If provided, expected to contain a key found in the
        /// images dictionary.  This is the key of the image that will be the default image.
        /// If the cell/field value isn't a key in the images dictionary, then this
        /// default key is used.</param>
        public ImageContainerEditor(Dictionary<Object, Image> images, Object defaultImageKey)
        {
            // A null dictionary raises ArgumentException rather than ArgumentNullException.
            if (images == null)
            {
                throw new ArgumentException("Dictionary of images cannot be null");
            }

            m_dicImages = images;
            // A non-null default key must already be in the dictionary; a null default key is
            // allowed and means there is no fallback image.
            if (defaultImageKey != null && m_dicImages.ContainsKey(defaultImageKey)==false)
            {
                throw new ArgumentException(
                    "defaultImageKey must be contained in Dictionary of images.");
            }

            m_defaultImageKey = defaultImageKey;
            m_panel = new Panel();
            RenderingControl = m_panel;
        }

        /// <summary>
        /// Constructor accepts dictionary of images to use for image representation of the
        /// cell/field.  The Object keys are expected to be the possible values of the
        /// cell/field.
        /// </summary>
        /// <param name="images">Dictionary of possible images to display accessed by
        /// and Object key.</param>
        /// <param name="defaultImageKey">If provided, expected to contain a key found in the
        /// images dictionary.  This is the key of the image that will be the default image.
        /// If the cell/field value isn't a key in the images dictionary, then this
        /// default key is used.</param>
        /// <param name="nullFont">The font to use for nullText if the default image
        /// doesn't exist in the existing images.  This parameter is ignored if the
        /// nullText is empty.</param>
        /// <param name="nullText">If cell/field. value isn't found in the Dictionary of images
        /// and there is no default image, then this text is displayed instead.</param>
        public ImageContainerEditor(Dictionary<Object, Image> images, Object defaultImageKey,
            Font nullFont, String nullText) : this(images, defaultImageKey)
        {
            // The font is checked even when nullText is empty, so null is rejected in every case.
            if (nullFont == null)
            {
                throw new ArgumentNullException("Font parameter is null");
            }

            m_nullLabel = new Label();
            m_nullLabel.Font = nullFont;
            m_nullLabel.Text = nullText;
            // The label is added only by this constructor, so m_nullLabel is null for editors
            // built with the two-argument form.
            m_panel.Controls.Add(m_nullLabel);
        }

        /// <summary>
        /// Edit the value for this cell/field
        /// </summary>
        protected override Object RendererValue
        {
            get
            {
                return base.RendererValue;
            }
            set
            {
                base.RendererValue = value;
                // Lookup order: the exact value first, then the default key, and otherwise no
                // image with the null label shown.
                if (value != null && m_dicImages.ContainsKey(value) == true)
                {
                    m_panel.BackgroundImage = m_dicImages[value];
                    if (m_nullLabel != null)
                    {
                        m_nullLabel.Hide();
                    }
                }
                else
                {
                    // Rechecks the key even though the constructor verified it, because the shared
                    // dictionary may be changed after construction.
                    if (m_defaultImageKey != null && m_dicImages.ContainsKey(m_defaultImageKey))
                    {
                        m_panel.BackgroundImage = m_dicImages[m_defaultImageKey];
                        if (m_nullLabel != null)
                        {
                            m_nullLabel.Hide();
                        }
                    }
                    else
                    {
                        m_panel.BackgroundImage = null;
                        if (m_nullLabel != null)
                        {
                            m_nullLabel.Show();
                        }
                    }
                }
                // Forces the panel to repaint at once with the new image or label.
                m_panel.Refresh();
            }
        }

        /// <summary>
        /// Clean up the references in this object
        /// </summary>
        protected override void OnDispose()
        {
            // Clears the caller's dictionary in place, so any other holder of that dictionary sees
            // it empty afterward.
            m_dicImages.Clear();
            m_panel.Dispose();
            base.OnDispose();
        }
    }

}
