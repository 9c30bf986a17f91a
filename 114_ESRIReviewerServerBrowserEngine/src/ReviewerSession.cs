/*
 * Represents a Reviewer session as an id, name, user and database version, built either from a
 * geodatabase row or from four values, with value equality over all four properties.
 * BrowserServiceModule.GetReviewerSessions uses the value constructor and passes the workspace's
 * version name instead of reading a version column from each row.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework.Engine;

namespace ESRI.ReviewerServer.Browser.Engine
{
    /// <summary>
    /// POCO for Reviewer Session.
    /// </summary>
    public class ReviewerSession : IReviewerSession
    {
        /// <summary>
        /// The ID of the Reviewer Session
        /// </summary>
        public int sessionId { get; private set; }

        /// <summary>
        /// The session name of the Reviewer Session
        /// </summary>
        public string sessionName { get; private set; }

        /// <summary>
        /// The user that consummed the Reviewer Session
        /// </summary>
        public string userName { get; private set; }

        /// <summary>
        /// The database version of the session.
        /// </summary>
        public string versionName { get; private set; }

        /// <summary>
        /// Initializes a new instance of the ReviewerSession class.
        /// </summary>
        /// <param name="sessionRow"></param>
        public ReviewerSession(IRow sessionRow)
        {
            // Each column is matched by its upper-cased name and unmatched columns are skipped. An
            // absent column leaves sessionId at 0 and the strings null, unlike
            // GetSessionProperties in BrowserServiceModule, which starts the id at -1.
            for (int i = 0; i < sessionRow.Fields.FieldCount; i++)
            {
                if (sessionRow.Fields.get_Field(i).Name.ToUpper() == "SESSIONID")
                {
                    sessionId = Convert.ToInt32(sessionRow.get_Value(i));
                }
                else if (sessionRow.Fields.get_Field(i).Name.ToUpper() == "SESSIONNAME")
                {
                    sessionName = Convert.ToString(sessionRow.get_Value(i));
                }
                else if (sessionRow.Fields.get_Field(i).Name.ToUpper() == "USERNAME")
                {
                    userName = Convert.ToString(sessionRow.get_Value(i));
                }
                else if (sessionRow.Fields.get_Field(i).Name.ToUpper() == "VERSIONNAME")
                {
                    versionName = Convert.ToString(sessionRow.get_Value(i));
                }
            }
        }

        internal ReviewerSession(int SessionId, string SessionName, string UserName, string VersionName)
        {
            sessionId = SessionId;
            sessionName = SessionName;
            userName = UserName;
            versionName = VersionName;
        }
        /// <summary>
        /// Two sessions are equal when the id and all three strings match; object.Equals counts two
        /// nulls as equal and compares strings by ordinal value.
        /// </summary>
        public bool Equals(ReviewerSession other)
        {
            if (other == null)
                return false;
            // Without an operator overload this is a reference comparison, a shortcut for the same
            // instance.
            if (this == other)
                return true;

            return other.sessionId == this.sessionId && object.Equals((object)other.sessionName, (object)this.sessionName) && object.Equals((object)other.userName, (object)this.userName) && object.Equals((object)other.versionName, (object)this.versionName);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (this == obj)
                return true;
            // The exact type check means an instance of a derived type never equals a
            // ReviewerSession.
            if (obj.GetType() != typeof(ReviewerSession))
                return false;
            return this.Equals((ReviewerSession)obj);
        }
        public override int GetHashCode()
        {
            // Folds the four values with multiply-by-397-then-XOR, using 0 for a null string, so
            // sessions equal under Equals get equal hashes. Id 2 with all strings null gives
            // ((2*397)*397)*397 = 125,141,546; larger values wrap on int overflow.
            return ((this.sessionId * 397 ^ (this.sessionName != null ? this.sessionName.GetHashCode() : 0)) * 397 ^ (this.userName != null ? this.userName.GetHashCode() : 0)) * 397 ^ (this.versionName != null ? this.versionName.GetHashCode() : 0);
        }
    }
}
