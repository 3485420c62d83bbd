using Xunit;

// Tests share globalVarIGN's statics and the WinForms thread, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
