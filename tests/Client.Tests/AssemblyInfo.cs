using Xunit;

// The engine stand-in, the language and the managers are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
