namespace ESRI.ArcGIS.Client.Bing.ImageryService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchPoint", Namespace="http://dev.virtualearth.net/webservices/v1/search")]

    public partial class SearchPoint : ESRI.ArcGIS.Client.Bing.ImageryService.ShapeBase {
        
        private ESRI.ArcGIS.Client.Bing.ImageryService.Location PointField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ESRI.ArcGIS.Client.Bing.ImageryService.Location Point {
            get {
                return this.PointField;
            }
            set {
                if ((object.ReferenceEquals(this.PointField, value) != true)) {
                    this.PointField = value;
                    this.RaisePropertyChanged("Point");
                }
            }
        }
    }
}
