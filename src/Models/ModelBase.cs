/*
 * The generic base for domain entities, giving each a key of type T, creation and modification
 * timestamps, and the users who created and last modified it; the entities here all use Guid keys.
 */
using Shared.Domain.Contractors;
using Shared.Domain.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models
{
    public class ModelBase<T> : IModelBase<T>
    {
        [Key]
        public T Id { get; set; }


        [DataType(DataType.DateTime)]
        public DateTime CreatedDate { get; set; }

        public virtual ApplicationUser CreatedBy { get; set; }


        /// <summary>
        /// The attribute names the CreatedBy navigation, tying this key to it; the key is a string
        /// because Identity user ids are strings.
        /// </summary>
        [ForeignKey("CreatedBy")]
        public string? CreatedById { get; set; }

        public virtual ApplicationUser ModifiedBy { get; set; }


        [ForeignKey("ModifiedBy")]
        public string? ModifiedById { get; set; }

        /// <summary>
        /// Set to UtcNow when the object is constructed, while CreatedDate keeps its default until
        /// assigned.
        /// </summary>
        [DataType(DataType.DateTime)]
        public DateTime ModifiedDate { get; set; } = DateTime.UtcNow;
    }

}
