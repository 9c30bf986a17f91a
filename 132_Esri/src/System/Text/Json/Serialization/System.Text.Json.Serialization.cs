using System;

namespace System.Text.Json.Serialization
{
    /// <summary>
    /// When placed on a property, named or well-known property value specified will be used as the JSON property name when
    /// serializing and deserializing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class JsonPropertyNameAttribute : Attribute
    {
        /// <summary>
        /// The name argument is discarded; these attribute shims exist so the annotations compile
        /// on this framework and carry no behavior.
        /// </summary>
        public JsonPropertyNameAttribute(string name) { }
    }

    /// <summary>
    /// Attribute used to indicate that a property or field shouldn't be serialized or deserialized.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class JsonIgnoreAttribute : Attribute
    {
        /// <summary>
        /// Marker only; nothing in this constructor records state.
        /// </summary>
        public JsonIgnoreAttribute() { }
    }

    /// <summary>
    /// When placed on a constructor, specifies that the constructor should be used to create instances of the type on deserialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false)]
    internal sealed class JsonConstructorAttribute : Attribute
    {
        /// <summary>
        /// Marker only; no serializer behavior is attached here.
        /// </summary>
        public JsonConstructorAttribute() { }
    }

    /// <summary>
    /// When placed on a property or field, specifies that it should be included for serialization and deserialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class JsonIncludeAttribute : Attribute
    {
        /// <summary>
        /// Marker only; no serializer behavior is attached here.
        /// </summary>
        public JsonIncludeAttribute() { }
    }
}
