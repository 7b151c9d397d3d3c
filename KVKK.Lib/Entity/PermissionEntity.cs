using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity
{
    /// <summary>
    /// A row of the permission table KVKK_IZINKAYITLARI (script Common/001) as this program
    /// writes it; the anonymisation columns keep their defaults until a row is anonymised.
    /// </summary>
    [Table("KVKK_IZINKAYITLARI")]
    public class PermissionEntity : KVKKEntity
    {
        [Key]
        public int ID { get; set; }

        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        public int ModelId { get; set; }

        /// <summary>The work area's three-digit number for Payroll, empty for the other product.</summary>
        [Column("WORKAREA")]
        public string WorkArea { get; set; }

        [Column("IZINVARMI")]
        public bool HasPermission { get; set; }

        [Column("IZINBASTAR")]
        public DateTime PermissionStartDate { get; set; }

        [Column("IZINBITTAR")]
        public DateTime? PermissionEndDate { get; set; }

        [Column("IZINIPTALTAR")]
        public DateTime? PermissionCancelDate { get; set; }

        [Column("ACIKLAMA")]
        public string Description { get; set; }

        [Column("ISLEMYAPAN")]
        public string ProcessUser { get; set; }

        [Column("ISLEMTARIHI")]
        public DateTime ProcessDate { get; set; }

        [Column("KAYITYAPAN")]
        public string CreateUser { get; set; }

        [Column("KAYITTARIHI")]
        public DateTime CreateDate { get; set; }
    }

    /// <summary>
    /// A row of KVKK_SCRIPT_VERSION: a script applied for a work area.
    /// </summary>
    [Table("KVKK_SCRIPT_VERSION")]
    public class ScriptVersionEntity : KVKKEntity
    {
        [Key]
        public int ID { get; set; }

        public string VERSION { get; set; }

        public string WORKAREA { get; set; }

        public DateTime INSTALLDATE { get; set; }
    }
}
