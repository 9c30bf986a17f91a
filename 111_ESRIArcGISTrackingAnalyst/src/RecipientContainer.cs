// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Through the CoClass attribute, new RecipientContainer() creates a RecipientContainerClass.
    /// Callers reach it only through members inherited from IRecipientContainer.
    /// </summary>
    [ComImport, Guid("38A00BF2-3942-4561-A5BD-55E856E1BEF0"), CoClass(typeof(RecipientContainerClass))]
    public interface RecipientContainer : IRecipientContainer
    {
    }
}
