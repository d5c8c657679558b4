/*
 * Checks how the display options change the shown layer of Ziffernfeld and how the paint handler
 * colours the user's digits. Each test loads a fresh form, selects a display radio button through
 * Waehle and compares layer 1, the shown digits, with the solution in layer 3, the input in layer
 * 5 or the user entries in layer 4.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENDAZO.Tests
{
    public class AnzeigeTests
    {
        /// <summary>
        /// Setting Checked raises CheckedChanged on the radio button, so the form's display handler
        /// runs just as it would after a real click.
        /// </summary>
        static void Waehle(MainForm F, string Knopf)
        {
            Hilfe.Feld<RadioButton>(F, Knopf).Checked = true;
        }

        [Fact]
        public void Anzeige_Loesung_Einfach_Mittel_Schwer_Eingabe()
        {
            MainForm F = Hilfe.Laden();
            Waehle(F, "rdBAnzeigeLoesung");
            Assert.Equal(Hilfe.Ebene(F, 3), Hilfe.Ebene(F, 1));
            Assert.Equal("0 Rateplätze", Hilfe.Feld<Label>(F, "lblMeldung2").Text);

            Waehle(F, "rdBAnzeigeEinfach");
            int Einfach = Hilfe.Belegt(F, 1);
            Assert.InRange(Einfach, 17, 80);
            // The label counts the empty places: with 30 givens it reads "51 Rateplätze".
            Assert.Equal(81 - Einfach + " Rateplätze", Hilfe.Feld<Label>(F, "lblMeldung2").Text);
            Waehle(F, "rdBAnzeigeMittel");
            int Mittel = Hilfe.Belegt(F, 1);
            Waehle(F, "rdBAnzeigeSchwer");
            // Harder levels show no more givens than easier ones, so the counts are nonincreasing
            // from Einfach to Mittel to Schwer.
            Assert.True(Mittel <= Einfach && Hilfe.Belegt(F, 1) <= Mittel);
            // jede gezeigte Ziffer ist die der Lösung
            int[] L = Hilfe.Ebene(F, 3), A = Hilfe.Ebene(F, 1);
            Assert.All(Enumerable.Range(0, 81).Where(n => A[n] != 0), n => Assert.Equal(L[n], A[n]));

            Waehle(F, "rdBAnzeigeEingabe");
            Assert.Equal(Hilfe.Ebene(F, 5), Hilfe.Ebene(F, 1));
        }

        [Fact]
        public void Bild_ZeigtAnwenderziffernRotFalschUndGruenRichtig()
        {
            MainForm F = Hilfe.Laden();
            int[,,] Z = Hilfe.Z(F);
            int[] A = Hilfe.Ebene(F, 1);
            // Takes the first two empty places; the test relies on the display leaving at least
            // two.
            int[] Leer = Enumerable.Range(0, 81).Where(n => A[n] == 0).Take(2).ToArray();
            int Richtig = Leer[0], Falsch = Leer[1];
            Z[Richtig % 9, Richtig / 9, 4] = Z[Richtig % 9, Richtig / 9, 3];
            // The formula solution % 9 + 1 always gives a different digit from 1 to 9: 9 becomes 1
            // and 4 becomes 5.
            Z[Falsch % 9, Falsch / 9, 4] = Z[Falsch % 9, Falsch / 9, 3] % 9 + 1;

            // The bitmap is large enough for the grid: the last place ends at 10 + 42 * 8 + 5 * 2
            // + 42 = 398.
            Bitmap Bild = new Bitmap(409, 409);
            using (Graphics G = Graphics.FromImage(Bild))
                Hilfe.Rufe(F, "picBSudoku_Paint", F, new PaintEventArgs(G, new Rectangle(0, 0, 409, 409)));

            // Ecke innen im Platz: Hintergrund der Markierung
            Color Ecke(int n) => Bild.GetPixel(10 + 42 * (n % 9) + 5 * (n % 9 / 3) + 3, 10 + 42 * (n / 9) + 5 * (n / 9 / 3) + 3);
            // Ecke samples a point 3 pixels inside the top-left corner of the place. For place 40
            // (column 4) x = 10 + 168 + 5 + 3 = 186. A correct entry has a light green background
            // there and a wrong one has a red background.
            Assert.Equal(Color.LightGreen.ToArgb(), Ecke(Richtig).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Ecke(Falsch).ToArgb());
        }
    }
}
