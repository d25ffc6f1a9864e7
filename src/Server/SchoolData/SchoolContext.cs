/*
 * Defines the Entity Framework context for the School database, with one DbSet per entity and one
 * mapping class per entity registered when the model is built. Every instance shares a single
 * connection string, which is built once from the SCHOOL_DB environment variable or falls back to
 * School.db.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using SchoolModelCreateByPowerTools.Entities;
using SchoolModelCreateByPowerTools.Mapping;
using System.Data.Entity.Infrastructure;


namespace SchoolData
{
	public class SchoolContext : DbContext
	{
        /// <summary>
        /// Passed to the DbContext base: the School database file named by the SCHOOL_DB setting.
        /// Pooling=False makes every open create a new physical connection.
        /// </summary>
        static string conn = "Data Source=" + (System.Environment.GetEnvironmentVariable("SCHOOL_DB") ?? "School.db") + ";Pooling=False";
		/// <summary>
		/// Each context hands the static connection string to DbContext. That string is computed
		/// once per process, so changing SCHOOL_DB after first use has no effect.
		/// </summary>
		public SchoolContext() : base(conn)
		{
	    }
		
		public DbSet<Course> Courses { get; set; }
		public DbSet<Department> Departments { get; set; }
		public DbSet<OfficeAssignment> OfficeAssignments { get; set; }
		public DbSet<OnlineCourse> OnlineCourses { get; set; }
		public DbSet<OnsiteCourse> OnsiteCourses { get; set; }
		public DbSet<Person> People { get; set; }
        public DbSet<SchoolModelCreateByPowerTools.Entities.StudentGrade> StudentGrades { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }

	

		/// <summary>
		/// Entity Framework calls this when it first builds the model for this context type and
		/// then reuses the built model.
		/// </summary>
		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			// Stops EF from checking the model against the database.
			Database.SetInitializer<SchoolContext>(null);
			// Registers the mapping configurations, one for each entity type exposed by the DbSets
			// above, so table and column settings come from these classes.
			modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.CourseMap());
            modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.DepartmentMap());
            modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.OfficeAssignmentMap());
            modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.OnlineCourseMap());
            modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.OnsiteCourseMap());
            modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.PersonMap());
            modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.StudentGradeMap());
            modelBuilder.Configurations.Add(new SchoolModelCreateByPowerTools.Mapping.sysdiagramMap());

		}
	}
}
