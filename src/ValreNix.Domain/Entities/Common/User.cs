/*
 * Describes a user who may belong to a subcategory, holding an ordering number, name, username,
 * email and phone text, an optional icon link, a concurrency stamp string, and approval, default,
 * lock and bin flags.
 */
using System;

namespace ValreNix.Domain.Entities.Common
{
    public class User:BaseEntity
    {
        //Group Affiliation
        public Guid? SubCategoryId { get; set; }
        public virtual SubCategory SubCategory { get; set; }
        
        public int SeqNo { get; set; }

        public string ?FirstName { get; set; }
        public string? LastName { get; set; }
        public string? UserName { get; set; }
        public string? Email { get; set; }
        public string? PhoneNumber { get; set; }

        public string? ExtendedDataRecord { get; set; }
        public Guid? IConBuilderId { get; set; }
        public virtual IConBuilder IConBuilder { get; set; }
        public string? ConcurrencyStamp { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        public bool? IsApproved { get; set; } = null;
        public bool IsDefault { get; set; } = false;
        public bool IsLock { get; set; } = false;
        public bool IsBin { get; set; } = false;
        public int ConsentKey { get; set; } = 223698;
    }
}
