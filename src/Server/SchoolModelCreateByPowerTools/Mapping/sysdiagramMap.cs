/*
 * Maps sysdiagram entities to table sysdiagrams, whose plural name the class name lacks.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class sysdiagramMap : EntityTypeConfiguration<sysdiagram>
    {
        public sysdiagramMap()
        {
            this.ToTable("sysdiagrams");
        }
    }
}
