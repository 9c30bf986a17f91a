/*
 * Wraps one database grantee as a row of a selection list. It copies the grantee's name and maps
 * its type to a display string from the resources. Roles and groups that need it get a keyword
 * prefix, which GrantName puts before the name. AddUser starts false; the view model reads it to
 * pick which grantees to add.
 */
using System.Windows;
using ESRI.ArcGIS.Geodatabase;
using System;
using ESRI.ArcGIS.DataSourcesGDB;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
    class NewUserModel
    {
        string _prefix;

        public bool AddUser { get; set; }
        public string Name { get; private set; }
        public string Type { get; private set; }
        /// <summary>
        /// Example: a role named EDITORS that needs a prefix gives "ROLE EDITORS". Users, public
        /// and unknown grantees keep a null prefix, so the bare name comes back.
        /// </summary>
        public string GrantName
        {
            get
            {
                return _prefix + Name;
            }
        }

        public NewUserModel(IGranteeInfo grantee)
        {
            AddUser = false;
            Name = grantee.Name;

            switch (grantee.Type)
            {
                case esriGranteeType.esriGTUser:
                    Type = Properties.Resources.GRANTEE_USER;
                    break;

                case esriGranteeType.esriGTRole:
                    Type = Properties.Resources.GRANTEE_ROLE;
                    if (grantee.RequiresPrefix) _prefix = "ROLE ";
                    break;

                case esriGranteeType.esriGTGroup:
                    Type = Properties.Resources.GRANTEE_GROUP;
                    if (grantee.RequiresPrefix) _prefix = "GROUP ";
                    break;

                case esriGranteeType.esriGTPublic:
                    Type = Properties.Resources.GRANTEE_PUBLIC;
                    break;

                case esriGranteeType.esriGTUnknown:
                    Type = "";
                    break;
            }
        }
    }
}
