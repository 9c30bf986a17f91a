using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
    /// <summary>Describes how to draw a feature layer with labels.</summary>
    /// <remarks>This class is abstract and cannot be used directly. The SimpleLabelRenderer object that inherits from this class should be used.</remarks>
    [Serializable]
    public abstract class LabelRenderer : Renderer
    {
        #region private fields
        /// <summary>
        /// Both weights start as None.
        /// </summary>
        private Weight featureweight;
        private Weight labelweight;
        /// <summary>
        /// This default instance is shared by shallow copies; SimpleLabelRenderer.Clone replaces it
        /// with its own copy.
        /// </summary>
        private LabelPriority labelPriority = new LabelPriority();
        private LabelOccurrencePreference labelOccurrencePreference;
        private string labelField = string.Empty;
        private double labelBufferRatio = 0;
        private LineLabelPosition lineLabelPosition;
        /// <summary>
        /// Stored by reference with no copy, so changing the array's elements later does not set
        /// isChanged.
        /// </summary>
        private int[] rotationalAngles = null;
        #endregion private fields

        #region public properties
        /// <summary>Establishes the relative importance of the feature layer vs. other feature layers on the map.</summary>
        public Weight FeatureWeight
        {
            get { return this.featureweight; }
            set
            {
                this.isChanged = true;
                this.featureweight = value;
            }
        }
        /// <summary>Establishes the relative importance of the labels in the feature layer vs. other labels on the map.</summary>
        public Weight LabelWeight
        {
            get { return this.labelweight; }
            set
            {
                this.isChanged = true;
                this.labelweight = value;
            }
        }

        /// <summary>Establishes the relative importance of labels in this feature layer vs. other labels on the map.</summary>
        public LabelOccurrencePreference LabelOccurrencePreference
        {
            get { return this.labelOccurrencePreference; }
            set
            {
                this.isChanged = true;
                this.labelOccurrencePreference = value;
            }
        }

        /// <summary>Determines the amount of white space to allow around labels.</summary>
        public double LabelBufferRatio
        {
            get { return this.labelBufferRatio; }
            set
            {
                this.isChanged = true;
                // No range check, so any value, including negative ones, is stored.
                this.labelBufferRatio = value;
            }
        }

        /// <summary>
        /// Used for direct group placement by the ArcIMS label engine.
        /// </summary>
        public LabelPriority LabelPriority
        {
            get { return this.labelPriority; }
            set
            {
                this.isChanged = true;
                this.labelPriority = value;
            }
        }

        /// <summary>Specifies where the text should appear for a set of labels on a line.</summary>
        public LineLabelPosition LineLabelPosition
        {
            get { return this.lineLabelPosition; }
            set
            {
                this.isChanged = true;
                this.lineLabelPosition = value;
            }
        }

        /// <summary>Specifies how polygon text should be rotated.</summary>
        public int[] RotationalAngles
        {
            get { return this.rotationalAngles; }
            set
            {
                this.isChanged = true;
                this.rotationalAngles = value;
            }
        }

        /// <summary>Contains the name of the database field that contains the label strings.</summary>
        public string LabelField
        {
            get { return this.labelField; }
            set
            {
                this.isChanged = true;
                this.labelField = value;
            }
        }

        #endregion public properties

        #region Set State

        #endregion Set State
    }
}
