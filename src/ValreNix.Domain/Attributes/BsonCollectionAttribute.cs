/*
 * Marks a class, but not its subclasses, with a collection name that is fixed at construction and
 * read-only afterward.
 */
using System;

namespace ValreNix.Domain.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class BsonCollectionAttribute : Attribute
    {
        public string CollectionName { get; }

        public BsonCollectionAttribute(string collectionName)
        {
            CollectionName = collectionName;
        }
    }
}
