/*
 * Stores a control's properties in one of three places: the ASP.NET session, the control's view
 * state, or a private Hashtable. The session is used once a session, a page ID and a control ID
 * are all available. Session keys are built as PageID + ControlID + "_" + property name, so each
 * control on each page gets its own slots. GetProperty moves a value into the session the first
 * time it is read while the session is available, and removes it from view state or the Hashtable.
 * MoveStateToSession drives that same migration for every key at once.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    public class StateManager
    {
        /// <summary>
        /// Fields marked NonSerialized hold per-request objects. Those objects are looked up again
        /// through Context and Session when needed.
        /// </summary>
        [NonSerialized]
        private System.Web.UI.WebControls.WebControl m_control;
        [NonSerialized]
        private StateBag m_viewState;
        [NonSerialized]
        private HttpSessionState m_session;
        /// <summary>
        /// Holds the page part of the session key prefix. It is resolved lazily by PageID unless
        /// the first constructor supplies it.
        /// </summary>
        private string m_pageID;   
        /// <summary>
        /// ControlID returns null until this is true. The control-based constructor sets it only
        /// when the control's Init event fires.
        /// </summary>
        private bool m_ControlHasInitialized = false;
        private string m_controlID;
        /// <summary>
        /// Fallback store, used when no view state was supplied. It can be null when a view state
        /// is present.
        /// </summary>
        private System.Collections.Hashtable m_hashTable;
        [NonSerialized]
        private System.Web.HttpContext m_context;
        // we need to store the items that were passed to ViewState by a given control, since it could have looped through old values,
        // while setting properties, pulling them from ViewState for some of the properties and from hashTable for others, once in session.
        private List<string> viewStateProps = new List<string>();
        /// <summary>
        /// Standalone form with no control: IDs are given up front and it counts as initialized
        /// immediately.
        /// </summary>
        public StateManager(string controlID, string pageID)
        {
            m_controlID = controlID;
            m_pageID = pageID;
            m_viewState = null;
            m_hashTable = new System.Collections.Hashtable();
            m_context = System.Web.HttpContext.Current;
            if (m_context != null)
                m_session = m_context.Session;

            m_ControlHasInitialized = true;
        }

        /// <summary>
        /// Keeps the control and subscribes to its Init event, so ControlID stays null until Init.
        /// A Hashtable is created only when viewState is null.
        /// </summary>
        public StateManager(System.Web.UI.WebControls.WebControl control, StateBag viewState)
        {
            if (control == null)
                throw new ArgumentNullException(ResourceUtility.GetStringResource("StateManagerExceptionControl"));

            m_control = control;                    
            m_context = System.Web.HttpContext.Current;
            if (m_context != null)
                m_session = m_context.Session;
            
            m_viewState = viewState;

            if( m_viewState == null)
                m_hashTable = new System.Collections.Hashtable();

            m_control.Init += new EventHandler(m_control_Init);            
        }

        private void m_control_Init(object sender, EventArgs e)
        {
            m_ControlHasInitialized = true;
        }

        private StateBag ViewState
        {
            get {return m_viewState;}
        }
        
        public HttpContext Context
        {
            get
            {
                if (m_context == null)
                    m_context = System.Web.HttpContext.Current;

                return m_context;
            }
        }

        /// <summary>
        /// Refreshes the cached session when it was null, for example when the object was built
        /// outside a request.
        /// </summary>
        public HttpSessionState Session
        {
            get
            {
                if (m_session == null && System.Web.HttpContext.Current != null)
                {
                    m_context = System.Web.HttpContext.Current;
                    m_session = m_context.Session;
                }

                return m_session; 
            }
        }

        /// <summary>
        /// Falls back to the control's UniqueID once initialized, so this form gets its ID only
        /// after Init.
        /// </summary>
        public string ControlID
        {
            get
            {
                if (!m_ControlHasInitialized)
                    return null;

                if (string.IsNullOrEmpty(m_controlID))
                    m_controlID = m_control.UniqueID;

                return m_controlID;
            }
        }

        /// <summary>
        /// Strips the query string. For example, "/app/Map.aspx?x=1" becomes "/app/Map.aspx". A '?'
        /// at index 0 is left in place.
        /// </summary>
        private string GetSessionUniqueNamePerPage(string url)
        {
            if (url == null)
                throw new ArgumentNullException(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("WebUtilityExceptionUrl"), 
                    ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("WebUtilityExceptionUrlCannotBeNull"));

            int indexOfQuestionMark = url.IndexOf("?");
            if (indexOfQuestionMark > 0)
                url = url.Substring(0, indexOfQuestionMark);

            return url;
        } 

        /// <summary>
        /// Derived from the request's CurrentExecutionFilePath only when ControlID, context,
        /// request and session all exist. It returns "" rather than null, so callers can test
        /// Length.
        /// </summary>
        public string PageID
        {
            get
            {
                if (string.IsNullOrEmpty(m_pageID) && !string.IsNullOrEmpty(this.ControlID) &&
                    this.Context != null && this.Context.Request != null && this.Session != null)
                {
                     m_pageID = this.GetSessionUniqueNamePerPage(this.Context.Request.CurrentExecutionFilePath);
                }

                return m_pageID ?? "";
            }
        }

        /// <summary>
        /// Session key example: PageID "/app/Map.aspx", ControlID "Map1" and property "columns"
        /// give "/app/Map.aspxMap1_columns".
        /// </summary>
        public object GetProperty(string property)
        {
            object obj = null;
            
            if (this.Session != null && PageID.Length > 0 && !string.IsNullOrEmpty(this.ControlID))
            {
                obj = Session[string.Format("{0}{1}_{2}", PageID, this.ControlID, property)];

                // let's figure out where the property is: in HttpSession, perhaps for the first time, 
                // or in viewstate/hashtable, because it hasn't been used yet.
                if (obj == null)
                {                    
                    // With view state present, a value is taken only if SetProperty recorded it in
                    // viewStateProps. Any stale Hashtable entry for the name is dropped either
                    // way.
                    if (m_viewState != null)
                    {
                        // this means it could be in viewstate instead.
                        // two scenarios: 1) viewstate is enabled - a call to PageRequestInit has not been made yet,
                        // 2) it has been made, and we are bailing out on accessing properties/viewstate for dynamic controls.
                        if (viewStateProps.Contains(property))
                        {
                            obj = m_viewState[property];

                            // move it to session state, and remove it from viewstate
                            Session[string.Format("{0}{1}_{2}", PageID, this.ControlID, property)] = obj;
                            m_viewState.Remove(property);
                            viewStateProps.Remove(property);
                        }
                        // let's also remove any value left in the Hashtable for the property.
                        if (m_hashTable != null && m_hashTable.ContainsKey(property))
                        {
                            m_hashTable.Remove(property);
                        }
                    }
                    else
                    {
                        // The Hashtable value is copied to the session even if it is null, then
                        // removed locally.
                        obj = m_hashTable[property];

                        // move it to session state
                        Session[string.Format("{0}{1}_{2}", PageID, this.ControlID, property)] = obj;
                        m_hashTable.Remove(property);
                    }
                }
            }
            else if (m_viewState != null)
            {
                // Without a usable session, the value is read straight from view state, or from
                // the Hashtable when there is no view state.
                obj = m_viewState[property];
            }
            else
            {
                obj = m_hashTable[property];
            }

            return obj;
        }

        /// <summary>
        /// Mirrors GetProperty's choice of store. A session write clears any view state or
        /// Hashtable copy, so a later read cannot find an older value there.
        /// </summary>
        public void SetProperty(string property, object val)
        {
            if (this.Session != null && PageID.Length > 0 && !string.IsNullOrEmpty(this.ControlID))
            {
                Session[string.Format("{0}{1}_{2}", PageID, this.ControlID, property)] = val;
                if (viewStateProps.Remove(property))
                    m_viewState.Remove(property);
                if (m_hashTable != null)
                    m_hashTable.Remove(property);
            }
            else if (m_viewState != null)
            {
                m_viewState[property] = val;
                // Recording the name lets GetProperty later move this value to the session.
                viewStateProps.Add(property);
            }
            else
            {
                m_hashTable[property] = val;
            }
        }

        /// <summary>
        /// True only when a control was supplied and it has been added to a page.
        /// </summary>
        public bool IsOnPage
        {
            get 
            {
                if (m_control == null)
                    return false;

                return !(m_control.Page == null); 
            }
        }

        /// <summary>
        /// Unlike SetProperty, Add, Remove and Get use the caller's key as is, without the page and
        /// control prefix. They do nothing, or return null, when there is no session.
        /// </summary>
        public void Add(string key, object val)
        {
            if (IsSessionStateEnabled)
                    Session[key] = val;
        }

        public void Remove(string key)
        {
            if (IsSessionStateEnabled)
                Session.Remove(key);
        }

        /// <summary>
        /// When recursive, it first clears child controls that are WebControl or CompositeControl
        /// through their own StateManager. It then clears this control's prefixed keys.
        /// </summary>
        public void RemoveAllSessionState(bool recursive)
        {
            if (IsSessionStateEnabled)
            {
                if (recursive && m_control != null)
                {
                    foreach (Control ctl in m_control.Controls)
                    {
                        WebControl wCtl = ctl as WebControl;
                        if (wCtl != null)
                            wCtl.StateManager.RemoveAllSessionState(true);
                        else
                        {
                            CompositeControl cCtl = ctl as CompositeControl;
                            if (cCtl != null)
                                cCtl.StateManager.RemoveAllSessionState(true);
                        }
                    }
                }

                RemoveFromSession();
            }
        }

        /// <summary>
        /// The loop runs from the last index down so that RemoveAt does not shift entries that have
        /// not been checked yet. Only keys starting with PageID + ControlID + "_" are removed.
        /// </summary>
        private void RemoveFromSession()
        {
            // remove it the hard way

            string check = string.Format("{0}{1}_", PageID, ControlID);
            int cnt = Session.Count;
            for (int i = cnt - 1; i >= 0; i--)
            {
                if (Session.Keys[i].StartsWith(check))
                    Session.RemoveAt(i);
            }
        }

        public object Get(string key)
        {
            if (IsSessionStateEnabled)
                return Session[key];

            return null;
        }

        public bool IsSessionStateEnabled
        {
            get { return Session != null; }
        }

        /// <summary>
        /// Moves everything to session state 
        /// </summary>
        internal void MoveStateToSession()
        {
            // Reads the fields directly, so nothing happens until both IDs have been set. Keys
            // from the Hashtable and view state are copied into one array, and GetProperty is
            // called on each to trigger its move into the session.
            if (!string.IsNullOrEmpty(m_pageID) && !string.IsNullOrEmpty(m_controlID))
            {
                if (m_hashTable == null && m_viewState == null)
                    return;

                int length = 0;
                length += m_hashTable != null ? m_hashTable.Count : 0;
                length += m_viewState != null ? m_viewState.Count : 0;

                string[] keys = new string[length];
                int index = 0;
                if (m_hashTable != null)
                {
                    m_hashTable.Keys.CopyTo(keys, index);
                    index = m_hashTable.Count;
                }

                if (m_viewState != null)
                    m_viewState.Keys.CopyTo(keys, index);

                string k = string.Empty;
                foreach (string t in keys)
                {
                    GetProperty(t);
                    k += " ";
                    k += t;
                }
            }
        }
    }
}
