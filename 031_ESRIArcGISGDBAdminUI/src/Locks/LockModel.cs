/*
 * Holds one database lock, copied once from an IDatabaseLockInfo into plain properties for the
 * lock UI to bind to. Only the selection flag is a dependency property, so only it notifies
 * bindings when it changes.
 */
using System;
using System.Windows;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.Locks
{
	class LockModel : DependencyObject
	{
		public LockModel(IDatabaseLockInfo lockInfo)
		{
			// initialize this data model instance with info from IDatabaseLockInfo interface
			this.ObjectName = lockInfo.ObjectName;
			// The dataset type is read only for table locks, so for other lock types it stays
			// null.
			if (lockInfo.LockType == esriSdeLockType.esriSdeLockTable)
				this.DatasetType = lockInfo.DatasetType;
			this.LockType = lockInfo.LockType;
			this.LockOwner = lockInfo.LockOwner;
			this.LockMode = lockInfo.LockMode;
			// A lock with no time comes back as DBNull, and LockTime is then left null so the
			// DateTime cast is never attempted.
			if (lockInfo.LockTime.GetType() != typeof(System.DBNull))
				this.LockTime = (System.DateTime)lockInfo.LockTime;
			this.SessionID = lockInfo.SessionID;
			this.IsOwnLock = lockInfo.IsOwnLock;
		}

		public string ObjectName { get; set; }
		public esriDatasetType? DatasetType { get; set; }
		public esriSdeLockType LockType { get; set; }
		public string LockOwner { get; set; }
		public esriSdeLockMode LockMode { get; set; }
		public System.DateTime? LockTime { get; set; }
		public int SessionID { get; set; }
		public bool IsOwnLock { get; set; }

		public bool IsSelected
		{
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}

		public static readonly DependencyProperty IsSelectedProperty =
			DependencyProperty.Register("IsSelected", typeof(bool), typeof(LockModel), new UIPropertyMetadata(false));
	}
}
