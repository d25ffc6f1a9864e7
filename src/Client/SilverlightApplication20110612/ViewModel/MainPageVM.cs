/*
 * Exposes departments with their courses to bindings. The constructor starts an asynchronous load
 * through the domain context, and the callback stores the result through the property so that
 * listeners are notified.
 */
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using SchoolModelCreateByPowerTools.Entities;
using SilverlightApplication20110612.Web;

namespace SilverlightApplication20110612.ViewModel
{
    public class MainPageVM:NotificationObject
    {

        public MainPageVM(DomainServiceSchool context)
        {
            m_context = context;
            // The load is asynchronous, so DepartmentsWithCourses stays null until the callback
            // runs.
            m_context.Load(m_context.GetDepartmentsWithCoursesQuery(), GetDepsWithCoursesCallBack, null);
        }

        private DomainServiceSchool m_context;
        private IList<Department> departmentsWithCourses;

        public IList<Department> DepartmentsWithCourses
        {
            get
            {
                return departmentsWithCourses;
            }
            set 
            {
                departmentsWithCourses = value;
                RaisePropertyChanged(() => DepartmentsWithCourses);
            }
        }
        

        private void GetDepsWithCoursesCallBack(LoadOperation<Department> arg)
        {
            // Assigning through the property rather than the field raises the change notification
            // the view needs.
            DepartmentsWithCourses = arg.Entities as IList<Department>;
        }
    }
}
