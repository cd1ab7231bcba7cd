/*
 * Change-log row recording who acted (an Employee or a User, both optional), which entity and
 * field changed, old and new values as strings, and when, as an int Year plus links to day, month,
 * weekday, hour and minute rows.
 */
using ValreNix.Domain.Entities.Common;
using System;

namespace ValreNix.Domain.Entities
{
    public class ValreNixLog : BaseEntity
    {
        public Guid? SubCategoryId { get; set; }
        public virtual SubCategory SubCategory { get; set; }

        public Guid? LocationId { get; set; }
        public virtual Location Location { get; set; }

        public Guid? PerformedByEmployeeId { get; set; }
        public virtual Employee PerformedByEmployee { get; set; }

        public Guid? PerformedByUserId { get; set; }
        public virtual User PerformedByUser { get; set; }
        /// <summary>
        /// LogOwnerId is a string, not a Guid like the other identifiers here.
        /// </summary>
        public string LogOwnerId { get; set; }
        public string OwnersAffiliationEntityAPI { get; set; }

        public	string	EntityName {get;set;}
        public	string	ActivityFieldName {get;set;}
        public	string	ExtendedDataRecord {get;set;}
        /// <summary>
        /// Values are stored as text, so typed values must be turned into strings before logging.
        /// </summary>
        public	string	NewValue {get;set;}
        public	string	OldValue {get;set;}

        #region "Chronicle Information"
        public int Year	{get;set;}
        public Guid? DayOfYearId { get; set; }
        public virtual DayOfYear DayOfYear { get; set; }
        
        public Guid? MonthOfYearId { get; set; }
        public virtual MonthOfYear MonthOfYear { get; set; }
        
        public Guid? DayOfMonthId { get; set; }
        public virtual DayOfMonth DayOfMonth { get; set; }

        public Guid? DayOfWeekId { get; set; }
        /// <summary>
        /// Qualified as Common.DayOfWeek because System.DayOfWeek is also in scope through the
        /// using directives.
        /// </summary>
        public virtual Common.DayOfWeek DayOfWeek { get; set; }


        public Guid? HourOfDayId { get; set; }
        public virtual HourOfDay HourOfDay { get; set; }

        public Guid? MinOfHourId { get; set; }
        public virtual MinOfHour MinOfHour { get; set; }

        #endregion
        public int ConsentKey { get; set; } = 108755;
        public ValreNixLog()
        {
        }

    }
}
