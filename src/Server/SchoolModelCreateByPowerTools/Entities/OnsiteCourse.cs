/*
 * Holds where and when a course meets, keyed by CourseID: Location and Days are free strings and
 * Time is a full DateTime, with a link back to Course.
 */
using SchoolModelCreateByPowerTools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SchoolModelCreateByPowerTools.Entities {
    public class OnsiteCourse {
        public OnsiteCourse() {
        }
        [Key]
        public Int32 CourseID { get; set; }
        public String Location { get; set; }
        public String Days { get; set; }
        public DateTime Time { get; set; }
        public virtual Course Course { get; set; }
    }
}
