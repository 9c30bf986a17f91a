using System;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.ArcGISServices;

/// <summary>
/// Information about a version of a <see cref="Esri.ArcGISRuntime.Data.ServiceFeatureTable"/>. A list of versions the user has access to can be obtained through <see cref="Esri.ArcGISRuntime.Data.ServiceFeatureTable.GetVersionsInfoAsync"/>.
/// </summary>
public sealed class ServiceVersionInfo
{
	/// <summary>
	/// Wrapped core object that every property reads through; it is set once in the constructor and
	/// never replaced.
	/// </summary>
	internal CoreServiceVersionInfo CoreServiceVersionInfo { get; }
	/// <summary>
	/// Each date or id is converted once and cached in an object slot, with a separate flag so that
	/// a cached null result still counts as initialized and is not recomputed.
	/// </summary>
	object _lazyCommonAncestorDate;
	bool _lazyCommonAncestorDateInitialized;
	object _lazyCreationDate;
	bool _lazyCreationDateInitialized;
	object _lazyEvaluationDate;
	bool _lazyEvaluationDateInitialized;
	object _lazyModifiedDate;
	bool _lazyModifiedDateInitialized;
	object _lazyReconcileDate;
	bool _lazyReconcileDateInitialized;
	object _lazyVersionId;
	bool _lazyVersionIdInitialized;
	/// <summary>
	/// Shared by every lazy property of this instance to guard the slot and flag pairs.
	/// </summary>
	readonly object _thisLock = new object();

	/// <summary>
	/// Private so that instances only come from CreateFromCore, which already wraps an existing
	/// core object.
	/// </summary>
	ServiceVersionInfo(CoreServiceVersionInfo info)
	{
		CoreServiceVersionInfo = info;
	}
	/// <summary>
	/// A non-null core object always gives a wrapper and null gives null, which lets callers skip a
	/// null check when their input is known to be non-null.
	/// </summary>
	[return: NotNullIfNotNull("info")]
	internal static ServiceVersionInfo? CreateFromCore(CoreServiceVersionInfo? info)
	{
		if (info != null)
		{
			return new ServiceVersionInfo(info);
		}
		return null;
	}

	/// <summary>
	/// Indicates whether the user is the owner of the version.
	/// </summary>
	public bool IsOwner
	{
		get => CoreServiceVersionInfo.IsOwner;
	}
	/// <summary>
	/// The access level the user has to the version.
	/// </summary>
	public VersionAccess Access
	{
		// Direct cast, so the managed and core enums must keep the same underlying values.
		get => (VersionAccess)CoreServiceVersionInfo.Access;
	}
	/// <summary>
	/// The date and time of the most recent common ancestor of this version and the default version.
	/// </summary>
	public System.DateTimeOffset? CommonAncestorDate
	{
		get => RuntimeLazy.Get(ref _lazyCommonAncestorDate, ref _lazyCommonAncestorDateInitialized, _thisLock, this.CoreServiceVersionInfo, (c) =>
		{
			var n = c.CommonAncestorDate;
			// A missing date from the core side becomes a null DateTimeOffset instead of a default
			// date.
			if (n == null)
			{
				return default(System.DateTimeOffset?);
			}
			return n.ToDateTimeOffset();
		});
	}
	/// <summary>
	/// The date and time the version was created.
	/// </summary>
	public System.DateTimeOffset? CreationDate
	{
		get => RuntimeLazy.Get(ref _lazyCreationDate, ref _lazyCreationDateInitialized, _thisLock, this.CoreServiceVersionInfo, (c) =>
		{
			var n = c.CreationDate;
			if (n == null)
			{
				return default(System.DateTimeOffset?);
			}
			return n.ToDateTimeOffset();
		});
	}
	/// <summary>
	/// The optional description of the version.
	/// </summary>
	public string Description
	{
		get => CoreServiceVersionInfo.Description;
	}
	/// <summary>
	/// The date and time the version was last evaluated.
	/// </summary>
	public System.DateTimeOffset? EvaluationDate
	{
		get => RuntimeLazy.Get(ref _lazyEvaluationDate, ref _lazyEvaluationDateInitialized, _thisLock, this.CoreServiceVersionInfo, (c) =>
		{
			var n = c.EvaluationDate;
			if (n == null)
			{
				return default(System.DateTimeOffset?);
			}
			return n.ToDateTimeOffset();
		});
	}
	/// <summary>
	/// The date and time the version was last modified.
	/// </summary>
	public System.DateTimeOffset? ModifiedDate
	{
		get => RuntimeLazy.Get(ref _lazyModifiedDate, ref _lazyModifiedDateInitialized, _thisLock, this.CoreServiceVersionInfo, (c) =>
		{
			var n = c.ModifiedDate;
			if (n == null)
			{
				return default(System.DateTimeOffset?);
			}
			return n.ToDateTimeOffset();
		});
	}
	/// <summary>
	/// The name of the version including the owner name. For example, <c>Owner.VersionName</c>.
	/// </summary>
	public string Name
	{
		get => CoreServiceVersionInfo.Name;
	}
	/// <summary>
	/// The date and time of the last reconcile.
	/// </summary>
	public System.DateTimeOffset? ReconcileDate
	{
		// Unlike the other five dates, there is no common ancestor, so this one can be null for
		// versions that were never reconciled.
		get => RuntimeLazy.Get(ref _lazyReconcileDate, ref _lazyReconcileDateInitialized, _thisLock, this.CoreServiceVersionInfo, (c) =>
		{
			var n = c.ReconcileDate;
			if (n == null)
			{
				return default(System.DateTimeOffset?);
			}
			return n.ToDateTimeOffset();
		});
	}
	/// <summary>
	/// The version's globally unique identifier.
	/// </summary>
	public System.Guid? VersionId
	{
		get => RuntimeLazy.Get(ref _lazyVersionId, ref _lazyVersionIdInitialized, _thisLock, this.CoreServiceVersionInfo, (c) =>
		{
			var n = c.VersionId;
			// A missing id yields null rather than Guid.Empty.
			if (n == null)
			{
				return default(System.Guid?);
			}
			return n.ToGuid();
		});
	}
	#region Extra User Code
	#endregion
}
