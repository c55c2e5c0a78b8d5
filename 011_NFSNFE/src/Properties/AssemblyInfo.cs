using System.Runtime.CompilerServices;

// The classes of this mixed assembly are internal (its native half called them); the example
// program and the tests stand in for that caller.
[assembly: InternalsVisibleTo("NFSNFE.Example")]
[assembly: InternalsVisibleTo("NFSNFE.Tests")]
