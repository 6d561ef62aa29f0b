/*
 * Pins StringTools: similarity from shared letters, and ranking of words against a target, best
 * match first, by letters and by bigrams.
 */
using System.Collections.Generic;
using System.Linq;
using ToolsNUtils.AgLight.Misc;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class StringToolsTests
    {
        [Fact]
        public void IsSimilarFromHalfTheLettersShared()
        {
            Assert.True(StringTools.IsSimilar("cat", "Cart"));
            // One of two letters shared is half, which is enough; "cd" shares none.
            Assert.True(StringTools.IsSimilar("ab", "ac"));
            Assert.False(StringTools.IsSimilar("ab", "cd"));
        }

        [Fact]
        public void ScoredWordsOrdersFromBestMatch()
        {
            List<string> words = new List<string> { "xyz", "cart", "cat" };

            Assert.Equal(new[] { "cat", "cart", "xyz" }, StringTools.ScoredWords(words, "cat").Select(x => x.Word));
        }

        [Fact]
        public void ScoredWordsUsingBigramsOrdersFromBestMatch()
        {
            List<string> words = new List<string> { "nacht", "nights", "night" };

            // "nights" holds every bigram of "night" but has an extra one, so it ranks below the
            // exact word; "nacht" shares only "ht".
            Assert.Equal(new[] { "night", "nights", "nacht" }, StringTools.ScoredWordsUsingBigrams(words, "night").Select(x => x.Word));
        }
    }
}
