using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SilverlightApplication20110612.Web {
    /// <summary>
    /// EnableClientAccess makes this service visible to generated client code; only its public
    /// operations can be called.
    /// </summary>
    [EnableClientAccess()]
    public partial class DomainServiceSchool : DomainService {
    }
}
