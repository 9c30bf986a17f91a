// Stands in for Microsoft.Windows.Design.Features.FeatureProvider of the designer extensibility
// library, the base of designer features (adorners, context menus). The designer metadata imports
// this namespace without using a type from it; this declares the namespace.
namespace Microsoft.Windows.Design.Features
{
    public abstract class FeatureProvider
    {
    }
}
