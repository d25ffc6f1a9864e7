/*
 * Holds one department's data as an entity for a domain service, keyed by DepartmentID and
 * carrying its related courses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;


namespace SchoolModelCreateByPowerTools.Entities {
    public class Department {
        
        private int departmentId;
        private string name;
        private decimal budget;
        private System.DateTime startDate;
        private Nullable<int> administrator;
        private ICollection<Course> courses;
        
        /// <summary>
        /// Starts Courses empty so courses can be added without a null check, though the setter can
        /// still replace it.
        /// </summary>
        public Department() {
            Courses = new List<Course>();
        }
        
        /// <summary>
        /// Key marks DepartmentID as the identity that tells department instances apart.
        /// </summary>
        [Key()]
        public int DepartmentID {
            get { return departmentId; }
            set { departmentId = value; }
        }
        
        public string Name {
            get { return name; }
            set { name = value; }
        }
        
        public decimal Budget {
            get { return budget; }
            set { budget = value; }
        }
        
        public System.DateTime StartDate {
            get { return startDate; }
            set { startDate = value; }
        }
        
        /// <summary>
        /// Nullable, so null records a department with no administrator.
        /// </summary>
        public Nullable<int> Administrator {
            get { return administrator; }
            set { administrator = value; }
        }
        
        /// <summary>
        /// Pairs this DepartmentID with each Course's DepartmentID; Include sends those courses
        /// along with the department.
        /// </summary>
        [AssociationAttribute("Courses123", "DepartmentID", "DepartmentID")]
        [IncludeAttribute()]
        public virtual ICollection<Course> Courses {
            get { return courses; }
            set { courses = value; }
        }
    }
}
