namespace QuickGraph.Serialization
{
    /// <summary>
    /// Serializer application settings
    /// </summary>
    public abstract class SerializerBase<TVertex, TEdge>
        where TEdge : IEdge<TVertex>
    {
        /// <summary>
        /// Defaults to true, so output starts with the XML declaration unless this is turned off.
        /// </summary>
        private bool emitDocumentDeclaration = true;

        protected SerializerBase()
        { }

        /// <summary>
        /// Emit the &lt;?xml ... declaration
        /// </summary>
        public bool EmitDocumentDeclaration
        {
            get { return this.emitDocumentDeclaration; }
            set { this.emitDocumentDeclaration = value; }
        }
    }
}
