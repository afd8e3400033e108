// Stands in for libraries that the program imports but takes no type from, and that no package
// serves: each namespace is declared empty, compiled into 001, so that its using directive resolves.
namespace base1 { }
namespace BI { }
namespace Data { }
namespace dbAccess { }
namespace dbnitelib { }
namespace DO { }
namespace dordafen { }
namespace garsalintools { }
namespace grdreports { }
namespace mastersplit { }
namespace OfxSdk.Converter { }
namespace OfxSdk.OfxClient { }
namespace OfxSdkTst { }
namespace qblib { }
namespace Rss.FeedService { }
