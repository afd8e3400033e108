// Stands in for the SecureBlackbox SFTP component: the namespaces that the program imports but takes
// no type from. Each holds one empty placeholder type so that its using directive compiles.
namespace SBUtils { public static class NamespacePlaceholder { } }
namespace SecureBlackbox { public static class NamespacePlaceholder { } }
namespace SecureBlackbox.SFTPCommon { public static class NamespacePlaceholder { } }
namespace SecureBlackbox.SSHCommon { public static class NamespacePlaceholder { } }
