/*
 * Supplies Assembly.GetEntryAssembly, the executable that started the process, through
 * IAssemblyLocator.
 */
using System.Reflection;

namespace FensaLio.Common.IoC
{
    internal class EntryAssemblyLocator : IAssemblyLocator
    {
        public Assembly GetAssembly()
        {
            return Assembly.GetEntryAssembly();
        }
    }
}
