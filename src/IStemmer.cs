namespace SIS
{
    /// <summary>
    /// Stemming operations; Util uses only GetSteamWord, applied alike to the text and to the
    /// emotion lists.
    /// </summary>
    public interface IStemmer
    {
        string[] GetSteamWords(string[] words);
        string GetSteamWord(string word);
        bool IsVowel(char character);
        bool IsShortSyllable(char[] characters,int index);
        bool IsShortWord(string word, string strR1);
        
    }
}
