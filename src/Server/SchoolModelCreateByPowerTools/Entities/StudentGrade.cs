/*
 * Holds one enrollment, keyed by EnrollmentID, tying a CourseID and a StudentID to an optional
 * Grade, with navigation properties for a Course and a Person.
 */
using SchoolModelCreateByPowerTools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SchoolModelCreateByPowerTools.Entities {
    public class StudentGrade {
        public StudentGrade() {
        }
        [Key]
        public Int32 EnrollmentID { get; set; }
        public Int32 CourseID { get; set; }
        public Int32 StudentID { get; set; }
        /// <summary>
        /// Nullable, so an enrollment can exist with no grade recorded.
        /// </summary>
        public Nullable<Decimal> Grade { get; set; }
        public virtual Course Course { get; set; }
        public virtual Person Person { get; set; }
    }
}
