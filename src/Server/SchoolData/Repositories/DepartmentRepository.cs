/*
 * Reads and adds departments through one SchoolContext, which it either creates itself or receives
 * from the caller. Dispose disposes that context in both cases. GetDepartments loads every row
 * into memory and copies the rows into new Department objects. GetDepartmentsWithCourses instead
 * returns the context's query, which has not run yet.
 */
using SchoolModelCreateByPowerTools.Entities;
using SchoolModelCreateByPowerTools.IRepository;
using System.Collections.Generic;
using System.Linq;


namespace SchoolData.Repositories
{
    
    public class DepartmentRepository : IDepartmentRepository, System.IDisposable
    {
         SchoolContext _schoolContext;
        public DepartmentRepository(){
            _schoolContext = new SchoolContext();
        }
        public DepartmentRepository(SchoolContext schoolContext)
        {
            _schoolContext = schoolContext;
        }
        public Department GetDepartmentById(int id)
        {
           // Single throws when no department has the id, or when more than one does.
           return _schoolContext.Departments.Where(d => d.DepartmentID == id).Single();

        }
        public void AddDepartment (Department department) {
           _schoolContext.Departments.Add(department);
           // SaveChanges writes every pending change held by this shared context, not only the
           // added department.
           _schoolContext.SaveChanges();
        }


        public IEnumerable<Department> GetDepartments()
        {


            var query =
                from p in
                _schoolContext.Departments
                select new
                {
                    p.DepartmentID,
                    p.Name,
                    p.Budget,
                    p.StartDate,
                    p.Administrator,
                    p.Courses
                };

            // ToList runs the database query here, once, so the projection below works only on
            // these loaded rows.
            var rows = query.ToList();


            // Builds new Department objects from the loaded rows; the context does not track them,
            // so changes to them are not saved. Deferred over the list, so each enumeration makes
            // new Department instances but does not query the database again.
            return
                from r in rows
                select new Department
                {
                    Name = r.Name,
                    DepartmentID = r.DepartmentID,
                    Budget = r.Budget,
                    StartDate = r.StartDate,
                    Administrator = r.Administrator,
                    Courses = r.Courses
                };

        }

        public IEnumerable<Department> GetDepartmentsWithCourses()
        {
           // Include loads each department's Courses in the same query, and the query runs only
           // when the result is enumerated.
           return _schoolContext.Departments.Include("Courses");
        }

        public void Dispose()
        {
            _schoolContext.Dispose();
        }


      
    }
}
