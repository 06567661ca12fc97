using Xunit;

// The program keeps its connection, language tables and current model in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
