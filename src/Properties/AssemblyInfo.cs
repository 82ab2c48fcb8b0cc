using System.Runtime.CompilerServices;

// The tests reach the internal device API classes (SNMP query engine, service clients).
[assembly: InternalsVisibleTo("BrareTra.ObrefenEmbedded.Tests")]
