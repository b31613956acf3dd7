using Xunit;

// All tests share one UI thread and one database: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
