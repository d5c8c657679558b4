using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENDAZO.Tests
{
    // Zugriff auf die Form wie das Programm sie verbindet: Handler, Felder, modale Boxen
    static class Hilfe
    {
        /// <summary>
        /// Handlers and fields are private, so reflection needs NonPublic.
        /// </summary>
        const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // MainForm wie Program.Main, dann geladen (OnLoad)
        public static MainForm Laden()
        {
            bool OK;
            MainForm F = new MainForm(out OK);
            // The form is never shown, so OnLoad is called directly to run its Load handlers.
            Rufe(F, "OnLoad", EventArgs.Empty);
            return F;
        }

        public static object Rufe(object O, string Name, params object[] Args)
        {
            // An unknown name makes GetMethod return null, which ends in a NullReferenceException.
            // Overloaded names throw AmbiguousMatchException. Exceptions from the method arrive
            // wrapped in TargetInvocationException.
            return O.GetType().GetMethod(Name, Alle).Invoke(O, Args);
        }

        // Klick auf einen Handler mit (sender, EventArgs)
        public static void Klick(Form F, string Handler)
        {
            Rufe(F, Handler, F, EventArgs.Empty);
        }

        // Mausklick auf den Teilplatz der Ziffer d im Platz (Spalte c, Zeile r),
        // nach der Geometrie, die MouseMoveDown liest: Rand 10, Platz 42, Blockabstand 5
        public static void Maus(MainForm F, int c, int r, int d, MouseButtons Taste = MouseButtons.Left)
        {
            // Each place holds 3 × 3 sub-places of 14 px, and +7 aims at the centre. For example,
            // c = 4 and d = 5 give X = 10 + 168 + 5 + 14 + 7 = 204.
            int X = 10 + 42 * c + 5 * (c / 3) + 14 * ((d - 1) % 3) + 7;
            int Y = 10 + 42 * r + 5 * (r / 3) + 14 * ((d - 1) / 3) + 7;
            Rufe(F, "picBSudoku_MouseDown", F, new MouseEventArgs(Taste, 1, X, Y, 0));
        }

        public static void Taste(MainForm F, Keys K)
        {
            Rufe(F, "MainForm_KeyDown", F, new KeyEventArgs(K));
        }

        public static T Feld<T>(object O, string Name)
        {
            return (T)O.GetType().GetField(Name, Alle).GetValue(O);
        }

        public static int[,,] Z(MainForm F)
        {
            return Feld<int[,,]>(F, "Ziffernfeld");
        }

        public static int[] Ebene(MainForm F, int k)
        {
            int[,,] Zf = Z(F);
            // Index n is column n % 9 and row n / 9, so index 40 is column 4, row 4.
            return Enumerable.Range(0, 81).Select(n => Zf[n % 9, n / 9, k]).ToArray();
        }

        public static int Belegt(MainForm F, int k)
        {
            return Ebene(F, k).Count(d => d != 0);
        }

        // jede Zeile, Spalte und jeder Block enthält 1 bis 9
        public static bool Gueltig(int[] L)
        {
            for (int n = 0; n < 9; n++)
            {
                var Zeile = Enumerable.Range(0, 9).Select(i => L[n * 9 + i]);
                var Spalte = Enumerable.Range(0, 9).Select(i => L[i * 9 + n]);
                // For n = 4, i runs over rows 3–5 and columns 3–5.
                var Block = Enumerable.Range(0, 9).Select(i => L[(n / 3 * 3 + i / 3) * 9 + n % 3 * 3 + i % 3]);
                foreach (var Teil in new[] { Zeile, Spalte, Block })
                    if (!Teil.OrderBy(d => d).SequenceEqual(Enumerable.Range(1, 9))) return false;
            }
            return true;
        }

        // Aktion ausführen; in der modalen Box, die sie öffnet, die Knöpfe der Reihe nach
        // wählen (RadioButton) bzw. klicken. Gibt den Text der Box zurück.
        public static string MitBox(Action Aktion, params string[] Knoepfe)
        {
            string Text = null;
            // A Forms timer ticks through the message loop that ShowDialog keeps running while
            // Aktion blocks. This is how the box can be operated from the same thread.
            Timer T = new Timer();
            T.Interval = 100;
            T.Tick += (s, e) =>
            {
                // Until a box is open, the tick returns and tries again 100 ms later.
                Form Box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (Box == null) return;
                // Stopping before clicking keeps a later tick from acting on a following box.
                T.Stop();
                // Monos MessageBox zeichnet ihren Text selbst: er steht in einem Feld
                Text = string.Join("\n", Alles(Box).Select(c => c.Text)
                    .Concat(Box.GetType().GetFields(Alle).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(Box))));
                foreach (string Knopf in Knoepfe)
                {
                    // First throws if no button carries this text.
                    ButtonBase B = Alles(Box).OfType<ButtonBase>().First(b => b.Text == Knopf);
                    if (B is RadioButton) ((RadioButton)B).Checked = true;
                    else ((Button)B).PerformClick();
                }
            };
            T.Start();
            Aktion();
            // If no box appeared, Text stays null.
            T.Stop();
            return Text;
        }

        static System.Collections.Generic.IEnumerable<Control> Alles(Control C)
        {
            // Recursion reaches controls inside panels and group boxes.
            foreach (Control K in C.Controls)
            {
                yield return K;
                foreach (Control U in Alles(K)) yield return U;
            }
        }
    }
}
