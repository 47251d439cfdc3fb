// The tests (tests/DRANERIO.Tests) drive the program's own modules, which are internal.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DRANERIO.Tests")]
