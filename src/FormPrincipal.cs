/*
 * Shows a sentiment breakdown of typed text. The constructor loads six icons keyed by sentiment
 * name and loads the sentiment data once. Each click lowercases the text, strips punctuation and
 * stop words, and tokenizes it. It then refills the list with one "name: percent%" item per
 * result, using the stemmer only when the box is checked.
 */
using SIS.Entidades;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SIS
{
    public partial class FormPrincipal : Form
    {
        private Sentimentos sentimentos;

        public FormPrincipal()
        {
            InitializeComponent();

            // Each key must equal a Sentimento value, because each list item picks its icon by
            // that name.
            imgSentimentos.Images.Add("Alegria", Properties.Resources.Alegria_icon);
            imgSentimentos.Images.Add("Desgosto", Properties.Resources.desgosto_icon);
            imgSentimentos.Images.Add("Medo", Properties.Resources.medo_icon);
            imgSentimentos.Images.Add("Raiva", Properties.Resources.raiva_icon);
            imgSentimentos.Images.Add("Surpresa", Properties.Resources.surpresa_icon);
            imgSentimentos.Images.Add("Tristeza", Properties.Resources.tristeza_icon);

            sentimentos = Util.RetornarObjetoSentimento();
        }

        private void btnAnalisar_Click(object sender, EventArgs e)
        {
            string texto = Util.RemoverStopWords(Util.RemoverPontuacao(txtTexto.Text.ToLower()));

            // The list is cleared first so that repeated clicks replace the results instead of
            // appending to them.
            lvwResultado.Items.Clear();
            foreach (PercentualPorSentimento item in Util.RetornarPercentualPorSentimento(Util.Tokenizar(texto).ToList(), sentimentos, chkStemmer.Checked))
                lvwResultado.Items.Add(item.Sentimento + ": " + item.Percentual + "%", item.Sentimento);
        }
    }
}
