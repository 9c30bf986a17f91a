namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
	/// <summary>
	/// Specified the dataset mode of the Source
	/// Defined dataset mode:
	/// All-> All record in dataset
	/// Selection-> selected features and their related records from other tables
	/// DefinitionQuery-> All features and records specified in Query
	/// </summary>
	public enum DatasetModes
	{
		/// <summary>
		/// Values are implicitly 0, 1, 2; reordering changes what any stored or cast number means.
		/// </summary>
		All,
		Selection,
		DefinitionQuery
	}
}
