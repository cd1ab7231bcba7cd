/*
 * Calendar reference row for a day of the year, referenced from ValreNixLog through DayOfYearId,
 * with DayNumber and the shared name, icon, AppUiRole and flag links.
 */
using System;

namespace ValreNix.Domain.Entities.Common
{
    public class DayOfYear : BaseEntity
    {
        public int SeqNo { get; set; }
        public Guid? NameId { get; set; }
        public virtual NameCategory Name { get; set; }
        /// <summary>
        /// No range is enforced; a day of the year runs 1 to 366 in a leap year, but any int is
        /// stored.
        /// </summary>
        public int DayNumber { get; set; }
        public string ExtendedDataRecord { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }

        public Guid? IConBuilderId { get; set; }
        public virtual IConBuilder IConBuilder { get; set; }

        public Guid? AppUiRoleId { get; set; }
        public virtual AppUiRole AppUiRole { get; set; }
        public bool? IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }

        public int ConsentKey { get; set; } = 148243;
        public DayOfYear()
        {
        }
    }
}
