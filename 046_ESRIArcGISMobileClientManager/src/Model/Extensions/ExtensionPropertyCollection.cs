/*
 * Builds an observable list of editable properties for a project extension by reflection.
 * Assigning Task clears the list and adds one ExtensionProperty per public instance property
 * marked with ConfigurableAttribute. Enum-typed properties also get a caption-to-value dictionary
 * of choices, which is built once per enum type and cached in customEnums for later tasks.
 */
using Portable = ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ExtensionProperty = ESRI.ArcGIS.Mobile.ClientManager.Extensions.ExtensionProperty;


namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    class ExtensionPropertyCollection : ObservableCollection<ExtensionProperty>
    {

        #region Variable Declaration

        ProjectExtension m_Task = null;
        /// <summary>
        /// Cache of choice dictionaries keyed by enum type. It is not cleared when Task changes, so
        /// every property of the same enum type, across tasks, shares one dictionary instance.
        /// </summary>
        Dictionary<Type,Dictionary<string,object>> customEnums = null;
        #endregion
        #region Constructor
        public ExtensionPropertyCollection()
        {
            customEnums = new Dictionary<Type, Dictionary<string, object>>();

        }
        #endregion

        public ProjectExtension Task
        {
            get { return m_Task; }
            set
            {
                // Because the list is cleared first, assigning null leaves it empty, and
                // reassigning the same task rebuilds its entries.
                Clear();
                this.m_Task = value;
                if (value != null)
                {
                    CreateControls();
                }
                    
                
            }
        }


        #region Private Functions

        private void CreateControls()
        {
            PropertyInfo[] ProperyInfo = this.Task.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (PropertyInfo info in ProperyInfo)
            {
                object[] attributes = info.GetCustomAttributes(typeof(ConfigurableAttribute), true);
                if (attributes != null && attributes.Length > 0)
                {

                    ExtensionProperty prop = new ExtensionProperty(Task, info);
                    if (info.PropertyType.IsEnum) 
                    {
                        if (!customEnums.ContainsKey(info.PropertyType))
                        {
                            CreateEnums(info.PropertyType);
                        }
                       // The cached dictionary itself is assigned, so every property of this enum
                       // type refers to the same dictionary.
                       prop.Items = customEnums[info.PropertyType];
                    }
                    Add(prop);
                }
            }
        }


        

        private void CreateEnums(Type type)
        {
            // * Create enums collection
          
            System.Reflection.FieldInfo[] fi = type.GetFields();
            
            Dictionary<string, object> items = new Dictionary<string, object>();
                customEnums.Add(type, items);
            
            foreach (FieldInfo info in fi)
            {
                // The public static fields of an enum type are its members, and each member
                // becomes one choice.
                if (info.IsPublic && info.IsStatic)
                {
                    object[] attributes = info.GetCustomAttributes(typeof(ESRI.ArcGIS.Mobile.Client.CaptionAttribute), true);
                    string name = info.Name;

                    if (attributes != null && attributes.Length > 0)
                    {
                        // A CaptionAttribute replaces the member name as the key. For example, a
                        // member Daily with the caption "Every day" is listed as "Every day". Two
                        // members with the same caption would make Dictionary.Add throw.
                        name = ((CaptionAttribute)attributes[0]).Caption;
                    }

                    var value = info.GetValue(null);
                    items.Add(name, value);
                }
            }
        }


        #endregion
    }

}
