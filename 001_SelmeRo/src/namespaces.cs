// The program's own namespaces that its files import (or alias) but take nothing from. They hold no
// code in the first commit; each is declared here so that those using directives resolve.
namespace selmero.admin { }
namespace selmero.coa { }
namespace selmero.datalayer.DataAccess { }
namespace selmero.editui { }
namespace selmero.fieldbook.fieldbookreports { }
namespace selmero.main { }
namespace selmero.misc.dbmisc { }
namespace selmero.settings { }
namespace selmero.smartui { }
namespace selmero.ui { }
namespace selmero.util { }
namespace SelmeRo.Classes { }
namespace SelmeRo.Globals { }
namespace SelmeRo.UserInterface.Reports { }
namespace ds_selmero_queries { }
namespace selmero_logging { }
