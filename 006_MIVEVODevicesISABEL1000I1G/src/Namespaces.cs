// Namespaces that the plug-in's files name in a using directive but that hold nothing anywhere: declared empty so those directives stand.
namespace MIVEVO.Base { }
namespace MIVEVO.Devices.Config { }
namespace MIVEVO.Helper.Extensions { }
namespace MIVEVO.Misc { }
namespace MIVEVO.Pflege { }
namespace MIVEVO.Utility { }
namespace MIVEVO.Web { }
