/*
 * Holds an ordered list of docking entries for toolbars and dockable windows, plus a command UID,
 * a name and a hide-others flag, and applies those entries to a running application in
 * DockObjects. The state is written and read both as a binary stream (Save/Load) and as XML
 * (Serialize/Deserialize). Each reader takes fields in the order its writer put them and replaces
 * the whole entry array. CompareTo orders instances by CommandName.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.PLTS.Framework.BaseClasses;

namespace ESRI.PLTS.Framework.Lib
{
	#region ICommandBarDockingManager Interface
	/// <summary>
	/// The class Guid here is the same value the constructor puts in m_guidCLSID, so the COM class
	/// id and the stored class id agree.
	/// </summary>
	[Guid("F9751B6F-79C2-47c2-A8AB-2997641A4EE1")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CommandBarDockingManager : XMLStorableObject, ICommandBarDockingManager, IComparable
	{
		private UID m_commandID;
		private string m_strCommandName;
		/// <summary>
		/// Entry order matters: DockObjects docks a reference entry relative to the toolbar docked
		/// just before it.
		/// </summary>
		private IDockingInfoArray m_arrayToolbarIDs;
		private bool m_bHideOthers;
		/// <summary>
		/// Written first by Save and Serialize; Load and Deserialize restore the other fields only
		/// when the value read is zero or more.
		/// </summary>
		private long m_lngVersion = 0;
		#region Constructors

		public CommandBarDockingManager()
		{
			m_commandID = new UIDClass();
			m_guidCLSID = new System.Guid("F9751B6F-79C2-47c2-A8AB-2997641A4EE1");
			m_arrayToolbarIDs = new DockingInfoArrayClass();
		}

		#endregion

		#region ICommandBarDockingManager Members
		public UID CommandID
		{
			get
			{
				return m_commandID;
			}
			set
			{
				m_commandID = value;
			}
		}

		public string CommandName
		{
			get
			{
				return m_strCommandName;
			}
			set
			{
				m_strCommandName = value;
			}
		}

		public bool HideAllOthers
		{
			get
			{
				return m_bHideOthers;
			}
			set
			{
				m_bHideOthers = value;
			}
		}

		/// <summary>
		/// Entries are taken in array order. Each UID is first looked up as a command bar; only
		/// when none is found is it tried as a dockable window. The toolbar with the fixed UID is
		/// docked at the top at the end, and again in the catch path, so that step also runs after
		/// an error stops the loop.
		/// </summary>
		public void DockObjects(ESRI.ArcGIS.Framework.IApplication ipApp)
		{
			try
			{
				//Hide All Others
				if(m_bHideOthers)
				{
					ipApp.Document.CommandBars.HideAllToolbars();
				}

				// A null array comes only from assigning null through ArrDockableObjects, because
				// the constructor and both readers always allocate one.
				if(m_arrayToolbarIDs == null)   //No Docking Info
				{
					//Dock Standard Toolbar at Top
					ESRI.ArcGIS.esriSystem.IUID uid0 = new UID();
					uid0.Value = "{1E739F59-E45F-11D1-9496-080009EEBECB}";
					ICommandBar icb1 = ipApp.Document.CommandBars.Find(uid0, false, false) as ICommandBar;
					icb1.Dock(esriDockFlags.esriDockTop);
					return;
				}

				// These track the last docked toolbar and its position. For example, with A (top,
				// not reference) then B (right, reference), A docks at the top with no sibling and
				// becomes ipFirstDockedItem. B is then docked at the top (ipBaseFlag) and next to
				// the right of A.
				ICommandBar ipFirstDockedItem = null;
					esriDockFlags ipBaseFlag = esriDockFlags.esriDockTop;
				for(int i=0 ; i < m_arrayToolbarIDs.Count ; i++)
				{
					esriDockFlags ipDockAt = m_arrayToolbarIDs.GetAt(i).DockingPosition;

					ESRI.ArcGIS.esriSystem.UID uid1 = new UID();
					uid1 = m_arrayToolbarIDs.GetAt(i).CmdBarName.ID;

					ESRI.ArcGIS.Framework.ICommandItem ipTlb = null;
					try
					{
						ipTlb = ipApp.Document.CommandBars.Find(uid1, false, false);
						
					}
					catch(Exception interp)
					{
						ExceptionHandler.HandleException("PLTS Command Bar Docking Manager Command Class", interp);
						// A failed lookup skips the entry entirely, including the dockable-window
						// fallback.
						continue;
					}

					if(ipTlb != null)
					{
						ICommandBar ipCommandBar = ipTlb as ICommandBar;

						try
						{
							//Docking it with sibling needs that the sibling should be created & docked.
							if(m_arrayToolbarIDs.GetAt(i).IsReference)
							{
								if(ipFirstDockedItem != null)
								{
									ipCommandBar.Dock(ipBaseFlag);
								}
							}
							else
							{
								// A non-reference entry starts a new group: with no sibling, the
								// Dock call below places the bar on its own.
								ipFirstDockedItem = null;
							}									

							//Dock ipTlb in the position ipDockAt relative to ipFirstDockedItem
							if(ipCommandBar!=null)
							{
								ipCommandBar.Dock(ipDockAt, ipFirstDockedItem);
								//Modifying values
								ipFirstDockedItem = ipCommandBar;
								ipBaseFlag = ipDockAt;
							}

							// Once a command item is found, the dockable-window lookup is skipped,
							// even if the cast to ICommandBar gave null.
							continue;
						}
						catch(Exception interp)
						{
							ExceptionHandler.HandleException("PLTS Command Bar Docking Manager Command Class", interp);
							continue;
						}
					}
					// If the application does not implement IDockableWindowManager, the null
					// dereference goes to the outer catch and ends the loop.
					IDockableWindow ipDockWindow = (ipApp as IDockableWindowManager).GetDockableWindow(uid1);
					if(ipDockWindow != null)
					{
						try
						{
							// Dockable windows use only the entry's position and leave
							// ipFirstDockedItem and ipBaseFlag unchanged.
							ipDockWindow.Dock(ipDockAt);
						}
						catch(Exception interp)
						{
							ExceptionHandler.HandleException("PLTS Command Bar Docking Manager Command Class", interp);
						}
					}
				}

				ESRI.ArcGIS.esriSystem.IUID uid3 = new UID();
				uid3.Value = "{1E739F59-E45F-11D1-9496-080009EEBECB}";
				ICommandBar icb3 = ipApp.Document.CommandBars.Find(uid3, false, false) as ICommandBar;
				icb3.Dock(esriDockFlags.esriDockTop);
			}
			catch(Exception interp)
			{
				// If this lookup or Dock call also throws, the exception leaves DockObjects.
				ExceptionHandler.HandleException("PLTS Command Bar Docking Manager Command Class", interp);
				ESRI.ArcGIS.esriSystem.IUID uid4 = new UID();
				uid4.Value = "{1E739F59-E45F-11D1-9496-080009EEBECB}";
				ICommandBar icb4 = ipApp.Document.CommandBars.Find(uid4, false, false) as ICommandBar;
				icb4.Dock(esriDockFlags.esriDockTop);
			}
		}

		/// <summary>
		/// The getter returns the stored array object itself, so a caller who changes it, or calls
		/// Clear, changes what DockObjects and Save use.
		/// </summary>
		public IDockingInfoArray ArrDockableObjects
		{
			set
			{
				if(m_arrayToolbarIDs != null)
				{
					m_arrayToolbarIDs = value;
				}
				else
				{
					m_arrayToolbarIDs = new DockingInfoArrayClass();
					m_arrayToolbarIDs = value;
				}
			}
			get
			{
				return m_arrayToolbarIDs;
			}
		}

		public void Clear()
		{
			m_arrayToolbarIDs.Clear();
		}

		#endregion

		#region IPersistStream Members

		/// <summary>
		/// Errors are reported and swallowed. Fields read before the failure keep their new values,
		/// and the rest keep their old ones.
		/// </summary>
		override public void Load(IStream pstm)
		{
			try
			{
				base.Load(pstm);
                long lngCount = m_oPersistStreamHelper.ReadInt64(pstm);

				if(lngCount >= 0)
				{
					m_lngVersion=lngCount;

					System.Guid guidTemp = (System.Guid)m_oPersistStreamHelper.ReadGuid(pstm);
					m_strCommandName = (string)m_oPersistStreamHelper.ReadString(pstm);
					m_bHideOthers = (bool)m_oPersistStreamHelper.ReadBoolean(pstm);
					int iCount1 = (int)m_oPersistStreamHelper.ReadInt32(pstm);
					m_arrayToolbarIDs = new DockingInfoArrayClass();
					for( int i=0; i<iCount1; i++)
					{
						IDockingInfo ipInfo = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IDockingInfo;
						m_arrayToolbarIDs.Add(ipInfo);
					}

					ESRI.ArcGIS.esriSystem.UID uidID = new UIDClass();
					// Guid.ToString() gives the form without braces, so braces are added to build
					// the UID string.
					uidID.Value = "{" + guidTemp.ToString() + "}";
					m_commandID = uidID;
				}
			}
			catch(Exception interp)
			{
				ExceptionHandler.HandleException("PLTS Command Bar Docking Manager Command Class", interp);
			}
		}

		/// <summary>
		/// Unlike Load, errors here are reported and then rethrown to the caller.
		/// </summary>
		override public void Save(IStream pstm, int fClearDirty)
		{
			try
			{
				base.Save(pstm, fClearDirty);

				uint dwBytes = 0;
				dwBytes += m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
				// Throws if the command UID value is not a GUID string; the catch below then
				// reports the error and passes it on to the caller.
				System.Guid guidTemp =  new System.Guid(m_commandID.Value.ToString());
				dwBytes += m_oPersistStreamHelper.SaveGuid(pstm, guidTemp);
				dwBytes += m_oPersistStreamHelper.SaveString(pstm, m_strCommandName);
				dwBytes += m_oPersistStreamHelper.SaveBoolean(pstm, m_bHideOthers);
				// The count goes before the entries so Load knows how many objects to read back.
				dwBytes += m_oPersistStreamHelper.SaveInt32(pstm, m_arrayToolbarIDs.Count);
				for(int i=0; i<m_arrayToolbarIDs.Count; i++)
				{
					dwBytes +=  m_oPersistStreamHelper.SaveObjectSafely(pstm, m_arrayToolbarIDs.GetAt(i) as ESRI.ArcGIS.esriSystem.IPersist);
				}
				// dwBytes is used only for this trace line.
				System.Diagnostics.Trace.WriteLine("Size of " + this.GetType().ToString() + " : " + dwBytes.ToString());
			}
			catch(Exception interp)
			{
				ExceptionHandler.HandleException("DockingInfo Class",interp);
				throw;
			}
		}

		#endregion

		#region IXMLSerialize Members

		override public void Serialize(IXMLSerializeData data)
		{
			try
			{
				data.AddInteger("VERSION", (int)m_lngVersion);

				// Keeps only the class name. For example,
				// "ESRI.PLTS.Framework.Lib.CommandBarDockingManager" becomes
				// "CommandBarDockingManager", and a name with no dot is used whole.
				int iIndex = this.GetType().ToString().LastIndexOf(".");
				data.TypeName = (iIndex == -1)?this.GetType().ToString():this.GetType().ToString().Substring(iIndex + 1);
				string URLFramework = "http://www.esri.com/schemas/ArcGIS/9.2";
				data.TypeNamespaceURI = URLFramework;


				data.AddObject("UID", m_commandID);
				data.AddString("COMMAND_NAME", m_strCommandName);
				data.AddBoolean("HIDE_ALL_OTHERS", m_bHideOthers);
				data.AddInteger("DOCKABLE_OBJECTS_COUNT", m_arrayToolbarIDs.Count);
				for(int i=0; i<m_arrayToolbarIDs.Count; i++)
				{
					object objInfo = m_arrayToolbarIDs.GetAt(i) as object;
					// Names are numbered from DOCKABLE_OBJECT_0 so Deserialize can find each one
					// by index using the stored count.
					data.AddObject("DOCKABLE_OBJECT_" + i, objInfo);
				}
			}
			catch(Exception interp)
			{
				ExceptionHandler.HandleException("PLTS Command Bar Docking Manager", interp);
			}
		}

		override public void Deserialize(IXMLSerializeData data)
		{
			try
			{
				// The version is only checked here and is not copied into m_lngVersion.
				long lngVersion = (data.GetInteger(data.Find("VERSION")));

				if(lngVersion >= 0)
				{
					string URLFramework = "http://www.esri.com/schemas/ArcGIS/9.2";
                    m_commandID = data.GetObject(data.Find("UID"), URLFramework, "UID") as ESRI.ArcGIS.esriSystem.UID;
					m_strCommandName = data.GetString(data.Find("COMMAND_NAME"));
					m_bHideOthers = data.GetBoolean(data.Find("HIDE_ALL_OTHERS"));
					int intCount = data.GetInteger(data.Find("DOCKABLE_OBJECTS_COUNT"));
					m_arrayToolbarIDs = new DockingInfoArrayClass();
					for(int i=0; i<intCount; i++)
					{
						m_arrayToolbarIDs.Add( data.GetObject(data.Find("DOCKABLE_OBJECT_" + i), URLFramework, "DockingInfo") as ESRI.Production.Desktop.IDockingInfo );
					}
				}
			}
			catch(Exception interp)
			{
				ExceptionHandler.HandleException("PLTS Command Bar Docking Manager", interp);
			}
		}

		#endregion

		#region IComparable Members

		public int CompareTo(object obj)
		{
			try
			{
				// This uses culture-sensitive string comparison. A null obj, an obj that is not an
				// ICommandBarDockingManager, or a null CommandName on this instance throws, and
				// the method then returns -1.
				return this.CommandName.CompareTo((obj as ICommandBarDockingManager).CommandName);
			}
			catch(System.Exception ex)
			{
				ExceptionHandler.HandleException("DockingInfo Class", ex);
				return -1;
			}
		}
		#endregion
	}
	#endregion
}
