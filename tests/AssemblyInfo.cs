// The library keeps process-wide singletons (logs, monitors) and Windows Forms state: run the
// test classes one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
