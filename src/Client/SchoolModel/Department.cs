/*
 * Department is a client-side data-contract entity whose five backing fields are exposed through
 * change-aware properties. Each setter except DepartmentID ignores equal values, then raises the
 * changing notification, validates, stores the field and raises the changed notification, in that
 * order. DepartmentID is the key, and GetIdentity returns its value as the entity's identity.
 */
namespace SchoolModel {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'Department' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SchoolModel")]
    public sealed class Department : Entity {
        
        /// <summary>
        /// The fields hold current values only, and the base Entity is notified only when the
        /// properties' setters assign them.
        /// </summary>
        private int _administrator;
        
        private decimal _budget;
        
        private int _departmentID;
        
        private string _name;
        
        private System.DateTime _startDate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Department"/> class.
        /// </summary>
        public Department() {
        }
        
        [DataMember()]
        public int Administrator {
            get {
                return this._administrator;
            }
            set {
                // Assigning an equal value raises no events and runs no validation; for example,
                // setting a Budget of 100m to 100.00m does nothing because decimal equality treats
                // the two as equal.
                if ((this._administrator != value)) {
                    // The changing notification precedes validation and the write, and the changed
                    // notification follows only once the field holds the new value.
                    this.RaiseDataMemberChanging("Administrator");
                    this.ValidateProperty("Administrator", value);
                    this._administrator = value;
                    this.RaiseDataMemberChanged("Administrator");
                }
            }
        }
        
        [DataMember()]
        public decimal Budget {
            get {
                return this._budget;
            }
            set {
                if ((this._budget != value)) {
                    this.RaiseDataMemberChanging("Budget");
                    this.ValidateProperty("Budget", value);
                    this._budget = value;
                    this.RaiseDataMemberChanged("Budget");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DepartmentID' property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DepartmentID {
            get {
                return this._departmentID;
            }
            set {
                // Unlike the other setters, this one raises no data-member changing notification
                // and reports the change only through RaisePropertyChanged.
                if ((this._departmentID != value)) {
                    this.ValidateProperty("DepartmentID", value);
                    this._departmentID = value;
                    this.RaisePropertyChanged("DepartmentID");
                }
            }
        }
        
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // String inequality here compares contents, so assigning an equal string held in
                // another instance is ignored like any other unchanged value.
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>
        /// The primary key value.
        /// </returns>
        public override object GetIdentity() {
            // The key is returned boxed as an object, so two instances with the same DepartmentID
            // yield equal identities.
            return this._departmentID;
        }
    }
}
