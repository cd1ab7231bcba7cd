/*
 * Employee record with a record number, designation and flags for system employees and timesheets;
 * several entities cite it as approver, suggester or performer.
 */
namespace ValreNix.Domain.Entities.Common
{
    /// <summary>
    /// Unlike most entities here, Employee carries no name, icon or AppUiRole link.
    /// </summary>
    public class Employee : BaseEntity
    {
        public string EmployeeRecordNo { get; set; }
        public int SeqNo { get; set; }
        public string Designation { get; set; }
        public bool IsSystemEmployee { get; set; }
        public bool IsEmployeeTimeSheet { get; set; }

        public string ExtendedDataRecord { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }
        public bool? IsApproved { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }
        public int ConsentKey { get; set; } = 153678;
        public Employee()
        {
        }
    }
}
