/*
 * A message for one user, with a read flag and a type, linked to ApplicationUser through UserId.
 */
using Shared.Domain.Common;
using Shared.Domain.Identity;
using Shared.Domain.Models;

namespace NotificationService.Domain
{
    public class Notification : ModelBase<Guid>
    {

        public string Message { get; set; }

        public bool IsRead { get; set; }

        public NotificationType Type { get; set; }

        public string UserId { get; set; }

        public virtual ApplicationUser User { get; set; }
    }
}
