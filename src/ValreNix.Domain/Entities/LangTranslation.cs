/*
 * One translatable text stored as a row with a string column for each of 24 two-letter language
 * codes, plus TranslatedValue, TableName and approval, sync and display fields; NameCategory and
 * LangSuggestion point here.
 */
using ValreNix.Domain.Entities.Common;
using System;

namespace ValreNix.Domain.Entities
{
    public class LangTranslation : BaseEntity
    {
        public Guid? LocationId { get; set; }
        public virtual Location Location { get; set; }

        public int SeqNo { get; set; }
        public string TranslatedValue { get; set; }

        /// <summary>
        /// Each language is its own column, so adding a language means adding a property, and a
        /// language with no text is simply null.
        /// </summary>
        public string AR { get; set; }

        public string AZ { get; set; }

        public string BN { get; set; }

        public string ZH { get; set; }
        public string CS { get; set; }
        public string DA { get; set; }

        public string NL { get; set; }

        public string EN { get; set; }

        public string FR { get; set; }
        public string DE { get; set; }

        public string HI { get; set; }

        public string IT { get; set; }

        public string JA { get; set; }
        public string FA { get; set; }
        public string PL { get; set; }
        public string PT { get; set; }
        public string PS { get; set; }
        public string RU { get; set; }

        public string ES { get; set; }

        public string SV { get; set; }

        public string TA { get; set; }

        public string TR { get; set; }

        public string UR { get; set; }

        public string NO { get; set; }

        /// <summary>
        /// Plain string with no link to any type; nothing here checks its value.
        /// </summary>
        public string TableName { get; set; }

        public string UiColor { get; set; }
        public string UiTextColor { get; set; }

        public Guid? IConBuilderId { get; set; }
        public virtual IConBuilder IConBuilder { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public virtual Employee ApprovedByEmployee { get; set; }

        /// <summary>
        /// Nullable, so null is a third state besides true and false.
        /// </summary>
        public bool? IsApproved { get; set; }

        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }

        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        /// <summary>
        /// Fixed starting ConsentKey for this type.
        /// </summary>
        public int ConsentKey { get; set; } = 168326;
        public LangTranslation()
        {
        }
    }

}
