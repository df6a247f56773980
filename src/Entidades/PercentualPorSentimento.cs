/*
 * Pairs one emotion's name with its rounded percentage share.
 */
namespace SIS.Entidades
{
    public class PercentualPorSentimento
    {
        public string Sentimento { get; set; }

        public double Percentual { get; set; }
    }
}
