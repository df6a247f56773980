namespace SIS
{
    /// <summary>
    /// Stemming operations; Util uses only GetStemWord, applied alike to the text and to the
    /// emotion lists.
    /// </summary>
    public interface IStemmer
    {
        string[] GetStemWords(string[] words);
        string GetStemWord(string word);
        bool IsVowel(char character);
        bool IsShortSyllable(char[] characters,int index);
        bool IsShortWord(string word, string strR1);
        
    }
}
