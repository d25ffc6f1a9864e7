/*
 * Client-side data context for the school service. The constructors pick the endpoint, the query
 * methods build named queries, and the nested container holds the entity sets that loaded results
 * fill. Every constructor leads into the one taking a DomainClient, which passes it to the base
 * class and then calls OnCreated. Callers run the returned queries through Load. The base class
 * matches each query name to a Begin/End pair on the contract interface, and the web client calls
 * that pair over the service endpoint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;


namespace SilverlightApplication20110612.Web
{
    /// <summary>
    /// Represents the DomainContext corresponding to generated DomainService 'DomainServiceSchool'.
    /// </summary>
    public sealed partial class DomainServiceSchool : DomainContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DomainServiceSchool"/> class.
        /// </summary>
        public DomainServiceSchool() : 
                this((new WebDomainClient<DomainServiceSchool.IDomainServiceSchoolContract>(new System.Uri("SilverlightApplication20110612-Web-DomainServiceSchool.svc", System.UriKind.Relative))))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DomainServiceSchool"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service that this context should communicate with.</param>
        public DomainServiceSchool(System.Uri serviceUri) : 
                this((new WebDomainClient<DomainServiceSchool.IDomainServiceSchoolContract>(serviceUri)))
        {
        }

        /// <summary>
        /// Initializes a new instance of this DomainContext sub-type.
        /// </summary>
        public DomainServiceSchool(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated is a partial method, so with no implementation the call is dropped; when
            // it is implemented, it runs after the base class is initialized.
            this.OnCreated();
        }
        #endregion

        #region EntitySet Properties

        public EntitySet<global::SchoolModelCreateByPowerTools.Entities.Department> Departments
        {
            get
            {
                // The set comes from the container built by CreateEntityContainer, so Department
                // entities loaded through either query land in this same set.
                return base.EntityContainer.GetEntitySet<global::SchoolModelCreateByPowerTools.Entities.Department>();
            }
        }

        #endregion

        #region Query Methods

        public EntityQuery<global::SchoolModelCreateByPowerTools.Entities.Department> GetDepartmentsQuery()
        {
            // Runs the base class's validation for this method, here with no parameters, before
            // any query object exists.
            this.ValidateMethod("GetDepartmentsQuery", null);
            // The arguments are the server operation name, no parameters, no side effects, and
            // composable, so the caller may add LINQ clauses such as Where or OrderBy before
            // loading.
            return base.CreateQuery<global::SchoolModelCreateByPowerTools.Entities.Department>("GetDepartments", null, false, true);
        }

        public EntityQuery<global::SchoolModelCreateByPowerTools.Entities.Department> GetDepartmentsWithCoursesQuery()
        {
            this.ValidateMethod("GetDepartmentsWithCoursesQuery", null);
            // This differs from GetDepartmentsQuery only in the operation name sent to the server,
            // and its element type is still Department.
            return base.CreateQuery<global::SchoolModelCreateByPowerTools.Entities.Department>("GetDepartmentsWithCourses", null, false, true);
        }

        #endregion

        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this when it needs its container, and returning a fresh
            // instance gives each context its own entity sets.
            return new DomainServiceSchoolEntityContainer();
        }

        /// <summary>
        /// The web client proxies this contract, and each operation is an asynchronous Begin/End
        /// pair. WebGet makes the two query operations reachable by HTTP GET, while SubmitChanges
        /// carries no such attribute.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "DomainContext private implemenatation.")]
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDomainServiceSchoolContract
        {
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainServiceSchool/GetDepartments", ReplyAction="http://tempuri.org/DomainServiceSchool/GetDepartmentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DomainServiceSchool/GetDepartmentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDepartments(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the call started by BeginGetDepartments and returns the query result that
            /// carries the Department entities.
            /// </summary>
            QueryResult<global::SchoolModelCreateByPowerTools.Entities.Department> EndGetDepartments(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainServiceSchool/GetDepartmentsWithCourses", ReplyAction="http://tempuri.org/DomainServiceSchool/GetDepartmentsWithCoursesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DomainServiceSchool/GetDepartmentsWithCoursesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDepartmentsWithCourses(System.AsyncCallback callback, object asyncState);
            
            QueryResult<global::SchoolModelCreateByPowerTools.Entities.Department> EndGetDepartmentsWithCourses(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainServiceSchool/SubmitChanges", ReplyAction="http://tempuri.org/DomainServiceSchool/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DomainServiceSchool/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes a submit started by BeginSubmitChanges and yields the change set entries
            /// returned for it.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal sealed partial class DomainServiceSchoolEntityContainer : EntityContainer
        {
            partial void OnCreated();
            [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Complex switch-case flow")]
            public DomainServiceSchoolEntityContainer()
            {
                // EntitySetOperations.None makes both sets read-only on the client, so adding,
                // editing or removing their entities is not permitted. The Course set is
                // registered even though neither query has Course as its element type, which gives
                // Course entities a set in this container.
                this.CreateEntitySet<global::SchoolModelCreateByPowerTools.Entities.Course>(EntitySetOperations.None);
                this.CreateEntitySet<global::SchoolModelCreateByPowerTools.Entities.Department>(EntitySetOperations.None);
    
                // The container's own OnCreated hook runs only after both sets exist, so an
                // implementation can rely on them.
                this.OnCreated();
            }
        }
    
    }
}
