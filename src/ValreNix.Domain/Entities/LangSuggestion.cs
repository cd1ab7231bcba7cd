/*
 * Proposed wording for a translation: it needs a LanguageCodeId and a LangTranslationId, holds
 * English, translated and suggested text side by side, and records the suggester as a User or an
 * Employee, with approval by an Employee.
 */
using ValreNix.Domain.Entities.Common;
using System;

namespace ValreNix.Domain.Entities
{
    public class LangSuggestion : BaseEntity
    {
        public Guid? SubCategoryId { get; set; }
        public virtual SubCategory SubCategory { get; set; }

        public Guid? LocationId { get; set; }
        public virtual Location Location { get; set; }

        public int SeqNo { get; set; }

        public Guid? NameId { get; set; }
        public virtual NameCategory Name { get; set; }

        public string ExtendedDataRecord { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }

        public Guid? IConBuilderId { get; set; }
        public virtual IConBuilder IConBuilder { get; set; }

        public Guid? AppUiRoleId { get; set; }
        public virtual AppUiRole AppUiRole { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public virtual Employee ApprovedByEmployee { get; set; }
        public bool? IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }

        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }

        /// <summary>
        /// The three strings are independent; nothing here copies between them or checks that they
        /// differ.
        /// </summary>
        public string TranslatedValue { get; set; }
        public string EnglishValue { get; set; }
        public string SuggestedValue { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other links here: if never set it holds Guid.Empty rather than
        /// null, so a missing link shows up as Guid.Empty.
        /// </summary>
        public Guid LanguageCodeId { get; set; }
        public virtual LanguageCode LanguageCode { get; set; }

        public Guid LangTranslationId { get; set; }
        public virtual LangTranslation LangTranslation { get; set; }
        
        /// <summary>
        /// The User and Employee suggester links are both optional, and the class does not require
        /// exactly one of them to be set.
        /// </summary>
        public Guid? SuggestedByUserId { get; set; }
        public virtual User SuggestedByUser { get; set; }

        public Guid? SuggestedByEmployeeId { get; set; }
        public virtual Employee SuggestedByEmployee { get; set; }

        /// <summary>
        /// Fixed starting ConsentKey for this type.
        /// </summary>
        public int ConsentKey { get; set; } = 168325;
        public LangSuggestion()
        {
        }
    }
}
