/*
 * Checks startup and the help menu: a new form reads the stored file name from the registry and
 * creates a valid sudoku. The about box records whether the license is accepted, and the help
 * items show their messages and switch the tips.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace FENDAZO.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ErstelltEinNeuesSudoku()
        {
            // der zuletzt gespeicherte Dateiname bleibt erhalten
            using (RegistryKey K = Registry.CurrentUser.CreateSubKey(@"Software\Jonas_Feldmark\FENDAZO\"))
                K.SetValue("Dateiname", "zuletzt.ups");
            MainForm F = Hilfe.Laden();
            Assert.Equal("zuletzt.ups", Hilfe.Feld<string>(F, "UPSUDateiname"));
            Assert.True(Hilfe.Gueltig(Hilfe.Ebene(F, 3)));
            // The start sudoku has between 17 and 80 givens.
            Assert.InRange(Hilfe.Belegt(F, 1), 17, 80);
        }

        [Fact]
        public void Lizenz_EinverstandenOderNicht()
        {
            MainForm F = Hilfe.Laden();
            // In the about box the radio button is chosen first and then the close button is
            // clicked; agreeing sets bLizenzOK, disagreeing clears it.
            Hilfe.MitBox(() => Hilfe.Rufe(F, "AboutZeigen"), "einverstanden", "Schliessen");
            Assert.True(F.bLizenzOK);
            Hilfe.MitBox(() => Hilfe.Klick(F, "HMenuHilfeUeber_Click"), "nicht einverstanden", "Schliessen");
            Assert.False(F.bLizenzOK);
            // Application.Exit hat eine Quit-Nachricht gestellt: eine Box holt sie ab, sonst endet die nächste sofort
            Hilfe.MitBox(() => MessageBox.Show("Ende"), "OK");
        }

        [Fact]
        public void Hilfe_Meldung_Tips_UPSUNummer()
        {
            MainForm F = Hilfe.Laden();
            // Without a help file a message box reports it.
            Assert.Contains("Hilfedatei nicht gefunden", Hilfe.MitBox(() => Hilfe.Klick(F, "HMenuHilfeHilfe_Click"), "OK"));

            // Unchecking the tips menu item deactivates the form's tooltip.
            Hilfe.Feld<ToolStripMenuItem>(F, "HMenuHilfeTips").Checked = false;
            Assert.False(Hilfe.Feld<ToolTip>(F, "toolTipMainForm").Active);

            string Nummer = Hilfe.Feld<long>(F, "UPSUNummer").ToString();
            // The number box contains the current UPSU number.
            Assert.Contains(Nummer, Hilfe.MitBox(() => Hilfe.Klick(F, "HMenuHilfeUPSUNummer_Click"), "OK"));
        }
    }
}
