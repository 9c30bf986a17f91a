/*
 * Builds one shared lookup of the auto-fill value kinds that a field can be given, keyed by the
 * string name of each FieldFillValueTypeIds member. The single instance is created by the static
 * field initializer and exposed through Instance, and the private constructor fills it in a fixed
 * order, so None is added first and PositionDilutionOfPrecision last. Each entry pairs its id with
 * a localized display name from the resources and, for all but None, a list of the CLR types of
 * field value it applies to. Nothing in this class removes or replaces entries after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.Client;
namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Auto fill collection class
    /// </summary>
    internal sealed class AutoFillCollection : Model.ObservableDictionary<string, FieldFillValueType>
    {
        /// <summary>
        /// Initialized once, when the type is first used. Because the constructor is private, this
        /// is the only instance, and every caller sees the same twelve entries.
        /// </summary>
        private static readonly AutoFillCollection _Instance = new AutoFillCollection();
        /// <summary>
        /// Gets the single Instance of auto fill FieldFillValueTypes dictionary
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static AutoFillCollection Instance
        {
            // Returns the same object on every call. Any change a caller makes to the dictionary
            // is therefore seen by all other users of Instance.
            get { return _Instance; }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="AutoFillCollection"/> class from being created.
        /// </summary>
        private AutoFillCollection()
        {
            // Keys are the enum member names, so an entry can be found either from a
            // FieldFillValueTypeIds value through ToString or from a stored string. For example,
            // FieldFillValueTypeIds.Latitude is stored under the key "Latitude", and its UniqueId
            // is that same member.
            var key = FieldFillValueTypeIds.None.ToString();
            // None sets no SupportedDataTypes. That property keeps whatever FieldFillValueType
            // gives it by default, rather than a list of types like the other entries.
            var newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.None,
                DisplyaName = Properties.Resources.None
            };
            this.Add(key, newValue);

            // The three identity entries (user unique id, display name and machine name) each
            // accept only String fields.
            key = FieldFillValueTypeIds.UserUniqueId.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.UserUniqueId,
                DisplyaName = Properties.Resources.UserIdentity,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(String) 
                }
            };
            this.Add(key, newValue);


            // DisplayName is the key of an auto-fill kind here. It differs from the DisplyaName
            // property, which holds the localized text shown for each entry.
            key = FieldFillValueTypeIds.DisplayName.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.DisplayName,
                DisplyaName = Properties.Resources.DisplayName,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(String) 
                }
            };
            this.Add(key, newValue);

            key = FieldFillValueTypeIds.MachineName.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.MachineName,
                DisplyaName = Properties.Resources.MachineName,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(String) 
                }
            };
            this.Add(key, newValue);

            // The two time entries accept only DateTime fields. MachineDateTime and
            // GnssReceiverDateTime differ only in id and display name.
            key = FieldFillValueTypeIds.MachineDateTime.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.MachineDateTime,
                DisplyaName = Properties.Resources.MachineTime,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(DateTime) 
                }
            };
            this.Add(key, newValue);

            key = FieldFillValueTypeIds.GnssReceiverDateTime.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.GnssReceiverDateTime,
                DisplyaName = Properties.Resources.GnssReceiverTime,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(DateTime) 
                }
            };
            this.Add(key, newValue);

            // The position and motion entries, from here through the last one, each accept any of
            // three numeric types: Single, Double and Decimal. An integer field matches none of
            // them.
            key = FieldFillValueTypeIds.Latitude.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.Latitude,
                DisplyaName = Properties.Resources.Latitude,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(Single),
                    typeof(Double),
                    typeof(Decimal)
                }
            };
            this.Add(key, newValue);

            key = FieldFillValueTypeIds.Longitude.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.Longitude,
                DisplyaName = Properties.Resources.Longitude,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(Single),
                    typeof(Double),
                    typeof(Decimal)
                }
            };
            this.Add(key, newValue);

            key = FieldFillValueTypeIds.Elevation.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.Elevation,
                DisplyaName = Properties.Resources.Elevation,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(Single),
                    typeof(Double),
                    typeof(Decimal)
                }
            };
            this.Add(key, newValue);

            key = FieldFillValueTypeIds.Speed.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.Speed,
                DisplyaName = Properties.Resources.Speed,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(Single),
                    typeof(Double),
                    typeof(Decimal)
                }
            };
            this.Add(key, newValue);

            key = FieldFillValueTypeIds.Direction.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.Direction,
                DisplyaName = Properties.Resources.Direction,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(Single),
                    typeof(Double),
                    typeof(Decimal)
                }
            };
            this.Add(key, newValue);

            // This is the last entry. A new kind added after it needs its own id, display name and
            // type list, and its key must be the id's ToString text for lookups by string to find
            // it.
            key = FieldFillValueTypeIds.PositionDilutionOfPrecision.ToString();
            newValue = new FieldFillValueType()
            {
                UniqueId = FieldFillValueTypeIds.PositionDilutionOfPrecision,
                DisplyaName = Properties.Resources.PDOP,
                SupportedDataTypes = new List<Type>() 
                { 
                    typeof(Single),
                    typeof(Double),
                    typeof(Decimal)
                }
            };
            this.Add(key, newValue);
        }
    }
}
