/*
 * Tests the school domain service, the department and course repositories and the entity context
 * against one seeded SQLite database. The database is built once per test run, before any test,
 * and all tests share it, so rows one test adds stay visible to the others. For that reason the
 * checks on departments use subset or existence tests rather than exact counts.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SchoolData;
using SchoolData.Repositories;
using SchoolModelCreateByPowerTools.Entities;
using SilverlightApplication20110612.Web;

namespace SchoolTests
{
    [TestClass]
    public class SchoolDataTests
    {
        /// <summary>
        /// Runs once before any test in the assembly, so every test below reads the same database
        /// file.
        /// </summary>
        [AssemblyInitialize]
        public static void CreateDatabase(TestContext context)
        {
            TestDatabase.Create();
        }

        /// <summary>
        /// Formats a department as "ID Name: courses", with courses sorted by CourseID; a
        /// department with no courses, such as 3 Economics, gives "3 Economics: " with a trailing
        /// space, because joining nothing yields an empty string.
        /// </summary>
        static string Describe(Department department)
        {
            return department.DepartmentID + " " + department.Name + ": "
                + string.Join(", ", department.Courses.OrderBy(c => c.CourseID).Select(c => c.CourseID + " " + c.Title));
        }

        /// <summary>
        /// Expected Describe output for the seeded departments, compared only as a subset because a
        /// test may add further departments such as Music.
        /// </summary>
        static readonly string[] Seeded =
        {
            "1 Engineering: 1045 Calculus, 1050 Chemistry",
            "2 English: 2021 Composition",
            "3 Economics: ",
        };

        [TestMethod]
        public void ServiceGetsDepartmentsWithCourses()
        {
            var departments = new DomainServiceSchool().GetDepartmentsWithCourses().ToList();
            // Fails if any seeded department is missing or if its course list differs.
            CollectionAssert.IsSubsetOf(Seeded, departments.Select(Describe).ToList());
        }

        [TestMethod]
        public void ServiceGetsDepartments()
        {
            var departments = new DomainServiceSchool().GetDepartments().ToList();
            CollectionAssert.IsSubsetOf(Seeded, departments.Select(Describe).ToList());
            // The seed script fixes every department's budget at 1000 and its start date at
            // 2011-06-12 in the SQL itself.
            var engineering = departments.Single(d => d.DepartmentID == 1);
            Assert.AreEqual(1000m, engineering.Budget);
            Assert.AreEqual(new DateTime(2011, 6, 12), engineering.StartDate);
        }

        [TestMethod]
        public void DepartmentRepositoryGetsByIdAndThrowsForMissingIdAndAfterDispose()
        {
            var repository = new DepartmentRepository();
            Assert.AreEqual("Engineering", repository.GetDepartmentById(1).Name);
            // ThrowsExactly fails if a subclass of InvalidOperationException is thrown, so a
            // missing id must raise exactly this type.
            Assert.ThrowsExactly<InvalidOperationException>(() => repository.GetDepartmentById(999));
            repository.Dispose();
            var disposed = Assert.ThrowsExactly<InvalidOperationException>(() => repository.GetDepartmentById(1));
            // The message check tells a use after disposal apart from the missing-id case above,
            // which throws the same type.
            StringAssert.Contains(disposed.Message, "disposed");
        }

        [TestMethod]
        public void DepartmentRepositoryAddsDepartment()
        {
            // DepartmentID is left at its default of 0, so the assertion below shows that saving
            // assigned an id.
            var department = new Department { Name = "Music", Budget = 250m, StartDate = new DateTime(2011, 6, 12) };
            using (var repository = new DepartmentRepository())
                repository.AddDepartment(department);
            Assert.AreNotEqual(0, department.DepartmentID);
            // A second repository reads the row back from the database rather than from the first
            // instance.
            using (var repository = new DepartmentRepository())
            {
                var stored = repository.GetDepartmentById(department.DepartmentID);
                Assert.AreEqual("Music", stored.Name);
                Assert.AreEqual(250m, stored.Budget);
            }
        }

        [TestMethod]
        public void CourseRepositoryGetsByIdAndAll()
        {
            var repository = new CourseRepository();
            Assert.AreEqual("Chemistry", repository.GetCourseById(1050).Title);
            // AreEquivalent ignores order but requires exactly the three seeded course ids.
            CollectionAssert.AreEquivalent(new[] { 1045, 1050, 2021 }, repository.GetAll().Select(c => c.CourseID).ToList());
        }

        [TestMethod]
        public void SampleInvokerRuns()
        {
            // Passes as long as the call throws no exception.
            new SampleInvoker().DoSomethingWithSocket();
        }

        [TestMethod]
        public void ContextReachesEveryTableAndRelation()
        {
            using (var context = new SchoolContext())
            {
                // Goes from the onsite row to its course and back again, so both directions of the
                // relation are exercised.
                Assert.AreEqual("MWHF", context.OnsiteCourses.Single().Course.OnsiteCourse.Days);
                Assert.AreEqual("Composition", context.OnlineCourses.Single().Course.Title);
                Assert.AreEqual("Kim", context.OfficeAssignments.Single().Person.FirstName);
                var grade = context.StudentGrades.Single();
                Assert.AreEqual("Meredith", grade.Person.FirstName);
                Assert.AreEqual("Chemistry", grade.Course.Title);
                // Course 1050's People come from the CourseInstructor row that links it to
                // Abercrombie.
                Assert.AreEqual("Abercrombie", context.Courses.Single(c => c.CourseID == 1050).People.Single().LastName);
                Assert.AreEqual("English", context.Courses.Single(c => c.CourseID == 2021).Department.Name);
                // Adding departments inserts no people, so the two seeded persons remain the only
                // ones.
                Assert.AreEqual(2, context.People.Count());
                Assert.AreEqual("School", context.sysdiagrams.Single().name);
                Assert.IsTrue(context.Departments.Any());
            }
        }
    }
}
