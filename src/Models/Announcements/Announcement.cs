/*
 * Holds an announcement with a database-generated running number, subject, owning stakeholder,
 * dates, status, type and notes; each user's read state is kept in the AnnouncementUsers rows in
 * Users.
 */
using Shared.Domain.Common;
using Shared.Domain.Models.Common;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Announcements
{
    public class Announcement : ModelBase<Guid>
    {
        /// <summary>
        /// The database fills this number on insert, separately from the Guid Id.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int No { get; set; }
        public string Subject { get; set; }
        public Guid StakeholderId { get; set; }
        public Stakeholder Stakeholder { get; set; }
        public DateTime Date { get; set; }
        public DateTime StatusChangeDate { get; set; }
        public AnnouncementStatus Status { get; set; }
        public AnnouncementType Type { get; set; }
        public string Notes { get; set; }
        public virtual ICollection<AnnouncementUsers> Users { get; set; } = new List<AnnouncementUsers>();

    }
}
