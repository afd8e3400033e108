// Stands in for the Fireball code editor library: the namespaces that the program imports but takes
// no type from. Each holds one empty placeholder type so that its using directive compiles.
namespace Fireball.CodeEditor { public static class NamespacePlaceholder { } }
namespace Fireball.CodeEditor.SyntaxFiles { public static class NamespacePlaceholder { } }
namespace Fireball.Drawing { public static class NamespacePlaceholder { } }
