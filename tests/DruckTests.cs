using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FENDAZO.Tests
{
    public class DruckTests
    {
        // die Seiten, die der PrintPage-Handler nach Drucken(Modus) zeichnet
        static List<Bitmap> Seiten(MainForm F, int Modus)
        {
            // The handler reads these private fields. Modes below 5 print one page, and mode 5
            // prints two.
            foreach (var Wert in new Dictionary<string, int> { { "DruckModus", Modus }, { "Druckseite", 1 }, { "Druckseiten", Modus < 5 ? 1 : 2 } })
                typeof(MainForm).GetField(Wert.Key, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(F, Wert.Value);
            var Liste = new List<Bitmap>();
            PrintPageEventArgs E;
            do
            {
                Bitmap Seite = new Bitmap(850, 1100);
                E = new PrintPageEventArgs(Graphics.FromImage(Seite), new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                Hilfe.Rufe(F, "printFENDAZO_PrintPage", F, E);
                Liste.Add(Seite);
            } while (E.HasMorePages && Liste.Count < 5);
            return Liste;
        }

        static bool Gleich(Bitmap A, Bitmap B)
        {
            // Checking every second pixel in both directions reads a quarter of the page, which is
            // enough to catch a changed digit. Both bitmaps have the same size.
            for (int x = 0; x < A.Width; x += 2)
                for (int y = 0; y < A.Height; y += 2)
                    if (A.GetPixel(x, y) != B.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void Alles_ZweiSeiten_SeiteEinsZeigtDieLoesung()
        {
            MainForm F = Hilfe.Laden();
            List<Bitmap> Vorher = Seiten(F, 5);
            Assert.Equal(2, Vorher.Count);

            // eine andere Lösungsziffer ändert Seite 1, nicht Seite 2
            int[,,] Z = Hilfe.Z(F);
            // This always changes the digit, because 9 becomes 1.
            Z[0, 0, 3] = Z[0, 0, 3] % 9 + 1;
            List<Bitmap> Nachher = Seiten(F, 5);
            Assert.False(Gleich(Vorher[0], Nachher[0]));
            Assert.True(Gleich(Vorher[1], Nachher[1]));

            // jedes Tastenkürzel gehört nur einem Menüpunkt (Strg+L ist Musterliste laden)
            var Kuerzel = typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(ToolStripMenuItem))
                .Select(f => ((ToolStripMenuItem)f.GetValue(F)).ShortcutKeys).Where(k => k != Keys.None).ToList();
            // Equal counts mean no shortcut is repeated.
            Assert.Equal(Kuerzel.Count, Kuerzel.Distinct().Count());
        }
    }
}
