/*
 * Name record that many entities use through NameId: plain Name, Title and Keywords strings, each
 * paired with an optional LangTranslation link, plus manufacturer, distributor and retailer flags
 * and approval and sync fields.
 */
using ValreNix.Domain.Entities.Common;
using System;

namespace ValreNix.Domain.Entities
{
    public class NameCategory : BaseEntity
    {
        public int SeqNo { get; set; }
        /// <summary>
        /// Here Name is a string, while on the other entities Name is the navigation property to
        /// this class.
        /// </summary>
        public string Name { get; set; }
        public Guid? NameLangId { get; set; }
        public virtual LangTranslation NameLang { get; set; }

        public string Title { get; set; }
        public Guid? TitleLangId { get; set; }
        public virtual LangTranslation TitleLang { get; set; }
    
        public bool IsManufacturer { get; set; }
        public bool IsDistributor { get; set; }
        public bool IsRetailer { get; set; }

        public string ExtendedDataRecord { get; set; }
        /// <summary>
        /// IsUseICon is only a flag; this class has no icon link of its own.
        /// </summary>
        public bool IsUseICon { get; set; }

        public string UiColor { get; set; }
        public string UiTextColor { get; set; }

        public string Keywords { get; set; }
        public Guid? KeywordsLangId { get; set; }
        public virtual LangTranslation KeywordsLang { get; set; }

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

        public int ConsentKey { get; set; } = 119143;
        public NameCategory()
        {
        }
    }
}
