/*
 * Requires a correlation Guid, an integer current state and a version number.
 */
using System;

namespace ValreNix.Domain
{
    public interface IBaseDocument
    {
        public Guid CorrelationId { get; set; }
        public int CurrentState { get; set; }

        public int Version { get; set; }
    }
}
