// Stands in for the Priore TWAIN scanning library: the namespaces that the program imports but takes
// no type from. Each holds one empty placeholder type so that its using directive compiles.
namespace Priore.Twain { public static class NamespacePlaceholder { } }
namespace Priore.Framework.Twain { public static class NamespacePlaceholder { } }
