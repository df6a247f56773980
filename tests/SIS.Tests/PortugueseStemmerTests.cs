/*
 * Pairs each word with its expected stem; the words reach step 1 groups, verb suffixes, residual
 * vowels, an e after gu, ç to c, nasal vowels and lowercasing, as when "Felizes" loses the verb
 * suffix "es".
 */
using SIS;
using Xunit;

public class PortugueseStemmerTests
{
    [Fact]
    public void GetStemWordsPassaPorCadaPasso()
    {
        string[] palavras = { "beleza", "organização", "biologia", "relativamente", "possibilidade", "estrangeira",
            "cantávamos", "falou", "anunciada", "público", "tios", "segue", "diferença", "mãe", "Felizes" };
        string[] radicais = { "belez", "organiz", "biolog", "relat", "possibil", "estrangeir",
            "cant", "fal", "anunc", "públic", "tios", "seg", "diferenc", "mã", "feliz" };

        Assert.Equal(radicais, new PortugueseStemmer().GetStemWords(palavras));
    }
}
