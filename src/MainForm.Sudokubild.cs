using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace FENDAZO
{
    public partial class MainForm : Form
    {
        #region Eventroutinen für Zuordnung Aktion zu Methode  ----------------

        // Aktivieren bzw. Deaktivieren der Zifferplatzhinweise -------------------
        private void chkBOptionenZeigen_CheckedChanged(object sender, EventArgs e)
        {
            // AktiviereALZ(false) first unchecks the options-count box, so layer 1 is restored
            // from layer 8 before the option list is recomputed.
            AktiviereALZ(false);
            HMenuAnsichtOptionen.Checked = chkBOptionenZeigen.Checked;
            BerechneZiffernListe();
            PlatzstatistikZeigen();
            picBSudoku.Invalidate();
            AktiviereALZ(true);
		}
        // neue Muster zulassen oder verhindern -----------------------------------
        private void chkBMusterZeigen_CheckedChanged(object sender, EventArgs e)
        {
            // Setting chkBMusterZeigen.Checked below raises this handler again when the value
            // changes. The flag stops that nested call, and it also blocks the handler while
            // VerlaufsListeVorZurueck is stepping.
            if (!okInterrupt) return;
            okInterrupt = false;

            // In the pattern display mode the pattern frames are always kept visible.
            if (rdBAnzeigeMuster.Checked) chkBMusterZeigen.Checked = true;
            HMenuAnsichtMuster.Checked = chkBMusterZeigen.Checked;
            if (chkBMusterZeigen.Checked)
            {
                btnMusterAuslisten.Enabled = true;
                btnMusterEinlisten.Enabled = true;
                btnMusterVor.Enabled = true;
                btnMusterZurueck.Enabled = true;
            }
            else
            {
                btnMusterAuslisten.Enabled = false;
                btnMusterEinlisten.Enabled = false;
                btnMusterVor.Enabled = false;
                btnMusterZurueck.Enabled = false;
            }
            picBSudoku.Invalidate();
            okInterrupt = true;
        }
        // nächstes Muster auf das Bild legen -------------------------------------
        private void btnMusterVor_Click(object sender, EventArgs e)
        {
            // erst => Musternummer zählen
            MusterNummer++;
            // Wraps around to the first pattern after the last one.
            if (MusterNummer >= Musterliste.Count)
                MusterNummer = 0;

            MusterAusListeUebernehmen(MusterNummer);
            picBSudoku.Invalidate();
            lblMusterZahl.Text = (MusterNummer + 1).ToString();
            if (rdBAnzeigeMuster.Checked) AnzeigegradEinstellen(5);
            if (rdBAnzeigeMuster.Checked) ErstellenAutoBild();
        }
        // vorhergehendes Muster auf das Bild legen  ------------------------------
        private void btnMusterZurueck_Click(object sender, EventArgs e)
        {
            // erst => Musternummer zählen
            MusterNummer--;
            if (MusterNummer < 0)
                MusterNummer = Musterliste.Count - 1;

            MusterAusListeUebernehmen(MusterNummer);

            picBSudoku.Invalidate();
            lblMusterZahl.Text = (MusterNummer + 1).ToString();
            if (rdBAnzeigeMuster.Checked) AnzeigegradEinstellen(5);
            if (rdBAnzeigeMuster.Checked) ErstellenAutoBild();
        }
        // neues Muster einlisten -------------------------------------------------
        private void btnMusterEinlisten_Click(object sender, EventArgs e)
        {
            MusterEinlisten();
        }
        // Ein vorhandenes Muster einlisten  --------------------------------------
        private void MusterEinlisten()
        {
            if (MusterVorhanden())
            {
                string MLzuString = MusterStringBilden();
                // Duplicates are never added; an equal pattern already in the list is selected
                // instead.
                if (Musterliste.Contains(MLzuString))
                {
                    // Nummer des Musters
                    MusterNummer = Musterliste.IndexOf(MLzuString);
                }
                else
                {
                    Musterliste.Add(MLzuString);
                    MusterNummer = Musterliste.Count - 1;
                }
                lblMusterZahl.Text = (MusterNummer + 1).ToString();
            }
        }
        // Das Muster aus der Musterliste entfernen  ------------------------------
        private void btnMusterAuslisten_Click(object sender, EventArgs e)
        {
            string MLzuString = MusterStringBilden();
            int MLNr = Musterliste.IndexOf(MLzuString);
            // Entry 0 is never removed. A pattern that is not in the list gives -1. Both cases end
            // in the warning.
            if (MLNr > 0)
            {
                DialogResult dr = MessageBox.Show("Wollen Sie wirklich das" +
                    "\r\nMuster aus der Liste" + "\r\nentfernen?",
                    "Muster aus Liste entfernen", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    Musterliste.RemoveAt(MLNr);
                    // At least one entry remains after the removal, because the removed index was
                    // above 0.
                    if (MusterNummer >= Musterliste.Count)
                        MusterNummer = Musterliste.Count - 1;
                    MusterAusListeUebernehmen(MusterNummer);
                    picBSudoku.Invalidate();
                    lblMusterZahl.Text = (MusterNummer + 1).ToString();
                    if (rdBAnzeigeMuster.Checked) AnzeigegradEinstellen(5);
                }
            }
            else
            {
                MessageBox.Show("Dieses Muster kann" +
                    "\r\nnicht aus der Liste" + "\r\nentfernt werden!", 
                    "Muster aus Liste entfernen", MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);
            }
        }
        
        // Sudokumuster aus der Liste in das SDK-Feld übertragen  -----------------
        private void MusterAusListeUebernehmen(int MLNr)
        {
            // nichts zu übernehmen
            if (MLNr >= Musterliste.Count) return;
            // Strings shorter than 81 characters are ignored, and layer 7 stays as it was.
            if (Musterliste[MLNr].Length < 81) return;

            // Muster übernehmen
            int MusterIndex = 0;
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 9; j++)
                {
                    // The string is row by row: column i and row j sit at index 9 * j + i, so
                    // column 2, row 1 is index 11. Only '0' clears a mark; any other character
                    // sets it to 1.
                    MusterIndex = 9 * j + i;
                    Ziffernfeld[i, j, 7] = Musterliste[MLNr][MusterIndex] == '0' ? 0 : 1;
                }
        }
        
        // Bilden des Musterstrings aus der SDK-Matrix  ---------------------------
        private string MusterStringBilden()
        {
            string MuStr = "";
            for (int j = 0; j < 9; j++)
                for (int i = 0; i < 9; i++)
                    MuStr += (Ziffernfeld[i, j, 7] == 0) ? "0" : "1";

            return MuStr;
        }
        
        // Löschung der Muster in der Anwenderfeldern des SDK  --------------------
        private void MusterLoeschen()
        {
            // Clears the layers that the pattern branch of picBSudoku_MouseDown writes (0, 1 and
            // 7), then recalculates.
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 9; j++)
                {
                    Ziffernfeld[i, j, 0] = 0;
                    Ziffernfeld[i, j, 1] = 0;
                    Ziffernfeld[i, j, 7] = 0;
                }

            BerechneZiffernListe();
            PlatzstatistikZeigen();
            picBSudoku.Invalidate();
        }
        
        // Frage ob ein Muster im Anwenderfeldern des SDK vorhanden ist  ----------
        private bool MusterVorhanden()
        {
            bool okMV = false;
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    if (Ziffernfeld[i, j, 7] > 0)
                    {
                        okMV = true;
                        break;
                    }
                }
                if (okMV) break;
            }
            return okMV;
        }
        
        // Alle Optionen bei der Lösung anzeigen  ---------------------------------
        private void chkBLoesungsOptionenZahlZeigen_CheckedChanged(object sender, EventArgs e)
        {
            HMenuAnsichtOptionenzahl.Checked = chkBLoesungsOptionenZahl.Checked;
            if (chkBLoesungsOptionenZahl.Checked)
            {
                // Layer 1 is backed up into layer 8 before layer 2 replaces it. Unchecking copies
                // layer 8 back into layer 1.
                KopiereZiffernfeld(1, 8);
                KopiereZiffernfeld(2, 1);
            }
            else
            {
                KopiereZiffernfeld(8, 1);
            }
            picBSudoku.Invalidate();
        }
        // Alle Arten der restl. Lösungsauswhlmöglichkeiten de-/aktivieren  -------
        private void AktiviereALZ(bool okALZ)
        {
            // Setting Checked to false raises CheckedChanged only if the box was checked. That
            // handler then restores layer 1 from layer 8.
            chkBLoesungsOptionenZahl.Checked = false;
            chkBLoesungsOptionenZahl.Enabled = okALZ;
        }
        // Ermitteln des Lösungsortes bei Klick in das Sudoku-Bild  ---------------
        private bool MouseMoveDown(Point PMaus, ref int MMDSp, ref int MMDZe, ref int MMDZiffer)
        {
            // MMD steht für Maus-Move-Down
            // Rechte und linke Umrandung
            int LRRand = ZFD;
            // Abstand zwischen den 3x3-Blöcken
            int GStrichr = SdkFeld[2];
            // Breite eines Platzes
            int ZBr = SdkFeld[3];
            // Anfang und Ende der drei Blöcke
            int Block1Anfang = SdkFeld[4];
            int Block1Ende = SdkFeld[5];
            int Block2Anfang = SdkFeld[6];
            int Block2Ende = SdkFeld[7];
            int Block3Anfang = SdkFeld[8];
            int Block3Ende = SdkFeld[9];
            // Ausserhalb der Sudoku-Zeichnung -> false
            bool okMMD = true;
            // Both block edges count as inside. Points in the gaps between blocks or outside the
            // grid are rejected, and the message labels are cleared.
            if ((PMaus.X < Block1Anfang) ||
                (PMaus.X > Block1Ende && PMaus.X < Block2Anfang) ||
                (PMaus.X > Block2Ende && PMaus.X < Block3Anfang) ||
                (PMaus.X > Block3Ende))
                okMMD = false;
            if ((PMaus.Y < Block1Anfang) ||
                (PMaus.Y > Block1Ende && PMaus.Y < Block2Anfang) ||
                (PMaus.Y > Block2Ende && PMaus.Y < Block3Anfang) ||
                (PMaus.Y > Block3Ende))
                okMMD = false;
            // Hinweise löschen und Abbruch
            if (!okMMD)
            {
                lblMeldung1.Text = "";
                lblMeldung2.Text = "";
                return okMMD;
            }

            // Bildung der Spalten
            int ViSp = PMaus.X - LRRand;
            if (PMaus.X >= Block2Anfang) ViSp -= GStrichr;
            if (PMaus.X >= Block3Anfang) ViSp -= GStrichr;
            // Only an X equal to Block3Ende reaches this, because larger values were rejected
            // above. The caller still checks that the column lies in 0..8.
            if (PMaus.X >= Block3Ende) ViSp = Block3Ende;
            // Bestimmung der Spalte aus der Spaltenvirtualnummer
            int Spalte = ViSp / ZBr;
            // Bestimmung der Platznummer der virtuellen Felder des 3x3-er Feldes
            int PlatzZiffernSpalte = (ViSp % ZBr) * 3 / ZBr;

            // Bildung der Zeile
            int ViZe = PMaus.Y - LRRand;
            if (PMaus.Y >= Block2Anfang) ViZe -= GStrichr;
            if (PMaus.Y >= Block3Anfang) ViZe -= GStrichr;
            if (PMaus.Y >= Block3Ende) ViZe = Block3Ende;
            // Bestimmung der Zeile aus der Zeilenvirtualnummer
            int Zeile = ViZe / ZBr;
            // Bestimmung der Platznummer der virtuellen Felder des 3x3-er Feldes
            int PlatzZiffernZeile = (ViZe % ZBr) * 3 / ZBr;

            // Eine der 9 Plätze als Summe der Virtualfelder des 3x3-er Feldes
            int VirtualPlatz = PlatzZiffernSpalte + 3 * PlatzZiffernZeile + 1;

            MMDSp = Spalte;
            MMDZe = Zeile;
            MMDZiffer = VirtualPlatz;
			
            return okMMD;
        }
        // Mausbutton drücken für Lösung durch Anwender  --------------------------
        private void picBSudoku_MouseDown(object sender, MouseEventArgs e)
        {
            #region Voraussetzungen  ------------------------------------------
            // Lösen, Rater oder Anzeige Muster muß aktiv sein  ------------------
            if (!okLoesenStartAnwender && !okEingabeAnwender && !rdBAnzeigeMuster.Checked)
                return;
            // der Pausenzustand muß inaktiv sein ------------------------------
            if (okLoesenPause)
                return;
            // die Verlaufsanzeige muß inaktiv sein ------------------------------
            if (okVerlaufZeigen)
                return;
            #endregion
            
            #region Programmzweige  -------------------------------------------
            // die 4 Programmzweige im Unterprogramm
            bool okLoesenZweig = false; // Lösen durch den Anwender
            bool okEingabeZweig = false; // Eingabe mit dem Rater
            bool okMusterZweig = false; // Musteraufbau in der Anzeige Muster
            bool okMusterOptionenzahlZweig = false; // Musteraufbau bei Opt.-Zahl
            // While the options-count view is on, only the fourth branch can run. Otherwise at
            // most one of the other three flags is true.
            if (chkBLoesungsOptionenZahl.Checked)
            {
                okMusterOptionenzahlZweig = rdBAnzeigeMuster.Checked;
            }
            else
            {
                okLoesenZweig = okLoesenStartAnwender && (!okEingabeAnwender);
                okEingabeZweig = (!okLoesenStartAnwender) && okEingabeAnwender;
                okMusterZweig = (!okLoesenStartAnwender) && (!okEingabeAnwender) && 
                    rdBAnzeigeMuster.Checked;
            }
            #endregion
            #region Platz und Ziffer aus MouseMoveDown
            // MouseMoveDown() liefert die Position der Mausspitze im SUDOKU-Bild ->
            // true wenn Mausposition im SUDOKU-Bild liegt
            int msSp = 0, msZe = 0;
            int k = 0;
            Point ptpos = new Point(e.X, e.Y);
            int msZifferMD = 0;
            bool okMMD = MouseMoveDown(ptpos, ref msSp, ref msZe, ref msZifferMD);
            if (!okMMD || msSp < 0 || msSp > 8 || msZe < 0 || msZe > 8)
                return;
            // Place number k = 9 * row + column. The pattern string and the VerlaufsListe entries
            // use the same layout, so column 3, row 2 gives 21.
            k = 9 * msZe + msSp;
            #endregion

            #region 1. Zweig: Lösen durch den Anwender  --------------------------
            if (okLoesenZweig)
            {
                // nur Plätze ohne angezeigte Ziffer; die Anwenderziffer steht in Ebene 4
                if (Ziffernfeld[msSp, msZe, 1] == 0)
                {
                    #region Anwenderziffer setzen oder zurücknehmen
                    // Every change is logged in LoesungsListe as {place, digit}, with 0 for a
                    // removal, and StranglisteErstellen reads these zeros as take-backs.
                    // RekZeiger[0] counts set entries and RekZeiger[1] counts removals.
                    if (e.Button == MouseButtons.Right)
                    {
                        // Rücknahme der Anwenderziffer
                        Ziffernfeld[msSp, msZe, 4] = 0;
                        LoesungsListe.Add(new int[2] { k, 0 });
                        RekZeiger[1]++;
                        LoesungsKlicks[3]++;
                    }
                    else
                    {
                        if (Ziffernfeld[msSp, msZe, 4] == 0)
                        {
                            Ziffernfeld[msSp, msZe, 4] = msZifferMD;
                            LoesungsListe.Add(new int[2] { k, msZifferMD });
                            RekZeiger[0] += 1;
                        }
                        else
                        {
                            // zuerst die vorherige Ziffer zurücknehmen
                            Ziffernfeld[msSp, msZe, 4] = 0;
                            LoesungsListe.Add(new int[2] { k, 0 });
                            RekZeiger[1]++;
                            Ziffernfeld[msSp, msZe, 4] = msZifferMD;
                            LoesungsListe.Add(new int[2] { k, msZifferMD });
                            RekZeiger[0] += 1;
                        }
                        
                        // Layer 3 holds the digit that picBSudoku_Paint treats as correct, so each
                        // set entry counts as a right or a wrong choice.
                        if (Ziffernfeld[msSp, msZe, 4] == Ziffernfeld[msSp, msZe, 3])
                            LoesungsKlicks[1]++;
                        else
                            LoesungsKlicks[2]++;
                    }
                    #endregion
                    #region Hauptbehandlung + Lösungsauswertung nach jedem Zug
                    BerechnungsfeldAktualisieren(1);
                    BerechneZiffernListe();
                    PlatzstatistikZeigen();
                    picBSudoku.Invalidate();
                    RateplaetzeZaehlen();
                    lblMeldung2.Text = Rateplaetze[1].ToString() + " Rateplätze";
                    // Nach jedem Schritt wird überprüft ob Lösung vollständig und richtig
				    // alle Plätze sind belegt falls Rateplätze gleich 0
                    if (Rateplaetze[1] == 0)
				    {
				        if (Rateplaetze[0] == Rateplaetze[2])
				        {
				    	    // alle Plätze sind korrekt belegt falls Rateplätze[0]=Rateplätze[2]
                            if (HMenuHilfeTon.Checked && SPTada != null) SPTada.Play();
                            lblMeldung1.Text = "Glückwunsch !!!";
				            
				            LoesenStartClick();
				            // Sammelstatistik der Eingaben
				            TimeSpan ts = StoppUhr.Elapsed;
				            // Keeps hours, minutes, seconds and tenths: an elapsed time of 1 min
				            // 23.4567 s prints as "00:01:23.4".
				            string LoesungsdauerStr = ts.ToString().Substring(0, 10);
                            MessageBox.Show("Herzlichen Glückwunsch !\r\n\r\n" + LoesungsKlicks[0].ToString() + " Rateplätze\r\n" +
				            	LoesungsKlicks[1].ToString() + " mal richtige Wahl\r\n" + LoesungsKlicks[2].ToString() + 
				            	" mal falsche Wahl\r\n" + LoesungsKlicks[3].ToString() +
				            	" mal Rücknahme\r\nZeit:\r\n     " + LoesungsdauerStr, "Lösungsstatistik");
				        }
				        else
				        {
				    	    // Lösung fehlerhaft da Rateplätze[0] != Rateplätze[2]: entweder alle Felder
				    	    // oder nur die Felder mit Fehlern rücksetzen, Lösungsstatus bleibt erhalten
                            lblMeldung1.Text = "Lösung fehlerhaft!!!";
				    	    DialogResult drJaNein = 
				    		    MessageBox.Show("Schlechte Nachricht:\r\n\r\nLösung insgesamt fehlerhaft:\r\n\r\n" + Rateplaetze[3].ToString() 
				    		                    + " Fehler !!!\r\n\r\nSie können jetzt alle Eingaben\r\noder nur die Fehleingaben löschen." 
				    		                    + "\r\nDer Lösungsstatus bleibt zunächst\r\nerhalten. Sie können ihn nach dieser\r\nMeldung mit der Stoptaste beenden." 
				    		                    + "\r\n\r\nWollen Sie nur die Fehleingaben löschen?\r\n\r\n", "Lösung fehlerhaft!", MessageBoxButtons.YesNo);
				    	    // Yes calls EingabefehlerLöschen(0), which by the message clears only
				    	    // the wrong entries. No passes 1, which clears all entries.
				    	    if (drJaNein == DialogResult.Yes)
				    		    EingabefehlerLöschen(0);
				    	    else
				    		    EingabefehlerLöschen(1);
				    	    BerechnungsfeldAktualisieren(1);
                            BerechneZiffernListe();
                            PlatzstatistikZeigen();
                            RateplaetzeZaehlen();
                            picBSudoku.Invalidate();
                            lblMeldung1.Text = "";
                            lblMeldung2.Text = Rateplaetze[1].ToString() + " Rateplätze";
				        }
                    }
                    #endregion
                }
                else if (e.Button == MouseButtons.Right)
                {
                    Ziffernfeld[msSp, msZe, 4] = 0;
                    BerechnungsfeldAktualisieren(1);
                    BerechneZiffernListe();
                    PlatzstatistikZeigen();
                    picBSudoku.Invalidate();
                    RateplaetzeZaehlen();
                    lblMeldung2.Text = Rateplaetze[1].ToString() + " Rateplätze";
                }
            }
            #endregion
            
            #region 2. Zweig: Eingabe mit dem Rater  -----------------------------
            if (okEingabeZweig)
            {
                okMMD = false;
                Eingabeplatz = msZe * 9 + msSp;
                // die möglichen Ziffern des Platzes
                if (e.Button == MouseButtons.Right) msZifferMD = 0;
                List<int> EZListe = Ziffernliste[msSp, msZe];
                okMMD = EZListe.Contains(msZifferMD);
                // When the digit is accepted, the input place moves to the next number. After
                // place 80 it becomes 81, which matches no cell in picBSudoku_Paint.
                if (ZifferEingabetest(msZifferMD, okMMD, msSp, msZe)) Eingabeplatz++;
				
				picBSudoku.Invalidate();
                RateplaetzeZaehlen();
                lblMeldung2.Text = Rateplaetze[1].ToString() + " Rateplätze";
                // Input mode ends once no open places remain.
                if (Rateplaetze[1] == 0) okEingabeAnwender = false;
            }
            #endregion

            #region 3. Zweig: Muster (Ebene 7) in der Anzeige Muster aufbauen  ---
            if (okMusterZweig)
            {
                // Here layer 7 takes the solution digit, not just 1. MusterStringBilden still
                // writes any nonzero mark as '1'.
                if (e.Button == MouseButtons.Left) Ziffernfeld[msSp, msZe, 7] = Ziffernfeld[msSp, msZe, 3];
                if (e.Button == MouseButtons.Right) Ziffernfeld[msSp, msZe, 7] = 0;
                // Layers 1 and 0 mirror layer 7, so the pattern shows as given digits.
                Ziffernfeld[msSp, msZe, 1] = Ziffernfeld[msSp, msZe, 7];
                Ziffernfeld[msSp, msZe, 0] = Ziffernfeld[msSp, msZe, 1];
                BerechneZiffernListe();
                PlatzstatistikZeigen();
                picBSudoku.Invalidate();
                RateplaetzeZaehlen();
                lblMeldung2.Text = Rateplaetze[1].ToString() + " Rateplätze";
            }
            #endregion
            
            #region 4. Zweig: Muster aufbauen, während Opt.-Zahl die Anzeige in Ebene 8 sichert
            if (okMusterOptionenzahlZweig)
            {
                if (e.Button == MouseButtons.Left) Ziffernfeld[msSp, msZe, 7] = Ziffernfeld[msSp, msZe, 3];
                if (e.Button == MouseButtons.Right) Ziffernfeld[msSp, msZe, 7] = 0;
                // Layer 1 is showing the options-count display, so the digit goes to the backup in
                // layer 8. That backup is copied back into layer 1 when the box is unchecked.
                Ziffernfeld[msSp, msZe, 8] = Ziffernfeld[msSp, msZe, 7];
                Ziffernfeld[msSp, msZe, 0] = Ziffernfeld[msSp, msZe, 8];
                BerechneZiffernListe();
                PlatzstatistikZeigen();
                picBSudoku.Invalidate();
                RateplaetzeZaehlen();
                lblMeldung2.Text = Rateplaetze[1].ToString() + " Rateplätze";
            }
            #endregion
        }
        // Prüfung des angebotenen Ziffern -> korrektheit im Lösungseingabeplatz  ---
        private bool ZifferEingabetest(int SDZ, bool okOption, int Sp, int Ze)
        {
            // Writes the digit into layers 0, 1, 3, 5 and 6, sets layer 2 to 9 and runs
            // Neustart(1). If RekZeiger[0] then equals RekZeiger[1], the same layers are reset to
            // 0 and false is returned. A digit that is neither an option nor 0 changes nothing.
            bool okReturn = false;
            #region Test auf Gültigkeit der Eingabe im vorgesehenen Platz  -------------
            // okOption = true bedeutet, dass die Ziffer eine Option des Platzes ist
            if (okOption || SDZ == 0)
            {
                okReturn = true;
                Ziffernfeld[Sp, Ze, 0] = SDZ;
                Ziffernfeld[Sp, Ze, 1] = SDZ;
                Ziffernfeld[Sp, Ze, 2] = 9;
                Ziffernfeld[Sp, Ze, 3] = SDZ;
                Ziffernfeld[Sp, Ze, 5] = SDZ;
                Ziffernfeld[Sp, Ze, 6] = SDZ;
                Neustart(1);
                KopiereZiffernfeld(1, 0);
                BerechneZiffernListe();
                // Test
                if (RekZeiger[0] == RekZeiger[1])
                {
                    okReturn = false;
                    Ziffernfeld[Sp, Ze, 0] = 0;
                    Ziffernfeld[Sp, Ze, 1] = 0;
                    Ziffernfeld[Sp, Ze, 2] = 9;
                    Ziffernfeld[Sp, Ze, 3] = 0;
                    Ziffernfeld[Sp, Ze, 5] = 0;
                    Ziffernfeld[Sp, Ze, 6] = 0;
                    Neustart(1);
                    KopiereZiffernfeld(1, 0);
                    BerechneZiffernListe();
                    lblMeldung1.Text = "Bitte andere Ziffer!";
                    // Console.Beep takes a frequency in hertz and a duration in milliseconds: 100
                    // Hz for 50 ms.
                    if (HMenuHilfeTon.Checked) Console.Beep(100, 50);
                }
            }
            return okReturn;
            #endregion
        }
        // Mausbewegung in das Sudoku-Bild zum Anzeigen der einzelnen Platzziffern  ---
        private void picBSudoku_MouseMove(object sender, MouseEventArgs e)
        {
            if (!okLoesenStartAnwender && !okEingabeAnwender)
                return;
            if (okLoesenPause)
                return;
            if (okVerlaufZeigen)
                return;
            Point ptpos = new Point(e.X, e.Y);
            // Skips events at an unchanged position, so the tooltip is not set again for the same
            // point.
            if (m_ptPrevMousePos == ptpos)
                return;
            m_ptPrevMousePos = ptpos;

            int MMSp = 0, MMZe = 0, MMZiff = 0;
            bool okMM1 = MouseMoveDown(ptpos, ref MMSp, ref MMZe, ref MMZiff);
            okMM1 = okMM1 && ((MMSp >= 0 && MMSp <= 8) && (MMZe >= 0) && MMZe <= 8);
            // den rechten unteren Hinweis fortsetzen
            lblMeldung1.Text = "Ziffer  =  " + MMZiff.ToString();
            if (okMM1 && MMZiff > 0)
            {
                // Setze den ToolTip für den Ort des Mauszeigers MPos ->
                toolTipMainForm.SetToolTip(picBSudoku, MMZiff.ToString());
                return;
            }
            // Leeren Inhalt für den ToolTip setzen.
            toolTipMainForm.SetToolTip(picBSudoku, "");
            // die wichtigen Texte ausschalten
            lblMeldung1.Text = "";
        }

        // Zeichnen des Sudoku-Bildes  ---------------------------------------------
        private void picBSudoku_Paint(object sender, PaintEventArgs e)
        {
            // Fills are drawn first, then pattern frames, user digits and option circles.
            // SudokuZeichnen draws the grid lines and layer 1 digits last, on top.
            Graphics gr = e.Graphics;
            int Br = SdkFeld[3];
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 9; j++)
                {
                    Point P = new Point(PlatzRand(i), PlatzRand(j));
                    Rectangle R = new Rectangle(P.X, P.Y, Br, Br);
                    // Eingabeplatz des Raters
                    if (okEingabeAnwender && Eingabeplatz == 9 * j + i)
                        gr.FillRectangle(SBrGruen, R);
                    // Musterplatz
                    if (chkBMusterZeigen.Checked && Ziffernfeld[i, j, 7] > 0)
                        gr.DrawRectangle(PenGrau4, P.X + 3, P.Y + 3, Br - 6, Br - 6);
                    // Anwenderziffer beim Lösen: markiert grün = richtig, rot = falsch
                    int Ziffer = Ziffernfeld[i, j, 4];
                    // User digits appear only on places without a displayed digit, and not while a
                    // Verlauf is shown.
                    if (Ziffernfeld[i, j, 1] == 0 && Ziffer > 0 && !okVerlaufZeigen)
                    {
                        if (chkBFarbmarkierung.Checked)
                            gr.FillRectangle(Ziffer == Ziffernfeld[i, j, 3] ? SBrGruen : SBrRot, R);
                        ZifferZeichnen(gr, Ziffer, SBrBlau, R);
                    }
                    // Optionen als kleine Kreise auf ihren Teilplätzen
                    if (chkBOptionenZeigen.Checked && Ziffernfeld[i, j, 1] == 0 && Ziffer == 0 && Ziffernliste[i, j] != null)
                        foreach (int Opt in Ziffernliste[i, j])
                            gr.FillEllipse(SBrBlau, P.X + (Opt - 1) % 3 * Br / 3 + Br / 6 - 3,
                                P.Y + (Opt - 1) / 3 * Br / 3 + Br / 6 - 3, 6, 6);
                }
            SudokuZeichnen(gr, 1);
        }

        // Gitter und Ziffern einer Ebene zeichnen (Bildschirm und Druck)  ---------
        private void SudokuZeichnen(Graphics gr, int Ebene)
        {
            int Br = SdkFeld[3];
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 9; j++)
                {
                    Rectangle R = new Rectangle(PlatzRand(i), PlatzRand(j), Br, Br);
                    gr.DrawRectangle(PenSchwarz1, R);
                    if (Ziffernfeld[i, j, Ebene] > 0)
                        ZifferZeichnen(gr, Ziffernfeld[i, j, Ebene], SBrSchwarz, R);
                }
            // Grenzen der 3x3-Blöcke
            for (int i = 0; i < 9; i += 3)
                for (int j = 0; j < 9; j += 3)
                    gr.DrawRectangle(PenGrau4, PlatzRand(i) - 2, PlatzRand(j) - 2, 3 * Br + 4, 3 * Br + 4);
        }

        private void ZifferZeichnen(Graphics gr, int Ziffer, Brush SBr, Rectangle R)
        {
            StringFormat SF = new StringFormat();
            SF.Alignment = StringAlignment.Center;
            SF.LineAlignment = StringAlignment.Center;
            gr.DrawString(Ziffer.ToString(), Font24, SBr, R, SF);
            SF.Dispose();
        }

        // linker bzw. oberer Rand eines Platzes, wie MouseMoveDown ihn liest
        private int PlatzRand(int n)
        {
            // Inverse of the column math in MouseMoveDown: one gap is added per completed block (n
            // / 3). With ZFD 10, a cell width of 30 and a gap of 4, n = 4 gives 10 + 120 + 4 =
            // 134.
            return ZFD + n * SdkFeld[3] + n / 3 * SdkFeld[2];
        }

        // Aufrufen des Formulars zum Erstellen des Lösungsverlaufs  --------------
        private void btnRekursionenZeigen_Click(object sender, EventArgs e)
        {
            RekursionenZeigen();
        }
        
        // Workflow wenn Menüpunkt zur Aufsetzung Rekursion gewählt wird  --------
        private void RekursionenZeigen()
        {
            if (RekursionsListe.Count == 0) return;
            // VerlaufsListe refers to the same list object, not a copy.
            VerlaufsListe = RekursionsListe;
            // Layer 1 is backed up into layer 8 only when no Verlauf is shown, so the backup never
            // takes a Verlauf state. A Verlauf that is already running is undone first by
            // restoring layers 1 and 0 from layer 8.
            if (!okVerlaufZeigen) KopiereZiffernfeld(1, 8);
            if (okRekursionenVerlauf)
            {
                // Hier wird der Rekursionsablauf gelöscht
                KopiereZiffernfeld(8, 1);
                KopiereZiffernfeld(8, 0);
            }

            // The flag must be set before VerlaufZeigen, which reads it for the menu item and in
            // GruppenEnable.
            okRekursionenVerlauf = true;
            // hier wird die Rekursionsstrecke analysiert und gezeigt
            okRekursionenVerlauf = VerlaufZeigen(true,true);
            okVerlaufZeigen = okRekursionenVerlauf;
            // Menüpunkt anpassen
            HMenuVerlaufsListeZeigenRekursion.Checked = okRekursionenVerlauf;
        }
        
        // Aufrufen des Formulars zum Erstellen des Lösungsverlaufs  --------------
        private void btnLoesenLoesungsVerlauf_Click(object sender, EventArgs e)
        {
            RaterLoesungsVerlauf();
        }
        
        // Workflow wenn Rekursionsproblem gelöst ist und dann Lösungsweg gewählt wird
        private void RaterLoesungsVerlauf()
        {
            // aus der LoesungsListe wird nun der Lösungsverlauf erstellt
            if (LoesungsListe.Count == 0) return;
            VerlaufsListe = LoesungsListe;
            if (!okVerlaufZeigen) KopiereZiffernfeld(1, 8);
            if (okLoesungsVerlauf)
            {
                // Hier wird der Lösungsverlauf gelöscht
                KopiereZiffernfeld(8, 1);
                KopiereZiffernfeld(8, 0);
            }

            // Must be set before VerlaufZeigen, where it selects the title, the prefix and
            // statistics kind 1.
            okLoesungsVerlauf = true;
            BerechneZiffernListe();
            PlatzstatistikZeigen();
            picBSudoku.Invalidate();
            // hier wird der Lösungsweg analysiert und gezeigt
            okLoesungsVerlauf = VerlaufZeigen(true,true);
            okVerlaufZeigen = okLoesungsVerlauf;
            // Rekursionszähler auf den Statusbalken abspeichern
            lblVersuche.Text = RekZeiger[0].ToString() + " / " + RekZeiger[1].ToString();
            // Menüpunkt anpassen
            HMenuVerlaufsListeZeigenRaterloesung.Checked = okLoesungsVerlauf;
        }
        
        // Minimalverlauf -> okRekursionenVerlauf = true und okMin = true ->
        // Es wird der Rekursionsstrang -> VerlaufsListeMinimal visualisiert
        // Minimalverlauf -> okLoesungsVerlauf = true und okMin = true ->
        // Es wird der Lösungsstrang -> VerlaufsListeMinimal visualisiert
        // true min. Listenlänge, false max. Listenlänge
        public void MinimalVerlaufZeigen(bool okMin)
        {
            // Order matters here. The first pass over the full list rebuilds VerlaufsListeMinimal.
            // The second pass runs on VerlaufsListeMinimal itself, so okWp is false and only
            // Strangliste is rebuilt from it.
            if (okMin)
            {
                // Strangliste vorbereiten (enthält abgekürzte Straeng zu zeigen)
                if (okRekursionenVerlauf) VerlaufsListe = RekursionsListe;
                if (okLoesungsVerlauf) VerlaufsListe = LoesungsListe;
                StranglisteErstellen();

                // Liste enthält den verkürzten Strang
                VerlaufsListe = VerlaufsListeMinimal;
                StranglisteErstellen();
            }
            else
            {
                // Liste enthält den Strang in max. Listenlänge
                if (okRekursionenVerlauf) VerlaufsListe = RekursionsListe;
                if (okLoesungsVerlauf) VerlaufsListe = LoesungsListe;
                StranglisteErstellen();
            }
            // Restores layers 1 and 0 from the backup in layer 8.
            KopiereZiffernfeld(8, 1);
            KopiereZiffernfeld(8, 0);

        }
        
        
        // Überprüfen der Verlaufsliste nach komprimierten Strang ->
        // Erstellen der Strangliste
        // Abschnitte werden hier im Listenfeld Strangliste aus List<int[]>
        // gebildet.
        // Besonderheit der Abschnitt ist entweder mit negativen oder
        // positiven Elementen besetzt
        // Z = 1 -> Folge von Elementen mit Ziffer > 0 aus VerlaufsListe
        // Z = -1 -> Folge von Elementen mit Ziffer 0 aus VerlaufsListe
        private void StranglisteErstellen()
        {
            // okwp ermittelt ob in VerlaufsListeMinimal geschrieben werden soll (positiv) oder nicht
            bool okWp = (VerlaufsListe != VerlaufsListeMinimal);
            // Gesamtlänge des Rekursionsverlaufs
            int VLmax = VerlaufsListe.Count;
            // Wert des Verlaufsfeldes der VerlaufsListe am Platz i
            int VLwert = 0;
            // der laufende Strang setzt Ziffern (positiv) oder nimmt sie zurück
            bool okPositiv = true;
            // laufender Strang: Richtung (1 oder -1) und Zahl der Schritte
            int[] Strang = new int[2] { 1, 0 };
            // Example: the digits 5, 3, 0, 0, 7 give Strangliste {1,2}, {-1,2}, {1,1}, and
            // VerlaufsListeMinimal keeps only the 7, because each zero drops the last kept entry.
            // A list that starts with a zero first adds a {1,0} section. An empty list returns
            // before Strangliste is cleared, so both lists stay as they were.
            if (VerlaufsListe.Count == 0) return;
            // Das Listenfeld auf 0 setzen
            Strangliste.Clear();
            // erst einmalig eine VerlaufsListeMinimal anlegen (soll nur aus Positivblöcken bestehen
            if (okWp) VerlaufsListeMinimal = new List<int[]>();
            // Wertung wird nun markiert
            for (int i = 0; i < VLmax; i++)
            {
                VLwert = VerlaufsListe[i][1];
                if (VLwert > 0)
                {
                    // Es befindet sich ein Element mit Wert > 0 im Rekursionsverlauf
                    // Test auf andersartigen Strangabschnitt
                    if (!okPositiv)
                    {
                        // Übergang 0 -> 1
                        okPositiv = true;
                        // A fresh array is created after each Add, so a stored section is never
                        // changed again.
                        Strangliste.Add(Strang);
                        
                        // neuer Strang
                        Strang = new int[2] { 1, 0 };
                    }
                    Strang[1]++;
                    // Es wird das eigentliche Originalelement zugefügt in
                    // VerlaufsListeMinimal
                    if (okWp) VerlaufsListeMinimal.Add(new int[2] { VerlaufsListe[i][0], VerlaufsListe[i][1] });
                }

                // Stranggruppengliederung auf Gruppe 0
                if (VLwert == 0)
                {
                    // Es befindet sich ein Element mit Wert 0 im Rekursionsverlauf
                    // Test auf andersartigen Strangabschnitt
                    if (okPositiv)
                    {
                        // Übergang 1 -> 0
                        okPositiv = false;
                        Strangliste.Add(Strang);
                        // neuer Strang
                        Strang = new int[2] { -1, 0 };
                    }
                    Strang[1]++;
                    // Es wird das letzte Element aus VerlaufsListeMinimal entfernt
                    if (okWp && VerlaufsListeMinimal.Count > 0)
                        VerlaufsListeMinimal.RemoveAt(VerlaufsListeMinimal.Count - 1);
                }
            }
            // Das positive oder negative Ende des Rekursionsverlaufs muß auch zugefügt
            // werden.
            Strangliste.Add(Strang);
        }
        
        // Haltemöglichkeit zum Überprüfen des Rekursionsverlaufs   ---------------
        public void VerlaufZeigenStop()
        {
            if (okRekursionenVerlauf) okRekursionenVerlauf = VerlaufZeigen(false,true);
            if (okLoesungsVerlauf) okLoesungsVerlauf = VerlaufZeigen(false,true);
            okVerlaufZeigen = false;
            HMenuVerlaufsListeZeigenRekursion.Checked = okVerlaufZeigen;
            HMenuVerlaufsListeZeigenRaterloesung.Checked = okVerlaufZeigen;
            lblMeldung1.Text = "";
            StatistikDlg.Hide();
        }
        
        // Anzeige der Rekursion oder der Lösungsrekursion nach einem Durchlauf  --
        public void VerlaufErneutZeigen()
        {
            // Restores from the backup and starts again at step 0, without rebuilding Strangliste
            // or showing the dialog again.
            KopiereZiffernfeld(8, 1);
            KopiereZiffernfeld(8, 0);
            VerlaufZeigen(true,false);
        }
        
        // Aufruf zum Anzeigen bzw. Beenden des Rekursions- oder Lösungsverlaufs  --
        public bool VerlaufZeigen(bool okVerlauf, bool okErstmals)
        {
            bool okLV = okVerlauf;
            var VerlaufTitel = "Rekursionsverlauf zeigen";
            var VerlaufPraefix = "Rekurs: ";
            int Verlaufsart = 0;
            if (okLoesungsVerlauf)
            {
                Verlaufsart = 1;
                VerlaufTitel = "Lösungsverlauf zeigen";
                VerlaufPraefix = "Verlauf: ";
            }
            // im ersten Schritt wird die Strangliste erstellt und die Statistik gezeigt
            if (okErstmals)
            {
                StranglisteErstellen();
                if (okRekursionenVerlauf) HMenuVerlaufsListeZeigenRekursion.Checked = okLV;
                /// Routine zur Statistik des Verlaufs und Anzeige der Statistik
                StatistikDlg.InitStatistikBild(Verlaufsart, Strangliste.Count);
                StatistikDlg.Show();
            }

            if (okLV)
            {
                // RekZeiger[3] als Schrittzähler für die Rekursionsanzeige
                // RekZeiger[4] als Schrittzähler für die nächste Rekursionsanzeige
                // RekZeiger[5] als Schrittzähler für die übernächste Rekursionsanzeige
                RekZeiger[2] = VerlaufsListe.Count;
                // An empty list ends here, before the modulo in SetzeVerlaufsZeiger would divide
                // by zero.
                if (RekZeiger[2] == 0)
                {
                    HMenuVerlaufsListeZeigenRekursion.Checked = false;
                    okLV = false;
                    return okLV;
                }
                okLV = true;
                SetzeVerlaufsZeiger(0);
                InitZiffernfeld(9);
                
                lblMeldung1.Text = VerlaufPraefix + (RekZeiger[3] + 1).ToString() + " / " + RekZeiger[2].ToString();
                GruppenEnable(false);
                StatistikDlg.grpBVerlauf.Text = VerlaufTitel;
                VerlaufsListeZeigen(true,1);
                MainMenu.Enabled = false;
            }
            else
            {
                // Verlaufsanzeige beendet -> alter Puffer
                KopiereZiffernfeld(8, 1);
                GruppenEnable(true);
                MainMenu.Enabled = true;
                // Anzeigegrad is saved before ErstellenAutomatisch(2) and set again afterwards.
                // The options-count box is unchecked around that call, so layer 1 is not in its
                // options-count state.
                int AnzeigegradTemp = this.Anzeigegrad;
                AktiviereALZ(false);
                ErstellenAutomatisch(2);
                AnzeigegradEinstellen(AnzeigegradTemp);
                AktiviereALZ(true);
            }
            return okLV;
        }
        // Neuer Setzen der aktuellen VerlaufsListe ->
        // RekZeiger[3] von 0 bis VerlaufsListe.Count-1
        // RekZeiger[4] und RekZeiger[5] zyklisch folgend
        private void SetzeVerlaufsZeiger(int Z)
        {
            RekZeiger[3] = Z;
            // Adding the list length keeps the left operand non-negative, because % on a negative
            // int gives a negative result in C#. With 10 steps and Z = 9, RekZeiger[4] is 0 and
            // RekZeiger[5] is 1.
            RekZeiger[4] = (RekZeiger[3] + 1 + RekZeiger[2]) % RekZeiger[2];
            RekZeiger[5] = (RekZeiger[3] + 2 + RekZeiger[2]) % RekZeiger[2];
        }
        // Aktivierung bzw. Deaktivierung
        private void GruppenEnable(bool okEnable)
        {
            grpBErstellen.Enabled = okEnable;
            grpBAnzeige.Enabled = okEnable;
            grpBPlatzZiffern.Enabled = okEnable;
            if (okRekursionenVerlauf) grpBLoesen.Enabled = okEnable;
            if (okLoesungsVerlauf) btnRekursionsVerlaufZeigen.Enabled = okEnable;
            chkBFarbmarkierung.Enabled = okEnable;
            chkBOptionenZeigen.Enabled = okEnable;
            chkBMusterZeigen.Enabled = okEnable;
            HMenuHilfeTips.Enabled = okEnable;
            HMenuHilfeTon.Enabled = okEnable;
            chkBLoesungsOptionenZahl.Enabled = okEnable;
        }
        
        
        // Vorwärts- und Rückwärtsschritte der Verlaufsauflistung  ---
        // Schritte > 0 vorwärts, Schritte < 0 rückwärts, Betrag = Anzahl der Schritte
        public void VerlaufsListeVorZurueck(int Schritte)
        {
            if (Schritte == 0) return;
            int Richtung = (Schritte > 0) ? 1 : -1;
            // Schritte becomes its absolute value. Only the last iteration updates the display,
            // the statistics window and the label.
            Schritte = Richtung * Schritte;
            bool okZeigen = (Schritte == 1);
            var VerlaufPraefix = "Rekurs: ";
            if (okRekursionenVerlauf || okLoesungsVerlauf)
            {
                if (okLoesungsVerlauf) VerlaufPraefix = "Verlauf: ";
                // While stepping, okInterrupt is false, so chkBMusterZeigen_CheckedChanged ignores
                // changes.
                okInterrupt = false;
                for (int i = 0; i < Schritte; i++)
                {
                    if (i == Schritte - 1) okZeigen = true;
                    // Going back, the digit of the current step is removed first. Then the pointer
                    // moves, and the new current step is set again below.
                    if (Richtung < 0)
                        VerlaufsListeZeigen(okZeigen,0);

                    // hier wird der Schrittzähler mit dem Vorzeichen der Richtung gerechnet
                    RekZeiger[3] = (RekZeiger[3] + Richtung + RekZeiger[2]) % RekZeiger[2];
                    RekZeiger[4] = (RekZeiger[3] + 1 + RekZeiger[2]) % RekZeiger[2];
                    RekZeiger[5] = (RekZeiger[3] + 2 + RekZeiger[2]) % RekZeiger[2];
                    if (okZeigen)
                        InStatistikDlgPlatzZeigen();

                    // Gong falls am Schluß angelangt ist
                    if ((RekZeiger[3] == (RekZeiger[2] - 1)) && HMenuHilfeTon.Checked && SPTada != null) SPTada.Play();
                    // Backup falls am Anfang
                    // und Richtung = 1 -> vorwärts
                    if (RekZeiger[3] == 0 && Richtung == 1)
                    {
                        KopiereZiffernfeld(8, 0);
                        KopiereZiffernfeld(8, 1);
                        InitZiffernfeld(9);
                    }
                    // Backup falls am Ende
                    // und Richtung = -1 -> rückwärts
                    if ((RekZeiger[3] == (RekZeiger[2] - 1)) && Richtung == -1)
                    {
                        KopiereZiffernfeld(8, 0);
                        KopiereZiffernfeld(8, 1);
                        InitZiffernfeld(Ziffernfeld.GetLength(2));
                    }


                    VerlaufsListeZeigen(okZeigen,1);
                    if (okZeigen)
                        lblMeldung1.Text = VerlaufPraefix + (RekZeiger[3] + 1).ToString() + " / " + RekZeiger[2].ToString();
                }
                okInterrupt = true;
            }
        }
        
        // Statusplatzanzeige im Statistikfenster  ---------------------------
        private void InStatistikDlgPlatzZeigen()
        {
            // The place is shown one-based: place 40 gives row 5, column 5.
            int Platz = VerlaufsListe[RekZeiger[3]][0];
            StatistikDlg.lblSchrittNr.Text = (RekZeiger[3] + 1).ToString();
            StatistikDlg.lblSchrittZeile.Text = (Platz / 9 + 1).ToString();
            StatistikDlg.lblSchrittSpalte.Text = (Platz % 9 + 1).ToString();
            StatistikDlg.lblSchrittZiffer.Text = VerlaufsListe[RekZeiger[3]][1].ToString();
            StatistikDlg.Schrittnummer = RekZeiger[3];
            StatistikDlg.picBStatistik.Invalidate();
        }
        
        // die eigentliche Visualisierungsroutine  ---------------------------
        // Modus 0: Ziffer des Schritts entfernen, 1: setzen
        private void VerlaufsListeZeigen(bool okZeigen, int Modus)
        {
            // Each VerlaufsListe entry is {place 0..80, digit}, with digit 0 for a removal.
            int Platz = VerlaufsListe[RekZeiger[3]][0];
            int Zif = VerlaufsListe[RekZeiger[3]][1];
            int Spalte = Platz % 9;
            int Zeile = Platz / 9;
            if (Modus == 0) Zif = 0;
            Ziffernfeld[Spalte, Zeile, 9] = Zif;
            Ziffernfeld[Spalte, Zeile, 1] = Zif;
            Ziffernfeld[Spalte, Zeile, 0] = Zif;
            BerechneZiffernListe();
            if (okZeigen)
            {
                PlatzstatistikZeigen();
                if (PlatzStatistik[8] > 0)
                {
                    SystemSounds.Asterisk.Play();
                }
                picBSudoku.Invalidate();
                InStatistikDlgPlatzZeigen();
            }
        }
        


        #endregion
        
        #region Sonstige Eventroutinen-Behandlung

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // k includes the modifier bits, so a key such as Ctrl+Left falls through to the
            // default.
            switch (k)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Space:
                    // These keys go to the form's own key events, and the result tells whether the
                    // key counts as handled.
                    return this.ProcessKeyEventArgs(ref m);
                default:
                    return base.ProcessCmdKey(ref m, k);
            }
        }
        #endregion
    }
}
