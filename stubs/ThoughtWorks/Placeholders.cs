// Stands in for the ThoughtWorks QR code library: the namespaces that the program imports but takes
// no type from. Each holds one empty placeholder type so that its using directive compiles.
namespace ThoughtWorks.QRCode { public static class NamespacePlaceholder { } }
namespace ThoughtWorks.QRCode.Codec.Data { public static class NamespacePlaceholder { } }
namespace ThoughtWorks.QRCode.Codec.Util { public static class NamespacePlaceholder { } }
