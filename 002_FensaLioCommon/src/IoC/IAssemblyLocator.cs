/*
 * Lets callers get an Assembly without depending on where it comes from.
 */
using System.Reflection;

namespace FensaLio.Common.IoC
{
    public interface IAssemblyLocator
    {
        Assembly GetAssembly();
    }
}
