/*
 * Prepares text for emotion scoring and scores it against six word lexicons. Callers can strip
 * punctuation, drop stop words and split the text into tokens. They then load the lexicons from
 * text files under AppData beside the executable and pass both to RetornarPercentualPorSentimento.
 * That method can stem both sides with PortugueseStemmer, count the distinct lexicon words of each
 * emotion that occur in the tokens, and turn the counts into rounded percentages of the total.
 */
using SIS.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SIS
{
    /// <summary>
    /// Holds no state; each method works only on its arguments and on files it reads during the
    /// call.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Remove caracteres do tipo: '.', ',', '!', '?' 
        /// </summary>
        /// <param name="texto">texto a ser limpo.</param>
        /// <returns>texto sem os caracteres acima.</returns>
        public static string RemoverPontuacao(string texto)
        {
            // Each punctuation character becomes a space rather than being dropped, so "bem-vindo"
            // or "bom,ruim" later splits into two tokens, and the output keeps the input's length.
            StringBuilder sb = new StringBuilder();

            foreach (char c in texto)
            {
                if (!Char.IsPunctuation(c))
                    sb.Append(c);
                else
                    sb.Append(" ");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Remove as 'stop words' de um determinado texto
        /// </summary>
        public static string RemoverStopWords(string texto)
        {
            // The stop-word file is read again on every call, one word per line, and ReadAllLines
            // throws if it is missing.
            string[] arrStopWords = System.IO.File.ReadAllLines(Application.StartupPath + @"\AppData\StopWords.txt");
            
            // Split() with no arguments breaks on any whitespace. Adjacent whitespace yields empty
            // tokens, which are kept unless the file has a blank line.
            string[] tokens = texto.Split();

            //remover stopwords
            IEnumerable<string> diff = tokens.Where(t => !arrStopWords.Contains(t, StringComparer.InvariantCultureIgnoreCase));

            // Kept tokens are rejoined with single spaces. Stop words are matched ignoring case,
            // so "De" is removed when the file lists "de".
            return string.Join(" ", diff);
        }

        /// <summary>
        /// Tokeniza um texto, separando as palavras
        /// </summary>
        public static string[] Tokenizar(string texto)
        {
            string[] tokens = texto.Split();
            // Empty entries are dropped because Split() returns one between each pair of adjacent
            // whitespace characters. Example: "oi,  mundo" becomes "oi   mundo" after
            // RemoverPontuacao, which splits to "oi", "", "", "mundo" and ends as ["oi", "mundo"].
            tokens = tokens.Where(x => !string.IsNullOrEmpty(x)).ToArray();

            return tokens;
        }

        /// <summary>
        /// Retorna um objeto do tipo Entidades.Sentimentos com as palavras de cada sentimento carregadas.
        /// </summary>
        public static Entidades.Sentimentos RetornarObjetoSentimento()
        {
            Entidades.Sentimentos objRetorno = new Entidades.Sentimentos();
            
            // Each lexicon is re-read from its own file on every call, one entry per line, with
            // lines kept exactly as read.
            objRetorno.Alegria.Palavras = System.IO.File.ReadAllLines(Application.StartupPath + @"\AppData\Sentimentos\Alegria.txt").ToList();
            objRetorno.Desgosto.Palavras = System.IO.File.ReadAllLines(Application.StartupPath + @"\AppData\Sentimentos\Desgosto.txt").ToList();
            objRetorno.Medo.Palavras = System.IO.File.ReadAllLines(Application.StartupPath + @"\AppData\Sentimentos\Medo.txt").ToList();
            objRetorno.Raiva.Palavras = System.IO.File.ReadAllLines(Application.StartupPath + @"\AppData\Sentimentos\Raiva.txt").ToList();
            objRetorno.Surpresa.Palavras = System.IO.File.ReadAllLines(Application.StartupPath + @"\AppData\Sentimentos\Surpresa.txt").ToList();
            objRetorno.Tristeza.Palavras = System.IO.File.ReadAllLines(Application.StartupPath + @"\AppData\Sentimentos\Tristeza.txt").ToList();

            return objRetorno;
        }

        /// <summary>
        /// Retorna uma lista com o percentual de cada sentimento
        /// </summary>
        public static List<PercentualPorSentimento> RetornarPercentualPorSentimento(List<string> textoTokenizado, Sentimentos objSentimentos, bool usarStemmer)
        {
            // Counters start at zero. Percentages are filled only after all six counts exist,
            // because each share needs their total.
            ContadorSentimento objContadorSentimento = new ContadorSentimento();

            List<string> palavrasAlegria = new List<string>();
            List<string> palavrasDesgosto= new List<string>();
            List<string> palavrasMedo = new List<string>();
            List<string> palavrasRaiva = new List<string>();
            List<string> palavrasSurpresa = new List<string>();
            List<string> palavrasTristeza = new List<string>();
            List<string> palavrasTextoTokenizado= new List<string>();

            // The stemmer is created on every call, even when usarStemmer is false.
            IStemmer stemmer = new PortugueseStemmer();

            if (!usarStemmer)
            {
                // Without stemming the caller's lists are used as they are. The steps below only
                // read them, through Distinct and Contains, so the caller's lexicons and tokens
                // are left unchanged.
                palavrasAlegria         = objSentimentos.Alegria.Palavras;
                palavrasDesgosto        = objSentimentos.Desgosto.Palavras;
                palavrasMedo            = objSentimentos.Medo.Palavras;
                palavrasRaiva           = objSentimentos.Raiva.Palavras;
                palavrasSurpresa        = objSentimentos.Surpresa.Palavras;
                palavrasTristeza = objSentimentos.Tristeza.Palavras;
                palavrasTextoTokenizado = textoTokenizado;
            }
            else
            {
                // Lexicon words and text tokens go through the same stemmer, so an inflected word
                // in the text matches a lexicon entry whenever both reduce to the same stem.
                foreach (string s in objSentimentos.Alegria.Palavras)
                    palavrasAlegria.Add(stemmer.GetStemWord(s));

                foreach (string s in objSentimentos.Desgosto.Palavras)
                    palavrasDesgosto.Add(stemmer.GetStemWord(s));

                foreach (string s in objSentimentos.Medo.Palavras)
                    palavrasMedo.Add(stemmer.GetStemWord(s));

                foreach (string s in objSentimentos.Raiva.Palavras)
                    palavrasRaiva.Add(stemmer.GetStemWord(s));

                foreach (string s in objSentimentos.Surpresa.Palavras)
                    palavrasSurpresa.Add(stemmer.GetStemWord(s));

                foreach (string s in objSentimentos.Tristeza.Palavras)
                    palavrasTristeza.Add(stemmer.GetStemWord(s));
                
                foreach (string s in textoTokenizado)
                    palavrasTextoTokenizado.Add(stemmer.GetStemWord(s));
            }


            // Distinct matters when stemming maps several lexicon words to one stem or a file
            // repeats a word. Without it, one word in the text would be counted once per
            // duplicate.
            List<string> palavrasUnicasAlegria = palavrasAlegria.Distinct().ToList();
            List<string> palavrasUnicasDesgosto = palavrasDesgosto.Distinct().ToList();
            List<string> palavrasUnicasMedo = palavrasMedo.Distinct().ToList();
            List<string> palavrasUnicasRaiva = palavrasRaiva.Distinct().ToList();
            List<string> palavrasUnicasSurpresa = palavrasSurpresa.Distinct().ToList();
            List<string> palavrasUnicasTristeza = palavrasTristeza.Distinct().ToList();
            
            // A count is the number of distinct lexicon entries present in the text, not the
            // number of occurrences: repeating one joyful word ten times adds 1 to Alegria.
            // List.Contains compares with default string equality, so matching is exact and
            // case-sensitive.
            foreach (string palavra in palavrasUnicasAlegria)
            {
                if (palavrasTextoTokenizado.Contains(palavra))
                    objContadorSentimento.Alegria++;
            }

            foreach (string palavra in palavrasUnicasDesgosto)
            {
                if (palavrasTextoTokenizado.Contains(palavra))
                    objContadorSentimento.Desgosto++;
            }

            foreach (string palavra in palavrasUnicasMedo)
            {
                if (palavrasTextoTokenizado.Contains(palavra))
                    objContadorSentimento.Medo++;
            }

            foreach (string palavra in palavrasUnicasRaiva)
            {
                if (palavrasTextoTokenizado.Contains(palavra))
                    objContadorSentimento.Raiva++;
            }

            foreach (string palavra in palavrasUnicasSurpresa)
            {
                if (palavrasTextoTokenizado.Contains(palavra))
                    objContadorSentimento.Surpresa++;
            }

            foreach (string palavra in palavrasUnicasTristeza)
            {
                if (palavrasTextoTokenizado.Contains(palavra))
                    objContadorSentimento.Tristeza++;
            }

            // The total is a double, so the int counts divided by it give fractional shares. With
            // an int total, 1/3 would be 0.
            double totalSentimentosEncontrados = objContadorSentimento.Alegria 
                + objContadorSentimento.Desgosto 
                + objContadorSentimento.Medo 
                + objContadorSentimento.Raiva 
                + objContadorSentimento.Surpresa 
                + objContadorSentimento.Tristeza;

            // When no word matched, every count is 0: dividing by 1 instead of 0 makes every share
            // 0 rather than NaN (0/0).
            if (totalSentimentosEncontrados == 0)
                totalSentimentosEncontrados = 1;

            // Example: counts Alegria 2, Medo 1 and the rest 0 give a total of 3 and shares of
            // 66.67, 33.33 and 0 before rounding.
            objContadorSentimento.PercentualAlegria = (objContadorSentimento.Alegria / totalSentimentosEncontrados) * 100;
            objContadorSentimento.PercentualDesgosto = (objContadorSentimento.Desgosto / totalSentimentosEncontrados) * 100;
            objContadorSentimento.PercentualMedo = (objContadorSentimento.Medo / totalSentimentosEncontrados) * 100;
            objContadorSentimento.PercentualRaiva = (objContadorSentimento.Raiva / totalSentimentosEncontrados) * 100;
            objContadorSentimento.PercentualSurpresa = (objContadorSentimento.Surpresa / totalSentimentosEncontrados) * 100;
            objContadorSentimento.PercentualTristeza = (objContadorSentimento.Tristeza / totalSentimentosEncontrados) * 100;

            // The result always has six entries in a fixed order, Alegria, Desgosto, Medo, Raiva,
            // Surpresa, Tristeza, even when their counts are zero.
            List<PercentualPorSentimento> listaRetorno = new List<PercentualPorSentimento>();
            listaRetorno.Add(new PercentualPorSentimento() { Sentimento = "Alegria", 
            Percentual = Math.Round(objContadorSentimento.PercentualAlegria) });
            listaRetorno.Add(new PercentualPorSentimento() { Sentimento = "Desgosto", 
            Percentual = Math.Round( objContadorSentimento.PercentualDesgosto) });
            listaRetorno.Add(new PercentualPorSentimento() { Sentimento = "Medo", 
            Percentual = Math.Round(objContadorSentimento.PercentualMedo) });
            listaRetorno.Add(new PercentualPorSentimento() { Sentimento = "Raiva", 
            Percentual = Math.Round( objContadorSentimento.PercentualRaiva) });
            listaRetorno.Add(new PercentualPorSentimento() { Sentimento = "Surpresa",
            Percentual = Math.Round(objContadorSentimento.PercentualSurpresa) });
            listaRetorno.Add(new PercentualPorSentimento() { Sentimento = "Tristeza",
            Percentual = Math.Round(objContadorSentimento.PercentualTristeza) });          
            return listaRetorno;
        }
    }
}
