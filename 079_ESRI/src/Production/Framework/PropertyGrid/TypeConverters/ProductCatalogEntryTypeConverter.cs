/*
 * Converts product catalog entry types to and from their alias strings for a property grid, and
 * fills the grid's drop-down with the aliases that fit the edited entry. GetStandardValues finds
 * the edited entry, builds its class path and asks the entry type manager for the types related to
 * that class's default version at the entry's level. It caches those types by alias. ConvertFrom
 * reads that cache, so a typed alias only resolves after GetStandardValues has run on the same
 * converter instance. ConvertTo shows a prompt instead of an alias while the class has no default
 * class version.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.Framework.PropertyGrid.TypeConverters
{
    [ComVisible(false)]
    public class ProductCatalogEntryTypeConverter : PLTSBaseStringConverter
    {
        /// <summary>
        /// Maps each alias to its entry type. It stays null until GetStandardValues first fills it,
        /// and each fill replaces it. If two types share an alias, the later one in the collection
        /// wins.
        /// </summary>
        private Dictionary<String, IPCatEntryType> m_oEntryTypeDict;

        public ProductCatalogEntryTypeConverter()
        {
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Strings are always accepted as a target, because the grid shows each entry type as
            // its alias; other targets go to the base converter.
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            IPCatEnvironment oEnv = CDBDesktopUtilities.GetProductLibrary().FindComponentByName("PCatEnvironment") as IPCatEnvironment;
            if (oEnv != null && context.Instance != null)
            {
                IPCatEntryWrapper oWrapper = null;
                // The grid's instance is either the entry wrapper itself or a DynamicWrapper whose
                // property owner is the wrapper. Any other instance leaves oWrapper null, and the
                // default version check is skipped.
                if (context.Instance is IPCatEntryWrapper)
                {
                    oWrapper = (context.Instance as IPCatEntryWrapper);
                }
                else if (context.Instance is DynamicWrapper)
                {
                    DynamicWrapper oDynWrapper = context.Instance as DynamicWrapper;
                    if (oDynWrapper != null)
                    {
                        oWrapper = oDynWrapper.GetPropertyOwner(null) as IPCatEntryWrapper;
                    }
                }

                if (oWrapper != null)
                {
                    IPCatEntry oSelectedEntry = oWrapper.Entry;
                    if (oSelectedEntry != null)
                    {
                        // The class path joins the solution and class names with "::", so solution
                        // S and class C give "S::C".
                        string strClassPath = oSelectedEntry.PCatID.SolutionName;
                        strClassPath += "::";
                        strClassPath += oSelectedEntry.PCatID.ClassName;

                        IPCatClass oClass = oEnv.GetPCatEntryByPath(strClassPath) as IPCatClass;
                        // With no default class version there are no entry types to pick from, so
                        // the cell shows this prompt whatever the current value is.
                        if (oClass.DefaultClassVersion == null)
                        {
                            return "Please Set Default Class Version";
                        }
                        
                    }
                }
            }

            // Otherwise an entry type is shown by its alias. A null value or any other type is
            // left to the base converter.
            if (value != null && value is IPCatEntryType)
            {
               return (value as IPCatEntryType).Alias;
            }
            
            // if there is no value return the default value
             return base.ConvertTo(context, culture, value, destinationType);
        }


        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;

            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Every string returns the lookup result. An alias missing from the cached map, or a
            // map not yet filled, gives null instead of falling back to the base converter.
            if (value != null && value is string)
            {
                IPCatEntryType oType = null;
                if (m_oEntryTypeDict != null)
                    m_oEntryTypeDict.TryGetValue((string)value, out oType);
                return oType;
            }
            //if none found return default
            return base.ConvertFrom(context, culture, value);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Always true, so the grid offers the aliases as a drop-down list.
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            if (CDBDesktopUtilities.GetProductLibrary() != null)
            {
                IPCatEnvironment oEnv = CDBDesktopUtilities.GetProductLibrary().FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                if (oEnv != null)
                {
                    if (context.Instance != null)
                    {
                        IPCatEntryWrapper oWrapper = null;
                        if (context.Instance is IPCatEntryWrapper) {
                            oWrapper = (context.Instance as IPCatEntryWrapper);
                        }
                        else if (context.Instance is DynamicWrapper) {
                            DynamicWrapper oDynWrapper = context.Instance as DynamicWrapper;
                            if (oDynWrapper != null) {
                                oWrapper = oDynWrapper.GetPropertyOwner(null) as IPCatEntryWrapper;
                            }
                        }

                        if (oWrapper != null)
                        {
                            IPCatEntry oSelectedEntry = oWrapper.Entry;
                            pcatEntryLevel enLevel = default(pcatEntryLevel);
                            // A wrapper with no entry takes its class path from the parent one
                            // level up, but keeps its own level for the type query. For example, a
                            // product wrapper uses its parent series for the path and asks for
                            // product-level types. Wrappers of other kinds keep the entry null and
                            // fall through to the base values.
                            if (oSelectedEntry == null)
                            {
                                if (oWrapper is IPCatSeriesWrapper)
                                {
                                    oSelectedEntry = (oWrapper as IPCatSeriesWrapper).ParentClass;
                                    enLevel = pcatEntryLevel.epclSeries;
                                }
                                else if (oWrapper is IPCatProductWrapper)
                                {
                                    oSelectedEntry = (oWrapper as IPCatProductWrapper).ParentSeries;
                                    enLevel = pcatEntryLevel.epclProduct;
                                }
                                else if (oWrapper is IPCatInstanceWrapper)
                                {
                                    oSelectedEntry = (oWrapper as IPCatInstanceWrapper).ParentProduct;
                                    enLevel = pcatEntryLevel.epclInstance;
                                }
                                else if (oWrapper is IPCatAOIWrapper)
                                {
                                    oSelectedEntry = (oWrapper as IPCatAOIWrapper).ParentInstance;
                                    enLevel = pcatEntryLevel.epclAOI;
                                }
                            }
                            else
                            {
                                // An existing entry supplies its own level from its catalog ID.
                                enLevel = oSelectedEntry.PCatID.EntryLevel;                                
                            }

                            if (oSelectedEntry != null)
                            {
                                string strClassPath = oSelectedEntry.PCatID.SolutionName;
                                strClassPath += "::";
                                strClassPath += oSelectedEntry.PCatID.ClassName;

                                IPCatClass oClass = oEnv.GetPCatEntryByPath(strClassPath) as IPCatClass;
                                ArrayList oAl = new ArrayList();
                                // An empty list pairs with the prompt that ConvertTo shows. The
                                // alias map is not touched, so it keeps the entries from any
                                // earlier fill.
                                if (oClass.DefaultClassVersion == null)
                                {
                                    return new StandardValuesCollection(oAl);                                    
                                }

                                IPCatEntryTypeCollection oEntryTypeCollection = oEnv.PCatEntryTypeManager.GetRelatedEntryTypesByLevel(oClass.DefaultClassVersion, enLevel);
                                // A new map replaces the old one, so aliases listed for a
                                // previously edited entry no longer convert.
                                m_oEntryTypeDict = new Dictionary<string, IPCatEntryType>();
                                for (int i = 0; i < oEntryTypeCollection.Count; i++)
                                {
                                    oAl.Add((object)oEntryTypeCollection.Item(i).Alias);
                                    m_oEntryTypeDict[oEntryTypeCollection.Item(i).Alias] = oEntryTypeCollection.Item(i);
                                }
                               
                                return new StandardValuesCollection(oAl);
                                
                            }
                            
                        }
                    }
                }
            }

            // Reached when the product library, the environment, the grid instance, the wrapper or
            // the resolved entry is missing.
            return base.GetStandardValues(context);
        }
    }
}
