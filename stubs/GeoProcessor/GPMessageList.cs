// Stands in for the engine's message collection (GPMessages coclass, IGPMessages): an ordered list of
// messages; as a message itself it answers for its most severe entry.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    internal class GPMessageList : IGPMessages, IGPMessage
    {
        private readonly List<GPMessageItem> _items = new List<GPMessageItem>();

        internal IList<GPMessageItem> Items
        {
            get { return _items; }
        }

        internal esriGPMessageSeverity MaxSeverity
        {
            get
            {
                esriGPMessageSeverity max = esriGPMessageSeverity.esriGPMessageSeverityInformative;
                foreach (GPMessageItem item in _items)
                {
                    if (item.Severity > max)
                        max = item.Severity;
                }
                return max;
            }
        }

        public void Clear() { _items.Clear(); }

        public void Add(IGPMessage msg) { _items.Add(ToItem(msg)); }

        public void AddWarning(string Message) { _items.Add(new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityWarning, 0, Message)); }

        public void AddAbort(string Message) { _items.Add(new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityAbort, 0, Message)); }

        public void AddError(int ErrorCode, string Message) { _items.Add(new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityError, ErrorCode, Message)); }

        public void AddMessage(string Message) { _items.Add(new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityInformative, 0, Message)); }

        public void AddMessages(IGPMessages Messages)
        {
            GPMessageList other = Messages as GPMessageList;
            // Only another GPMessageList is accepted here, and its entries are then shared by
            // reference; the engine's own collection takes messages from any IGPMessages.
            if (other == null)
                throw new NotSupportedException("Only message collections made by this engine stand-in can be added.");
            _items.AddRange(other._items);
        }

        public void InitializeMessages(int nMessages)
        {
            _items.Clear();
            for (int i = 0; i < nMessages; i++)
                AddMessage("");
        }

        public void Replace(int Index, IGPMessage msg) { _items[Index] = ToItem(msg); }

        public void ReplaceError(int Index, int ErrorCode, string Message) { _items[Index] = new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityError, ErrorCode, Message); }

        public void ReplaceWarning(int Index, string Message) { _items[Index] = new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityWarning, 0, Message); }

        public void ReplaceAbort(int Index, string Message) { _items[Index] = new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityAbort, 0, Message); }

        public void ReplaceMessage(int Index, string Message) { _items[Index] = new GPMessageItem(esriGPMessageSeverity.esriGPMessageSeverityInformative, 0, Message); }

        public IGPMessage GetMessage(int Index) { return _items[Index]; }

        public int Count { get { return _items.Count; } }

        /// <summary>
        /// As a message, the collection's text is its entries' texts, one per line.
        /// </summary>
        string IGPMessage.Description
        {
            get { return string.Join(Environment.NewLine, _items.ConvertAll(item => item.Description)); }
            set { throw new NotSupportedException("The text of a message collection is made from its entries."); }
        }

        public bool IsInformational() { return MaxSeverity == esriGPMessageSeverity.esriGPMessageSeverityInformative; }
        public bool IsWarning() { return MaxSeverity == esriGPMessageSeverity.esriGPMessageSeverityWarning; }
        public bool IsError() { return MaxSeverity == esriGPMessageSeverity.esriGPMessageSeverityError; }
        public bool IsAbort() { return MaxSeverity == esriGPMessageSeverity.esriGPMessageSeverityAbort; }

        private static GPMessageItem ToItem(IGPMessage msg)
        {
            GPMessageItem item = msg as GPMessageItem;
            if (item != null)
                return item;
            esriGPMessageSeverity severity = msg.IsAbort() ? esriGPMessageSeverity.esriGPMessageSeverityAbort
                : msg.IsError() ? esriGPMessageSeverity.esriGPMessageSeverityError
                : msg.IsWarning() ? esriGPMessageSeverity.esriGPMessageSeverityWarning
                : esriGPMessageSeverity.esriGPMessageSeverityInformative;
            // A message of any other class keeps only its severity here: its text becomes empty
            // and its code 0. The engine's collection keeps the text it is given.
            return new GPMessageItem(severity, 0, "");
        }

        esriGPMessageSeverity IGPMessages.MaxSeverity { get { return MaxSeverity; } }
    }
}
