/*
 * Runs the client against the host stub, which serves the School domain services over HTTP. Class
 * setup creates the test database, takes a free loopback port and starts the host on it, and
 * cleanup closes the listener, so all tests share one back end. One test drives the whole plug-in
 * and compares the grid's departments as text. Another loads departments through the domain
 * context and moves a course between departments. Two more check WebContext.Current and ClassTemp.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SchoolModelCreateByPowerTools.Entities;
using SilverlightApplication20110612;
using SilverlightApplication20110612.ViewModel;
using SilverlightApplication20110612.Web;

namespace SchoolTests
{
    [TestClass]
    public class ClientTests
    {
        static HttpListener backEnd;
        static string root;

        [ClassInitialize]
        public static void StartBackEnd(TestContext context)
        {
            TestDatabase.Create();
            // Port 0 makes the system choose a free port, which is read back and then released so
            // the host can listen on it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            root = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            backEnd = SchoolHost.Program.Start(root);
        }

        [ClassCleanup]
        public static void StopBackEnd()
        {
            backEnd.Close();
        }

        static string Describe(Department department)
        {
            // Courses are sorted by CourseID so the text is stable; a department with no courses
            // ends in ": ", as "3 Economics: " shows.
            return department.DepartmentID + " " + department.Name + ": "
                + string.Join(", ", department.Courses.OrderBy(c => c.CourseID).Select(c => c.CourseID + " " + c.Title));
        }

        [TestMethod]
        public void PluginShowsEachDepartmentWithItsCourses()
        {
            var departments = SchoolPlugin.Program.Run(new Uri(root + "ClientBin/SilverlightApplication20110612.xap"), TimeSpan.FromSeconds(30));
            CollectionAssert.AreEqual(
                new[] { "1 Engineering: 1045 Calculus, 1050 Chemistry", "2 English: 2021 Composition", "3 Economics: " },
                departments.Select(Describe).ToList());
            // The App created by Run added a WebContext, which became Current.
            Assert.IsInstanceOfType<WebContext>(WebContext.Current);
        }

        [TestMethod]
        public void ContextLoadsDepartmentsAndTheirAssociations()
        {
            var context = new DomainServiceSchool(new Uri(root + "ClientBin/SilverlightApplication20110612-Web-DomainServiceSchool.svc"));
            var done = new ManualResetEventSlim();
            context.Load(context.GetDepartmentsQuery(), operation => done.Set(), null);
            Assert.IsTrue(done.Wait(TimeSpan.FromSeconds(30)));
            CollectionAssert.AreEqual(new[] { 1, 2, 3 }, context.Departments.Select(d => d.DepartmentID).OrderBy(id => id).ToList());
            var english = context.Departments.Single(d => d.DepartmentID == 2);
            var composition = english.Courses.Single();
            Assert.AreEqual("Composition", composition.Title);
            Assert.AreSame(english, composition.Department);
            var engineering = context.Departments.Single(d => d.DepartmentID == 1);
            // The assertions expect setting Department to change DepartmentID. Because each
            // Courses enumeration filters the entity set anew, English then has no courses and
            // Engineering gains Composition.
            composition.Department = engineering;
            Assert.AreEqual(1, composition.DepartmentID);
            Assert.IsFalse(english.Courses.Any());
            CollectionAssert.Contains(engineering.Courses.ToList(), composition);
        }

        [TestMethod]
        public void WebContextCurrentIsTheLastCreated()
        {
            var webContext = new WebContext();
            Assert.AreSame(webContext, WebContext.Current);
        }

        [TestMethod]
        public void ClassTempAdds()
        {
            Assert.AreEqual(5, new ClassTemp().Add(2, 3));
        }
    }
}
