using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("FensaLio IsoMatch Simulator")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("FensaLio.IsoMatchSimulator.Tests")]
