// Stand-in for the Silverlight browser plug-in, which cannot be had here: it creates the application, gives it
// the address it came from (the SCHOOL_CLIENT_SOURCE setting), starts it, and once MainPage's view model has
// loaded prints the rows of the grid's items source: each department with its courses.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using SchoolModelCreateByPowerTools.Entities;
using SilverlightApplication20110612;
using SilverlightApplication20110612.ViewModel;

namespace SchoolPlugin
{
    public static class Program
    {
        public static int Main()
        {
            string source = Environment.GetEnvironmentVariable("SCHOOL_CLIENT_SOURCE")
                ?? "http://localhost:8080/ClientBin/SilverlightApplication20110612.xap";
            var departments = Run(new Uri(source), TimeSpan.FromSeconds(30));
            if (departments == null)
            {
                Console.Error.WriteLine("The departments did not load from " + source);
                return 1;
            }
            foreach (var department in departments)
            {
                Console.WriteLine(department.DepartmentID + " " + department.Name);
                foreach (var course in department.Courses)
                    Console.WriteLine("    " + course.CourseID + " " + course.Title);
            }
            return 0;
        }

        /// <summary>Starts the application as the plug-in does; the grid's items once the view model has them.</summary>
        public static IList<Department> Run(Uri source, TimeSpan timeout)
        {
            var app = new App();
            app.Host.Source = source;
            app.Start();
            var viewModel = (MainPageVM)((FrameworkElement)app.RootVisual).DataContext;
            var waited = Stopwatch.StartNew();
            while (viewModel.DepartmentsWithCourses == null && waited.Elapsed < timeout)
                Thread.Sleep(50);
            return viewModel.DepartmentsWithCourses;
        }
    }
}
