// Written from its callers: the rest of the definition layer property page (ISDefPropertyPage.cs holds
// the other half): the layer SetObjects found.
using System;

namespace ESRI.ImageServer.ServiceEditorApp
{
    public partial class ISDefPropertyPage
    {
        private ISDefLayer m_EISLayer;
    }
}
