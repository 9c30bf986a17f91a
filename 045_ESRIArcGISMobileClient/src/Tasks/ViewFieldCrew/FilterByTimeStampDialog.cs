/*
 * Lets the user pick a recent time window (any time, or the last 15 minutes up to 8 hours) from
 * one radio group and turns that choice into a filter expression on the project's crew-member
 * timestamp column. The group is rebuilt on every load and restores the choice saved at the last
 * right soft key click, or else the any-time entry. ComputeFilter and ClearFilter use
 * m_radioGroup, which is only created in CreateGroups during OnLoad, so the dialog must have
 * loaded before either is called.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using System.Collections.Generic;

using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    internal partial class FilterByTimeStampDialog : Dialog
    {
        public FilterByTimeStampDialog()
        {
            InitializeComponent();
            // These fonts replace whatever the designer resources applied to the group view.
            GroupView.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            GroupView.BoldFont = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            // Overrides the designer setting, which turns separators on.
            GroupView.ShowLineSeparators = false;

            SmallIcon = Utility.GetResourceIcon("ViewFieldCrew", IconSize.Small);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Groups are built before the base load runs, and again on every load.
            CreateGroups();
            base.OnLoad(e);
        }
        
        private void CreateGroups()
        {
            // Clearing first keeps a reload from adding a second radio group.
            GroupView.Groups.Clear();

            List<string> entries = new List<string>();

            entries.Add(Resources.AnyTime);
            entries.Add(Resources.Last15Minutes);
            entries.Add(Resources.Last30Minutes);
            entries.Add(Resources.LastHour);
            entries.Add(Resources.Last2Hours);
            entries.Add(Resources.Last4Hours);
            entries.Add(Resources.Last6Hours);
            entries.Add(Resources.Last8Hours);
                       

            m_radioGroup = new RadioGroup(Resources.CrewMembersThatReported, entries);
            GroupView.Groups.Add(m_radioGroup);

            // Select the first item in the group view.
            GroupView.SelectFirstItem();

            // m_lastSelected is only set by a right soft key click, so any other way of closing
            // keeps the earlier choice.
            if (!String.IsNullOrEmpty(m_lastSelected))
                m_radioGroup.CheckedItem = m_lastSelected;
            else
                m_radioGroup.CheckedItem = Resources.AnyTime;
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            m_lastSelected = m_radioGroup.CheckedItem;
            base.RightSoftKeyClick(sender, e);
        }

        public string ComputeFilter()
        {
            string crewMemberTimeStampColumnName = MobileApplication.Current.Project.CrewMemberTimeStampColumnName;
            if (String.IsNullOrEmpty(crewMemberTimeStampColumnName))
                return String.Empty;

            // Matching is by exact resource text, and an empty result means no filter, as with a
            // missing column name.
            if (m_radioGroup.CheckedItem == Resources.AnyTime)
                return String.Empty;

            IFormatProvider culture = Utility.EnglishUSCulture.DateTimeFormat;
            // If the checked item matches none of the entries below, this stays DateTime's default
            // value.
            DateTime timeSpan = new DateTime();
            
            if (m_radioGroup.CheckedItem == Resources.Last15Minutes)
            {
                // For example, at 10:20 local time this gives 10:05, so the filter keeps reports
                // stamped 10:05 or later.
                timeSpan = DateTime.Now.Subtract(new TimeSpan(0, 15, 0));                    
            }
            else if (m_radioGroup.CheckedItem == Resources.Last30Minutes)
            {
                timeSpan = DateTime.Now.Subtract(new TimeSpan(0, 30, 0));     
            }
            else if (m_radioGroup.CheckedItem == Resources.LastHour)
            {
                timeSpan = DateTime.Now.Subtract(new TimeSpan(1, 0, 0));
            }
            else if (m_radioGroup.CheckedItem == Resources.Last2Hours)
            {
                timeSpan = DateTime.Now.Subtract(new TimeSpan(2, 0, 0));
            }
            else if (m_radioGroup.CheckedItem == Resources.Last4Hours)
            {
                timeSpan = DateTime.Now.Subtract(new TimeSpan(4, 0, 0));
            }
            else if (m_radioGroup.CheckedItem == Resources.Last6Hours)
            {
                timeSpan = DateTime.Now.Subtract(new TimeSpan(6, 0, 0));
            }
            else if (m_radioGroup.CheckedItem == Resources.Last8Hours)
            {
                timeSpan = DateTime.Now.Subtract(new TimeSpan(8, 0, 0));
            }
               
            // The "s" pattern gives yyyy-MM-ddTHH:mm:ss in local time with no offset, fixed by the
            // US English format provider.
            string timestamp = timeSpan.ToString("s", culture);

            return String.Format("({0} >= '{1}')", crewMemberTimeStampColumnName, timestamp);
        }

        public void ClearFilter()
        {
            // Forgets the saved choice so the next load also starts at any time.
            m_lastSelected = null;
            m_radioGroup.CheckedItem = Resources.AnyTime;
        }
    }
}
