/*
 * Saves a LangSuggestion with its LanguageCode and LangTranslation through EF Core's in-memory
 * provider in one context, then reads it back in a second context. The test checks that the
 * foreign keys were filled from the navigations. It also checks that every mapped entity is keyed
 * by Id alone and that CorrelationId, CurrentState and Version are left unmapped. Both contexts
 * reach the same store only because they use the same database name.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ValreNix.Domain.Entities;
using Xunit;

namespace ValreNix.Domain.Tests
{
    public class RelationalStoreTests
    {
        // The caller's part: a DbContext over the library's entities.
        private class TranslationContext : DbContext
        {
            /// <summary>
            /// In-memory contexts that are given the same name share one store, which is how the
            /// second context sees the first context's writes.
            /// </summary>
            private readonly string _databaseName;
            public TranslationContext(string databaseName) => _databaseName = databaseName;
            public DbSet<LangSuggestion> LangSuggestions { get; set; }
            protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseInMemoryDatabase(_databaseName);
        }

        [Fact]
        public void LangSuggestionIsSavedWithItsTranslationAndLanguageAndReadBack()
        {
            // A fresh name per run keeps this data apart from any other test using the in-memory
            // provider.
            var databaseName = Guid.NewGuid().ToString();
            var suggestionId = Guid.NewGuid();
            using (var context = new TranslationContext(databaseName))
            {
                // Only the navigations are set here, not LanguageCodeId or LangTranslationId.
                // Adding the suggestion also adds both related new entities, and saving fills in
                // their foreign keys.
                context.LangSuggestions.Add(new LangSuggestion
                {
                    Id = suggestionId,
                    SuggestedValue = "Bonjour",
                    LanguageCode = new LanguageCode { Id = Guid.NewGuid(), Alpha2Code = "fr" },
                    LangTranslation = new LangTranslation { Id = Guid.NewGuid(), EN = "Hello", FR = "Salut" },
                });
                context.SaveChanges();
            }

            // A new context forces the read to come from the store rather than from the first
            // context's tracked objects.
            using (var context = new TranslationContext(databaseName))
            {
                // Without the Include calls the navigations would stay null, because nothing loads
                // them here.
                var suggestion = context.LangSuggestions
                    .Include(s => s.LanguageCode)
                    .Include(s => s.LangTranslation)
                    .Single(s => s.Id == suggestionId);

                Assert.Equal("Bonjour", suggestion.SuggestedValue);
                Assert.Equal("fr", suggestion.LanguageCode.Alpha2Code);
                Assert.Equal(suggestion.LanguageCode.Id, suggestion.LanguageCodeId);
                Assert.Equal("Hello", suggestion.LangTranslation.EN);
                Assert.Equal(suggestion.LangTranslation.Id, suggestion.LangTranslationId);

                // The model also holds LanguageCode and LangTranslation, which are found through
                // the navigations.
                foreach (var entityType in context.Model.GetEntityTypes())
                {
                    // Assert.Single fails if a key has more than one property.
                    Assert.Equal(nameof(BaseEntity.Id), Assert.Single(entityType.FindPrimaryKey().Properties).Name);
                    Assert.Null(entityType.FindProperty(nameof(BaseEntity.CorrelationId)));
                    Assert.Null(entityType.FindProperty(nameof(BaseEntity.CurrentState)));
                    Assert.Null(entityType.FindProperty(nameof(BaseEntity.Version)));
                }
            }
        }
    }
}
