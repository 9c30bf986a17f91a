#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Portal.Utils;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents a request to join a group
	/// </summary>
	[DataContract]
		public sealed class UserMembership
		{
			internal UserMembership() { }

			[DataMember(Name = "username")]
			public string UserName { get; internal set; }
			[DataMember(Name = "memberType")]
			internal string MemberTypeInternal { get; set; }
			[DataMember(Name = "applications")]
			public int Applications { get; internal set; }

#pragma warning disable 1591
			public MemberType MemberType { get; internal set; }
#pragma warning restore 1591

			[OnDeserialized]
			internal void OnDeserialized(StreamingContext ctx)
			{
				MemberType = EnumSerializer<MemberType>.Deserialize(MemberTypeInternal);
			}

			[OnSerializing]
			internal void OnSerializing(StreamingContext ctx)
			{
			  MemberTypeInternal = EnumSerializer<MemberType>.Serialize(MemberType);
			}
		}
}
