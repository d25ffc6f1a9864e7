/*
 * Holds one course's data, keyed by CourseID, with links to its department, its online or onsite
 * details, its grades and its people; the empty constructor leaves both collections null.
 */
using SchoolModelCreateByPowerTools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SchoolModelCreateByPowerTools.Entities {
    public class Course {
        public Course() {
        }
        [Key]
        public Int32 CourseID { get; set; }
        public String Title { get; set; }
        public Int32 Credits { get; set; }
        public Int32 DepartmentID { get; set; }
        /// <summary>
        /// Same association name and key pair as Department.Courses, making this the
        /// single-department end of that link; Include lets the department be sent along with the
        /// course.
        /// </summary>
        [Association("Courses123", "DepartmentID", "DepartmentID")]
        [Include]
        public virtual Department Department { get; set; }
        public virtual OnlineCourse OnlineCourse { get; set; }
        public virtual OnsiteCourse OnsiteCourse { get; set; }
        public virtual ICollection<StudentGrade> StudentGrades { get; set; }
        public virtual ICollection<Person> People { get; set; }
    }
}
