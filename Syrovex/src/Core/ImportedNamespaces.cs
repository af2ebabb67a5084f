// Namespaces that files of the services, data and utility layers import but that hold nothing here.
namespace Syrovex.Database.Custom { }
namespace Syrovex.Database.TableType { }
namespace Syrovex.Permissions { }
namespace Syrovex.Utils.Helper { }
namespace Syrovex.Views.Authentication { }
