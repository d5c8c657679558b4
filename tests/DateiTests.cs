/*
 * Checks saving and reading back FENDAZO files. Gespeichert writes the current sudoku, its pattern
 * and its pattern list to a temporary file and then creates a new sudoku, so only a real read can
 * bring the saved state back. DateiLesen is called with a mode of 0, 1 or 2 and returns whether
 * the file was taken over.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FENDAZO.Tests
{
    public class DateiTests
    {
        // Sudoku mit Muster und einem eingelisteten Muster speichern, dann ein neues erstellen
        static string Gespeichert(MainForm F)
        {
            // First the display becomes the pattern in layer 7, then that pattern is added to the
            // pattern list, so the file holds both.
            Hilfe.Klick(F, "btnErstellenMuster_Click");
            Hilfe.Klick(F, "btnMusterEinlisten_Click");
            // The path is fixed, so each run overwrites the same temporary file.
            string Pfad = Path.Combine(Path.GetTempPath(), "fendazo-test.ups");
            Hilfe.Rufe(F, "DateiSchreiben", Pfad);
            // A new sudoku replaces the saved state, so the later asserts prove the data came from
            // the file.
            Hilfe.Klick(F, "btnErstellenAutoNeu_Click");
            return Pfad;
        }

        [Fact]
        public void SpeichernUndOeffnen_BringtSudokuLoesungNummerGradZurueck()
        {
            MainForm F = Hilfe.Laden();
            Hilfe.Klick(F, "btnErstellenAutoBild_Click");
            int[] Sudoku = Hilfe.Ebene(F, 1), Loesung = Hilfe.Ebene(F, 3);
            long Nummer = Hilfe.Feld<long>(F, "UPSUNummer");
            string Grad = Hilfe.Feld<Label>(F, "lblErstellenSchwierigkeitsgrad").Text;
            string Pfad = Gespeichert(F);
            // The pattern equals the displayed sudoku because btnErstellenMuster_Click copied
            // layer 1 into layer 7.
            int[] Muster = Sudoku;

            // Mode 0 loads the sudoku: afterwards the input, the display, the pattern, the number
            // and the grade all match the saved values.
            Assert.True((bool)Hilfe.Rufe(F, "DateiLesen", Pfad, 0));
            Assert.Equal(Sudoku, Hilfe.Ebene(F, 5));
            Assert.Equal(Sudoku, Hilfe.Ebene(F, 1));
            Assert.Equal(Muster, Hilfe.Ebene(F, 7));
            Assert.Equal(Nummer, Hilfe.Feld<long>(F, "UPSUNummer"));
            Assert.Equal(Grad, Hilfe.Feld<Label>(F, "lblErstellenSchwierigkeitsgrad").Text);
            // The menu hint shows the file name without its directory.
            Assert.Equal("fendazo-test.ups", Hilfe.Feld<ToolStripTextBox>(F, "HMenuHinweis1").Text);
            Hilfe.Feld<RadioButton>(F, "rdBAnzeigeLoesung").Checked = true;
            Assert.Equal(Loesung, Hilfe.Ebene(F, 1));
        }

        [Fact]
        public void MusterLaden_UndMusterlisteLaden()
        {
            MainForm F = Hilfe.Laden();
            int[] Muster = Hilfe.Ebene(F, 1);
            string Pfad = Gespeichert(F);

            Hilfe.Rufe(F, "MusterLoeschen");
            // Mode 1 loads only the pattern, back into layer 7, which MusterLoeschen had cleared.
            Assert.True((bool)Hilfe.Rufe(F, "DateiLesen", Pfad, 1));
            Assert.Equal(Muster, Hilfe.Ebene(F, 7));

            MainForm G = Hilfe.Laden();
            // Mode 2 on a second, fresh form loads the pattern list, which must then equal the
            // list of the form that saved it.
            Assert.True((bool)Hilfe.Rufe(G, "DateiLesen", Pfad, 2));
            Assert.Equal(F.Musterliste, G.Musterliste);
            Hilfe.Klick(G, "btnMusterVor_Click");
            Assert.Equal("2", Hilfe.Feld<Label>(G, "lblMusterZahl").Text);
        }

        [Fact]
        public void KeineFendazoDatei_Meldung_NichtsAendertSich()
        {
            MainForm F = Hilfe.Laden();
            string Pfad = Path.GetTempFileName();
            // The text contains a section marker but is not a valid file, so reading must fail.
            File.WriteAllText(Pfad, "[/SUDOKU]\nkein Sudoku\n");
            int[] Eingabe = Hilfe.Ebene(F, 5);
            // Geladen starts as true, so the assertion below passes only if DateiLesen really
            // returned false.
            bool Geladen = true;
            string Text = Hilfe.MitBox(() => Geladen = (bool)Hilfe.Rufe(F, "DateiLesen", Pfad, 0), "OK");
            Assert.False(Geladen);
            Assert.Contains("Keine FENDAZO-Datei", Text);
            // A rejected file leaves the input layer unchanged.
            Assert.Equal(Eingabe, Hilfe.Ebene(F, 5));
        }
    }
}
