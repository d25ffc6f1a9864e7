/*
 * Maps StudentGrade to its table: each grade requires a Person through the StudentID foreign key,
 * and each Person holds many grades in StudentGrades.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class StudentGradeMap : EntityTypeConfiguration<StudentGrade>
    {
        public StudentGradeMap()
        {
            this.ToTable("StudentGrade");

            // Relationships
            this.HasRequired(t => t.Person)
                .WithMany(t => t.StudentGrades)
                .HasForeignKey(d => d.StudentID);
        }
    }
}
