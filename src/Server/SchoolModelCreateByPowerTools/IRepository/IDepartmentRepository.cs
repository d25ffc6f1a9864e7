/*
 * Contract for department data: fetching one by id, adding one, and two listings, GetDepartments
 * and GetDepartmentsWithCourses.
 */
using System.Collections.Generic;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.IRepository
{
    public interface IDepartmentRepository
    {
        Department GetDepartmentById(int id);
        void AddDepartment(Department department);
        IEnumerable<Department> GetDepartments();
        IEnumerable<Department> GetDepartmentsWithCourses();
    }
}
