// Stands in for Microsoft.Windows.Design.Metadata.AttributeCallbackBuilder of the designer
// extensibility library: collects the attributes a callback adds to its type.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Metadata
{
    public sealed class AttributeCallbackBuilder
    {
        private readonly List<Attribute> attributes = new List<Attribute>();

        internal AttributeCallbackBuilder(Type callbackType)
        {
            CallbackType = callbackType;
        }

        /// <summary>The type the attributes are added to.</summary>
        public Type CallbackType { get; private set; }

        /// <summary>Adds attributes to the type.</summary>
        public void AddCustomAttributes(params Attribute[] attributes)
        {
            if (attributes == null) throw new ArgumentNullException("attributes");
            this.attributes.AddRange(attributes);
        }

        internal IEnumerable<Attribute> Attributes
        {
            get { return attributes; }
        }
    }
}
