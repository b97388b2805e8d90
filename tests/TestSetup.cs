using Xunit;

// Tests share process-wide state (AppDomain data, the per-user folder): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
