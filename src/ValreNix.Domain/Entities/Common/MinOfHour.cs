/*
 * Describes one minute-and-second entry of an hour with a sort position, an optional name link,
 * display colors, icon and UI-role links, and approval, default, lock and bin flags.
 */
using System;

namespace ValreNix.Domain.Entities.Common
{
    public class MinOfHour:BaseEntity
    {
        public int SeqNo { get; set; }

        public Guid? NameId { get; set; }
        public virtual NameCategory Name { get; set; }

        public int MinuteNumber { get; set; }
        public int SecondNumber { get; set; }
        public string ?ExtendedDataRecord { get; set; }
        public string ?UiColor { get; set; }
        public string ?UiTextColor { get; set; }
        public Guid? IConBuilderId { get; set; }
        public virtual IConBuilder IConBuilder { get; set; }
        public Guid? AppUiRoleId { get; set; }
        public virtual AppUiRole AppUiRole { get; set; }
        /// <summary>
        /// Nullable, so an entry whose approval was never set stays distinct from one explicitly
        /// set to false.
        /// </summary>
        public bool? IsApproved { get; set; } = null;
        public bool IsDefault { get; set; } = false;
        public bool IsLock { get; set; } = false;
        public bool IsBin { get; set; } = false;
        public int ConsentKey { get; set; } = 148245;
    }
}
