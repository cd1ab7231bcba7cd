/*
 * Checks how the domain entities map to BSON documents. A Location with a linked Country and
 * Continent is serialized and its elements are asserted, a stored JSON document with an extra
 * element is loaded back, and the collection attribute is read from two nested classes. Every test
 * shares the process-wide BsonSerializer registry, so the static constructor has to register the
 * Guid serializer before any test serializes.
 */
using System;
using System.Linq;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using ValreNix.Domain.Attributes;
using ValreNix.Domain.Entities;
using ValreNix.Domain.Entities.Common;
using Xunit;

namespace ValreNix.Domain.Tests
{
    public class MongoDocumentTests
    {
        /// <summary>
        /// TryRegisterSerializer is used instead of RegisterSerializer because it does not throw
        /// when a Guid serializer is already registered in the same process.
        /// </summary>
        static MongoDocumentTests()
        {
            // The caller's duty: MongoDB.Bson 3.x writes no Guid until a representation is chosen.
            BsonSerializer.TryRegisterSerializer(new GuidSerializer(GuidRepresentation.Standard));
        }

        [Fact]
        public void LocationIsWrittenWithItsCorrelationIdAsIdAndItsLinksEmbedded()
        {
            // The continent gets only a CorrelationId, and each child's foreign key points at its
            // parent's CorrelationId, not its Id.
            var continent = new Continent { CorrelationId = Guid.NewGuid(), ContinentAlpha2Code = "EU" };
            var country = new Country { CorrelationId = Guid.NewGuid(), Id = Guid.NewGuid(), CountryAlpha2Code = "DE", ContinentId = continent.CorrelationId, Continent = continent };
            var location = new Location { CorrelationId = Guid.NewGuid(), Id = Guid.NewGuid(), SeqNo = 3, CountryId = country.CorrelationId, Country = country };

            var document = location.ToBsonDocument();

            // The _id element holds the CorrelationId as standard binary, while the separately set
            // Id is dropped from the document.
            Assert.Equal(new BsonBinaryData(location.CorrelationId, GuidRepresentation.Standard), document["_id"]);
            Assert.False(document.Contains("Id"));
            Assert.False(document.Contains("CorrelationId"));
            Assert.Equal(3, document["SeqNo"].AsInt32);
            // IsActive is never set here, so the assertion depends on the entity's default value
            // being true.
            Assert.True(document["IsActive"].AsBoolean);
            Assert.Equal(230740, document["ConsentKey"].AsInt32);

            // The linked Country is embedded as a whole subdocument with its own _id, and the
            // Continent is nested inside it in the same way.
            var countryDocument = document["Country"].AsBsonDocument;
            Assert.Equal(new BsonBinaryData(country.CorrelationId, GuidRepresentation.Standard), countryDocument["_id"]);
            Assert.False(countryDocument.Contains("Id"));
            Assert.Equal("DE", countryDocument["CountryAlpha2Code"].AsString);
            Assert.Equal(230737, countryDocument["ConsentKey"].AsInt32);

            var continentDocument = countryDocument["Continent"].AsBsonDocument;
            Assert.Equal("EU", continentDocument["ContinentAlpha2Code"].AsString);
            Assert.Equal(230736, continentDocument["ConsentKey"].AsInt32);
            Assert.True(continentDocument["IsActive"].AsBoolean);
        }

        [Fact]
        public void StoredDocumentWithAnUnknownElementLoadsItsKnownFields()
        {
            // The shell UUID(...) syntax yields standard binary, which matches the registered
            // representation, and the unknown Extra element must not make loading fail.
            var location = BsonSerializer.Deserialize<Location>(
                "{ _id: UUID('0b6e7f4e-6a57-4b8a-9d8f-2b3e3f1c9a11'), SeqNo: 7, Extra: 'x' }");

            Assert.Equal(Guid.Parse("0b6e7f4e-6a57-4b8a-9d8f-2b3e3f1c9a11"), location.CorrelationId);
            Assert.Equal(7, location.SeqNo);
            // The unknown element is not kept, so writing the entity back leaves it out.
            Assert.False(location.ToBsonDocument().Contains("Extra"));
        }

        [BsonCollection("languageCodes")]
        private class TaggedLanguageCode : LanguageCode { }

        private class DerivedLanguageCode : TaggedLanguageCode { }

        /// <summary>
        /// This asks for inherited attributes and returns null when none is found.
        /// </summary>
        private static string CollectionNameOf(Type documentType) =>
            documentType.GetCustomAttributes(typeof(BsonCollectionAttribute), true)
                .Cast<BsonCollectionAttribute>()
                .FirstOrDefault()?.CollectionName;

        [Fact]
        public void BsonCollectionNamesTheTaggedClassOnly()
        {
            Assert.Equal("languageCodes", CollectionNameOf(typeof(TaggedLanguageCode)));
            // Because the lookup includes inherited attributes, a null here holds only if the
            // attribute itself does not inherit to subclasses.
            Assert.Null(CollectionNameOf(typeof(DerivedLanguageCode)));
        }
    }
}
