/*
 * Pairs a display string with an esriRelNotification value through two plain read-write
 * properties, with no checks or link between them.
 */
using ESRI.ArcGIS.Geodatabase;

namespace CaseUI.SchemaGenerationWizard {
	internal class ESRIRelNotificationType {
		string relNotificationDisplay;
		public string esriRelNotificationDisplay {
			get { return relNotificationDisplay; }
			set { relNotificationDisplay = value; }
		}
		esriRelNotification relNotificationValue;
		public esriRelNotification esriRelNotificationValue {
			get { return relNotificationValue; }
			set { relNotificationValue = value; }
		}
	}
}
