using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The Geoprocessing Paramater Information.
    /// </summary>
    /// <since>100.1</since>
    [DataContract]
    public sealed class GPParameterInfo
    {
        internal GPParameterInfo()
        {
        }

        /// <summary>
        /// Gets the parameter name.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "name")]
        public string Name { get; private set; }

        /// <summary>
        /// Gets the data type of the parameter.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "dataType")]
        public string DataType { get; private set; }  

        /// <summary>
        /// Gets the name of the parameter to present to a user.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "displayName")]
        public string DisplayName { get; private set; }

        [DataMember(Name = "direction")]
        internal string DirectionInternal { get; set; }  

        /// <summary>
        /// Gets whether the parameter is an input or output parameter.
        /// </summary>
        /// <value>
        /// The parameter direction
        /// </value>
        /// <since>100.1</since>
        public GPParameterDirection Direction { 
            get
            {
                if (!string.IsNullOrEmpty(DirectionInternal))
                    return (GPParameterDirection)Enum.Parse(typeof(GPParameterDirection), DirectionInternal.Replace("esriGPParameterDirection", string.Empty));
                else
                    return GPParameterDirection.Default;
            }
        } 

        /// <summary>
        /// Gets the default value.
        /// </summary>
        /// <value>
        /// The default value is null if no default value is set for the parameter.
        /// </value>
        /// <since>100.1</since>
        [DataMember(Name = "defaultValue")]
        public object DefaultValue { get; private set; }
        
        [DataMember(Name = "parameterType")]
        internal string ParameterTypeInternal { get; set; }  

        /// <summary>
        /// Gets the parameter type.
        /// </summary>
        /// <value>
        /// The parameter type
        /// </value>
        /// <since>100.1</since>
        public GPParameterType ParameterType { 
            get
            {
                if (!string.IsNullOrEmpty(ParameterTypeInternal))
                    return (GPParameterType)Enum.Parse(typeof(GPParameterType), ParameterTypeInternal.Replace("esriGPParameterType", string.Empty));
                else
                    return GPParameterType.Default;
            }
        } 
        
        /// <summary>
        /// Gets the category used when displaying this parameter.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "category")]
        public string Category { get; private set; }

        [DataMember(Name = "choiceList")]
        internal object[] ChoiceListInternal { get; set; }

        IReadOnlyList<object> m_ChoiceList;
        /// <summary>
        /// Gets a list of valid predefined parameter values.
        /// </summary>
        /// <value>
        /// An empty List if no choice list exists.
        /// </value>
        /// <since>100.1</since>
        public IReadOnlyList<object> ChoiceList
        {
            get
            { 
                if (m_ChoiceList == null && ChoiceListInternal != null)
                {
                    m_ChoiceList = new ReadOnlyCollection<object>(ChoiceListInternal);
                }
                return m_ChoiceList;
            }
        } 
    }
}
