// The engine stand-in's player loop is one static host: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
