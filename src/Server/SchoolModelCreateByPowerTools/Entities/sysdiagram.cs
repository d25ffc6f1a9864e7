using System;
using System.ComponentModel.DataAnnotations;

namespace SchoolModelCreateByPowerTools.Entities {
    /// <summary>
    /// A database diagram stored in the sysdiagrams table.
    /// </summary>
    public class sysdiagram {
        public sysdiagram() {
        }
        public String name { get; set; }
        public Int32 principal_id { get; set; }
        [Key]
        public Int32 diagram_id { get; set; }
        public Nullable<Int32> version { get; set; }
        public Byte[] definition { get; set; }
    }
}
