namespace Esri.ArcGISRuntime.Portal
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using Utils;

  /// <summary>
  /// The Group resource members represents the group's owner, admin and user members. 
  /// Only members with at least read access to the group are available. 
  /// The owner and administrator of the group can access all public and private content.
  /// </summary>
  [DataContract]
  public sealed class ArcGISPortalGroupUsers
  {
    /// <summary>
    /// Instances come from deserialization inside the library, and the owning group is attached
    /// after the request.
    /// </summary>
    internal ArcGISPortalGroupUsers()
    {
    }

    /// <summary>
    /// The Group membership represents the group's owner, admin and user members.
    /// </summary>
    public ArcGISPortalGroup ArcGISPortalGroup { get; internal set; }

    /// <summary>
    /// The name of the current owner of the group
    /// </summary>
    [DataMember(Name = "owner")]
    public String Owner { get; internal set; }

    /// <summary>
    /// A list of the current administrators of the group
    /// </summary>
    [DataMember(Name = "admins")]
    public IEnumerable<String> Admins { get; internal set; }

    /// <summary>
    /// A list of the users (not group owners or admins) in the group.
    /// </summary>
    [DataMember(Name = "users")]
    public IEnumerable<String> Users { get; internal set; }
  }
}
