/*
 * Maps Department to table Department, with no further configuration in this map.
 */
using System.Data.Entity.ModelConfiguration;
using SchoolModelCreateByPowerTools.Entities;

namespace SchoolModelCreateByPowerTools.Mapping
{
    public class DepartmentMap : EntityTypeConfiguration<Department>
    {
        public DepartmentMap()
        {
            this.ToTable("Department");
        }
    }
}
