// The add-in keeps one running instance (as the host loads it once): its tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
