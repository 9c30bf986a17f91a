/*
 * Forwards definition expression change notifications from COM to a single delegate and drops each
 * call while that delegate is null. The internal constructor clears both the delegate and the
 * cookie.
 */
namespace ESRI.ArcGIS.Carto
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class IDefinitionExpressionEvents_SinkHelper : IDefinitionExpressionEvents
    {
        public void DefinitionExpressionChanged(object A_1)
        {
            if (this.m_DefinitionExpressionChangedDelegate != null)
            {
                this.m_DefinitionExpressionChangedDelegate(A_1);
            }
        }

        internal IDefinitionExpressionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DefinitionExpressionChangedDelegate = null;
        }
    }
}
