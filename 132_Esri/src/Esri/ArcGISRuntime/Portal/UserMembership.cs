using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
	/// <summary>
	/// Holds information about user's membership in the group.
	/// </summary>
	[DataContract]
	public sealed class UserMembership
	{
		internal UserMembership() { }

		[DataMember(Name = "username")]
		public string UserName { get; internal set; }

		[DataMember(Name = "memberType")]
		internal string MemberTypeInternal { get; set; }

		/// <summary>
		/// Gets the member type.
		/// </summary>
		/// <value>
		/// The member type.
		/// </value>
		public MemberType MemberType { get; internal set; }

		[DataMember(Name = "applications")]
		public int Applications { get; internal set; }

		/// <summary>
		/// The wire string is mapped to the enum after all members are read, so MemberType stays in
		/// step with the received text.
		/// </summary>
		[OnDeserialized]
// ReSharper disable UnusedParameter.Local
		internal void OnDeserialized(StreamingContext ctx)
// ReSharper restore UnusedParameter.Local
		{
			MemberType = EnumSerializer<MemberType>.Deserialize(MemberTypeInternal);
		}

		/// <summary>
		/// Writes the enum back to its string form so the serialized "memberType" matches
		/// MemberType.
		/// </summary>
		[OnSerializing]
// ReSharper disable UnusedParameter.Local
		internal void OnSerializing(StreamingContext ctx)
// ReSharper restore UnusedParameter.Local
		{
			MemberTypeInternal = EnumSerializer<MemberType>.Serialize(MemberType);
		}
	}
}
