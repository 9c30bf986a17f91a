// Stands in for the ASP.NET AJAX control toolkit's script attributes: which client component and script
// resource a control uses, which toolkit scripts it needs, and which properties go to the client.
using System;

namespace AjaxControlToolkit
{
    /// <summary>Names the client component type and the embedded script resource of a control.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ClientScriptResourceAttribute : Attribute
    {
        private readonly string componentType;
        private readonly string resourcePath;

        public ClientScriptResourceAttribute(string componentType, string fullResourceName)
        {
            this.componentType = componentType;
            this.resourcePath = fullResourceName;
        }

        public string ComponentType
        {
            get { return componentType; }
        }

        public string ResourcePath
        {
            get { return resourcePath; }
        }

        /// <summary>Position of this script among the control's scripts (lower loads first).</summary>
        public int LoadOrder { get; set; }
    }

    /// <summary>Names a script holder whose scripts must load before the control's own, in the given order.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequiredScriptAttribute : Attribute
    {
        private readonly Type extenderType;
        private readonly int order;

        public RequiredScriptAttribute(Type extenderType)
            : this(extenderType, 0)
        {
        }

        public RequiredScriptAttribute(Type extenderType, int loadOrder)
        {
            this.extenderType = extenderType;
            this.order = loadOrder;
        }

        public Type ExtenderType
        {
            get { return extenderType; }
        }

        public int LoadOrder
        {
            get { return order; }
        }
    }

    /// <summary>Marks a property of an extender that is sent to its client behavior.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExtenderControlPropertyAttribute : Attribute
    {
        private readonly bool isScriptProperty;

        public ExtenderControlPropertyAttribute()
            : this(true)
        {
        }

        public ExtenderControlPropertyAttribute(bool isScriptProperty)
        {
            this.isScriptProperty = isScriptProperty;
        }

        public bool IsScriptProperty
        {
            get { return isScriptProperty; }
        }
    }

    /// <summary>The name a property has on the client behavior.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ClientPropertyNameAttribute : Attribute
    {
        private readonly string propertyName;

        public ClientPropertyNameAttribute(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public string PropertyName
        {
            get { return propertyName; }
        }
    }
}
