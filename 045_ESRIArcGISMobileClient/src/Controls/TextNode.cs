/*
 * A Node with fixed text, no bitmap, and an arbitrary caller-owned Tag object.
 */
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    internal class TextNode : Node
    {
        private object m_tag;

        public TextNode(string text)
            : base(text, null)
        {
        }

        public object Tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }
    }
}
