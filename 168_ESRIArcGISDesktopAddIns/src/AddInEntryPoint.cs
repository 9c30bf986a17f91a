// Stand-in for the desktop application's add-in framework, which is not in the tree: the host creates the add-in's
// start-up object, hands it its hook through Initialize and calls Shutdown when the add-in unloads.
namespace ESRI.ArcGIS.Desktop.AddIns
{
    public abstract class AddInEntryPoint
    {
        protected virtual bool Initialize(object hook)
        {
            return true;
        }

        protected virtual void Shutdown()
        {
        }
    }
}
