using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// One attribute of a network dataset. Service codes arrive as strings and are turned into CLR
    /// types and enumerations on every read; nothing is cached.
    /// </summary>
    [DataContract]
    public sealed class NetworkAttribute
    {
        internal NetworkAttribute() { }

        /// <remarks>
        /// Public property
        /// 
        /// string Name
        /// { get; }
        /// </remarks>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name
        {
            get;
            private set;
        }

        /// <remarks>
        /// Internal property
        /// 
        /// string DataTypeInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "dataType", EmitDefaultValue = false)]
        internal string DataTypeInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// Type DataType
        /// { get; }
        /// </remarks>
        public Type DataType
        {
            get
            {
                // Exact, case-sensitive match. Null and any other code give typeof(object).
                switch (DataTypeInternal)
                {
                    case "esriNADTInteger":
                        return typeof(int);

                    case "esriNADTFloat":
                        return typeof(float);

                    case "esriNADTDouble":
                        return typeof(double);

                    case "esriNADTBoolean":
                        return typeof(bool);

                    default:
                        return typeof(object);
                }
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// string UnitsInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "units", EmitDefaultValue = false)]
        internal string UnitsInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// MapUnit Units
        /// { get; }
        /// </remarks>
        public MapUnit Units
        {
            get
            {
                // Every occurrence of "esriNAU" is removed, and the remainder must name a MapUnit
                // exactly, including case. An unknown name, null or empty gives UnknownUnits.
                MapUnit units;
                if (!String.IsNullOrEmpty(UnitsInternal) && Enum.TryParse(UnitsInternal.Replace("esriNAU", String.Empty), false, out units))
                {
                    return units;
                }
                return MapUnit.UnknownUnits;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// string UsageTypeInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "usageType", EmitDefaultValue = false)]
        internal string UsageTypeInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// NetworkAttributeUsageType UsageType
        /// { get; }
        /// </remarks>
        public NetworkAttributeUsageType UsageType
        {
            get
            {
                // The prefix "esriNAUT" is removed the same way and the rest is parsed
                // case-sensitively. Unknown values throw, and null or empty gives Default.
                if (!String.IsNullOrEmpty(UsageTypeInternal))
                {
                    return (NetworkAttributeUsageType)Enum.Parse(typeof(NetworkAttributeUsageType), UsageTypeInternal.Replace("esriNAUT", String.Empty), false);
                }
                return NetworkAttributeUsageType.Default;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// string[] ParameterNamesInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "parameterNames", EmitDefaultValue = false)]
        internal string[] ParameterNamesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<string> ParameterNames
        /// { get; }
        /// </remarks>
        public IReadOnlyList<string> ParameterNames
        {
            get
            {
                // A new wrapper over the same array is built on each read. Null when the key is
                // absent.
                if (ParameterNamesInternal != null)
                {
                    return new ReadOnlyCollection<string>(ParameterNamesInternal);
                }
                return null;
            }
        }
    }
}
