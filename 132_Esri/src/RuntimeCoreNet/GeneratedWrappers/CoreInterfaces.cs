/*
 * Declares internal interfaces that each handle one event, plus a source for a feature form
 * definition. Each callback interface has a single void method. Most pass the new value, such as
 * discovered beacons, a scanner status, a snap state or edited text. The Bluetooth enable and
 * disable requests and the geometry editor change carry no arguments. An implementer handles only
 * the event its interface names.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_BeaconScanner_BeaconsDiscovered
    {
        void BeaconsDiscovered(CoreArray iBeaconInfos);
    }
    internal interface ICoreCallback_BeaconScanner_DisableBluetoothRequest
    {
        void DisableBluetoothRequest();
    }
    internal interface ICoreCallback_BeaconScanner_EnableBluetoothRequest
    {
        void EnableBluetoothRequest();
    }
    internal interface ICoreCallback_BeaconScanner_StatusChanged
    {
        void StatusChanged(CoreBeaconScannerStatus status);
    }
    internal interface ICoreCallback_FeatureForm_HasEditsChanged
    {
        void HasEditsChanged(bool hasEdits);
    }
    internal interface ICoreCallback_GeometryEditor_SnapChanged
    {
        void SnapChanged(CoreSnapChangedInfo snapChangedInfo);
    }
    internal interface ICoreCallback_MapView_GeometryEditorChanged
    {
        void GeometryEditorChanged();
    }
    internal interface ICoreCallback_MapView_GeometryEditorPerformSnapHaptic
    {
        /// <summary>
        /// Takes the CoreSnapState declared alongside, so a handler can tell an unsnapped state
        /// from snapping to a feature or to a geometry guide.
        /// </summary>
        void GeometryEditorPerformSnapHaptic(CoreSnapState snapState);
    }
    internal interface ICoreCallback_NMEALocationDataSource_SentenceReceived
    {
        void SentenceReceived(string sentence);
    }
    internal interface ICoreCallback_TextFormElement_TextChanged
    {
        void TextChanged(string text);
    }
    internal interface ICoreCallback_UtilityAssociationsFormElement_IsEditableChanged
    {
        void IsEditableChanged(bool isEditable);
    }
    internal interface ICoreFeatureFormSource
    {
        /// <summary>
        /// Get-only, so implementers expose the definition but this interface offers no way to
        /// replace it.
        /// </summary>
        CoreFeatureFormDefinition FeatureFormDefinition { get; }
    }
}
