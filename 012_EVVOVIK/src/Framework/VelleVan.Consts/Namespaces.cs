// Namespaces the files name in their usings; their types came with parts of the product that are not in this tree.
namespace VelleVan.Conversion { }
namespace VelleVan.API { }
namespace VelleVan.CoreTypes { }
namespace VelleVan.Design { }
namespace VelleVan.Systematika { }
namespace VelleVan.NLogger { }
