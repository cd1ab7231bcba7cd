/*
 * Abstract base for the domain entities: nullable audit stamps, IsActive starting true, a Deleted
 * flag, an Id left out of BSON, and CorrelationId, CurrentState and Version left out of relational
 * mapping, with CorrelationId serving as the MongoDB _id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Attributes;

namespace ValreNix.Domain.Entities
{
    /// <summary>
    /// Stored fields with no matching member are skipped when a document is read, and Inherited
    /// carries this to every subclass.
    /// </summary>
    [BsonIgnoreExtraElements(Inherited = true)]
    public abstract class BaseEntity: IBaseDocument
    {
        [BsonIgnore]
        public virtual Guid Id { get; set; }
        public virtual DateTime? CreatedOn { get; set; }
        public virtual Guid? CreatedBy { get; set; }
        public virtual DateTime? ModifiedOn { get; set; }
        public virtual Guid? ModifiedBy { get; set; }
        public virtual bool IsActive { get; set; } = true;
        public virtual bool Deleted { get; set; }

        [BsonId]
        [NotMapped]
        public Guid CorrelationId { get; set; }

        [NotMapped]
        public int CurrentState { get; set; }

        [NotMapped]
        public int Version { get; set; }
 
    }
   
}
