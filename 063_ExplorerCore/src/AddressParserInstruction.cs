using System.Xml.Serialization;

namespace ExplorerCore
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	internal class AddressParserInstruction {
		private string[] stateNamesField;
		private string[] stateAbbrevsField;
		private string[] streetTypesField;
		private string[] streetPrefixField;
		private string[] streetSuffixField;
		private string[] postalCodeField;

		[System.Xml.Serialization.XmlArrayItemAttribute("state", IsNullable=false)]
		public string[] StateNames {
			get {
				return this.stateNamesField;
			}
			set {
				this.stateNamesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("stateAbbrev", IsNullable=false)]
		public string[] StateAbbrevs {
			get {
				return this.stateAbbrevsField;
			}
			set {
				this.stateAbbrevsField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("type", IsNullable=false)]
		public string[] StreetTypes {
			get {
				return this.streetTypesField;
			}
			set {
				this.streetTypesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("prefix", IsNullable=false)]
		public string[] StreetPrefix {
			get {
				return this.streetPrefixField;
			}
			set {
				this.streetPrefixField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("suffix", IsNullable=false)]
		public string[] StreetSuffix {
			get {
				return this.streetSuffixField;
			}
			set {
				this.streetSuffixField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("Zip", IsNullable=false)]
		public string[] PostalCode {
			get {
				return this.postalCodeField;
			}
			set {
				this.postalCodeField = value;
			}
		}
	}

}
