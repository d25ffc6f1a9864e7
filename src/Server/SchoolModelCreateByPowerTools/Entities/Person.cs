/*
 * Holds a person's names and two optional dates, keyed by PersonID, with an office assignment,
 * grades and courses linked in; the empty constructor leaves both collections null.
 */
using SchoolModelCreateByPowerTools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SchoolModelCreateByPowerTools.Entities {
    public class Person {
        public Person() {
        }
        [Key]
        public Int32 PersonID { get; set; }
        public String LastName { get; set; }
        public String FirstName { get; set; }
        public Nullable<DateTime> HireDate { get; set; }
        public Nullable<DateTime> EnrollmentDate { get; set; }
        public virtual OfficeAssignment OfficeAssignment { get; set; }
        public virtual ICollection<StudentGrade> StudentGrades { get; set; }
        /// <summary>
        /// Course.People is also a collection, so the two types hold each other as many-to-many
        /// lists, with no association attribute on either end.
        /// </summary>
        public virtual ICollection<Course> Courses { get; set; }
    }
}
