/*
 * Backs a confirmation dialog for deleting geodatabase versions, exposing a message, an OK-button
 * flag and a list of every descendant of the versions held in m_VersionInfos. Message and
 * OKEnabled raise PropertyChanged only when their value actually changes. ChildVersions walks each
 * version's child tree again on every read and formats one entry per descendant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GDBAdminUI.VersionManager;
using VersionInfo = ESRI.ArcGIS.GDBAdminUI.VersionManager.VersionInfo;
using System.ComponentModel;
using ESRI.ArcGIS.GeoDatabaseUI;
using System.Windows.Threading;
using System.Collections;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges.VersionManager
{
    public class VersionDeleteConfirmViewModel: INotifyPropertyChanged
    {
        private string _Message = string.Empty;
        /// <summary>
        /// Filled from inside the assembly; ChildVersions reads it, in list order, as the roots of
        /// its walk.
        /// </summary>
        internal List<VersionInfo> m_VersionInfos = new List<VersionInfo>();
        private bool _OKEnabled = false;
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                if (value != _Message)
                {
                    _Message = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Message"));
                }
            }
        }
        public IEnumerable<string> ChildVersions
        {
            get
            {
                List<string> AllDescendents = new List<string>();
                string template = Resources.CHILD_VERSION_LISTBOX_ITEM;
                HashSet<string> visitedNodes = new HashSet<string>();
                // Set to null first so the lambda can call itself through this variable; its bool
                // result is always true and never used.
                Func<string, VersionInfo, bool> Descend = null;
                Descend = (parentName, node) =>
                {
                    if (node.HasChildren)
                    {
                        foreach (VersionInfo child in node.Children)
                        {
                            // Visited names are shared across all roots, so a descendant reached
                            // under two listed versions appears once, credited to the first root.
                            if (!visitedNodes.Contains(child.Name))
                            {
                                visitedNodes.Add(child.Name);
                                // parentName stays the root's name through the whole recursion:
                                // with A over B over C, entries are formatted from (B, A) and (C,
                                // A).
                                AllDescendents.Add(string.Format(template, child.Name, parentName));
                                Descend(parentName, child);
                            }
                        }
                    }
                    return true;
                };
                foreach (VersionInfo parent in m_VersionInfos)
                {
                    Descend(parent.Name, parent);
                }
                return AllDescendents;
            }
        }

        public bool OKEnabled
        {
            get
            {
                return _OKEnabled;
            }
            set
            {
                if (value != _OKEnabled)
                {
                    _OKEnabled = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("OKEnabled"));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
