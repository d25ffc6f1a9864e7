/*
 * Holds an office location keyed by InstructorID, plus a byte-array Timestamp and a link to a
 * Person; no attribute here ties the key to that person.
 */
using SchoolModelCreateByPowerTools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SchoolModelCreateByPowerTools.Entities {
    public class OfficeAssignment {
        public OfficeAssignment() {
        }
        [Key]
        public Int32 InstructorID { get; set; }
        public String Location { get; set; }
        public Byte[] Timestamp { get; set; }
        public virtual Person Person { get; set; }
    }
}
