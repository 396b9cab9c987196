/*
 * Violation workflow states stored as 1 to 12, with zero undefined. The numbers do not follow the
 * workflow: each waiting state (8, 9) comes after the state it waits for (Opinions 7, Objection
 * 5), and the ReWaiting states (10, 11) mark a second round after an objection to site opinions.
 * Ordering by number therefore does not reflect progress.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Domain.Common
{
    /// <summary>
    /// Int-backed, unlike the byte-backed AnnouncementStatus and QualificationStatus.
    /// </summary>
    public enum ViolationStatus : int
    {
        /// <summary>
        /// ایجاد شده
        /// </summary>
        Pending = 1,
        /// <summary>
        /// تایید شده توسط شرکت مهندسی مشاور
        /// </summary>
        Approved = 2,
        /// <summary>
        /// تایید شده توسط واحد کارشناسی
        /// </summary>
        OfficeUnitApproved = 3,
        /// <summary>
        /// لغو شده
        /// </summary>
        Canceled = 4,
        /// <summary>
        /// ایراد به تخلف
        /// </summary>
        Objection = 5,
        /// <summary>
        /// آرشیو شده
        /// </summary>
        Archived = 6,
        /// <summary>
        /// نظرات سایت در صورت رد تخلف
        /// </summary>
        Opinions = 7,
        /// <summary>
        /// در انتظار نظرات سایت
        /// </summary>
        WaitingOpinions = 8,
        /// <summary>
        /// در انتظار ایراد به تخلف
        /// </summary>
        WaitingObjection = 9,
        /// <summary>
        /// در انتظار نظرات سایت بعد از ایراد به نظرات سایت
        /// </summary>
        ReWaitingOpinions = 10,
        /// <summary>
        /// در انتظار ایراد به تخلف بعد از ایراد به نظرات سایت
        /// </summary>
        ReWaitingObjection = 11,
        /// <summary>
        /// مرجوع شده به مدیر سایت
        /// </summary>
        Returned = 12
    }
}
