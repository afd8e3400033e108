// Stands in for the Argotic syndication framework: the namespace that the program imports but takes
// no type from holds one empty placeholder type so that its using directive compiles.
namespace Argotic.Extensibility { public static class NamespacePlaceholder { } }
