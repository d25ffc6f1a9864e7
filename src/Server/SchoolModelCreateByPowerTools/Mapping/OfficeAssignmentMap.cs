/*
 * Maps OfficeAssignment to its table as the dependent end of a one-to-zero-or-one link: each
 * assignment needs a Person, and a Person may have none.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class OfficeAssignmentMap : EntityTypeConfiguration<OfficeAssignment>
    {
        public OfficeAssignmentMap()
        {
            this.ToTable("OfficeAssignment");

            // Relationships
            this.HasRequired(t => t.Person)
                .WithOptional(t => t.OfficeAssignment);
        }
    }
}
