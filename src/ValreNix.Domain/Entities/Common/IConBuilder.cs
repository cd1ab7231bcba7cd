/*
 * Icon description that many entities reference through IConBuilderId: type, primary and secondary
 * codes and colours, background, size, angle and class, all kept as strings, plus product, service
 * and event flags.
 */
using System;

namespace ValreNix.Domain.Entities.Common
{
    public class IConBuilder : BaseEntity
    {
        public int SeqNo { get; set; }

        public Guid? NameId { get; set; }
        public virtual NameCategory Name { get; set; }

        public string ExtendedDataRecord { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }

        public string IConType { get; set; }
        public string IConCode { get; set; }

        public string IConColor { get; set; }
        public string IConDualColor { get; set; }

        public string IConSecondaryCode { get; set; }
        public string IConSecondaryColor { get; set; }
        public string IConSecondaryDualColor { get; set; }

        public string IConBackgroundColor { get; set; }
        /// <summary>
        /// Size and angle are strings, so no unit or numeric check applies and callers must parse
        /// them.
        /// </summary>
        public string IConSize { get; set; }
        public string IConAngle { get; set; }
        public string IConClass { get; set; }

        /// <summary>
        /// Three separate bools, so one icon can be flagged for more than one of product, service
        /// and event at once.
        /// </summary>
        public bool IsProduct { get; set; }
        public bool IsService { get; set; }
        public bool IsEvent { get; set; }
        public bool? IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }

        public int ConsentKey { get; set; } = 221661;
        public IConBuilder()
        {
        }
    }
}
