/*
 * Draws MainForm's solving history as a scrollable graph and lets the user step through it.
 * InitStatistikBild must run first, because it sets the strand count, graph width and origin that
 * both painting and hit-testing read. Each paint walks MainForm's Strangliste, OptionsZiffernListe
 * and VerlaufsListe, and marks the entry whose running index equals Schrittnummer. Buttons and
 * clicks hand navigation to MainForm and set okScroll, so the next paint can pull the scrollbar
 * toward the current dot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENDAZO
  {
  public partial class StatistikDialog : Form
    {
    MainForm
      MForm;
    public int
      Schrittnummer = 0;
    /// <summary>
    /// XVersatz is the scroll offset in pixels, StatistikBreite the graph width (13 pixels per
    /// strand pair), BildBreite the picture width, and XUr, YUr the graph origin.
    /// </summary>
    int
      XVersatz,
      BildBreite,
      StatistikBreite,
      Straenge,
      XUr = 5,
      YUr;
    public int
      VerlaufsIndex = 0;
    /// <summary>
    /// One-shot flag: navigation sets it, and it is cleared once a paint has moved the scrollbar.
    /// </summary>
    bool
      okScroll = false;

    SolidBrush
      SBrSW = new SolidBrush(Color.Black);
    Font
      Font07 = new Font("Arial",7f);

    public StatistikDialog(MainForm MF)
      {
      MForm = MF;
      InitializeComponent();
      }

    private void StatistikDialog_LocationChanged(object sender, EventArgs e)
      {
      // Keeps the main form attached to the left edge of this dialog.
      MForm.Location = new Point(this.Location.X-MForm.Width,this.Location.Y);
      }

    private void btnVerlaufZeigenStop_Click(object sender, EventArgs e)
      {
      // If the box was checked, unchecking it also raises its own CheckedChanged handler, so the
      // minimal view is dropped before VerlaufZeigenStop runs.
      chkBVerlaufsgrafikMinimalerVerlauf.Checked = false;
      MForm.MinimalVerlaufZeigen(false);
      MForm.VerlaufZeigenStop();
      }

    private void btnVerlaufZeigenVor_Click(object sender, EventArgs e)
      {
      MForm.VerlaufsListeVorZurueck(1);
      okScroll = true;
      }

    private void btnVerlaufZeigenZurück_Click(object sender, EventArgs e)
      {
      MForm.VerlaufsListeVorZurueck(-1);
      okScroll = true;
      }

    private void chkBVerlaufsgrafikMinimalerVerlauf_CheckedChanged(object sender, EventArgs e)
      {
      MForm.MinimalVerlaufZeigen(chkBVerlaufsgrafikMinimalerVerlauf.Checked);
      // Read again, since switching the minimal view may change Strangliste.
      Straenge = MForm.Strangliste.Count;
      MForm.VerlaufZeigen(true,false);
      picBStatistik.Invalidate();
      }

    private void chkBVerlaufsgrafikOptionenZeigen_CheckedChanged(object sender, EventArgs e)
      {
      picBStatistik.Invalidate();
      }

    private void chkBVerlaufsgrafikVerlaufZeigen_CheckedChanged(object sender, EventArgs e)
      {
      picBStatistik.Invalidate();
      }

    public void InitStatistikBild(int Modus,int Strangzahl)
      {
      Straenge = Strangzahl;

      Text = Modus == 0 ? "Verlauf der Rekursionslösung" : "Verlauf der Raterlösung";
      // Example: 9 strands give 9/2+1 = 5 pairs, the label "1 / 5" and a width of 65 pixels; with
      // a 286-pixel picture, XUr = 143-32-5 = 106, which centres the graph, and XUr never drops
      // below 5.
      lblStraengeZahl.Text = "1 / " + ( Straenge/2 + 1 ).ToString();
      StatistikBreite = (Straenge/2 + 1 )*13;
      BildBreite = picBStatistik.Width;
      hScrollBar1.Value = 0;
      hScrollBar1.LargeChange = (int)( (float)BildBreite/StatistikBreite * (hScrollBar1.Maximum + 1) );
      XVersatz = StatistikBreite * hScrollBar1.Value/100;
      XUr = picBStatistik.Width/2 - StatistikBreite/2 - 5;
      if (XUr<5)
        XUr = 5;
      YUr = 3 ;
      }

    private void picBStatistik_Paint(object sender, PaintEventArgs e)
      {
      ZeigeStatistik(e.Graphics);
      }

    private void ZeigeStatistik(Graphics gr)
      {
      int
        i,j,
        Ist=-1,
        Zahl=0,
        Richtung=0,
        XKorr=Straenge == 1 ? 5 : 0;

      bool
        okAkt = false;

      Pen
        PStift1 = new Pen(Color.Black,1f),
        PStift3 = new Pen(Color.Blue,2f),
        PRStift1 = new Pen(Color.Red,1f),
        PRStift3 = new Pen(Color.Red,2f),
        AktStift = PStift1;

      SolidBrush
        SBrBlue = new SolidBrush(Color.Blue),
        SBrRed = new SolidBrush(Color.Red),
        AktBrush = SBrBlue;

      Point
        P = new Point(10,YUr);
      // Die Striche, die die Ziffen betreffen ...
      for (j=0;j<Straenge;j++)
        {
        // Strands sit 7 pixels apart and P.Y is not reset, so each strand continues from where the
        // previous one ended. It goes up in red when its direction is negative and down in black
        // when it is positive.
        P.X = XUr + j*7 - XVersatz ;
        Richtung = MForm.Strangliste[j][0];
        if (Richtung<0)
          {
          P.X -= 2 ;
          P.Y -= 5 ;
          AktStift = PRStift1;
          }
        if (Richtung>0)
          {
          P.Y += 5 ;
          AktStift = PStift1;
          }
        Zahl = MForm.Strangliste[j][1];
        for (i=0;i<Zahl;i++)
          {
          // Ist counts every dot across all strands, so a dot's index matches its step number;
          // dots outside the picture are still counted.
          Ist++;
          okAkt = Ist == Schrittnummer;
          if (P.X>=0 && P.X<BildBreite-7)
            {
            gr.DrawEllipse(AktStift,P.X+XKorr,P.Y,4,4);
            if (okAkt)
              {
              gr.FillEllipse(SBrBlue,P.X+XKorr,P.Y,4,4);
              }
            }

          if (okAkt && okScroll)
            {
            if (P.X<10 || P.X>=BildBreite-10)
              {
              // Maps the dot's unscrolled position onto a 0-100 scale of
              // StatistikBreite+BildBreite.
              hScrollBar1.Value = (int)( (float)( P.X+XVersatz ) / ( StatistikBreite+BildBreite ) * 100f );
              okScroll = false;
              }
            }
          if (okAkt)
            lblStraengeZahl.Text = ( j / 2 + 1 ).ToString() + " / " + ( Straenge/2 + 1 ).ToString();
          P.Y += Richtung*5;
          }
        }

      // Die horizontalen Striche, falls die Optionen gezeigt werden sollen ...
      if (chkBVerlaufsgrafikOptionenZeigen.Checked)
        {
        int
          Versatz=0,
          Zahl2=0,
          X1=10,Y1=10,
          istOption=-1;
        bool
          okAkt2 = false;
        for (j=0;j<10;j++)
          gr.DrawString(j.ToString(),Font07,SBrSW, 6 + 20*j,-2 );

        // Each entry draws Zahl2 lines of length 20*Versatz, stacked 5 pixels apart under the
        // digit labels 0-9; the current one is red.
        for (j=0;j<MForm.OptionsZiffernListe.Count;j++)
          {
          Versatz = MForm.OptionsZiffernListe[j][0];
          Zahl2 = MForm.OptionsZiffernListe[j][1];
          for (i=0;i<Zahl2;i++)
            {
            istOption++;
            okAkt2 = istOption == Schrittnummer;
            AktStift = okAkt2 ? PRStift3 : PStift3 ;
            gr.DrawLine(AktStift,X1,Y1,X1+20*Versatz,Y1);
            Y1 += 5;
            }
          }
        }
      // Jetzt die Ziffern des Verlaufs darstellen, falls gewünscht ...
      int
        ZeilenAbstand=15,
        VerlZahl = MForm.VerlaufsListe.Count,
        Platz=0,
        Ziffer=0,
        ZahlVerl;

      if (chkBVerlaufsgrafikVerlaufZeigen.Checked)
        {
        P.X = ZeilenAbstand;
        P.Y = 2;
        for (j=0;j<VerlZahl;j++)
          {
          // Ten codes fit per row, while Y keeps rising by 5, so the codes form a staircase.
          if (j%10==0)
            P.X = ZeilenAbstand;

          Platz = MForm.VerlaufsListe[j][0];
          Ziffer = MForm.VerlaufsListe[j][1];
          // Example: Platz 23 and Ziffer 7 give row 23/9+1 = 3 and column 23%9+1 = 6, so the code
          // is 367.
          ZahlVerl = (Platz/9 + 1) * 100 + (Platz % 9 + 1) * 10 + Ziffer;

          AktBrush = j == Schrittnummer ? SBrRed : SBrSW ;
          gr.DrawString(ZahlVerl.ToString(),Font07,AktBrush,P);
          P.X += 25;
          P.Y += 5;
          }
        }
      // Only the pens and brushes made for this paint are freed; SBrSW and Font07 are fields
      // reused across paints.
      PStift1.Dispose();
      PStift3.Dispose();
      PRStift1.Dispose();
      PRStift3.Dispose();
      SBrBlue.Dispose();
      SBrRed.Dispose();
      }

    private void picBStatistik_MouseDown(object sender, MouseEventArgs e)
      {
      okScroll = true;
      Point
        PMaus = new Point(e.X,e.Y);
      // The index is -1 when the click hits no dot.
      VerlaufsIndex = ErmittleVerlaufsIndex(PMaus);
      MForm.lblMeldung1.Text = "Schritt = " + VerlaufsIndex.ToString();

      MForm.VerlaufErneutZeigen();
      MForm.VerlaufsListeVorZurueck(VerlaufsIndex);

      }

    /// <summary>
    /// Replays the drawing geometry of ZeigeStatistik to find the dot under the mouse with a
    /// 5-by-5-pixel hit box, and returns the first matching running index or -1. Any change to the
    /// drawing layout must be mirrored here.
    /// </summary>
    private int ErmittleVerlaufsIndex(Point PMaus)
      {
      int
        VerlaufsIndex = -1,
        Ist = -1,
        Richtung = 0,
        Zahl = 0,
        XKorr = Straenge == 1 ? 5 : 0;
      bool
        okObenDrauf = false;
      Point
        P = new Point(10,YUr);
      for (int j=0;j<Straenge;j++)
        {
        P.X = XUr + j*7 + XKorr - XVersatz ;
        Richtung = MForm.Strangliste[j][0];
        if (Richtung<0)
          {
          P.X -= 2 ;
          P.Y -= 5 ;
          }
        if (Richtung>0)
          {
          P.Y += 5 ;
          }
        Zahl = MForm.Strangliste[j][1];
        for (int i=0;i<Zahl;i++)
          {
          Ist++;
          if (P.X>0 && P.X<BildBreite && PMaus.X>=P.X && PMaus.X<=P.X+5 && PMaus.Y>=P.Y && PMaus.Y<=P.Y+5)
            {
            VerlaufsIndex = Ist;
            okObenDrauf = true;
            break;
            }

          P.Y += Richtung*5;
          }
        if (okObenDrauf)
          break;
        }
      return VerlaufsIndex;
      }

    private void hScrollBar1_ValueChanged(object sender, EventArgs e)
      {
      // The scroll value is read as a percentage: a value of 50 with a 200-pixel graph gives an
      // offset of 100 pixels.
      XVersatz = StatistikBreite * hScrollBar1.Value/100;
      picBStatistik.Invalidate();
      }
    }
  }
