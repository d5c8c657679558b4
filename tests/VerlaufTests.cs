/*
 * Checks replaying recorded step lists. Solving records each step as {place, digit} in
 * LoesungsListe, and creating a sudoku records RekursionsListe. The replay writes the steps into
 * layer 1, VerlaufsListeVorZurueck moves through them, and VerlaufZeigenStop ends the replay and
 * restores the display. The statistics dialog can shorten the list to the minimal course and
 * scrolls long ones.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace FENDAZO.Tests
{
    public class VerlaufTests
    {
        /// <summary>
        /// Asserts that the place stored in step i shows that step's digit in display layer 1.
        /// </summary>
        static void Schritt(MainForm F, List<int[]> Liste, int i)
        {
            Assert.Equal(Liste[i][1], Hilfe.Z(F)[Liste[i][0] % 9, Liste[i][0] / 9, 1]);
        }

        [Fact]
        public void Loesungsverlauf_SpieltDieSchritteAb_StopStelltWiederHer()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Klick(F, "btnLoesenStart_Click");
            LoesenTests.AllesKlicken(F, -1, "OK");
            int[] Anzeige = Hilfe.Ebene(F, 1);
            int Vorgabe = Hilfe.Belegt(F, 1);
            List<int[]> Liste = Hilfe.Feld<List<int[]>>(F, "LoesungsListe");

            // Starting the replay shows only the first step: one place more than the givens.
            Hilfe.Klick(F, "btnLoesenLoesungsVerlauf_Click");
            Assert.Equal("Verlauf: 1 / " + Liste.Count, F.lblMeldung1.Text);
            Assert.Equal(Vorgabe + 1, Hilfe.Belegt(F, 1));
            Schritt(F, Liste, 0);
            // Two steps forward reach step index 2; one step back empties that place again, and
            // the label shows position 2.
            F.VerlaufsListeVorZurueck(1);
            F.VerlaufsListeVorZurueck(1);
            Schritt(F, Liste, 2);
            F.VerlaufsListeVorZurueck(-1);
            Assert.Equal("Verlauf: 2 / " + Liste.Count, F.lblMeldung1.Text);
            Assert.Equal(0, Hilfe.Z(F)[Liste[2][0] % 9, Liste[2][0] / 9, 1]);

            // Stopping clears okVerlaufZeigen and restores the display captured before the replay.
            F.VerlaufZeigenStop();
            Assert.False(F.okVerlaufZeigen);
            Assert.Equal(Anzeige, Hilfe.Ebene(F, 1));
        }

        [Fact]
        public void MinimalerVerlauf_LaesstZurueckgenommeneSchritteWeg()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Klick(F, "btnLoesenStart_Click");
            int[] A = Hilfe.Ebene(F, 1), L = Hilfe.Ebene(F, 3);
            int n = System.Array.IndexOf(A, 0), m = System.Array.LastIndexOf(A, 0);
            // A wrong digit in place n, its removal by right-click and the right digit in place m
            // record 3 steps.
            Hilfe.Maus(F, n % 9, n / 9, L[n] % 9 + 1);
            Hilfe.Maus(F, n % 9, n / 9, 1, MouseButtons.Right);
            Hilfe.Maus(F, m % 9, m / 9, L[m]);
            Hilfe.Klick(F, "btnLoesenStart_Click");
            Hilfe.Klick(F, "btnLoesenLoesungsVerlauf_Click");
            Assert.Equal("Verlauf: 1 / 3", F.lblMeldung1.Text);

            StatistikDialog Dlg = Hilfe.Feld<StatistikDialog>(F, "StatistikDlg");
            // Checking the minimal course drops the step that was taken back and the removal
            // itself, which leaves only the step at m.
            Hilfe.Feld<CheckBox>(Dlg, "chkBVerlaufsgrafikMinimalerVerlauf").Checked = true;
            Assert.Equal("Verlauf: 1 / 1", F.lblMeldung1.Text);
            Schritt(F, F.VerlaufsListe, 0);
            Assert.Equal(m, F.VerlaufsListe[0][0]);
            Hilfe.Klick(Dlg, "btnVerlaufZeigenStop_Click");
            Assert.False(F.okVerlaufZeigen);
        }

        [Fact]
        public void LangerVerlauf_RollbalkenZeigtDenSichtbarenTeil()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Klick(F, "btnLoesenStart_Click");
            int n = System.Array.IndexOf(Hilfe.Ebene(F, 1), 0);
            // 60 Stränge: je eine Ziffer setzen und zurücknehmen
            for (int i = 0; i < 30; i++)
            {
                Hilfe.Maus(F, n % 9, n / 9, 1);
                Hilfe.Maus(F, n % 9, n / 9, 1, MouseButtons.Right);
            }
            Hilfe.Klick(F, "btnLoesenStart_Click");
            Hilfe.Klick(F, "btnLoesenLoesungsVerlauf_Click");

            StatistikDialog Dlg = Hilfe.Feld<StatistikDialog>(F, "StatistikDlg");
            // The chart is wider than the visible image, so the scroll bar shows only a part of
            // it, with LargeChange between 1 and 100.
            Assert.True(Hilfe.Feld<int>(Dlg, "StatistikBreite") > Hilfe.Feld<int>(Dlg, "BildBreite"));
            Assert.InRange(Dlg.hScrollBar1.LargeChange, 1, 100);
            F.VerlaufZeigenStop();
        }

        [Fact]
        public void RekVerlauf_UeberMenue_ZeigtDieAutomatischeLoesung()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Feld<RadioButton>(F, "rdBAnzeigeEingabe").Checked = true;
            // Creating a sudoku records one step for each of the 81 places.
            Hilfe.Klick(F, "btnErstellenAutoNeu_Click");
            List<int[]> Liste = Hilfe.Feld<List<int[]>>(F, "RekursionsListe");
            Assert.Equal(81, Liste.Count);

            Hilfe.Klick(F, "HMenuRekursionsListeZeigen_Click");
            Assert.True(F.okVerlaufZeigen);
            Assert.Equal("Rekurs: 1 / 81", F.lblMeldung1.Text);
            Schritt(F, Liste, 0);
            // Moving 80 steps forward reaches the last step, where the display is a complete,
            // valid grid.
            F.VerlaufsListeVorZurueck(80);
            Assert.True(Hilfe.Gueltig(Hilfe.Ebene(F, 1)));
            F.VerlaufZeigenStop();
        }
    }
}
