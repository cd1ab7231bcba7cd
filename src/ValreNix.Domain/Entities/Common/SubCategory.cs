/*
 * Describes a subcategory that roles and users can point to, with an optional location, a sort
 * position and a name link. Boolean flags mark where it appears in the UI, which business roles
 * and offering types it covers, and its filter modes. String fields hold optional API endpoints, a
 * URL slug, keywords and an image path, alongside icon and UI-role links.
 */
using System;

namespace ValreNix.Domain.Entities.Common
{
    public class SubCategory:BaseEntity
    {

        public Guid? LocationId { get; set; }
        public virtual Location? Location { get; set; }

        public int SeqNo { get; set; }


        public Guid? NameId { get; set; }
        public virtual NameCategory Name { get; set; }


        public bool IsLeftPanel { get; set; } = false;
        public bool IsMenu { get; set; } = false;

        /// <summary>
        /// These flags are independent booleans, so one subcategory can be marked as several
        /// business roles at once, such as both supplier and retailer.
        /// </summary>
        public bool IsCompany { get; set; } = false;
        public bool IsBranch { get; set; } = false;
        public bool IsSupplier { get; set; } = false;
        public bool IsSponsor { get; set; } = false;
        public bool IsPointOfSale { get; set; } = false;
        public bool IsPointOfPurchase { get; set; } = false;
        public bool IsManufacturer { get; set; } = false;
        public bool IsDistributor { get; set; } = false;
        public bool IsRetailer { get; set; } = false;

        /// <summary>
        /// These endpoint fields are stored as plain text, and nothing here checks their format.
        /// </summary>
        public string? ListAPI { get; set; }
        public string? PriceAPI { get; set; }
        public string? DetailAPI { get; set; }
        public string? AddAPI { get; set; }
        public string? UrlSlug { get; set; }
        public bool IsWarehouse { get; set; } = false;
     
        public string? Recommendation { get; set; }
        public bool IsRecommended { get; set; } = false;
        public bool IsSaleType { get; set; } = false;
        public bool IsPrice { get; set; } = false;
        public bool IsMultiSelect { get; set; } = false;
        /// <summary>
        /// Plain integer with no initializer, so it starts at zero until assigned.
        /// </summary>
        public int DisplayType { get; set; }

        public string? ExtendedDataRecord { get; set; }
        public string? ImagePath { get; set; }
        /// <summary>
        /// These switches are separate from whether ImagePath or IConBuilderId is filled, so a flag
        /// can be true with nothing to show.
        /// </summary>
        public bool IsUseImage { get; set; } = false;
        public bool IsUseICon { get; set; } = false;
        public string? UiColor { get; set; }
        public string? UiTextColor { get; set; }
        public Guid? IConBuilderId { get; set; }
        public virtual IConBuilder? IConBuilder { get; set; }

        public Guid? AppUiRoleId { get; set; }
        public virtual AppUiRole AppUiRole { get; set; }

        /// <summary>
        /// Unlike most strings here, it is declared non-nullable, while its language link stays
        /// optional.
        /// </summary>
        public string Keywords { get; set; }
        public Guid? KeywordsLangId { get; set; }
        public virtual LangTranslation KeywordsLang { get; set; }

        public bool IsSkill { get; set; } = false;
        public bool IsOffer { get; set; } = false;
        public bool IsHire { get; set; } = false;
        public bool IsProduct { get; set; } = false;
        public bool IsEvent { get; set; } = false;
        public bool IsService { get; set; } = false;
        public bool IsMerchandiseFilterMode { get; set; } = false;
        public bool IsWizardFilterMode { get; set; } = false;
        public bool IsJob { get; set; } = false;
        public bool IsTransport { get; set; } = false;
        public bool IsTravel { get; set; } = false;
        public bool IsFreight { get; set; } = false;

        public bool? IsApproved { get; set; } = null;
        public bool IsDefault { get; set; } = false;
        public bool IsLock { get; set; } = false;
        public bool IsBin { get; set; } = false;
        public int ConsentKey { get; set; } = 122149;

    }
}
