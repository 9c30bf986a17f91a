using System.Runtime.CompilerServices;

// The tests play the desktop application and the engine, which reach the report writer through its internal classes.
[assembly: InternalsVisibleTo("050_ESRIArcGISReportWriter.Tests")]
