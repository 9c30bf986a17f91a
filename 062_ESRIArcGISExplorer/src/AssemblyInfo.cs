using System.Runtime.CompilerServices;

// The application core reuses the object model's internal helpers (EncryptionHelper).
[assembly: InternalsVisibleTo("ExplorerCore")]
