/*
 * Reduces a Portuguese word to its stem by removing suffixes in fixed steps, each allowed only
 * inside one region: RV from pV, R1 from p1 or R2 from p2. All three positions are computed once,
 * before any removal. RemoveIn is the shared primitive: it removes the longest listed suffix that
 * ends the word within a region and returns it, so callers can chain follow-up removals. The nasal
 * vowels are written as two characters while stemming so the tables can match them, and are turned
 * back at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SIS
{
    /// <summary>
    /// Snowball stemming algorithm for Portuguese; ã and õ are handled as a~ and o~, and the
    /// regions RV, R1 and R2 are found with IsVowel.
    /// </summary>
    public class PortugueseStemmer : Stemmer
    {
        #region variables
        // Step 1 groups, each with its own rule in RemoveStandardSuffix.
        private static readonly string[][] standardSuffixes =
        {
            new[] { "eza", "ezas", "ico", "ica", "icos", "icas", "ismo", "ismos", "ável", "ível", "ista", "istas",
                "oso", "osa", "osos", "osas", "amento", "amentos", "imento", "imentos", "adora", "ador", "aça~o",
                "adoras", "adores", "aço~es", "ante", "antes", "ância" },
            new[] { "logia", "logias" },
            new[] { "uça~o", "uço~es" },
            new[] { "ência", "ências" },
            new[] { "amente" },
            new[] { "mente" },
            new[] { "idade", "idades" },
            new[] { "iva", "ivo", "ivas", "ivos" },
            new[] { "ira", "iras" }
        };

        /// <summary>
        /// Step 2 table, tried in RV only when step 1 changed nothing; "ira" and "iras" also appear
        /// in step 1, where they need a preceding e.
        /// </summary>
        private static readonly string[] verbSuffixes =
        {
            "ada", "ida", "ia", "aria", "eria", "iria", "ará", "ara", "erá", "era", "irá", "ava", "asse", "esse",
            "isse", "aste", "este", "iste", "ei", "arei", "erei", "irei", "am", "iam", "ariam", "eriam", "iriam",
            "aram", "eram", "iram", "avam", "em", "arem", "erem", "irem", "assem", "essem", "issem", "ado", "ido",
            "ando", "endo", "indo", "ara~o", "era~o", "ira~o", "ar", "er", "ir", "as", "adas", "idas", "ias",
            "arias", "erias", "irias", "arás", "aras", "erás", "eras", "irás", "avas", "es", "ardes", "erdes",
            "irdes", "ares", "eres", "ires", "asses", "esses", "isses", "astes", "estes", "istes", "is", "ais",
            "eis", "íeis", "aríeis", "eríeis", "iríeis", "áreis", "areis", "éreis", "ereis", "íreis", "ireis",
            "ásseis", "ésseis", "ísseis", "áveis", "ados", "idos", "ámos", "amos", "íamos", "aríamos", "eríamos",
            "iríamos", "áramos", "éramos", "íramos", "ávamos", "emos", "aremos", "eremos", "iremos", "ássemos",
            "êssemos", "íssemos", "imos", "armos", "ermos", "irmos", "eu", "iu", "ou", "ira", "iras"
        };
        #endregion

        #region constructor
        public PortugueseStemmer()
        {
            // No ã or õ here, because GetStemWord rewrites them to a~ and o~ before any region is
            // computed.
            vowels = new char[] { 'a', 'e', 'i', 'o', 'u', 'á', 'é', 'í', 'ó', 'ú', 'â', 'ê', 'ô' };
        }
        #endregion

        #region function
        public override string[] GetStemWords(string[] words)
        {
            return words.Select(GetStemWord).ToArray();
        }

        public override string GetStemWord(string word)
        {
            string w = word.ToLowerInvariant().Replace("ã", "a~").Replace("õ", "o~");

            // For "tios", w[1] 'i' is a vowel and w[0] 't' is not, so pV is Math.Min(3, 4) = 3 and
            // RV is just "s"; step 4's "os" then cannot be removed and the word stays "tios". When
            // w[1] is a consonant, RV starts after the next vowel from index 2; when both first
            // letters are vowels, it starts after the next consonant.
            int pV = w.Length < 2 ? w.Length
                : !IsVowel(w[1]) ? GoPast(w, 2, true)
                : IsVowel(w[0]) ? GoPast(w, 2, false)
                : Math.Min(3, w.Length);
            // p1 lies just past the first consonant that follows a vowel, and p2 repeats this from
            // p1; for "beleza", p1 is 3 (R1 "eza") and p2 is 5 (R2 "a").
            int p1 = GoPast(w, GoPast(w, 0, true), false);
            int p2 = GoPast(w, GoPast(w, p1, true), false);

            // Steps 1 and 2, then 3; step 4 only when neither changed the word.
            if (RemoveStandardSuffix(ref w, pV, p1, p2) || RemoveIn(ref w, pV, verbSuffixes) != null)
            {
                // Step 3 runs when step 1 or 2 removed something, and drops the i of a trailing
                // "ci" if it lies in RV. The verb table is tried only when RemoveStandardSuffix
                // returns false, which leaves the word unchanged.
                if (w.EndsWith("ci", StringComparison.Ordinal))
                    RemoveIn(ref w, pV, "i");
            }
            else
                RemoveIn(ref w, pV, "os", "a", "i", "o", "á", "í", "ó");

            // Step 5.
            if (RemoveIn(ref w, pV, "e", "é", "ê") != null)
            {
                // For "segue", RV from 3 is "ue": the e is removed, giving "segu", and then the u
                // of "gu" is removed, giving "seg".
                if (w.EndsWith("gu", StringComparison.Ordinal) || w.EndsWith("ci", StringComparison.Ordinal))
                    RemoveIn(ref w, pV, "u", "i");
            }
            else if (w.EndsWith("ç", StringComparison.Ordinal))
                w = w.Remove(w.Length - 1) + "c";

            // "mãe" was stemmed as "ma~e" with RV "e"; step 5 left "ma~", which is restored here
            // to "mã".
            return w.Replace("a~", "ã").Replace("o~", "õ");
        }

        /// <summary>
        /// Step 1: the longest standard suffix is handled by the rule of its group; false when none
        /// ends the word or its rule does not hold.
        /// </summary>
        private bool RemoveStandardSuffix(ref string word, int pV, int p1, int p2)
        {
            // Only the single longest suffix across all groups is considered; if its region or
            // rule fails, the method returns false without trying a shorter suffix.
            string suffix = Longest(word, standardSuffixes.SelectMany(g => g));
            if (suffix == null)
                return false;

            int group = Array.FindIndex(standardSuffixes, g => g.Contains(suffix));
            // The region is R1 for "amente", RV for "ira" and "iras", and R2 for every other
            // group.
            int limit = group == 4 ? p1 : group == 8 ? pV : p2;

            // "ira" counts only after an e, as in "estrangeira", which becomes "estrange" and then
            // "estrangeir" in case 8.
            if ((group == 8 && !word.EndsWith("e" + suffix, StringComparison.Ordinal)) || RemoveIn(ref word, limit, suffix) == null)
                return false;

            switch (group)
            {
                // Cases 1 to 3 and 8 put a replacement back, so "biologia" loses "logia", regains
                // "log" and ends as "biolog".
                case 1: word += "log"; break;
                case 2: word += "u"; break;
                case 3: word += "ente"; break;
                case 4:
                    // For "relativamente", "amente" is removed from R1, giving "relativ"; with p2
                    // at 5, "iv" is removed to give "relat", and "at" is not found because R2 is
                    // now empty.
                    if (RemoveIn(ref word, p2, "iv", "os", "ic", "ad") == "iv")
                        RemoveIn(ref word, p2, "at");
                    break;
                case 5: RemoveIn(ref word, p2, "ante", "avel", "ível"); break;
                case 6: RemoveIn(ref word, p2, "abil", "ic", "iv"); break;
                case 7: RemoveIn(ref word, p2, "at"); break;
                case 8: word += "ir"; break;
            }

            return true;
        }

        /// <summary>
        /// Removes the longest of the suffixes that ends the word inside the region starting at limit.
        /// </summary>
        /// <returns>the suffix removed, or null.</returns>
        private static string RemoveIn(ref string word, int limit, params string[] suffixes)
        {
            // Regions were computed on the original word, so after earlier removals limit can
            // exceed the length; Math.Min turns that into an empty region instead of an exception
            // from Substring.
            string suffix = Longest(word.Substring(Math.Min(limit, word.Length)), suffixes);

            if (suffix != null)
                word = word.Remove(word.Length - suffix.Length);

            return suffix;
        }

        private static string Longest(string word, IEnumerable<string> suffixes)
        {
            // Returns null when no suffix matches or the list is empty.
            return suffixes.Where(s => word.EndsWith(s, StringComparison.Ordinal)).OrderByDescending(s => s.Length).FirstOrDefault();
        }

        /// <summary>
        /// Position just past the first vowel (or non-vowel) at or after start; the word's length when there is none.
        /// </summary>
        private int GoPast(string word, int start, bool vowel)
        {
            // A start at or past the end returns the length, which stands for an empty region.
            for (int i = start; i < word.Length; i++)
            {
                if (IsVowel(word[i]) == vowel)
                    return i + 1;
            }

            return word.Length;
        }
        #endregion
    }
}
