/*
 * Builds MainForm, which reports readiness through an out flag, and runs the message loop only
 * when that flag is true.
 */
using System;
using System.Windows.Forms;

namespace FENDAZO
  {
  static class Program
    {
    [STAThread]
    static void Main()
      {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      bool
        OK = true;
      MainForm
        F1 = new MainForm(out OK);
      if (OK)
        Application.Run(F1);
      }
    }
  }
