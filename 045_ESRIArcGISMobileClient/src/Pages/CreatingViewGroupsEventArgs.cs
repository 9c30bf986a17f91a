/*
 * Carries the group list and the feature for the view-groups creation event; both are fixed at
 * construction and read-only afterwards.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>Event args used for Creating View Groups Event</summary>
    public class CreatingViewGroupsEventArgs : EventArgs
    {
       /// <summary>
       /// The list that was passed in is stored as it is, so callers share that same instance
       /// through Groups.
       /// </summary>
       private IList<Group> m_groups;
       private Feature m_feature;

        /// <summary>
       /// ctor
        /// </summary>       
       internal CreatingViewGroupsEventArgs(IList<Group> groups, Feature feature)
       {
           m_groups = groups;
           m_feature = feature;
       }
 
        /// <summary>Gets  Groups</summary>
       public IList<Group> Groups
       {
           get
           {
               return m_groups;
           }
       }

        /// <summary>Gets  Feature</summary>
       public Feature Feature
       {
           get
           {
               return m_feature;
           }
       }
    }
}
