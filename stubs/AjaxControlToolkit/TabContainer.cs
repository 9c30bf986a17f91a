// Stands in for the toolkit's tab container: a panel that shows one of its tab panels at a time, with a row of
// headers to switch between them.
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class TabContainer : WebControl, INamingContainer
    {
        private TabPanelCollection tabs;

        public TabContainer()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public TabPanelCollection Tabs
        {
            get
            {
                if (tabs == null)
                    tabs = new TabPanelCollection(this);
                return tabs;
            }
        }

        public int ActiveTabIndex
        {
            get { object o = ViewState["ActiveTabIndex"]; return o == null ? 0 : (int)o; }
            set { ViewState["ActiveTabIndex"] = value; }
        }

        /// <summary>
        /// Only server-side markup is written and no client behavior is registered, so clicking a
        /// header changes nothing in the browser, unlike the toolkit's container, whose client
        /// script switches the active tab.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ajax__tab_header");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            for (int i = 0; i < Tabs.Count; i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, Tabs[i].ClientID + "_tab");
                writer.AddAttribute(HtmlTextWriterAttribute.Class, i == ActiveTabIndex ? "ajax__tab_active" : "ajax__tab_inactive");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(Tabs[i].HeaderText ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (i != ActiveTabIndex)
                    Tabs[i].Style[HtmlTextWriterStyle.Display] = "none";
                Tabs[i].RenderControl(writer);
            }
        }
    }

    public class TabPanel : WebControl, INamingContainer
    {
        public TabPanel()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public string HeaderText
        {
            get { return ViewState["HeaderText"] as string; }
            set { ViewState["HeaderText"] = value; }
        }
    }

    /// <summary>The tab panels of a container; adding one adds it to the container's controls.</summary>
    public class TabPanelCollection : IEnumerable
    {
        private readonly TabContainer owner;
        private readonly ArrayList panels = new ArrayList();

        internal TabPanelCollection(TabContainer owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return panels.Count; }
        }

        public TabPanel this[int index]
        {
            get { return (TabPanel)panels[index]; }
        }

        public void Add(TabPanel panel)
        {
            panels.Add(panel);
            owner.Controls.Add(panel);
        }

        public IEnumerator GetEnumerator()
        {
            return panels.GetEnumerator();
        }
    }
}
