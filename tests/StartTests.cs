using Xunit;

namespace FENDAZO.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ErstelltEinNeuesSudoku()
        {
            MainForm F = Hilfe.Laden();
            Assert.True(Hilfe.Gueltig(Hilfe.Ebene(F, 3)));
            Assert.InRange(Hilfe.Belegt(F, 1), 17, 80);
        }

        [Fact]
        public void Hilfe_OhneHilfedatei_ZeigtMeldung()
        {
            MainForm F = Hilfe.Laden();
            string Text = Hilfe.MitBox("OK", () => Hilfe.Klick(F, "HMenuHilfeHilfe_Click"));
            Assert.Contains("Hilfedatei nicht gefunden", Text);
        }
    }
}
