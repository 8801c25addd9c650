// Namespaces that first-commit files import but from which they use no type: declared here so those usings resolve.
namespace DataTransfer.SelectObject { }
namespace GRBase.components.Pager { }
namespace Infra.Enumerations { }
namespace AlsaRel.Extensions { }
namespace Domain.helper { }
namespace Facilities.Parametros { }
namespace Infra.Extension { }
namespace DataTransfer.Filter { }
namespace Facilities.componentes { }
