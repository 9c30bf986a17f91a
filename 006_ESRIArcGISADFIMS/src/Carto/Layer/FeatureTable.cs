/*
 * A DataTable of query results that also carries the source layer, the envelope around all results
 * and a flag for more results than were returned. Binary serialization stores these three extras
 * under the keys envelope, hasMore and layer, beside the base table data. XML serialization writes
 * the table with its schema followed by three trailing elements, which ReadXml expects back in the
 * same order.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	[Serializable()]
	public class  FeatureTable : System.Data.DataTable, ISerializable, IXmlSerializable
	{
		private Geometry.Envelope globalEnvelope;
		private bool hasMore;
		private Layer fromLayer = null;

		public FeatureTable()
		{
			
		}

		internal FeatureTable(FeatureLayer fromLayer,Geometry.Envelope globalEnvelope, bool hasMore)
		{
			this.fromLayer = fromLayer;
			if(fromLayer != null)
			this.TableName = String.Format( "{0}", fromLayer.Name);
			this.globalEnvelope = globalEnvelope;
			this.hasMore = hasMore;
			this.RemotingFormat = SerializationFormat.Binary;
		}
		
		internal FeatureTable(FeatureLayer fromLayer)
		{
			this.fromLayer = fromLayer;
			if(fromLayer != null)
			this.TableName = String.Format( "{0}", fromLayer.Name);
			this.RemotingFormat = SerializationFormat.Binary;
		}
		
		protected FeatureTable(SerializationInfo info, StreamingContext context): base(info,context)
		{
			this.RemotingFormat = SerializationFormat.Binary;
			// These keys must match the ones written in GetObjectData.
			globalEnvelope = (Geometry.Envelope) info.GetValue( "envelope", typeof(Geometry.Envelope));
			hasMore = (bool) info.GetValue( "hasMore", typeof(bool));
			fromLayer = (Layer) info.GetValue( "layer", typeof(Layer));
		}

		#region Internal Methods
		internal void setGloblEnvelope(Geometry.Envelope globalEnvelope)
		{
			this.globalEnvelope = globalEnvelope;
		}

		internal void setHasMore(bool hasMore)
		{
			this.hasMore = hasMore;
		}
		#endregion

		public Layer FromLayer
		{
			get{return fromLayer;}
		}

		public Geometry.Envelope GlobalEnvelope
		{
			get{return globalEnvelope;}
		}
		
		public bool HasMore
		{
			get{return hasMore;}
		}

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, SerializationFormatter=true)]
		public override void GetObjectData( SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);

			info.AddValue( "envelope", globalEnvelope);
			info.AddValue( "hasMore", hasMore);
			info.AddValue( "layer", fromLayer);
		}

		//IXmlSerializable
		public void ReadXml(System.Xml.XmlReader reader)
		{
			// Steps past the wrapper element's start so the base reader sees the table and its
			// schema.
			reader.Read();
			reader.MoveToContent();

			base.ReadXml(reader);
			this.AcceptChanges();
			// Maps the placeholder name set by WriteXml back to an empty name.
			if(this.TableName == "06307EF3-21CE-40b7-A161-83BFEBC340C9")
				this.TableName = "";
			String value;

			reader.MoveToContent();
			// Each trailing element is optional and is checked by name in write order. A missing
			// or empty one keeps the current value.
			if(reader.Name.Equals( "FeatureTableHasMore"))
			{
				value = reader.ReadElementContentAsString();
				if(!String.IsNullOrEmpty(value))
					hasMore = value.ToLower().Equals( "true");
			}

			reader.MoveToContent();
			if(reader.Name.Equals( "FeatureTableEnvelope"))
			{
				value = reader.ReadElementContentAsString();
				if(!String.IsNullOrEmpty(value))
					globalEnvelope = Utility.DeserializeXml( value, typeof(Geometry.Envelope)) as Geometry.Envelope;
			}

			reader.MoveToContent();	      
			if(reader.Name.Equals( "FeatureTableLayer"))
			{
				value = reader.ReadElementContentAsString();
				if(!String.IsNullOrEmpty(value))
					fromLayer = Utility.DeserializeXml( value, typeof(FeatureLayer)) as FeatureLayer;
			}

			this.AcceptChanges();
			// Consumes the wrapper's end element.
			reader.Read();
		}
      
		public void WriteXml(System.Xml.XmlWriter writer)
		{
			// An unnamed table gets a fixed placeholder name while the base writer runs and is
			// renamed to empty afterwards. ReadXml undoes the same name.
			if (this.TableName == null || this.TableName == "")
				this.TableName = "06307EF3-21CE-40b7-A161-83BFEBC340C9";
			base.WriteXml(writer,  System.Data.XmlWriteMode.WriteSchema);
			if(this.TableName == "06307EF3-21CE-40b7-A161-83BFEBC340C9")
				this.TableName = "";

			writer.WriteStartElement( "FeatureTableHasMore");
			writer.WriteString(hasMore.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement( "FeatureTableEnvelope");
			// Envelope and layer are stored as XML text from Utility.SerializeXml. ReadXml reads
			// the layer back as a FeatureLayer.
			writer.WriteString( Utility.SerializeXml( globalEnvelope));
			writer.WriteEndElement();
			
			writer.WriteStartElement( "FeatureTableLayer");
			writer.WriteString( Utility.SerializeXml( fromLayer));
			writer.WriteEndElement();
		}
	}
}
