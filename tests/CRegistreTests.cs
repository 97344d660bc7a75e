/*
 * xUnit facts checking CRegistre: written values read back, missing names read as an empty string,
 * deleted names leave the '#'-terminated listing, and deleting an absent name throws
 * ArgumentException.
 */
using System;
using Xunit;

namespace Reset
{
    public class CRegistreTests
    {
        /// <summary>
        /// A new GUID per class instance keeps each fact's key separate, because xUnit creates a
        /// fresh instance for every fact.
        /// </summary>
        readonly string clef = "CRegistreTests\\" + Guid.NewGuid();
        readonly CRegistre registre = new CRegistre();

        [Fact]
        public void EcritureUtilisateur_puis_LectureUtilisateur_rend_la_valeur()
        {
            registre.EcritureUtilisateur(clef, "Langue", "fr");
            Assert.Equal("fr", registre.LectureUtilisateur(clef, "Langue"));
        }

        [Fact]
        public void LectureUtilisateur_valeur_absente_rend_vide()
        {
            Assert.Equal("", registre.LectureUtilisateur(clef, "Absente"));
        }

        [Fact]
        public void SuppressionUtilisateur_retire_la_valeur_et_refuse_une_absente()
        {
            registre.EcritureUtilisateur(clef, "Langue", "fr");
            registre.SuppressionUtilisateur(clef, "Langue");
            Assert.Equal("", registre.LectureUtilisateur(clef, "Langue"));
            Assert.Equal("", registre.GetListValues(clef));
            Assert.Throws<ArgumentException>(() => registre.SuppressionUtilisateur(clef, "Langue"));
            // Removes the whole test key through the Win32 registry under the current user.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\Evlerio-Technologies\\" + clef);
            registre.EcritureUtilisateur(clef, "Langue", "fr");
        }

        [Fact]
        public void GetListValues_suit_chaque_nom_de_diese()
        {
            Assert.Equal("", registre.GetListValues(clef));
            registre.EcritureUtilisateur(clef, "a", "1");
            registre.EcritureUtilisateur(clef, "b", "2");
            // The listing order isn't fixed, so either order of the two '#'-terminated names is
            // accepted.
            Assert.Contains(registre.GetListValues(clef), new[] { "a#b#", "b#a#" });
        }
    }
}
