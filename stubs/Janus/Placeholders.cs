// Stands in for the Janus WinForms suite: the namespaces that the program imports but takes no
// type from. Each holds one empty placeholder type so that its using directive compiles.
namespace Janus { public static class NamespacePlaceholder { } }
namespace Janus.Data { public static class NamespacePlaceholder { } }
namespace Janus.Data.OleDb { public static class NamespacePlaceholder { } }
namespace Janus.Windows { public static class NamespacePlaceholder { } }
namespace Janus.Windows.Common { public static class NamespacePlaceholder { } }
namespace Janus.Windows.CommandBars { public static class NamespacePlaceholder { } }
namespace Janus.Windows.UI.StatusBar { public static class NamespacePlaceholder { } }
namespace Janus.Windows.UI.TabbedMdi { public static class NamespacePlaceholder { } }
namespace Janus.Windows.UI.TabbedMDI { public static class NamespacePlaceholder { } }
namespace ANT_JANUS_CONTROLS_DLL { public static class NamespacePlaceholder { } }
