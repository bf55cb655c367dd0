using System.Windows.Forms;
using BBClic_RE2020.Properties;
using Xunit;

namespace BBClic.Tests
{
    public class DemarrageTests
    {
        [Fact]
        public void Chargement_affiche_l_expiration_et_les_jours_restants_negatifs()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                Assert.Contains(Resources.Message_expiree, boites.Textes);
                Assert.True(int.Parse(fenetre.Controle<TextBox>("textBoxDateBlocage").Text) < 0);
            }
        }
    }
}
