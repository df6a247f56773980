/*
 * Base for stemmers: subclasses supply the stemming methods and a vowel table, and the shared
 * helpers here test vowels, short syllables and short words against that table.
 */
namespace SIS
{
    public abstract class Stemmer : IStemmer
    {
        #region variables
        public char[] vowels;
        #endregion

        #region constructor
        public Stemmer()
        {    
            // The table is empty here, so IsVowel returns false for every character until a
            // subclass assigns its own vowels.
            vowels = new char[] { };
        }
        #endregion

        #region abstract function
        public abstract string[] GetStemWords(string[] words);

        public abstract string GetStemWord(string word);

        #endregion

        #region function

        public virtual bool IsVowel(char character)
        {

            bool result = false;

            // The loop scans the whole table even after a hit; once result is true it stays true.
            for (int i = 0; i < vowels.Length; i++)
            {

                if (character == vowels[i])
                {
                    result = true;
                }
            }


            return result;
        }
       
        public virtual bool IsShortSyllable(char[] characters, int index)
        {
            bool result = false;
            var rightPosition = index + 1;
            var leftPosition = index - 1;

            // At index 0 a short syllable is a vowel followed by a non-vowel. A one-character
            // array falls through both branches and returns false.
            if (index == 0 && characters.Length > 1)
            {
                if (index == 0 && this.IsVowel(characters[index]) && !this.IsVowel(characters[rightPosition]))
                {
                    result = true;
                }
            }
            else if (leftPosition > -1 && rightPosition < characters.Length)
            {
                // Elsewhere the pattern is non-vowel, vowel, non-vowel, and the following letter
                // must not be 'w', 'x' or 'Y'. Example: in "hop" at index 1, with 'o' in the
                // table, the result is true.
                if (IsVowel(characters[index]) && !IsVowel(characters[rightPosition]) && characters[rightPosition] != 'w' && characters[rightPosition] != 'x' && characters[rightPosition] != 'Y' && !IsVowel(characters[leftPosition]))
                {
                    result = true;
                }
            }

            return result;
        }
        
        public virtual bool IsShortWord(string word, string strR1)
        {
            bool result = false;

            // A word is short when its R1 region is empty and a short syllable sits at its
            // second-to-last index. For a word under two characters that index is negative, and
            // IsShortSyllable rejects it.
            if (strR1 == "" && IsShortSyllable(word.ToCharArray(), word.Length - 2))
            {
                result = true;
            }

            return result;

        }

        #endregion

    }
}
