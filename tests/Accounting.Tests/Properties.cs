// The tests share one database and open forms: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
