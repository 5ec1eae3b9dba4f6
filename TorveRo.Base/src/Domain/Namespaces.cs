// Namespaces that files import but that hold no type.
namespace TorveRo.Base.Setup { }
namespace TorveRo.Base.Domain.Servers { }
