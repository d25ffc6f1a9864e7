namespace SchoolModelCreateByPowerTools.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Department' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SchoolModelCreateByPowerTools.Entities")]
    public sealed partial class Department : Entity
    {
        #region Primitive Properties
        /// <summary>
        /// The '_Administrator' field value.
        /// </summary>
        private System.Nullable<int> _administrator;
        /// <summary>
        /// Called when 'Administrator' is changing.
        /// </summary>
        partial void OnAdministratorChanging(System.Nullable<int> value);
        /// <summary>
        /// Called when 'Administrator' has changed.
        /// </summary>
        partial void OnAdministratorChanged();
        /// <summary>
        /// The '_Budget' field value.
        /// </summary>
        private decimal _budget;
        /// <summary>
        /// Called when 'Budget' is changing.
        /// </summary>
        partial void OnBudgetChanging(decimal value);
        /// <summary>
        /// Called when 'Budget' has changed.
        /// </summary>
        partial void OnBudgetChanged();
        /// <summary>
        /// The '_DepartmentID' field value.
        /// </summary>
        private int _departmentID;
        /// <summary>
        /// Called when 'DepartmentID' is changing.
        /// </summary>
        partial void OnDepartmentIDChanging(int value);
        /// <summary>
        /// Called when 'DepartmentID' has changed.
        /// </summary>
        partial void OnDepartmentIDChanged();
        /// <summary>
        /// The '_Name' field value.
        /// </summary>
        private string _name;
        /// <summary>
        /// Called when 'Name' is changing.
        /// </summary>
        partial void OnNameChanging(string value);
        /// <summary>
        /// Called when 'Name' has changed.
        /// </summary>
        partial void OnNameChanged();
        /// <summary>
        /// The '_StartDate' field value.
        /// </summary>
        private DateTime _startDate;
        /// <summary>
        /// Called when 'StartDate' is changing.
        /// </summary>
        partial void OnStartDateChanging(DateTime value);
        /// <summary>
        /// Called when 'StartDate' has changed.
        /// </summary>
        partial void OnStartDateChanged();
        #endregion
        #region Association Properties
        #region 'Courses' Association
        /// <summary>
        /// The '_Courses' field value.
        /// </summary>
        private EntityCollection<Course> _courses;
        /// <summary>
        /// Called when 'Courses' is changing.
        /// </summary>
        partial void OnCoursesChanging(Course value);
        /// <summary>
        /// Called when 'Courses' has changed.
        /// </summary>
        partial void OnCoursesChanged();
        #endregion
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="Department"/> class.
        /// </summary>
        public Department()
        {
            // All fields are still at their defaults here: Administrator null, Budget 0,
            // DepartmentID 0, Name null and StartDate DateTime.MinValue.
            this.OnCreated();
        }
        /// <summary>
        /// Gets the 'Administrator' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Administrator
        {
            get
            {
                return this._administrator;
            }
            set
            {
                // Nullable comparison: null to null is equal and does nothing. Null to 3, or 3 to
                // null, counts as a change.
                if ((this._administrator != value))
                {
                    // Same order as the other non-key setters: hook, changing notice, validation,
                    // store, changed notice, hook. A validation failure leaves the old value in
                    // place.
                    this.OnAdministratorChanging(value);
                    this.RaiseDataMemberChanging("Administrator");
                    this.ValidateProperty("Administrator", value);
                    this._administrator = value;
                    this.RaiseDataMemberChanged("Administrator");
                    this.OnAdministratorChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'Budget' value.
        /// </summary>
        [DataMember()]
        public decimal Budget
        {
            get
            {
                return this._budget;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 10.0 over 10.00 is treated as no
                // change and is not tracked.
                if ((this._budget != value))
                {
                    this.OnBudgetChanging(value);
                    this.RaiseDataMemberChanging("Budget");
                    this.ValidateProperty("Budget", value);
                    this._budget = value;
                    this.RaiseDataMemberChanged("Budget");
                    this.OnBudgetChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'DepartmentID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int DepartmentID
        {
            get
            {
                return this._departmentID;
            }
            set
            {
                // The key setter validates before the hook, and no data member changing notice is
                // raised. The key is marked non-editable apart from its initial value, and its
                // original value round-trips on submit.
                if ((this._departmentID != value))
                {
                    this.ValidateProperty("DepartmentID", value);
                    this.OnDepartmentIDChanging(value);
                    this._departmentID = value;
                    // A plain property change notification, because the key is not tracked as an
                    // ordinary data member edit.
                    this.RaisePropertyChanged("DepartmentID");
                    this.OnDepartmentIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'Name' value.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Equal strings, including null over null, skip the whole sequence, so no edit is
                // recorded.
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        public DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // DateTime equality compares ticks only. A change of Kind alone, with the same
                // ticks, is not seen as a change.
                if ((this._startDate != value))
                {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'Courses' value.
        /// </summary>
        [Association("Courses123", "DepartmentID", "DepartmentID")]
        public EntityCollection<Course> Courses
        {
            get
            {
                // Created on first read and then reused, so Courses is never null. Callers may
                // bind to it before any course has loaded.
                if ((this._courses == null))
                {
                    // The collection shows only the Course entities that pass FilterCourses, which
                    // checks each course's DepartmentID.
                    this._courses = new EntityCollection<Course>(this, "Courses", this.FilterCourses);
                }
                return this._courses;
            }
        }
        /// <summary>
        /// Filters Course entities for inclusion in the Courses property.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>
        /// Value indicating whether the entity should be included.
        /// </returns>
        private bool FilterCourses(Course entity)
        {
            // Course with DepartmentID 7 appears under the Department whose DepartmentID is 7.
            // Changing either ID changes which courses pass this check.
            return (entity.DepartmentID == this.DepartmentID);
        }
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>
        /// The value of the key for this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the boxed DepartmentID field. Loading the same DepartmentID twice
            // maps onto one tracked instance.
            return this._departmentID;
        }
    }
}
