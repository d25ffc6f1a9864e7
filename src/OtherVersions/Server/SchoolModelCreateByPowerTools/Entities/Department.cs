/*
 * Holds one department's row data, keyed by DepartmentID; the empty constructor leaves Courses
 * null until a caller or loader assigns it.
 */
using SchoolModelCreateByPowerTools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SchoolModelCreateByPowerTools.Entities {
    public class Department {
        public Department() {
        }
        [Key]
        public Int32 DepartmentID { get; set; }
        public String Name { get; set; }
        public Decimal Budget { get; set; }
        public DateTime StartDate { get; set; }
        public Nullable<Int32> Administrator { get; set; }
        /// <summary>
        /// Joins DepartmentID here to Course.DepartmentID under the same association name Course
        /// uses, and Include lets loaded courses be sent along with the department.
        /// </summary>
        [Include]
        [Association("Courses123", "DepartmentID", "DepartmentID")]
        public virtual ICollection<Course> Courses { get; set; }
    }
}
