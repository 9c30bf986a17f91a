using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

#nullable enable

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Provides information about privileges and application settings.
    /// </summary>
    /// <remarks>Applications can save data about themselves in Portal for ArcGIS Server and ArcGIS Online using the AppInfo
    /// property on a PortalInfo instance.</remarks>
    [DataContract]
    public sealed class PortalAppInfo : IJsonOnDeserialized
    {
        /// <summary>
        /// This Hack To make object serializable with [Browsable(false)] [EditorBrowsable(EditorBrowsableState.Never)] attributes.
        /// </summary>
        /// <remarks>
        /// This code exists mostly to avoid the document error if default constructor
        /// is not exposed and documented in C#.
        /// While IL2CPP does not support [JsonConstructor] on internal/private constructors
        /// properly, the ordinary [JsonConstructor] is put on public constructor.
        /// [Browsable(false)] and [EditorBrowsable(EditorBrowsableState.Never)] are the tags making the element
        /// hidden on XAML designers such as Blend the element but still works as sort of deprecated.
        /// [Obsolete] tags is appended to warn developer using the constructor against the intention of the design.
        /// This class is excluded from the document based on that auto-generated HTML documentation does not consider
        /// [Browsable(false)] or [EditorBrowsable(EditorBrowsableState.Never)] attributes and regarded this class as
        /// public API even with the [Obsolete] attribute.
        /// </remarks>
        [JsonConstructor]
        [Obsolete("Use the PortalInfo.AppInfo property.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PortalAppInfo() { }
        /// <summary>
        /// Gets the unique id of the application.
        /// </summary>
        /// <remarks>The unique identifier for the application registered with the portal.  Each application must
        /// have a unique value.</remarks>
        [DataMember(IsRequired = true, Name = "appId")]
        [JsonInclude]
        public string? AppId { get; internal set; }

        /// <summary>
        /// Gets an optional unique item id of the application.
        /// </summary>
        /// <remarks>An optional application item id.  Provides a way for applications to associate additional
        /// metadata common to a publicly shared item with information about privileges.</remarks>
        [DataMember(Name = "itemId")]
        [JsonInclude]
        public string? ItemId { get; internal set; }

        /// <summary>
        /// Gets the username that created the application entry on the portal.
        /// </summary>
        [DataMember(Name = "appOwner")]
        [JsonInclude]
        public string? AppOwner { get; internal set; }

        /// <summary>
        /// Gets the organization unique id the application entry is associated with.
        /// </summary>
        /// <remarks>All application settings are associated with an organization.  This is the id of the
        /// organization of the portal that the application entry exists for.</remarks>
        [DataMember(Name = "orgId")]
        [JsonInclude]
        public string? OrgId { get; internal set; }

        /// <summary>
        /// Gets the application title.
        /// </summary>
        [DataMember(Name = "appTitle")]
        [JsonInclude]
        public string? AppTitle { get; internal set; }

        /// <summary>
        /// Gets a list of strings that represent the permission names that the application
        /// can use when accessing the portal.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<PortalPrivilege>? Privileges { get; internal set; }

        /// <summary>
        /// Reads data when deserializing json data.  The only data element that needs to be
        /// converted is the privilege data.  The list of strings is deserialized directly
        /// by the json deserializer. This then sets the
        /// Privileges property based on the found string collection of privileges.
        /// </summary>
        void IJsonOnDeserialized.OnDeserialized()
        {
            // This runs after System.Text.Json has filled PrivilegesInternal. A missing
            // "privileges" array leaves Privileges null rather than empty. The list is
            // materialized once here, so later reads do not rebuild it.
            Privileges = PrivilegesInternal?.Select(ps => new PortalPrivilege(ps)).ToList();
        }

        /// <summary>
        /// Internal, raw form of the "privileges" JSON array. The public Privileges property is
        /// derived from it on deserialization and is itself excluded from JSON.
        /// </summary>
        [DataMember(Name = "privileges")]
        [JsonPropertyName("privileges")]
        [JsonInclude]
        internal string[]? PrivilegesInternal { get; set; }
    }
}
