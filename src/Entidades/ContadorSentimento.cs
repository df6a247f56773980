/*
 * Holds, for each of six emotions, how many distinct lexicon words were found in a text and that
 * count's share of all matches. Util fills it.
 */
namespace SIS.Entidades
{
    public class ContadorSentimento
    {
        public int Alegria { get; set; }
        /// <summary>
        /// Set to Alegria divided by the sum of the six counts, times 100, before rounding.
        /// </summary>
        public double PercentualAlegria { get; set; }
        public int Desgosto { get; set; }

        public double PercentualDesgosto { get; set; }

        public int Medo { get; set; }

        public double PercentualMedo { get; set; }
        public int Raiva { get; set; }

        public double PercentualRaiva { get; set; }
        public int Surpresa { get; set; }

        public double PercentualSurpresa { get; set; }
        public int Tristeza { get; set; }
        
        public double PercentualTristeza { get; set; }
    }
}
