/*
 * Maps OnlineCourse to its table as the dependent end of a one-to-zero-or-one link: each online
 * course requires its Course, and a Course may have none.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class OnlineCourseMap : EntityTypeConfiguration<OnlineCourse>
    {
        public OnlineCourseMap()
        {
            this.ToTable("OnlineCourse");

            // Relationships
            this.HasRequired(t => t.Course)
                .WithOptional(t => t.OnlineCourse);
        }
    }
}
