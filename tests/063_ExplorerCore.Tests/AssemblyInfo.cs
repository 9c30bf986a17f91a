using Xunit;

// The tests share the process-wide settings file and application core, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
