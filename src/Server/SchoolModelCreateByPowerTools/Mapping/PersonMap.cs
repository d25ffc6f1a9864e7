/*
 * Maps Person to table Person; some of its associations are configured in the other entities'
 * maps.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class PersonMap : EntityTypeConfiguration<Person>
    {
        public PersonMap()
        {
            this.ToTable("Person");
        }
    }
}
