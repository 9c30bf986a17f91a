/*
 * Abstract base for check-box commands with the same shape as Button: OnClick and OnUpdate do
 * nothing by default, Enabled starts true, Checked starts false.
 */
namespace ESRI.ArcGISExplorer.Application
{
    public abstract class CheckBox
    {
        protected CheckBox()
        {
            Enabled = true;
        }

        public virtual void OnClick()
        { }

        public virtual void OnUpdate()
        { }
        
        public bool Enabled
        {
            get;
            set;
        }
        
        public bool Checked
        {
            get;
            set;
        }
    }
}
