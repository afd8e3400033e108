// Stands in for the dbAutoTrack report engine and SmartUI: the namespaces that the program imports
// but takes nothing from, each with one placeholder type so that its using directive resolves.

namespace dbAutoTrack.CommonClasses { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.Data { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.Smart { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.Utility { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.eye.UserControls { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Common { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Data { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Drawing { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Export.Design { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Export.Formats { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Formatter { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Helper_Classes { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Preview { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.Rendering { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.DataReports.SqlEngine { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.ComboBoxes { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.Controls.Enums { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.Controls.Timer { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.Controls.TreeView { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.LockedUpdate { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.Text { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.Themes { internal class NamespacePlaceholder { } }
namespace dbAutoTrack.SmartUI.Utility { internal class NamespacePlaceholder { } }
