/*
 * Keeps one static ResourceManager, and constructing any instance, subclasses included, resets it
 * to null.
 */
using System.Resources;

namespace ESRI.ImageServer.RPDefGenerator
{
    public class ResMan
    {
        protected static ResourceManager myResourceManager;

        protected ResMan()
        {
            //do not construct
            myResourceManager = null;
        }

        static ResMan()
        {
        }
    }
}
