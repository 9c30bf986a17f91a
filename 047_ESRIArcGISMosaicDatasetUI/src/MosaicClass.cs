/*
 * Implements an ArcGIS COM property page that edits a mosaic dataset's property set through a
 * MosaicPage form. SetObjects picks the mosaic dataset out of the host's selection. Activate then
 * fills the dataset's property set with defaults for any missing keys, hands that set to the
 * page's item list, shows the page and returns its window handle. Apply writes the set back onto
 * the dataset only when the page is dirty, Cancel clears the dirty flag, and Deactivate disposes
 * the page. Applies returns false for any selection.
 */
using ESRI.ArcGIS.MosaicDatasetUI.Resources;

using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
	/// <summary>
	/// DotNET UI Extension
	/// </summary>
	[Guid("281E6652-CB00-4cee-BC7E-90D6ABC970DD")]
    public class MosaicClass : IComPropertyPage
    {
        #region COM Registration Function(s)
        [ComRegisterFunction()]
        private static void RegisterFunction(string regKey)
        {
            
        }

        [ComUnregisterFunction()]
        private static void UnregisterFunction(string regKey)
        {
        }
        #endregion
        // data members
        private MosaicPage m_MosaicPage = new MosaicPage();
        /// <summary>
        /// Stores whatever the host assigns through Priority, but the Priority getter returns 0 and
        /// never reads it.
        /// </summary>
        private int m_Priority;
        private MosaicDataset m_MosaicDataset;
        /// <summary>
        /// The property set shared by dataset and page: loaded in SetDefaultDefinitionProperties,
        /// edited by the page after SetInput, and assigned back to the dataset in Apply.
        /// </summary>
        private IPropertySet m_ipPropertySet;

        int IComPropertyPage.Activate()
        {
            // Defaults are filled before SetInput so the page sees every key; with no dataset
            // selected the set is passed as it stands, which is null if none was ever loaded.
            if (m_MosaicDataset != null)
                SetDefaultDefinitionProperties(m_MosaicDataset);

            m_MosaicPage.m_items.SetInput(m_ipPropertySet);
            // Any exception from showing the form is caught and dropped, so activation still goes
            // on to return the handle.
            try
            {
                m_MosaicPage.Show();
            }
            catch (System.Exception ex)
            {
                string s = ex.Message;
            }
            // The host embeds the page through this window handle, passed as an int.
            return m_MosaicPage.Handle.ToInt32();
        }

        bool IComPropertyPage.Applies(ESRI.ArcGIS.esriSystem.ISet objects)
        {
            return false;
        }

        void IComPropertyPage.Apply()
        {
            if (m_MosaicDataset == null)
                return;

            // The set assigned here is the same object the page edited, so the page's changes
            // reach the dataset only through this assignment.
            if (m_MosaicPage.m_dirtyFlag)
            {
                IMosaicFunction ipMFunction = (IMosaicFunction)((IFunctionRasterDataset)m_MosaicDataset).Function;
                ((IFunctionRasterDataset)m_MosaicDataset).Properties = m_ipPropertySet;
                // Clearing the flag means a second Apply does nothing until the page is changed
                // again.
                m_MosaicPage.SetPageDirty(false);
            }
        }

        void IComPropertyPage.Cancel()
        {
            m_MosaicPage.SetPageDirty(false);
        }

        void IComPropertyPage.Deactivate()
        {
            if (m_ipPropertySet != null)
            {
                string queryFieldsString = m_ipPropertySet.GetProperty(Resource.AllowedQueryFields).ToString();
            }

            m_MosaicPage.Dispose();
        }

        int IComPropertyPage.Height
        {
            get
            {
                return m_MosaicPage.Height;
            }
        }

        string IComPropertyPage.HelpFile
        {
            get
            {
                return string.Empty;
            }
        }

        void IComPropertyPage.Hide()
        {
        }

        bool IComPropertyPage.IsPageDirty
        {
            get
            {
                return m_MosaicPage.m_dirtyFlag;
            }
        }

        IComPropertyPageSite IComPropertyPage.PageSite
        {
            set
            {
                // The site is handed to the page, which holds it.
                m_MosaicPage.m_pageSite = value;
            }
        }

        int IComPropertyPage.Priority
        {
            get
            {
                return 0;
            }
            set
            {
                m_Priority = value;
            }
        }

        void IComPropertyPage.SetObjects(ESRI.ArcGIS.esriSystem.ISet objects)
        {
            // A null or empty selection returns early and keeps the dataset chosen before.
            if (objects == null || (objects.Count == 0))
                return;

            // Cleared first so a selection without a mosaic dataset leaves it null, which makes
            // Activate skip the defaults and Apply return early.
            m_MosaicDataset = null;

            // Reset rewinds the set so Next starts from its first element; if several mosaic
            // datasets are present, the last one wins.
            objects.Reset();
            object dsObj;
            while ((dsObj = objects.Next()) != null)
            {
                if (dsObj is MosaicDataset)
                    m_MosaicDataset = (MosaicDataset)dsObj;
            }
        }

        void IComPropertyPage.Show()
        {
        }

        string IComPropertyPage.Title
        {
            get
            {
                return Resource.MosaicPage_Title;
            }
            // Assigned titles are ignored; the getter always returns the resource string.
            set{}
        }

        int IComPropertyPage.Width
        {
            get
            {
                return m_MosaicPage.Width;
            }
        }

        int IComPropertyPage.get_HelpContextID(int controlID)
        {
            return 0;
        }

        #region Supported functions

        private bool SetDefaultDefinitionProperties(MosaicDataset mosaicDataset)
        {
            if (mosaicDataset == null)
                return false;

            // Starting from the dataset's own set keeps its existing values; a new empty set is
            // used only when the dataset has none.
            m_ipPropertySet = ((IFunctionRasterDataset)mosaicDataset).Properties;
            if (m_ipPropertySet == null)
                m_ipPropertySet = new PropertySetClass();

            // The function is read through the field, which holds the same dataset, since Activate
            // passes m_MosaicDataset here.
            IMosaicFunction mtoFunction = (IMosaicFunction)((IFunctionRasterDataset)m_MosaicDataset).Function;

            // Mosaic defaults are taken from the function's current settings, while service
            // defaults are fixed constants.
            SetDefaultMosaicProperties(mtoFunction);
            SetDefaultServiceProperties();
            return true;
        }

        private bool SetDefaultMosaicProperties(IMosaicFunction function)
        {
            if (function == null)
                return false;

            // The method and operation are stored as their display descriptions, not as enum
            // values.
            string mosaicMethod = GetDefaultMosaicMethod(function);
            SetDefaultProperty(Resource.Property_MosaicMethod, mosaicMethod);

            SetDefaultProperty(Resource.Property_OrderValue, function.OrderByBaseValue);

            SetDefaultProperty(Resource.Property_OrderFields, function.OrderByFieldName);

            string operation = GetDefaultMosaicOperation(function);
            SetDefaultProperty(Resource.Property_MosaicOperation, operation);

            //query fields
            string fields = "CloudCover;" + "Date";
            SetDefaultProperty(Resource.Property_AllowedQueryFields, fields);

            // The default list of allowed methods holds only the closest-to-center description.
            SetDefaultProperty(Resource.Property_AllowedMosaicMethods, Resource.MosaicPage_Method_ClosestToCenter);

            return true;
        }

         private bool SetDefaultServiceProperties()
        {
            // Like every default here, these constants are written only when the key is absent, so
            // values already on the dataset are kept.
            SetDefaultProperty(Resource.Property_MaxCols, 5000);
            SetDefaultProperty(Resource.Property_MaxRows, 5000);
            SetDefaultProperty(Resource.Property_MaxRastersDisplayed, 20);
            SetDefaultProperty(Resource.Property_TransmissionCompression, Resource.MosaicPage_Compression_None);
            SetDefaultProperty(Resource.Property_TransmissionQuality, 80);
            SetDefaultProperty(Resource.Property_ResamplingMethod, Resource.MosaicPage_Resampling_Nearest);
            SetDefaultProperty(Resource.Property_MetadataLevel, Resource.MosaicPage_Metadata_Level_Basic);

            return true;
        }

         private bool SetDefaultProperty(string propertyName, object defValue)
         {
             // A lookup that returns at all counts as present, whatever the value; the as cast
             // only gives null for a non-string, and the key is left unchanged.
             try
             {
                 string currentValue = m_ipPropertySet.GetProperty(propertyName) as string;//exception should be caught, when no property is there
                 return true;
             }
             catch
             {
             }
             
             // A null default, such as a function with no order field name, is stored as an empty
             // string instead of null.
             if (defValue == null) defValue = "";
             m_ipPropertySet.SetProperty(propertyName, defValue);
             return true;
         }

         // return a description to initialize Mosaic Method combobox 
         private string GetDefaultMosaicMethod(IMosaicFunction function)
         {
             string mosaicMethod;
             // Maps the function's enum to the combobox text; for example esriMosaicAttribute
             // gives the ByAttribute description.
             switch (function.MosaicMethod)
             {
                 case esriMosaicMethod.esriMosaicNadir:
                     mosaicMethod = Resource.MosaicPage_Method_ClosestToNadir;
                     break;
                 case esriMosaicMethod.esriMosaicCenter:
                     mosaicMethod = Resource.MosaicPage_Method_ClosestToCenter;
                     break;
                 case esriMosaicMethod.esriMosaicAttribute:
                     mosaicMethod = Resource.MosaicPage_Method_ByAttribute;
                     break;
                 case esriMosaicMethod.esriMosaicNorthwest:
                     mosaicMethod = Resource.MosaicPage_Method_MostNorthwest;
                     break;
                 case esriMosaicMethod.esriMosaicViewpoint:
                     mosaicMethod = Resource.MosaicPage_Method_ClosestToViewpoint;
                     break;
                 case esriMosaicMethod.esriMosaicSeamline:
                     mosaicMethod = Resource.MosaicPage_Method_Seamline;
                     break;
                 // esriMosaicNone and any method not listed above both map to the None
                 // description.
                 case esriMosaicMethod.esriMosaicNone:
                 default:
                     mosaicMethod = Resource.MosaicPage_Method_None;
                     break;

             }
             return mosaicMethod;
         }

         // return a description to initialize Operation combobox
         private string GetDefaultMosaicOperation(IMosaicFunction function)
         {
             string operation;
             // Maps the operator type to the combobox text, such as MT_MAX to the Max description.
             switch (function.MosaicOperatorType)
             {
                 case rstMosaicOperatorType.MT_LAST:
                     operation = Resource.MosaicPage_Operations_Last;
                     break;
                 case rstMosaicOperatorType.MT_MAX:
                     operation = Resource.MosaicPage_Operations_Max;
                     break;
                 case rstMosaicOperatorType.MT_MIN:
                     operation = Resource.MosaicPage_Operations_Min;
                     break;
                 case rstMosaicOperatorType.MT_MEAN:
                     operation = Resource.MosaicPage_Operations_Mean;
                     break;
                 case rstMosaicOperatorType.MT_BLEND:
                     operation = Resource.MosaicPage_Operations_Blend;
                     break;
                 // MT_FIRST and any operator not listed above both map to the First description.
                 case rstMosaicOperatorType.MT_FIRST:
                 default:
                     operation = Resource.MosaicPage_Operations_First;
                     break;
             }
             return operation;
         }
    }
    #endregion   
}
