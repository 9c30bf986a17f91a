/*
 * Resource ID holder classes whose static constructors call ResourceIdManager.UpdateIdValues on
 * first use, so ID values are updated before any member is read.
 */
namespace Esri.ArcGISRuntime
{
    /// <summary>Resource identifiers.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.3.3.31")]
    public class Resource
    {
        static Resource()
        {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

        public Resource()
        {
        }

        /// <summary>Attribute resources.</summary>
        public class Attribute
        {
            static Attribute()
            {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

            /// <summary>
            /// The private constructor prevents instances of Attribute.
            /// </summary>
            private Attribute()
            {
            }
        }
    }
}
