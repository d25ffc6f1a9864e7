/*
 * Maps OnsiteCourse to its table as the dependent end of a one-to-zero-or-one link: each onsite
 * course requires its Course, and a Course may have none.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class OnsiteCourseMap : EntityTypeConfiguration<OnsiteCourse>
    {
        public OnsiteCourseMap()
        {
            this.ToTable("OnsiteCourse");

            // Relationships
            this.HasRequired(t => t.Course)
                .WithOptional(t => t.OnsiteCourse);
        }
    }
}
