/*
 * Contract for reading courses: one found by its id, or all of them.
 */
using System.Collections.Generic;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.IRepository
{
    public interface ICourseRepository
    {
        Course GetCourseById(int id);
        IEnumerable<Course> GetAll();
    }
}
