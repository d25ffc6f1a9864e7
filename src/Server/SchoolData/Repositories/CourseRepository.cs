/*
 * Reads courses through one SchoolContext, which it either creates itself or receives from the
 * caller. The id lookup and the full listing both use that shared context.
 */
using SchoolModelCreateByPowerTools.Entities;
using SchoolModelCreateByPowerTools.IRepository;
using System.Collections.Generic;
using System.Linq;

namespace SchoolData.Repositories
{

    public class CourseRepository : ICourseRepository
    {
        SchoolContext _schoolContext;

        public CourseRepository()
        {
            _schoolContext = new SchoolContext();
        }

        public CourseRepository(SchoolContext schoolContext)
        {
            _schoolContext = schoolContext;
        }

        public Course GetCourseById(int id)
        {
            // Single throws when no course has the id, and also when more than one does.
            return _schoolContext.Courses.Where(d => d.CourseID == id).Single();
        }


        public IEnumerable<Course> GetAll()
        {
            return _schoolContext.Courses;
        }
    }
}
