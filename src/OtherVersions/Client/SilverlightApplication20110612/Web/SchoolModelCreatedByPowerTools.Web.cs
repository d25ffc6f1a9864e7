namespace SilverlightApplication20110612.Web
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Browser;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using SchoolModelCreateByPowerTools.Entities;
    
    
    /// <summary>
    /// Represents the domain context which mirrors <see cref="DomainService"/> on the server.
    /// </summary>
    public sealed partial class DomainServiceSchool : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DomainServiceSchool"/> class.
        /// </summary>
        public DomainServiceSchool() : 
                this(new WebDomainClient<DomainServiceSchool.IDomainServiceSchoolContract>(new System.Uri("SilverlightApplication20110612-Web-DomainServiceSchool.svc", System.UriKind.Relative)))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DomainServiceSchool"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public DomainServiceSchool(System.Uri serviceUri) : 
                this(new WebDomainClient<DomainServiceSchool.IDomainServiceSchoolContract>(serviceUri))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DomainServiceSchool"/> class.
        /// </summary>
        /// <param name="domainClient">The System.ServiceModel.DomainServices.Client.DomainClient instance to use for this System.ServiceModel.DomainServices.Client.DomainContext.</param>
        public DomainServiceSchool(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #region Entity Set Properties
        /// <summary>
        /// Gets the set of <see cref="Department"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Department> Departments
        {
            get
            {
                // The set comes from the container built by CreateEntityContainer, so Departments
                // holds the same Department instances that queries load into it.
                return base.EntityContainer.GetEntitySet<Department>();
            }
        }
        #endregion
        #region Query Methods
        /// <summary>
        /// Creates a new query for <see cref="Department"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{Department}"/> that can be further composed and subsequently executed.
        /// </returns>
        public EntityQuery<Department> GetDepartmentsQuery()
        {
            // Checks the call against this context's query methods before the query is built. It
            // takes no parameters, hence null.
            this.ValidateMethod("GetDepartmentsQuery", null);
            // No parameters, no side effects, and composition is allowed, so callers may add where
            // and order clauses before loading.
            return base.CreateQuery<Department>("GetDepartments", null, false, true);
        }
        /// <summary>
        /// Creates a new query for <see cref="Department"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{Department}"/> that can be further composed and subsequently executed.
        /// </returns>
        public EntityQuery<Department> GetDepartmentsWithCoursesQuery()
        {
            // Same checks as GetDepartmentsQuery. Only the server operation name differs, so the
            // returned Department entities are handled by the same entity set.
            this.ValidateMethod("GetDepartmentsWithCoursesQuery", null);
            // Courses returned with this operation are loaded into the Course set and appear
            // through each Department's Courses collection by DepartmentID.
            return base.CreateQuery<Department>("GetDepartmentsWithCourses", null, false, true);
        }
        #endregion
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for
        /// this <see cref="DomainContext"/> type.
        /// </summary>
        /// <returns>An instance of <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called by the base context to build its container. The entity sets registered there
            // are the only ones Departments and queries can reach.
            return new DomainServiceSchoolEntityContainer();
        }
        /// <summary>
        /// Provides the client interface used to interact with the 'DomainServiceSchool' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IDomainServiceSchoolContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetDepartments' operation.
            /// </summary>
            /// <param name="callback">The System.AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">A user-supplied state object that will be provided to the completion callback.</param>
            /// <returns>An System.IAsyncResult instance that can be provided to System.ServiceModel.DomainServices.IDomainServiceSchoolContract.EndGetDepartments.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainServiceSchool/GetDepartments", ReplyAction="http://tempuri.org/DomainServiceSchool/GetDepartmentsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainServiceSchool/GetDepartmentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetDepartments(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete an asynchronous invocation of the 'GetDepartments' operation.
            /// </summary>
            /// <param name="result">An System.IAsyncResult instance obtained from the System.ServiceModel.DomainServices.IDomainServiceSchoolContract.BeginGetDepartments invocation.</param>
            /// <returns>The value of the completed operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Department> EndGetDepartments(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetDepartmentsWithCourses' operation.
            /// </summary>
            /// <param name="callback">The System.AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">A user-supplied state object that will be provided to the completion callback.</param>
            /// <returns>An System.IAsyncResult instance that can be provided to System.ServiceModel.DomainServices.IDomainServiceSchoolContract.EndGetDepartmentsWithCourses.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainServiceSchool/GetDepartmentsWithCourses", ReplyAction="http://tempuri.org/DomainServiceSchool/GetDepartmentsWithCoursesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainServiceSchool/GetDepartmentsWithCoursesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetDepartmentsWithCourses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete an asynchronous invocation of the 'GetDepartmentsWithCourses' operation.
            /// </summary>
            /// <param name="result">An System.IAsyncResult instance obtained from the System.ServiceModel.DomainServices.IDomainServiceSchoolContract.BeginGetDepartmentsWithCourses invocation.</param>
            /// <returns>The value of the completed operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Department> EndGetDepartmentsWithCourses(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value of the 'changeSet' parameter.</param>
            /// <param name="callback">The System.AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">A user-supplied state object that will be provided to the completion callback.</param>
            /// <returns>An System.IAsyncResult instance that can be provided to System.ServiceModel.DomainServices.IDomainServiceSchoolContract.EndSubmitChanges.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainServiceSchool/SubmitChanges", ReplyAction="http://tempuri.org/DomainServiceSchool/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainServiceSchool/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">An System.IAsyncResult instance obtained from the System.ServiceModel.DomainServices.IDomainServiceSchoolContract.BeginSubmitChanges invocation.</param>
            /// <returns>The value of the completed operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        /// <summary>
        /// Contains the <see cref="EntitySet"/> properties exposed by this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class DomainServiceSchoolEntityContainer : EntityContainer
        {
            public DomainServiceSchoolEntityContainer()
            {
                // Course gets a set of its own, so included courses have somewhere to be stored
                // even though no Course query exists. EntitySetOperations.None is passed for both
                // sets.
                this.CreateEntitySet<Course>(EntitySetOperations.None);
                // Department is registered with the same operations flag as Course.
                this.CreateEntitySet<Department>(EntitySetOperations.None);
            }
        }
    }
}
