// Stands in for the toolkit's extender base: keeps extender properties in view state and hands the properties
// marked ExtenderControlProperty, under their client names, to the client behavior the ClientScriptResource
// attribute names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public abstract class ExtenderControlBase : ExtenderControl
    {
        /// <summary>The client behavior type: the ClientScriptResource component type of the class.</summary>
        protected virtual string ClientScriptComponentType
        {
            get
            {
                ClientScriptResourceAttribute attribute = (ClientScriptResourceAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ClientScriptResourceAttribute), true);
                return attribute == null ? null : attribute.ComponentType;
            }
        }

        [Browsable(false)]
        public string BehaviorID
        {
            get { return GetPropertyValue("BehaviorID", string.Empty); }
            set { SetPropertyValue("BehaviorID", value); }
        }

        protected V GetPropertyValue<V>(string propertyName, V nullValue)
        {
            object value = ViewState[propertyName];
            return value == null ? nullValue : (V)value;
        }

        protected void SetPropertyValue<V>(string propertyName, V value)
        {
            ViewState[propertyName] = value;
        }

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            ScriptBehaviorDescriptor descriptor = new ScriptBehaviorDescriptor(ClientScriptComponentType, targetControl.ClientID);
            if (!string.IsNullOrEmpty(BehaviorID))
                descriptor.ID = BehaviorID;
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                ExtenderControlPropertyAttribute extenderProperty = (ExtenderControlPropertyAttribute)Attribute.GetCustomAttribute(property, typeof(ExtenderControlPropertyAttribute));
                if (extenderProperty == null || !extenderProperty.IsScriptProperty)
                    continue;
                ClientPropertyNameAttribute clientName = (ClientPropertyNameAttribute)Attribute.GetCustomAttribute(property, typeof(ClientPropertyNameAttribute));
                string name = clientName != null ? clientName.PropertyName : property.Name;
                descriptor.AddProperty(name, property.GetValue(this, null));
            }
            return new ScriptDescriptor[] { descriptor };
        }

        /// <summary>
        /// Only the script resources named by this class's own ClientScriptResource attributes are
        /// returned; its RequiredScript attributes are ignored, whereas the toolkit also follows
        /// them (recursively) so that required scripts such as the common toolkit script load
        /// before the control's own.
        /// </summary>
        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            List<ScriptReference> references = new List<ScriptReference>();
            foreach (ClientScriptResourceAttribute attribute in GetType().GetCustomAttributes(typeof(ClientScriptResourceAttribute), true))
            {
                if (!string.IsNullOrEmpty(attribute.ResourcePath))
                    references.Add(new ScriptReference(attribute.ResourcePath, GetType().Assembly.FullName));
            }
            return references;
        }
    }
}
