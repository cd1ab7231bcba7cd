/*
 * Requires implementers to carry a company identifier that may be null.
 */
using System;

namespace ValreNix.Domain.Entities
{
    public interface ICompanyBaseEntity
    {
        public Guid? CompanyId { get; set; }
    }
}
