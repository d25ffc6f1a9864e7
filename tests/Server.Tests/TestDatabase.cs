/*
 * Creates a new SQLite file with a unique name in the temp folder and stores its path in
 * SCHOOL_DB. It then runs School.sql from the output folder to build the schema and inserts the
 * fixed rows the tests assert against. Every insert goes through Execute, which binds its values
 * to @p0, @p1 and so on in order.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace SchoolTests
{
    /// <summary>
    /// A School database made from the shipped schema, with three departments (the third without
    /// courses), three courses and one row in each other table; SCHOOL_DB points the program at it.
    /// </summary>
    public static class TestDatabase
    {
        public static void Create()
        {
            // Format "N" writes the Guid as 32 hex digits without hyphens, giving each run its own
            // file, so no run inherits rows from an earlier one.
            string path = Path.Combine(Path.GetTempPath(), "SchoolTest-" + Guid.NewGuid().ToString("N") + ".db");
            // This sets the variable for the current process, so code under test in the same
            // process sees the new path.
            Environment.SetEnvironmentVariable("SCHOOL_DB", path);
            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                // The whole schema script is sent as a single command text.
                Execute(connection, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "School.sql")));
                // Budget and StartDate are written into the SQL, so all three departments get 1000
                // and 2011-06-12.
                string department = "INSERT INTO Department (DepartmentID, Name, Budget, StartDate) VALUES (@p0, @p1, 1000, '2011-06-12')";
                Execute(connection, department, 1, "Engineering");
                Execute(connection, department, 2, "English");
                Execute(connection, department, 3, "Economics");
                string course = "INSERT INTO Course (CourseID, Title, Credits, DepartmentID) VALUES (@p0, @p1, 4, @p2)";
                Execute(connection, course, 1045, "Calculus", 1);
                Execute(connection, course, 1050, "Chemistry", 1);
                Execute(connection, course, 2021, "Composition", 2);
                // Kim gets a HireDate and Meredith an EnrollmentDate; the office assignment and
                // the grade below point at these two ids.
                Execute(connection, "INSERT INTO Person (PersonID, LastName, FirstName, HireDate) VALUES (@p0, @p1, @p2, '2002-07-06')", 7, "Abercrombie", "Kim");
                Execute(connection, "INSERT INTO Person (PersonID, LastName, FirstName, EnrollmentDate) VALUES (@p0, @p1, @p2, '2010-09-01')", 8, "Alonso", "Meredith");
                Execute(connection, "INSERT INTO OfficeAssignment (InstructorID, Location) VALUES (@p0, @p1)", 7, "17 Smith");
                Execute(connection, "INSERT INTO OnlineCourse (CourseID, URL) VALUES (@p0, @p1)", 2021, "http://www.example.com/Composition");
                // Only the time of day in Time carries meaning; the date part is fixed at
                // 1900-01-01.
                Execute(connection, "INSERT INTO OnsiteCourse (CourseID, Location, Days, Time) VALUES (@p0, @p1, @p2, '1900-01-01 15:00')", 1045, "121 Smith", "MWHF");
                Execute(connection, "INSERT INTO StudentGrade (EnrollmentID, CourseID, StudentID, Grade) VALUES (@p0, @p1, @p2, 3.5)", 1, 1050, 8);
                Execute(connection, "INSERT INTO CourseInstructor (CourseID, PersonID) VALUES (@p0, @p1)", 1050, 7);
                Execute(connection, "INSERT INTO sysdiagrams (name, principal_id, diagram_id) VALUES (@p0, @p1, @p2)", "School", 1, 1);
            }
        }

        static void Execute(SQLiteConnection connection, string sql, params object[] values)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }
    }
}
