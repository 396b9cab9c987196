/*
 * Links one announcement to one user by their two ids and records whether that user has read it.
 */
using Shared.Domain.Identity;

namespace Shared.Domain.Models.Announcements
{
    public class AnnouncementUsers
    {
        public Guid AnnouncementId { get; set; }
        public virtual Announcement Announcement { get; set; }
        public string UserId { get; set; }
        public virtual ApplicationUser User { get; set; }
        public bool IsRead { get; set; }
    }
}
