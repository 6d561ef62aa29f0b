/*
 * Scores how alike words are to a target word and ranks them with the Dice formula: twice the
 * shared items over the total items. ScoredWords compares lower-cased distinct letters,
 * ScoredWordsUsingBigrams compares two-character pieces, and IsSimilar gives a yes or no at a
 * score of 0.5.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ToolsNUtils.AgLight.Misc
{
    public class StringTools
    {
        public class ScoredWord
        {
            private string word;
            private double score;

            public string Word
            {
                get { return word; }
                set { word = value; }
            }

            public double Score
            {
                get { return score; }
                set { score = value; }
            }


        }

        private static double SimilarityScore(string word1, string word2)
        {
            // Letters are lower-cased and de-duplicated first, so "Cat" and "act" share all three
            // letters and score 2*3/6 = 1.0; two empty words give 0/0, which is NaN.
            char[] w1 = word1.ToCharArray();
            w1 = w1.Select(x => Char.ToLower(x)).Distinct().ToArray();
            char[] w2 = word2.ToCharArray();
            w2 = w2.Select(x => Char.ToLower(x)).Distinct().ToArray();

            char[] common = w1.Intersect(w2).ToArray();
            double score = 2.0 * common.Length / (w1.Length + w2.Length);

            return score;
        }

        private static double BigramSimilarityScore(string word1, string word2)
        {
            List<string> w1 = new List<string>();
            List<string> w2 = new List<string>();
            // Bigrams keep case and repeats, though Intersect counts each shared one once; "night"
            // and "nacht" share only "ht", so they score 2*1/8 = 0.25.
            for (int i = 0; i < word1.Length - 1; i++)
            {
                w1.Add(word1.Substring(i, 2));
            }
            for (int i = 0; i < word2.Length - 1; i++)
            {
                w2.Add(word2.Substring(i, 2));
            }
            List<string> common = w1.Intersect(w2).ToList();
            double score = 2.0 * common.Count / (w1.Count + w2.Count);
            return score;
        }

        public static bool IsSimilar(string lhs, string rhs)
        {
            double maxScoreAccuracyThreshold = 0.50;
            // Unlike SimilarityScore, repeated letters stay in the lengths, so "aa" and "a" share
            // one letter and score 2*1/3, about 0.67, which passes.
            char[] l = lhs.ToCharArray().Select(x => Char.ToLower(x)).ToArray();
            char[] r = rhs.ToCharArray().Select(x => Char.ToLower(x)).ToArray();
            char[] common = l.Intersect(r).ToArray();
            double score = 2.0 * common.Length / (l.Length + r.Length);
            if (score >= maxScoreAccuracyThreshold)
                return true;
            else
                return false;
        }
        public static List<ScoredWord> ScoredWords(List<string> words, string wordtomatch)
        {
            List<ScoredWord> scoredwords = new List<ScoredWord>();
            for (int i = 0; i < words.Count; i++)
            {
                ScoredWord sw = new ScoredWord();
                sw.Word = words[i];
                sw.Score = SimilarityScore(words[i], wordtomatch);
                scoredwords.Add(sw);
            }
            // OrderByDescending is stable, so words with equal scores keep their input order.
            return scoredwords.OrderByDescending(x => x.Score).ToList();
        }

        public static List<ScoredWord> ScoredWordsUsingBigrams(List<string> words, string wordToMatch)
        {
            List<ScoredWord> scoredWords = new List<ScoredWord>();

            for (int i = 0; i < words.Count; i++)
            {
                ScoredWord sw = new ScoredWord();
                sw.Word = words[i];
                sw.Score = BigramSimilarityScore(words[i], wordToMatch);
                scoredWords.Add(sw);
            }

            return scoredWords.OrderByDescending(x => x.Score).ToList();
        }





    }



}
