/*
 * Checks patterns: making a pattern from the display, showing it, clearing it with a right-click
 * and setting places by mouse. The list tests add patterns, step through the list and remove
 * patterns from it. Layer 7 of Ziffernfeld holds the pattern, and lblMusterZahl shows the position
 * in the list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace FENDAZO.Tests
{
    public class MusterTests
    {
        [Fact]
        public void BildAlsMuster_AnzeigeMuster_RechtsklickLoescht()
        {
            MainForm F = Hilfe.Laden();
            int[] Anzeige = Hilfe.Ebene(F, 1);
            // The pattern is a copy of the displayed givens.
            Hilfe.Klick(F, "btnErstellenMuster_Click");
            Assert.Equal(Anzeige, Hilfe.Ebene(F, 7));

            // In pattern display the shown places are exactly the pattern places, and a valid
            // solution exists behind them.
            Hilfe.Feld<RadioButton>(F, "rdBAnzeigeMuster").Checked = true;
            int[] Muster = Hilfe.Ebene(F, 7), A = Hilfe.Ebene(F, 1);
            for (int n = 0; n < 81; n++)
                Assert.Equal(Muster[n] > 0, A[n] > 0);
            Assert.True(Hilfe.Gueltig(Hilfe.Ebene(F, 3)));

            // A right-click on the pattern radio button clears the whole pattern.
            Hilfe.Rufe(F, "rdBAnzeigeMuster_MouseDown", F, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Equal(0, Hilfe.Belegt(F, 7));

            // ein Klick in die Lücke zwischen zwei Blöcken setzt keinen Platz, einer in den Platz schon
            Hilfe.Rufe(F, "picBSudoku_MouseDown", F, new MouseEventArgs(MouseButtons.Left, 1, 139, 30, 0));
            Assert.Equal(0, Hilfe.Belegt(F, 7));
            // A click inside place 40 adds exactly one pattern place.
            Hilfe.Maus(F, 4, 4, 1);
            Assert.Equal(1, Hilfe.Belegt(F, 7));
        }

        [Fact]
        public void Musterliste_Einlisten_Auslisten_Blaettern()
        {
            MainForm F = Hilfe.Laden();
            List<string> Liste = F.Musterliste;
            Label Zahl = Hilfe.Feld<Label>(F, "lblMusterZahl");
            Hilfe.Klick(F, "btnErstellenMuster_Click");
            Hilfe.Klick(F, "btnMusterEinlisten_Click");
            // Adding the pattern twice gives two list entries, and the counter shows the newest.
            Hilfe.Klick(F, "btnMusterEinlisten_Click");
            Assert.Equal(2, Liste.Count);
            Assert.Equal("2", Zahl.Text);

            // One step forward from entry 2 wraps to entry 1, which has 10 places; one step back
            // returns to 2.
            Hilfe.Klick(F, "btnMusterVor_Click");
            Assert.Equal("1", Zahl.Text);
            Assert.Equal(10, Hilfe.Belegt(F, 7));
            Hilfe.Klick(F, "btnMusterZurueck_Click");
            Assert.Equal("2", Zahl.Text);

            // Removing with "Yes" deletes the current entry and leaves one.
            Hilfe.MitBox(() => Hilfe.Klick(F, "btnMusterAuslisten_Click"), "Yes");
            Assert.Single(Liste);
            Assert.Equal("1", Zahl.Text);
            // das Fragezeichen-Muster bleibt
            Assert.Contains("nicht aus der Liste", Hilfe.MitBox(() => Hilfe.Klick(F, "btnMusterAuslisten_Click"), "OK"));
            Assert.Single(Liste);
        }
    }
}
