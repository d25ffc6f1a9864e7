/*
 * Holds the URL for a course, keyed by its own CourseID, with a navigation property back to Course
 * that carries no association attribute.
 */
using SchoolModelCreateByPowerTools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SchoolModelCreateByPowerTools.Entities {
    public class OnlineCourse {
        public OnlineCourse() {
        }
        [Key]
        public Int32 CourseID { get; set; }
        public String URL { get; set; }
        public virtual Course Course { get; set; }
    }
}
