/*
 * Maps Course to table Course, with a required Department reached through the DepartmentID foreign
 * key and a many-to-many link to Person through table CourseInstructor.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class CourseMap : EntityTypeConfiguration<Course>
    {
        public CourseMap()
        {
            this.ToTable("Course");

            // Relationships
            this.HasRequired(t => t.Department)
                .WithMany(t => t.Courses)
                .HasForeignKey(d => d.DepartmentID);
            this.HasMany(t => t.People)
                .WithMany(t => t.Courses)
                .Map(m =>
                {
                    // The left key CourseID refers to Course, the side that HasMany starts from,
                    // and the right key PersonID refers to Person.
                    m.ToTable("CourseInstructor");
                    m.MapLeftKey("CourseID");
                    m.MapRightKey("PersonID");
                });
        }
    }
}
