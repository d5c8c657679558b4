/*
 * Drives the solving mode: start, pause, mouse entry of digits into layer 4, the result box shown
 * once every place is filled, right-click to take an entry back, and clearing all entries.
 * AllesKlicken fills the board and answers the final modal box, and VerlaufTests uses it as well.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENDAZO.Tests
{
    public class LoesenTests
    {
        // alle leeren Plätze mit der Maus belegen; Falsch: dieser Platz bekommt eine falsche Ziffer
        public static string AllesKlicken(MainForm F, int Falsch, string Knopf)
        {
            // Fills every empty place of the display with its solution digit. Falsch = -1 means no
            // wrong place; otherwise that place gets a wrong digit first. Knopf is the button
            // clicked in the box that opens, and the box text is returned.
            int[] A = Hilfe.Ebene(F, 1), L = Hilfe.Ebene(F, 3);
            // The wrong place is left out so it is not overwritten with the right digit; with
            // Falsch = -1, n != Falsch always holds.
            int[] Leer = Enumerable.Range(0, 81).Where(n => A[n] == 0 && n != Falsch).ToArray();
            if (Falsch >= 0) Hilfe.Maus(F, Falsch % 9, Falsch / 9, L[Falsch] % 9 + 1);
            // Every place but the last is clicked directly; at least one empty place is needed or
            // Last throws.
            foreach (int n in Leer.Take(Leer.Length - 1))
                Hilfe.Maus(F, n % 9, n / 9, L[n]);
            int Letzter = Leer.Last();
            // The last click completes the board and opens a modal box, so it runs inside MitBox.
            return Hilfe.MitBox(() => Hilfe.Maus(F, Letzter % 9, Letzter / 9, L[Letzter]), Knopf);
        }

        [Fact]
        public void Loesen_StartPauseWeiter_RichtigeLoesungGibtGlueckwunsch()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Klick(F, "btnLoesenStart_Click");
            Stopwatch Uhr = Hilfe.Feld<Stopwatch>(F, "StoppUhr");
            // Starting the game starts the stopwatch, and each pause click toggles it.
            Assert.True(Uhr.IsRunning);
            Hilfe.Klick(F, "btnLoesenPause_Click");
            Assert.False(Uhr.IsRunning);
            Hilfe.Klick(F, "btnLoesenPause_Click");
            Assert.True(Uhr.IsRunning);

            string Text = AllesKlicken(F, -1, "OK");
            Assert.Contains("Herzlichen Glückwunsch", Text);
            Assert.Equal("Glückwunsch !!!", F.lblMeldung1.Text);
            // A correct solution stops the clock.
            Assert.False(Uhr.IsRunning);
        }

        [Fact]
        public void Loesen_OhneRateplaetze_StartetNicht_OptZahlBleibtFrei()
        {
            MainForm F = Hilfe.Laden();
            // With the solution displayed there are no places to guess, so start must not run the
            // clock, and the number option stays enabled.
            Hilfe.Feld<RadioButton>(F, "rdBAnzeigeLoesung").Checked = true;
            Hilfe.Klick(F, "btnLoesenStart_Click");
            Assert.False(Hilfe.Feld<Stopwatch>(F, "StoppUhr").IsRunning);
            Assert.True(Hilfe.Feld<CheckBox>(F, "chkBLoesungsOptionenZahl").Enabled);
        }

        [Fact]
        public void Loesen_FalscheLoesung_JaLoeschtNurFehler_NeinAlle()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Klick(F, "btnLoesenStart_Click");
            // The first empty place is the one that gets the wrong digit.
            int Falsch = System.Array.IndexOf(Hilfe.Ebene(F, 1), 0);
            int Leer = 81 - Hilfe.Belegt(F, 1);

            // "Yes" in the error box clears only the wrong entry, so all other entries remain:
            // Leer - 1 of them.
            Assert.Contains("Lösung insgesamt fehlerhaft", AllesKlicken(F, Falsch, "Yes"));
            Assert.Equal(0, Hilfe.Ebene(F, 4)[Falsch]);
            Assert.Equal(Leer - 1, Hilfe.Belegt(F, 4));

            // wieder falsch: Nein löscht alle Eingaben
            int Ziffer = Hilfe.Ebene(F, 3)[Falsch] % 9 + 1;
            Hilfe.MitBox(() => Hilfe.Maus(F, Falsch % 9, Falsch / 9, Ziffer), "No");
            Assert.Equal(0, Hilfe.Belegt(F, 4));
        }

        [Fact]
        public void Loesen_RechtsklickNimmtZurueck_NeuLoeschtAlles()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Klick(F, "btnLoesenStart_Click");
            int[] A = Hilfe.Ebene(F, 1);
            int[] Leer = Enumerable.Range(0, 81).Where(n => A[n] == 0).ToArray();
            Hilfe.Maus(F, Leer[0] % 9, Leer[0] / 9, 4);
            Hilfe.Maus(F, Leer[1] % 9, Leer[1] / 9, 8);
            Assert.Equal(4, Hilfe.Ebene(F, 4)[Leer[0]]);
            Assert.Equal(8, Hilfe.Ebene(F, 4)[Leer[1]]);

            // A right-click on a place takes its entry back, which leaves only the 8.
            Hilfe.Maus(F, Leer[0] % 9, Leer[0] / 9, 1, MouseButtons.Right);
            Assert.Equal(1, Hilfe.Belegt(F, 4));
            // The new button clears every entry.
            Hilfe.Klick(F, "btnLoesenNeu_Click");
            Assert.Equal(0, Hilfe.Belegt(F, 4));
        }
    }
}
