/*
 * Covers sudoku creation: a new random sudoku, a sudoku built around the current display, guesser
 * mode with its keyboard and mouse entry, taking over the last input, and noting and restoring a
 * sudoku. RaterLeer prepares guesser mode with an empty grid. The asserts read the layers of
 * Ziffernfeld and private fields through reflection.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENDAZO.Tests
{
    public class ErstellenTests
    {
        // Rater gestartet, alter Startzustand mit "Entf." gelöscht
        static MainForm RaterLeer()
        {
            MainForm F = Hilfe.Laden();
            // The first click starts guesser mode, then the remove button clears the start state
            // that was taken over, so the tests begin at 0 givens.
            Hilfe.Klick(F, "btnErstellenRater_Click");
            Hilfe.Klick(F, "btnErstellenRaterEntfernen_Click");
            return F;
        }

        [Fact]
        public void Neu_ErstelltEinAnderesSudoku()
        {
            MainForm F = Hilfe.Laden();
            int[] Alt = Hilfe.Ebene(F, 3);
            Hilfe.Klick(F, "btnErstellenAutoNeu_Click");
            Assert.True(Hilfe.Gueltig(Hilfe.Ebene(F, 3)));
            // A new sudoku is expected to differ from the previous solution.
            Assert.False(Alt.SequenceEqual(Hilfe.Ebene(F, 3)));
        }

        [Fact]
        public void Bild_BehaeltDieAnzeigeAlsStart_UndBewertetDenGrad()
        {
            MainForm F = Hilfe.Laden();
            int[] Anzeige = Hilfe.Ebene(F, 1);
            Hilfe.Klick(F, "btnErstellenAutoBild_Click");
            int[] Loesung = Hilfe.Ebene(F, 3);
            Assert.True(Hilfe.Gueltig(Loesung));
            for (int n = 0; n < 81; n++)
                if (Anzeige[n] != 0) Assert.Equal(Anzeige[n], Loesung[n]);
            Assert.Contains(Hilfe.Feld<Label>(F, "lblErstellenSchwierigkeitsgrad").Text, new[] { "leicht", "mittel", "schwer" });
        }

        [Fact]
        public void Rater_EntfLeert_TastenSetzen_UnloesbaresWirdAbgelehnt()
        {
            MainForm F = RaterLeer();
            // An empty grid shows all 81 places as places to guess.
            Assert.Equal(0, Hilfe.Belegt(F, 1));
            Assert.Equal("81 Rateplätze", Hilfe.Feld<Label>(F, "lblMeldung2").Text);

            // Zeile 1 mit 1..8: dann muss die 9 rechts oben stehen
            foreach (Keys K in new[] { Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8 })
                Hilfe.Taste(F, K);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 0 }, Hilfe.Ebene(F, 1).Take(9));

            // 9 darunter lässt keine Lösung: abgelehnt, der Eingabeplatz bleibt
            Hilfe.Taste(F, Keys.Down);
            // A 9 in place 17 shares column 8 and the top right block with place 8, which row 1
            // forces to hold the only missing digit 9, so no solution exists.
            Hilfe.Taste(F, Keys.D9);
            Assert.Equal("Bitte andere Ziffer!", F.lblMeldung1.Text);
            // Z[8, 1, 1] is column 8, row 1, so place 17 stays empty.
            Assert.Equal(0, Hilfe.Z(F)[8, 1, 1]);
            // The entry place stays at 17 = 1 * 9 + 8 after the rejection.
            Assert.Equal(17, Hilfe.Feld<int>(F, "Eingabeplatz"));
        }

        [Fact]
        public void RaterStop_UebernimmtDieEingabe_LetzteEingabeZeigtSie()
        {
            MainForm F = RaterLeer();
            // Puts a 5 in the center place 40 and a 7 in place 72, column 0 of row 8.
            Hilfe.Maus(F, 4, 4, 5);
            Hilfe.Maus(F, 0, 8, 7);
            // Clicking the guesser button again stops guesser mode and takes over the entries as
            // input in layer 5.
            Hilfe.Klick(F, "btnErstellenRater_Click");

            int[] Eingabe = Hilfe.Ebene(F, 5);
            Assert.Equal(2, Hilfe.Belegt(F, 5));
            Assert.Equal(5, Eingabe[40]);
            Assert.Equal(7, Eingabe[72]);
            Assert.True(Hilfe.Feld<RadioButton>(F, "rdBAnzeigeEingabe").Checked);
            Assert.Equal(Eingabe, Hilfe.Ebene(F, 1));
            Assert.True(Hilfe.Gueltig(Hilfe.Ebene(F, 3)));
            // The new solution must agree with the entered 5.
            Assert.Equal(5, Hilfe.Ebene(F, 3)[40]);

            Hilfe.Klick(F, "btnErstellenAutoNeu_Click");
            // After a new sudoku, "last input" restores both that input and its solution.
            Hilfe.Klick(F, "btnErstellenLetzteEingabe_Click");
            Assert.Equal(Eingabe, Hilfe.Ebene(F, 1));
            Assert.True(Hilfe.Feld<RadioButton>(F, "rdBAnzeigeEingabe").Checked);
            Assert.Equal(5, Hilfe.Ebene(F, 3)[40]);
        }

        [Fact]
        public void RaterStop_OhneEingabe_NimmtErsatzwerteUndIhrMuster()
        {
            MainForm F = RaterLeer();
            // Stopping without any entries takes the substitute values instead.
            Hilfe.Klick(F, "btnErstellenRater_Click");
            // EingabeErsatzWerte: 331 = Zeile 3, Spalte 3, Ziffer 1 ...
            Assert.Equal(10, Hilfe.Belegt(F, 5));
            // Z[2, 2, 5] is row 3, column 3 counted from one, digit 1, matching the 331 example
            // above.
            Assert.Equal(1, Hilfe.Z(F)[2, 2, 5]);
            // Column 3, row 7 is row 8, column 4 counted from one, which also holds a 1.
            Assert.Equal(1, Hilfe.Z(F)[3, 7, 5]);
            // The pattern layer gets the same 10 places as the substitute values.
            Assert.Equal(10, Hilfe.Belegt(F, 7));
            Assert.True(Hilfe.Gueltig(Hilfe.Ebene(F, 3)));
        }

        [Fact]
        public void Notiz_BringtDasNotierteSudokuZurueck()
        {
            MainForm F = Hilfe.Laden();
            // vor dem Notieren ändert "Notiz laden" nichts
            int[] Vorher = Hilfe.Ebene(F, 1);
            // Loading a note before anything was noted must leave the display unchanged.
            Hilfe.Klick(F, "btnErstellenNotiz_Click");
            Assert.Equal(Vorher, Hilfe.Ebene(F, 1));

            int[] Anzeige = Hilfe.Ebene(F, 1), Loesung = Hilfe.Ebene(F, 3);
            long Nummer = Hilfe.Feld<long>(F, "UPSUNummer");
            Hilfe.Klick(F, "btnErstellenNotieren_Click");
            // Noting enables the button that loads the note.
            Assert.True(Hilfe.Feld<Button>(F, "btnErstellenNotizLaden").Enabled);
            System.Threading.Thread.Sleep(20);
            Hilfe.Klick(F, "btnErstellenAutoNeu_Click");

            // After a new sudoku, loading the note brings back the noted display, its solution and
            // its number.
            Hilfe.Klick(F, "btnErstellenNotiz_Click");
            Assert.Equal(Anzeige, Hilfe.Ebene(F, 1));
            Assert.Equal(Loesung, Hilfe.Ebene(F, 3));
            Assert.Equal(Nummer, Hilfe.Feld<long>(F, "UPSUNummer"));
        }
    }
}
