/*
 * Stores a raster item generator; the setter accepts any value, null included, and always returns
 * true.
 */
using ESRI.ImageServer.ServiceCore;

namespace ESRI.ImageServer.RPDefGenerator
{
    public class ValidatorRasterItemProvider
    {
        private IRasterItemGenerator mRasterItemGenerator;

        public bool SetRasterItemGenerator(IRasterItemGenerator rig)
        {
            mRasterItemGenerator = rig;

            return true;
        }
    }
}
