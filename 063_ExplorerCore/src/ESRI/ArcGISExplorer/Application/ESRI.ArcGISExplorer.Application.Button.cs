/*
 * Abstract base for command buttons: subclasses override OnClick and OnUpdate, which do nothing by
 * default, and adjust Enabled, which starts true, and Checked.
 */
namespace ESRI.ArcGISExplorer.Application
{
    public abstract class Button
    {
        protected Button()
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
