using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The Geoprocessing task information.
    /// </summary>
    /// <since>100.1</since>
    [DataContract]
    public sealed class GPTaskInfo
    {
        internal GPTaskInfo()
        {
        }

        /// <summary>
        /// Gets the task name.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "name")]
        public string Name { get; private set; }

        /// <summary>
        /// Gets the name of the task to present to the user.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "displayName")]
        public string DisplayName { get; private set; }

        /// <summary>
        /// Gets a short description of the task.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "description")]
        public string Description { get; private set; }
        
        /// <summary>
        /// Gets the category to use when displaying.
        /// </summary>
        /// <since>100.1</since>
        [DataMember(Name = "category")]
        public string Category { get; private set; }

        [DataMember(Name = "helpUrl")]
        internal string HelpUrlInternal { get; set; }  

        /// <summary>
        /// Gets the URL to the task help file.
        /// </summary>
        /// <since>100.1</since>
        public Uri HelpUrl
        { 
            get
            {
                if (!string.IsNullOrEmpty(HelpUrlInternal))
                    return new Uri(HelpUrlInternal);
                else
                    return null;
            }
        }

        [DataMember(Name = "executionType")]
        internal string ExecutionTypeInternal { get; set; }  

        /// <summary>
        /// Gets the task execution type.
        /// </summary>
        /// <value>
        /// The execution type.
        /// </value>
        /// <since>100.1</since>
        public ExecutionType ExecutionType { 
            get
            {
                if (!string.IsNullOrEmpty(ExecutionTypeInternal))
                    return (ExecutionType)Enum.Parse(typeof(ExecutionType), ExecutionTypeInternal.Replace("esriExecutionType", string.Empty));
                else
                    return ExecutionType.Default;
            }
        } 

        [DataMember(Name = "parameters")]
        internal GPParameterInfo[] ParametersInternal { get; set; }

        IReadOnlyList<GPParameterInfo> m_Parameters;
        /// <summary>
        /// Gets the list of task parameters.
        /// </summary>
        /// <since>100.1</since>
        public IReadOnlyList<GPParameterInfo> Parameters 
        { 
            get
            { 
                if (m_Parameters == null && ParametersInternal != null)
                {
                    m_Parameters = new ReadOnlyCollection<GPParameterInfo>(ParametersInternal);
                }
                return m_Parameters;
            }
        }
    }
}
