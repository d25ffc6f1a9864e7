namespace SchoolModelCreateByPowerTools.Entities
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Course' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SchoolModelCreateByPowerTools.Entities")]
    public sealed partial class Course : Entity
    {
        #region Primitive Properties
        /// <summary>
        /// The '_Credits' field value.
        /// </summary>
        private int _credits;
        /// <summary>
        /// Called when 'Credits' is changing.
        /// </summary>
        partial void OnCreditsChanging(int value);
        /// <summary>
        /// Called when 'Credits' has changed.
        /// </summary>
        partial void OnCreditsChanged();
        /// <summary>
        /// The '_CourseID' field value.
        /// </summary>
        private int _courseID;
        /// <summary>
        /// Called when 'CourseID' is changing.
        /// </summary>
        partial void OnCourseIDChanging(int value);
        /// <summary>
        /// Called when 'CourseID' has changed.
        /// </summary>
        partial void OnCourseIDChanged();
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
        /// The '_Title' field value.
        /// </summary>
        private string _title;
        /// <summary>
        /// Called when 'Title' is changing.
        /// </summary>
        partial void OnTitleChanging(string value);
        /// <summary>
        /// Called when 'Title' has changed.
        /// </summary>
        partial void OnTitleChanged();
        #endregion
        #region Association Properties
        #region 'Department' Association
        /// <summary>
        /// The '_Department' field value.
        /// </summary>
        private EntityRef<Department> _department;
        /// <summary>
        /// Called when 'Department' is changing.
        /// </summary>
        partial void OnDepartmentChanging(Department value);
        /// <summary>
        /// Called when 'Department' has changed.
        /// </summary>
        partial void OnDepartmentChanged();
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
        /// Initializes a new instance of the <see cref="Course"/> class.
        /// </summary>
        public Course()
        {
            // Runs after all fields hold their defaults, so any OnCreated body sees Credits,
            // CourseID and DepartmentID as 0 and Title as null.
            this.OnCreated();
        }
        /// <summary>
        /// Gets the 'CourseID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int CourseID
        {
            get
            {
                return this._courseID;
            }
            set
            {
                // Assigning the current value does nothing: no validation, no notification and no
                // partial hooks run. Setting 0 on a new Course therefore raises nothing.
                if ((this._courseID != value))
                {
                    // Validation runs before the hook and the store. If validation throws, the key
                    // and the change notification stay as they were.
                    this.ValidateProperty("CourseID", value);
                    // Unlike the non-key setters below, no RaiseDataMemberChanging call is made
                    // here. The key, once set, is marked non-editable except for its initial
                    // value, and it is sent back with its original value on submit.
                    this.OnCourseIDChanging(value);
                    this._courseID = value;
                    // A plain property change notification, because the key is not tracked as an
                    // ordinary data member edit.
                    this.RaisePropertyChanged("CourseID");
                    this.OnCourseIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'Credits' value.
        /// </summary>
        [DataMember()]
        public int Credits
        {
            get
            {
                return this._credits;
            }
            set
            {
                // Credits is an int and is compared by value, so re-assigning the same number
                // never marks the entity as changed.
                if ((this._credits != value))
                {
                    // Order matters: the changing hook first, then the entity is told a data
                    // member is about to change, then validation. A failed validation throws after
                    // the hook and the changing notice have already run, and the field keeps its
                    // old value.
                    this.OnCreditsChanging(value);
                    this.RaiseDataMemberChanging("Credits");
                    this.ValidateProperty("Credits", value);
                    this._credits = value;
                    // Reported as a data member change so that the entity's tracked state follows
                    // the edit.
                    this.RaiseDataMemberChanged("Credits");
                    this.OnCreditsChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'DepartmentID' value.
        /// </summary>
        [DataMember()]
        public int DepartmentID
        {
            get
            {
                return this._departmentID;
            }
            set
            {
                // A change of DepartmentID does not itself reassign the Department reference; that
                // property is resolved through its own filter.
                if ((this._departmentID != value))
                {
                    this.OnDepartmentIDChanging(value);
                    this.RaiseDataMemberChanging("DepartmentID");
                    this.ValidateProperty("DepartmentID", value);
                    this._departmentID = value;
                    this.RaiseDataMemberChanged("DepartmentID");
                    this.OnDepartmentIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'Title' value.
        /// </summary>
        [DataMember()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // String comparison is by value, so assigning an equal string, or null over null,
                // is a no-op.
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        /// <summary>
        /// Gets the 'Department' value.
        /// </summary>
        [Association("Courses123", "DepartmentID", "DepartmentID")]
        public Department Department
        {
            get
            {
                // The reference is created on first read, so Department is null-safe to read at
                // any time. It then caches the first matching entity that FilterDepartment
                // accepts.
                if ((this._department == null))
                {
                    // Filter for the reference: a Department matches when its DepartmentID equals
                    // this course's DepartmentID, as written in FilterDepartment below.
                    this._department = new EntityRef<Department>(this, "Department", this.FilterDepartment);
                }
                return this._department.Entity;
            }
            set
            {
                // The comparison goes through the getter, which initialises _department, so the
                // assignment on the next lines finds the reference already created.
                if ((this.Department != value))
                {
                    // Validation precedes the assignment. A rejected Department leaves the
                    // reference unchanged and raises no notification.
                    this.ValidateProperty("Department", value);
                    // The foreign key follows the new department, so the edit is tracked and the
                    // Courses of each department, which filter on DepartmentID, list the course
                    // where it now is.
                    this.DepartmentID = ((value != null) ? value.DepartmentID : default(int));
                    this._department.Entity = value;
                    this.RaisePropertyChanged("Department");
                }
            }
        }
        /// <summary>
        /// Filters Department entities for inclusion in the Department property.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>
        /// Value indicating whether the entity should be included.
        /// </returns>
        private bool FilterDepartment(Department entity)
        {
            // With DepartmentID 5, only a Department whose DepartmentID is 5 is accepted.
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
            // The identity is the raw CourseID field, boxed. Two Course instances with the same
            // CourseID are treated as the same entity when the set tracks them.
            return this._courseID;
        }
    }
}
