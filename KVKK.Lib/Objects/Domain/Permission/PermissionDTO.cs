using KVKK.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Objects.Domain.Permission
{
    /// <summary>
    /// A row of KVKK_VIEW_IZINKAYITLARI, the employee's permission for one personal-data field.
    /// The properties, in this order, are the permission grid's columns 2 to 20; Category and
    /// ModelName are not in the view but come from the catalogue by ModelId.
    /// </summary>
    [Table("KVKK_VIEW_IZINKAYITLARI")]
    public class PermissionDTO : KVKKEntity
    {
        [Key, Column("ID")]
        public int Id { get; set; }

        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        [Column("ADISOYADI")]
        public string EmployeeNameSurname { get; set; }

        public int ModelId { get; set; }

        [Column("WORKAREA")]
        public string WorkArea { get; set; }

        public string Category { get; set; }

        public string ModelName { get; set; }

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

        [Column("ANONIMLESTIMI")]
        public bool IsAnonymous { get; set; }

        [Column("ANONIMLESMETARIHI")]
        public DateTime? AnonymousDate { get; set; }

        [Column("ANONIMLESTIREN")]
        public string AnonymousUser { get; set; }
    }
}
