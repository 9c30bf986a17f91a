/*
 * Adds native interface accessors to the domain and row wrappers, using the same pinned-field
 * pattern as the other wrappers. It also holds SubtypesHelper, which answers subtype count, name,
 * code and pair lookups by a linear search over its _classSubtypeInfo list. Filling server
 * children, parameter details, coded-value maps, domains and defaults is handed to the native half
 * through NativeHalf.NotAvailable. SubtypesHelper's constructor stores the native subtypes pointer
 * before anything else and reads from it only when that pointer is non-null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Xml;
using ESRI.ArcGISExplorer.Internal;

// Rest of the data classes. Tables, rows, domains, rasters and server catalogs are read from the
// engine's native geodatabase and server objects; those steps run in the native half. Lookups over
// what has already been read are done here.

namespace ESRI.ArcGISExplorer.Data
{
    public partial class AGSFolder
    {
        /// <summary>
        /// AGSFolder, AGSGPServer and AGSGlobeServer each fill their child services through the
        /// native half in the same way.
        /// </summary>
        private void PopulateChildServices()
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public partial class AGSGPServer
    {
        private void PopulateChildServices()
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public partial class AGSGlobeServer
    {
        private void PopulateChildServices()
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public partial class AGSGPServiceParameter
    {
        /// <summary>
        /// Reads the parameter's name, type and default value from its native parameter info.
        /// </summary>
        private void Init()
        {
            throw NativeHalf.NotAvailable();
        }

        private void WriteValueXml(XmlWriter writer)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class CodedValueDomain
    {
        /// <summary>
        /// The global:: prefix makes the lookup start at the root namespace, so a nested namespace
        /// of the same name cannot capture esriGeoDatabase here.
        /// </summary>
        private unsafe global::esriGeoDatabase.ICodedValueDomain* _pwICodedValueDomain
        {
            get
            {
                fixed (global::esriGeoDatabase.ICodedValueDomain** pCachedValue = &_pwFieldICodedValueDomain)
                {
                    return _core.GetCachedCodedValueDomain(this, pCachedValue);
                }
            }
        }

        private void PopulateCodeToValueMap()
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class RangeDomain
    {
        private unsafe global::esriGeoDatabase.IRangeDomain* _pwIRangeDomain
        {
            get
            {
                fixed (global::esriGeoDatabase.IRangeDomain** pCachedValue = &_pwFieldIRangeDomain)
                {
                    return _core.GetCachedRangeDomain(this, pCachedValue);
                }
            }
        }
    }

    public partial class Domain
    {
        private unsafe global::esriGeoDatabase.IDomain* _pwIDomain
        {
            get
            {
                fixed (global::esriGeoDatabase.IDomain** pCachedValue = &_pwFieldIDomain)
                {
                    return _core.GetCachedDomain(this, pCachedValue);
                }
            }
        }

        public string Name
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }
    }

    public sealed partial class Row
    {
        /// <summary>
        /// These row accessors are internal rather than private, so other classes in the assembly
        /// can reach the IRow, IObject and IFeature views. Each view is cached in its own field.
        /// </summary>
        internal unsafe esriGeoDatabase.IRow* _pwIRow
        {
            get
            {
                fixed (esriGeoDatabase.IRow** pCachedValue = &_pwFieldIRow)
                {
                    return _core.GetCachedRow(this, pCachedValue);
                }
            }
        }

        internal unsafe esriGeoDatabase.IObject* _pwIObject
        {
            get
            {
                fixed (esriGeoDatabase.IObject** pCachedValue = &_pwFieldIObject)
                {
                    return _core.GetCachedObject(this, pCachedValue);
                }
            }
        }

        internal unsafe esriGeoDatabase.IFeature* _pwIFeature
        {
            get
            {
                fixed (esriGeoDatabase.IFeature** pCachedValue = &_pwFieldIFeature)
                {
                    return _core.GetCachedFeature(this, pCachedValue);
                }
            }
        }
    }

    internal partial class SubtypesHelper
    {
        /// <summary>
        /// The pointer is passed to _iSubtypes.Assign before the null check, so the field is set
        /// even for a null pointer. Only a non-null pointer leads on to reading subtypes.
        /// </summary>
        internal unsafe SubtypesHelper(esriGeoDatabase.ISubtypes* iSubtypes)
        {
            _iSubtypes.Assign(iSubtypes);
            if (iSubtypes != null)
            {
                // The subtype and column information is read from the native subtypes.
                throw NativeHalf.NotAvailable();
            }
        }

        public int SubtypeCount
        {
            get { return _classSubtypeInfo.Count; }
        }

        /// <summary>
        /// Returns the first item whose code matches. For example, with items (1, "Main") and (2,
        /// "Service"), passing 2 gives "Service" and passing 3 throws an ArgumentException naming
        /// the value parameter.
        /// </summary>
        public string GetSubtypeName(int value)
        {
            foreach (SubtypeClassInfoItem item in _classSubtypeInfo)
            {
                if (item.SubtypeCode == value)
                    return item.SubtypeName;
            }
            throw new ArgumentException("No subtype has the value " + value, "value");
        }

        /// <summary>
        /// The string == comparison is ordinal and case-sensitive, so "main" does not match "Main".
        /// A null name matches only an item whose name is null.
        /// </summary>
        public int GetSubtypeValue(string name)
        {
            foreach (SubtypeClassInfoItem item in _classSubtypeInfo)
            {
                if (item.SubtypeName == name)
                    return item.SubtypeCode;
            }
            throw new ArgumentException("No subtype is named " + name, "name");
        }

        /// <summary>
        /// The SortedList orders entries by code whatever the order of the source list, so codes 3
        /// then 1 come out as 1 then 3. Add throws ArgumentException if two items share a code.
        /// </summary>
        public SortedList<int, string> GetSubtypeValueNamePairs()
        {
            SortedList<int, string> pairs = new SortedList<int, string>();
            foreach (SubtypeClassInfoItem item in _classSubtypeInfo)
                pairs.Add(item.SubtypeCode, item.SubtypeName);
            return pairs;
        }

        public Domain GetDomain(string columnName, int subtypeValue)
        {
            throw NativeHalf.NotAvailable();
        }

        public object GetDefaultValue(string columnName, int subtypeValue)
        {
            throw NativeHalf.NotAvailable();
        }

        public void DeleteSubtype(int subtypeValue)
        {
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// A null or empty domain name returns null without any native call, so a column with no
        /// domain name yields no Domain.
        /// </summary>
        private Domain GetDomainFromName(string domainName)
        {
            if (string.IsNullOrEmpty(domainName))
                return null;
            throw NativeHalf.NotAvailable();
        }

        private void SetDomainAndDefault(string columnName, Domain domain, object defaultValue, int subtypeValue, bool setDomain)
        {
            throw NativeHalf.NotAvailable();
        }
    }
}
