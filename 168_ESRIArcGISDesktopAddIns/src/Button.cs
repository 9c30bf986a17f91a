// Stand-in for the desktop application's add-in framework: the base of an add-in button. The host asks it to update
// its state (OnUpdate sets Enabled) and calls OnClick when the user clicks it.
namespace ESRI.ArcGIS.Desktop.AddIns
{
    public abstract class Button
    {
        private bool m_enabled = true;

        public bool Enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; }
        }

        protected virtual void OnClick()
        {
        }

        protected virtual void OnUpdate()
        {
        }
    }
}
