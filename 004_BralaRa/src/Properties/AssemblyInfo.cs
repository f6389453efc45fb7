using System.Runtime.CompilerServices;

// The tests reach the internal Util classes (MoveDirectory).
[assembly: InternalsVisibleTo("SELREVIO.Tests")]
