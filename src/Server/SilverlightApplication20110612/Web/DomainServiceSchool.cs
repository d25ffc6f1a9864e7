/*
 * Exposes department queries through a domain service by handing each call to a new
 * DepartmentRepository and returning its result unchanged.
 */
namespace SilverlightApplication20110612.Web
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using SchoolModelCreateByPowerTools.Entities;
    using SchoolData.Repositories;


    public partial class DomainServiceSchool : DomainService
    {
        public IEnumerable<Department> GetDepartments()
        {
            // A new repository is built on each call, so no repository state is shared between
            // queries.
            var repo = new DepartmentRepository();
            return repo.GetDepartments();
        }
        public IEnumerable<Department> GetDepartmentsWithCourses()
        {
            var repo = new DepartmentRepository();
            return repo.GetDepartmentsWithCourses();

        }
    }
}
