using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FensaLio.ServiceDb.Tests")]
