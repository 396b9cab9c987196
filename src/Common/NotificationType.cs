namespace Shared.Domain.Common
{
    /// <summary>
    /// انواع اعلامیه ها
    /// </summary>
    public enum NotificationType : byte
    {
        /// <summary>
        /// تکمیل زمان تخفیف اجاره بها
        /// </summary>
        LeaseExpiration = 1,
        /// <summary>
        /// تاریخ دقیق ایجاد هزینه ها برای کاربر
        /// </summary>
        CostAdded = 2,
        /// <summary>
        /// ایجاد درخواست نگهداری و تعمیرات توسط دفتر مهندسی به واحد زیرساخت
        /// </summary>
        MaintenanceRequestCreated = 3,
        /// <summary>
        /// تایید درخواست نگهداری و تعمیرات توسط واحد زیرساخت و ارسال به دفتر مهندسی
        /// </summary>
        MaintenanceRequestApproved = 4
    }
}
