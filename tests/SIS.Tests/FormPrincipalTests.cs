/*
 * Drives the real form through its controls, found by name, and checks the text of each result
 * item and that each item's image key exists in the list's image list. A second test pins the Util
 * rules with a hand-built Sentimentos.
 */
using SIS;
using SIS.Entidades;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class FormPrincipalTests
{
    /// <summary>
    /// Both cases use the same sentence and differ only in the stemmer box; the expected text
    /// depends on the sentiment data that the form's constructor loads.
    /// </summary>
    [Theory]
    [InlineData(false, "Alegria: 50%|Desgosto: 0%|Medo: 50%|Raiva: 0%|Surpresa: 0%|Tristeza: 0%")]
    [InlineData(true, "Alegria: 33%|Desgosto: 0%|Medo: 67%|Raiva: 0%|Surpresa: 0%|Tristeza: 0%")]
    public void AnalisarMostraPercentualPorSentimento(bool usarStemmer, string esperado)
    {
        using (FormPrincipal form = new FormPrincipal())
        {
            // Showing the form makes the button selectable, which PerformClick needs before it
            // raises Click.
            form.Show();
            // Find with false searches only the form's direct children, which works because the
            // designer adds the four controls directly to the form.
            form.Controls.Find("txtTexto", false)[0].Text = "Fiquei FELIZ, mas com medo das coisas assustadoras.";
            ((CheckBox)form.Controls.Find("chkStemmer", false)[0]).Checked = usarStemmer;
            ((Button)form.Controls.Find("btnAnalisar", false)[0]).PerformClick();

            ListView resultado = (ListView)form.Controls.Find("lvwResultado", false)[0];
            List<ListViewItem> itens = resultado.Items.Cast<ListViewItem>().ToList();
            Assert.Equal(esperado, string.Join("|", itens.Select(i => i.Text)));
            Assert.All(itens, i => Assert.NotNull(resultado.LargeImageList.Images[i.ImageKey]));
        }
    }

    [Fact]
    public void RegrasDaAnalise()
    {
        // Punctuation becomes spaces instead of vanishing, hence the double space and the trailing
        // space.
        Assert.Equal("bom  ruim ", Util.RemoverPontuacao("bom, ruim!"));
        Assert.Equal("casa", Util.RemoverStopWords("A casa"));

        Sentimentos sentimentos = new Sentimentos();
        sentimentos.Alegria.Palavras = new List<string> { "feliz", "alegre" };
        sentimentos.Medo.Palavras = new List<string> { "medo" };
        List<string> texto = new List<string> { "feliz", "feliz", "alegre", "medo" };

        // Values follow the order Alegria, Desgosto, Medo, Raiva, Surpresa, Tristeza, as whole
        // numbers.
        Assert.Equal(new double[] { 67, 0, 33, 0, 0, 0 }, Util.RetornarPercentualPorSentimento(texto, sentimentos, false).Select(p => p.Percentual));
        // A text with no sentiment word must give 0 for every sentiment.
        Assert.All(Util.RetornarPercentualPorSentimento(new List<string> { "casa" }, sentimentos, false), p => Assert.Equal(0, p.Percentual));
    }
}
