using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("TelnoVik.Tests")]
