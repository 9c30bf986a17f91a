/*
 * Holds one color-masking rule: a source color, one or more target colors, the feature class to
 * create, and a mask size, units, type and layer exclusions. The last four are optional on the
 * rule and otherwise read from the owning ColorMaskRuleGroup. The full constructor rejects missing
 * required inputs and checks each optional value it is given. When an optional value is left
 * empty, it checks instead that the group defines it. The getters resolve that fallback on every
 * read, so the rule stores only its own raw inputs and the group supplies the defaults.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Defense.Engine.Interop;

namespace ESRI.Production.Defense.Engine.XML
{
    [System.Runtime.InteropServices.Guid("3127B41D-ADC4-405B-ABC3-26AC0EF387E3")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorMaskRule : IColorMaskRule
    {
        #region private members

        /// <summary>
        /// Owning group whose MaskSize, MaskSizeUnits, MaskType and TargetLayerExclusions stand in
        /// for any value this rule leaves undefined; set only by the full constructor.
        /// </summary>
        private ColorMaskRuleGroup m_group;
        private IMaskingColor m_ipSourceColor;
        private IArray m_ipTargetColors;
        private string m_strMaskFeatClass;
        /// <summary>
        /// -1.0 marks the size as not set on the rule, which makes MaskSize read the group value; a
        /// size accepted by the constructor is 0 or greater, so it never collides with the marker.
        /// </summary>
        private double m_dMaskSize = -1.0;
        private string m_strMaskSizeUnits;
        private string m_strMaskType;
        // Comma-delimited list of layers to exclude; when empty the RuleGroup exclusions are used
        private string m_strLayerExclusion;
        /// <summary>
        /// Parsed form of m_strLayerExclusion, built on the first read of TargetLayerExclusions and
        /// returned on every later read.
        /// </summary>
        private IStringArray m_ipLayerExclusion;
        private string m_strName;

        #endregion

        /// <summary>
        /// Public constructor.
        /// </summary>
        public ColorMaskRule()
        {
        }

        /// <summary>
        /// Public constructor.
        /// </summary>
        public ColorMaskRule(string strName,
                             ColorMaskRuleGroup group,
                             IMaskingColor source,
                             System.Collections.Generic.List<IMaskingColor> targets,
                             string strMaskFeatClass,
                             string strMaskSize,
                             string strMaskSizeUnits,
                             string strMaskType,
                             string strLayerExclusion = "")
        {
            // Group, source, targets and feature class have no fallback, so each must be present
            // before anything is stored.
            if (group == null)
            {
                throw new System.ArgumentNullException("ColorMaskRuleGroup is null");
            }
            if (source == null)
            {
                throw new System.ArgumentNullException("IMaskingColor is null");
            }
            // At least one target color is required; a list with zero entries fails just like a
            // null one.
            if (targets == null || targets.Count < 1)
            {
                throw new System.ArgumentNullException("List<IMaskingColor> is null or empty");
            }
            if (string.IsNullOrEmpty(strMaskFeatClass))
            {
                throw new System.ArgumentNullException("MaskFeatureClass is null or empty");
            }

            ValidInputs inputs = new ValidInputs();

            m_strName = strName;
            m_group = group;
            m_ipSourceColor = source;
            // Targets are added one by one to a new IArray in list order, so later additions or
            // removals on the caller's List do not change this rule's collection.
            m_ipTargetColors = new ArrayClass();
            foreach (IMaskingColor color in targets)
            {
                m_ipTargetColors.Add(color);
            }
            m_strMaskFeatClass = strMaskFeatClass;

            //
            // Rule MaskSize is optional, if not defined the group MaskSize value is used.
            //
            if (string.IsNullOrEmpty(strMaskSize))
            {
                // An empty rule size is accepted only when the group has a size, checked once here
                // at construction; m_dMaskSize then stays at the -1.0 marker.
                if (!group.MaskSize.HasValue)
                {
                    throw new System.ArgumentException("Undefined MaskSize. Value must be positive number defined on RuleGroup or Rule node.");
                }
            }
            else
            {
                // The rule size must parse as a double under the current culture and be zero or
                // more: "12.5" stores 12.5, while "-3" or "abc" throws.
                if (!double.TryParse(strMaskSize, out m_dMaskSize) || m_dMaskSize < 0.0)
                {
                    throw new System.ArgumentException(string.Format("Invalid MaskSize value {0}. Value must be positive number.", strMaskSize));
                }
            }

            //
            // Rule MaskSizeUnit is optional, if not defined group MaskSizeUnit value is used.
            //
            if (string.IsNullOrEmpty(strMaskSizeUnits))
            {
                // With no unit on the rule and none on the group, construction fails and the
                // message lists the accepted MaskSizeUnit values.
                if (string.IsNullOrEmpty(group.MaskSizeUnits))
                {
                    throw new System.ArgumentException(string.Format("Undefined MaskSizeUnit. Value must be one of {0} defined on RuleGroup or Rule node.", inputs.ValidValues(ValidInputKeys.MaskSizeUnit)));
                }
            }
            else
            {
                // A supplied unit must be one of the ValidInputs MaskSizeUnit values.
                if (!inputs.IsValidInput(ValidInputKeys.MaskSizeUnit, strMaskSizeUnits))
                {
                    throw new System.ArgumentException(string.Format("Invalid MaskSizeUnit value {0}. Value must be one of {1}.", strMaskSizeUnits, inputs.ValidValues(ValidInputKeys.MaskSizeUnit)));
                }
            }
            // The raw value, possibly empty, is stored so MaskSizeUnits can tell an unset unit
            // from a set one and defer to the group.
            m_strMaskSizeUnits = strMaskSizeUnits;

            //
            // Rule MaskType is optional, if not defined group MaskType value is used.
            //
            if (string.IsNullOrEmpty(strMaskType))
            {
                if (string.IsNullOrEmpty(group.MaskType))
                {
                    throw new System.ArgumentException(string.Format("Undefined MaskType. Value must be one of {0} defined on RuleGroup or Rule node.", inputs.ValidValues(ValidInputKeys.MaskType)));
                }
            }
            else
            {
                if (!inputs.IsValidInput(ValidInputKeys.MaskType, strMaskType))
                {
                    throw new System.ArgumentException(string.Format("Invalid MaskType value {0}. Value must be one of {1}.", strMaskType, inputs.ValidValues(ValidInputKeys.MaskType)));
                }
            }
            // Stored as given, possibly empty, so MaskType can defer to the group value.
            m_strMaskType = strMaskType;

            // Kept as raw comma-delimited text; it is split only when TargetLayerExclusions is
            // first read.
            m_strLayerExclusion = strLayerExclusion;
        }

        /// <summary>
        /// Intersecting feature class to create.
        /// </summary>
        public string MaskFeatureClass
        {
            get
            {
                return m_strMaskFeatClass;
            }
        }

        /// <summary>
        /// Value (buffer distance) to use when creating intersecting features.
        /// If not defined, the value from RuleGroup.MaskSize is used.
        /// </summary>
        public double MaskSize
        {
            get
            {
                // Any stored value above the marker wins over the group, including 0: a rule built
                // with "0" reports 0, while one built with "" reports the group's size.
                if (m_dMaskSize > -1.0)
                {
                    return m_dMaskSize;
                }
                else
                {
                    return m_group.MaskSize.Value;
                }
            }
            set
            {
                // Values below 1.0 are rejected, so 0.5 throws, while 1.0 is stored and from then
                // on overrides the group size.
                if (value < 1.0)
                {
                    throw new System.ArgumentException("MaskSize must be positive number");
                }
                else
                {
                    m_dMaskSize = value;
                }
            }
        }

        /// <summary>
        /// Units to use with MaskSize.
        /// If not defined, the value from RuleGroup.MaskSizeUnits is used.
        /// </summary>
        public string MaskSizeUnits
        {
            get
            {
                // An empty or null rule unit defers to the group value, which the constructor
                // checked was defined.
                if (!string.IsNullOrEmpty(m_strMaskSizeUnits))
                {
                    return m_strMaskSizeUnits;
                }
                else
                {
                    return m_group.MaskSizeUnits;
                }
            }
        }

        /// <summary>
        /// Type of intersecting features to create.
        /// If not defined, the value from RuleGroup.MaskType is used.
        /// </summary>
        public string MaskType
        {
            get
            {
                if (!string.IsNullOrEmpty(m_strMaskType))
                {
                    return m_strMaskType;
                }
                else
                {
                    return m_group.MaskType;
                }
            }
        }

        /// <summary>
        /// Source color.
        /// </summary>
        public IMaskingColor SourceColor
        {
            get
            {
                return m_ipSourceColor;
            }
        }

        /// <summary>
        /// Array of target colors.
        /// </summary>
        public IArray TargetColors
        {
            get
            {
                return m_ipTargetColors;
            }
        }

        /// <summary>
        /// List of layers to exclude when assessing TargetColors.
        /// If not defined, the value from RuleGroup.TargetLayerExclusions is used.
        /// </summary>
        public IStringArray TargetLayerExclusions
        {
            get
            {
                // A non-empty exclusion string replaces the group list entirely rather than adding
                // to it.
                if (!string.IsNullOrEmpty(m_strLayerExclusion))
                {
                    if (m_ipLayerExclusion == null)
                    {
                        // On first read the string is split on commas and empty pieces are
                        // dropped, so "Roads,,Rivers" gives two entries; pieces are not trimmed,
                        // so "Roads, Rivers" keeps the leading space in " Rivers".
                        m_ipLayerExclusion = new StrArrayClass();
                        if (!string.IsNullOrEmpty(m_strLayerExclusion))
                        {
                            char[] splitter = { ',' };
                            string[] tokens = m_strLayerExclusion.Split(splitter, System.StringSplitOptions.RemoveEmptyEntries);
                            foreach (string token in tokens)
                            {
                                m_ipLayerExclusion.Add(token);
                            }
                        }
                        return m_ipLayerExclusion;
                    }
                    else
                    {
                        // Later reads return the same cached IStringArray instance, so a change a
                        // caller makes to it is seen by every later reader.
                        return m_ipLayerExclusion;
                    }
                }
                else
                {
                    // With no rule exclusions, the group's collection is returned as is.
                    return m_group.TargetLayerExclusions;
                }
            }
        }

        /// <summary>
        /// String display name of this Rule.
        /// </summary>
        public string Name
        {
            get
            {
                return m_strName;
            }
        }
    }
}
