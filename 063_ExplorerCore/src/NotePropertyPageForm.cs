using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a note or text note.
    /// </summary>
    internal class NotePropertyPageForm : Globalization.Form
    {
        public NotePropertyPageForm(Note note)
        {
        }

        public NotePropertyPageForm(TextNote textNote)
        {
        }
    }
}
