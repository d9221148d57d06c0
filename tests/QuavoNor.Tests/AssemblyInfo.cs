// The tests share QuavoNor.db beside the program's assembly, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
