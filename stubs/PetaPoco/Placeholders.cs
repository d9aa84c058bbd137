// Stand-in for PetaPoco types that only 007's PetaPoco/PetaPocoInterfaces.cs names (nothing implements or
// calls them); they are empty so that file compiles.
namespace PetaPoco
{
    public interface IQuery { }

    public interface ITransactionAccessor { }

    public interface IMapper { }

    public interface IProvider { }

    public interface ITransaction { }

    public class Sql { }
}

namespace PetaPoco.Internal
{
    internal static class Placeholder { }
}
