using System.Runtime.CompilerServices;

// The tests build the licence service on providers of their own (its internal constructor).
[assembly: InternalsVisibleTo("Maps.Licensing.Tests")]
