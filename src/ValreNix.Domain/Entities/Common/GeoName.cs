/*
 * Named place record that can link to a Country and SubDivision, with a numeric code, time zone,
 * coordinates, metro code and capital and EU flags; GeoLocal and Location can each point to it.
 */
using System;

namespace ValreNix.Domain.Entities.Common
{
    public class GeoName : BaseEntity
    {
        public int SeqNo { get; set; }
        public Guid? CountryId { get; set; }
        public virtual Country Country { get; set; }
        public Guid? SubDivisionId { get; set; }
        public virtual SubDivision SubDivision { get; set; }
        public Guid? NameId { get; set; }
        public virtual NameCategory Name { get; set; }

        public int TimeZone { get; set; }
        public int GeonameCode { get; set; }
        /// <summary>
        /// Stored as float, with the same precision limit as in GeoLocal: near 50 degrees the step
        /// is about 3.8e-6 degrees.
        /// </summary>
        public float Latitude { get; set; }
        public float Longitude { get; set; }
        public int MetroCode { get; set; }
        public bool IsCapital { get; set; }
        public bool IsEuropeanUnion { get; set; }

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

        /// <summary>
        /// Fixed starting ConsentKey for this type.
        /// </summary>
        public int ConsentKey { get; set; } = 230739;
        public GeoName()
        {
        }

    }
}
