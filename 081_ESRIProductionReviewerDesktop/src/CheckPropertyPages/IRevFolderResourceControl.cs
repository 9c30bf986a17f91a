namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    public interface IRevFolderResourceControl : IRevResourceControl
    {
        /// <summary>
        /// SelectedFolderPath is read-only; it is the folder the user chose.
        /// </summary>
        string FolderTitle { get; set; }
        string SelectedFolderPath { get; }
    }
}
