using System.Runtime.CompilerServices;

// The wizard's forms and helpers are internal; the test project drives them as the add-in does.
[assembly: InternalsVisibleTo("053_CaseUISchemaGenerationWizard.Tests")]
