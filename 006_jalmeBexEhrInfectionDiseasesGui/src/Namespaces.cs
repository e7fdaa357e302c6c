// Namespaces that the files import and that hold nothing they use.
namespace jalmeBex.Ehr.InfectionDiseases.Service { }
namespace jalmeBex.Ehr.InfectionDiseases.Domain { }
namespace jalmeBex.Ehr.InfectionDiseases.DataAccess { }
namespace jalmeBex.Base.RIA.DataWindowExtension { }
namespace jalmeBex.Common.Shared { }
namespace jalmeBex.Base.Studio.Gui.PubControl { }
namespace jalmeBex.Base.Studio.BaseForm { }
namespace jalmeBex.Ehr.Gui.Base { }
namespace DataWinForm { }
namespace Pub.Utility { }
namespace Base.Global.Code { }
