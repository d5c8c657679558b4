/*
 * Generates, solves, displays and grades 9×9 Sudoku grids held in Ziffernfeld[x, y, layer], with
 * layer 0 as the working grid, 1 as the displayed grid, 2 as the candidate count a cell had when
 * it was filled, 3 as the solution, 4 as user entries, 5 as the input grid, 6 as validated start
 * values and 7 as the pattern marker. Neustart loads a start grid into layer 0, removes conflicts
 * and runs the randomized backtracking SudokuRekursion. That recursion fills layers 0, 2 and 3 and
 * records runs of equal candidate counts through OptionsZiffernListeAnfuegen.
 * AnzeigegradEinstellen then copies part of the solution into layer 1 by those counts, and
 * SchwierigkeitBewerten grades the puzzle from the runs. Button, radio and timer handlers switch
 * between creating, entering and timed solving, and keep labels and counters such as
 * PlatzStatistik, Rateplaetze and RekZeiger in step.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace FENDAZO
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Removes duplicate digits from layer 0. For each filled cell it clears later cells with
		/// the same digit along both index lines and any other cell of its 3×3 box, so the first
		/// occurrence in scan order survives. A cleared cell gets 0 in layers 0, 1, 3, 5 and 6 and
		/// candidate count 9 in layer 2. A message box reports that a correction happened.
		/// </summary>
		private void UeberpruefeZiffernfeld()
		{
			int i1;
			int i2;
			int i3;
			int i4;
			int i5;
			int i6;
			int i7;
			int i8;
			int i9;
			bool okZiffernfeldKorrekt = true;
			for (i1 = 0; i1 < 9; i1++) {
				for (i2 = 0; i2 < 9; i2++) {
					i9 = Ziffernfeld[i1, i2, 0];
					if (i9 > 0) {
						for (i3 = i2 + 1; i3 < 9; i3++) {
							if (i9 == Ziffernfeld[i1, i3, 0]) {
								okZiffernfeldKorrekt = false;
								Ziffernfeld[i1, i3, 0] = 0;
								Ziffernfeld[i1, i3, 1] = 0;
								Ziffernfeld[i1, i3, 2] = 9;
								Ziffernfeld[i1, i3, 3] = 0;
								Ziffernfeld[i1, i3, 5] = 0;
								Ziffernfeld[i1, i3, 6] = 0;
							}
						}
						for (i3 = i1 + 1; i3 < 9; i3++) {
							if (i9 == Ziffernfeld[i3, i2, 0]) {
								okZiffernfeldKorrekt = false;
								Ziffernfeld[i3, i2, 0] = 0;
								Ziffernfeld[i3, i2, 1] = 0;
								Ziffernfeld[i3, i2, 2] = 9;
								Ziffernfeld[i3, i2, 3] = 0;
								Ziffernfeld[i3, i2, 5] = 0;
								Ziffernfeld[i3, i2, 6] = 0;
							}
						}
						// Top-left corner of the box: for i1 = 7, (7 / 3) * 3 = 6, so the box
						// spans indices 6 to 8.
						i4 = (i1 / 3) * 3;
						i5 = (i2 / 3) * 3;
						i6 = i4 + 3;
						i7 = i5 + 3;
						for (i3 = i4; i3 < i6; i3++) {
							for (i8 = i5; i8 < i7; i8++) {
								// Skips the cell itself, which would otherwise match its own digit
								// and be cleared.
								if ((i1 != i3) || (i2 != i8)) {
									if (i9 == Ziffernfeld[i3, i8, 0]) {
										okZiffernfeldKorrekt = false;
										Ziffernfeld[i3, i8, 0] = 0;
										Ziffernfeld[i3, i8, 1] = 0;
										Ziffernfeld[i3, i8, 2] = 9;
										Ziffernfeld[i3, i8, 3] = 0;
										Ziffernfeld[i3, i8, 5] = 0;
										Ziffernfeld[i3, i8, 6] = 0;
									}
								}
							}
						}
					}
				}
			}
			if (!okZiffernfeldKorrekt) {
				MessageBox.Show("Fehler im Sudokufeld korrigiert.", "Überprüfung");
			}
		}


		/// <summary>
		/// Rebuilds Ziffernliste for every cell from layer 0 and refills PlatzStatistik. Index 0
		/// counts filled cells and index 7 counts empty ones, starting at 81 and decremented per
		/// filled cell. Index 8 counts empty cells with no candidate left, and indices 1 to 6 count
		/// empty cells by their candidate number, so cells with 7 to 9 candidates are not tallied.
		/// Filled cells get an empty list. Returns the filled count.
		/// </summary>
		private int BerechneZiffernListe()
		{
			int i;
			int i1;
			int i2;
			int i3;
			int i4;
			int i5;
			int i6;
			for (i = 0; i < PlatzStatistik.Length; i++) {
				PlatzStatistik[i] = 0;
			}
			PlatzStatistik[7] = 81;
			for (i1 = 0; i1 < 9; i1++) {
				for (i2 = 0; i2 < 9; i2++) {
					Ziffernliste[i1, i2] = new List<int>();
					i6 = Ziffernfeld[i1, i2, 0];
					if (i6 > 0) {
						PlatzStatistik[0]++;
						PlatzStatistik[7]--;
					} else {
						// Starts from all nine digits and removes every digit already placed in
						// the same column, row and box. Remove ignores a digit that is already
						// gone, so a digit seen in two of the three scans does no harm.
						Ziffernliste[i1, i2].AddRange(new int[] {1, 2, 3, 4, 5, 6, 7, 8, 9});
						for (i = 0; i < 9; i++) {
							i6 = Ziffernfeld[i, i2, 0];
							if (i6 != 0) {
								Ziffernliste[i1, i2].Remove(i6);
							}
						}
						for (i = 0; i < 9; i++) {
							i6 = Ziffernfeld[i1, i, 0];
							if (i6 != 0) {
								Ziffernliste[i1, i2].Remove(i6);
							}
						}
						i3 = (i1 / 3) * 3;
						i4 = (i2 / 3) * 3;
						i5 = i3 + 3;
						int i7 = i4 + 3;
						for (i = i3; i < i5; i++) {
							for (i6 = i4; i6 < i7; i6++) {
								int i8 = Ziffernfeld[i, i6, 0];
								if (i8 != 0) {
									Ziffernliste[i1, i2].Remove(i8);
								}
							}
						}
						i = Ziffernliste[i1, i2].Count();
						// Zero candidates marks a dead cell: no digit fits, so the current grid
						// cannot be completed.
						if (i == 0) {
							PlatzStatistik[8]++;
						}
						if ((i > 0) && (i < 7)) {
							PlatzStatistik[i]++;
						}
					}
				}
			}
			return PlatzStatistik[0];
		}


		private void PlatzstatistikZeigen()
		{
			lblPlatzZiffern1.Text = PlatzStatistik[1].ToString();
			lblPlatzZiffern2.Text = PlatzStatistik[2].ToString();
			lblPlatzZiffern3.Text = PlatzStatistik[3].ToString();
			lblPlatzZiffern4.Text = PlatzStatistik[4].ToString();
			lblPlatzZiffern5.Text = PlatzStatistik[5].ToString();
			lblPlatzZiffern6.Text = PlatzStatistik[6].ToString();
		}


		/// <summary>
		/// Randomized backtracking over layer 0. Each level recomputes candidates and fails at once
		/// on a dead cell. Otherwise it picks at random one of the cells with the fewest candidates
		/// and tries its digits in random order, writing digit, candidate count and solution into
		/// layers 0, 2 and 3 before recursing. A failed try undoes the cell and its RekursionsListe
		/// entry; on success the filled layers stay as they are.
		/// </summary>
		private bool SudokuRekursion()
		{
			int i1;
			int i2;
			// Berechne Ziffernliste

			BerechneZiffernListe();

			// Test auf taube Plätze
			if (PlatzStatistik[8] > 0) {
				return false;
			}

			// Wenn kein Platz Rateplatz bleibt, liegt die Lösung vor.

			bool okListeMinZiffern = ListeMinZiffernPlaetze();
			// No dead cell exists at this point, so finding no cell with candidates means every
			// cell is filled.
			if (!okListeMinZiffern) {
				return true;
			}

			int MinZ = 0;

			// Liste mit den wenigsten Zahlen auswählen

			int i7 = ListenListeMinZiffern.Count();
			int i4 = Zufall.Next(i7);

			// Ablauf und SudokuFeld beim Rekursionseintritt

			var Optionen = ListenListeMinZiffern[i4].ToList();
			// Each entry is [position, candidates...] with position = y * 9 + x; the head is
			// removed so Optionen holds only digits. ToList copies the entry, since deeper levels
			// rebuild ListenListeMinZiffern.
			i4 = Optionen[0];
			Optionen.RemoveAt(0);
			
			int i9 = Optionen.Count();
			// i9, the candidate count of this cell, feeds both the run tracking and layer 2 of the
			// cell.
			OptionsZiffernListeAnfuegen(true, i9);

			// Zähler f. Rekursionseintritt (ohne Versuche) und Ziffernwahl...
			RekZeiger[0]++;

			// The chosen cell has at least one candidate, so the first pass always has a digit to
			// take.
			do {
				// zufällig aus Liste min. Ziffern als Platzinhalt Ziffer wählen
				i7 = Zufall.Next(Optionen.Count());
				MinZ = Optionen[i7];
				Optionen.RemoveAt(i7);

				// Koordinaten X und Y aus dem Eingabewert
				i1 = i4 % 9;
				// Decodes the position: 31 gives x = 31 % 9 = 4 and y = 31 / 9 = 3.
				i2 = i4 / 9;

				// Eingabewert an Rekursionsliste anhängen
				RekursionsListe.Add(new int[] {i4, MinZ});
				
				Ziffernfeld[i1, i2, 0] = MinZ;
				// Layer 2 keeps how many candidates the cell had when filled;
				// AnzeigegradEinstellen uses it to decide which solution digits to show.
				Ziffernfeld[i1, i2, 2] = i9;
				Ziffernfeld[i1, i2, 3] = MinZ;

				// Rekursion
				if (SudokuRekursion()) {
					// oberste Rekursionsschicht: Loesung wurde gefunden
					// Es geht also diese unterste Ebene von Rekursion true zurück.
					// Die nächsthöhere wird abgearbeitet bis eben zur obersten als Gesamtlösung
					return true;
				}

				// es wurden Werte falsch geraten oder das Sudoku ist extrem sperrig; keine Lösung in den
				// oberen Ebenen gefunden. 
				// Entfernen der gerade probierten Zahlen aus der Rekursionsliste

				RekursionsListe.RemoveAt(RekursionsListe.Count - 1);

				// alten Wert vor Rekursion wiederherstellen
				Ziffernfeld[i1, i2, 0] = 0;
				// 9 is the same value Neustart gives every cell before solving.
				Ziffernfeld[i1, i2, 2] = 9;
				Ziffernfeld[i1, i2, 3] = 0;
			} while (Optionen.Count() > 0);

			// Optionsliste löschen. Entweder kommt eine Liste vom vorhergehenden Platz oder es is leer.
			// Wird in den obersten Rekursionsschichten gelöscht, muss es von den untersten Schichten her
			// genau anders herum gelaufen sein

			OptionsZiffernListeAnfuegen(false, i9);

			// Counts levels left after every candidate failed.
			RekZeiger[1]++;
			return false;
		}


		/// <summary>
		/// Keeps a run-length record of consecutive recursion levels with equal candidate count;
		/// MinZ is that count. Optionsziffern and OptionsziffernZahl hold the current run. On entry
		/// an equal count lengthens the run, and a different one stores the finished run as [count,
		/// length] in OptionsZiffernListe and starts a new run. On exit the run shrinks, and when
		/// it is used up or the count differs, the last stored run is popped back as current.
		/// Entries with counts 2, 2, 3 store [2, 2] and leave a current run of 3 with length 1.
		/// </summary>
		private void OptionsZiffernListeAnfuegen(bool okAnfuegen, int MinZ)
		{
			bool okOptionenListe = false;
			
			if (okAnfuegen) {
				// vom Rekursionseintritt: Stand der OptionszifferAnzahl.
				if (Optionsziffern == MinZ) {
					// die Anzahl der Optionsziffern gleich, Anzahl Optionsziffern im Array erhöhen.
					OptionsziffernZahl++;
				} else {
					// nur anhängen, wenn die Optionsziffern bereits mal vorhanden waren!
					if (Optionsziffern > 0) {
						OptionsZiffernListe.Add(new int[] {Optionsziffern, OptionsziffernZahl});
					}

					Optionsziffern = MinZ;
					OptionsziffernZahl = 1;
				}
			} else {
				// vom Rekursionsaustritt.
				if (Optionsziffern == MinZ) {
					if (OptionsziffernZahl > 0) {
						OptionsziffernZahl--;
					}
				} else {
					okOptionenListe = true;
				}
				if (OptionsziffernZahl == 0) {
					okOptionenListe = true;
				}
				if (okOptionenListe) {
					// Rekursion vor diesem Feld war gescheitert, wenn max Feld existiert, Liste weitere Optionen muss weg
					int i5 = OptionsZiffernListe.Count - 1;
					if (i5 >= 0) {
						Optionsziffern = OptionsZiffernListe[i5][0];
						OptionsziffernZahl = OptionsZiffernListe[i5][1];
						OptionsZiffernListe.RemoveAt(i5);
					}
				}
			}
		}


		/// <summary>
		/// Collects into ListenListeMinZiffern every cell whose candidate count equals the smallest
		/// nonzero count, each as [y * 9 + x, candidates...]. A strictly smaller count clears the
		/// list first. Because the start value 10 exceeds any count, the first cell with candidates
		/// always clears older entries. Returns false when no cell has candidates, and then the
		/// list is left untouched.
		/// </summary>
		private bool ListeMinZiffernPlaetze()
		{
			// mehr als 9 Optionen hat kein Platz
			int i1 = 10;
			int i2;
			
			List<int> PlatzListe;
			int i4 = 0;
			bool okReturn = false;

			for (var i5 = 0; i5 < 9; i5++) {
				for (var i6 = 0; i6 < 9; i6++) {
					i2 = Ziffernliste[i5, i6].Count();
					if ((i2 > 0) && (i2 <= i1)) {
						if (i2 < i1) {
							ListenListeMinZiffern.Clear();
							i1 = i2;
						}
						PlatzListe = Ziffernliste[i5, i6].ToList();
						i4 = i6 * 9 + i5;

						PlatzListe.Insert(0, i4);
						ListenListeMinZiffern.Add(PlatzListe);
						okReturn = true;
					}

				}
			}

			return okReturn;
		}


		/// <summary>
		/// Handles a typed digit while the user builds a puzzle, at cell Eingabeplatz encoded as y
		/// * 9 + x. okDirektEingabe tells ZifferEingabetest whether the digit is among the cell's
		/// current candidates, and a true result moves the cursor one cell on. Input mode ends once
		/// no guess places remain.
		/// </summary>
		private void Tastatureingabe(int SDZ)
		{
			
			if (okEingabeAnwender) {
				bool okDirektEingabe = false;
				int i1 = Eingabeplatz % 9;
				int i2 = Eingabeplatz / 9;
				
				var Optionen = Ziffernliste[i1, i2];
				for (var i = 0; i < Optionen.Count; i++) {
					if (SDZ == Optionen[i]) {
						okDirektEingabe = true;
					}
				}

				bool okEingabeTest = ZifferEingabetest(SDZ, okDirektEingabe, i1, i2);

				if (okEingabeTest) {
					Eingabeplatz++;
				}

				picBSudoku.Invalidate();
				RateplaetzeZaehlen();
				lblMeldung2.Text = Rateplaetze[1] + " Rateplätze";
				if (Rateplaetze[1] == 0) {
					okEingabeAnwender = false;
				}
			}
		}


		/// <summary>
		/// Enables or disables control groups for Modus 0 to 3; any other value changes nothing. In
		/// mode 0 the remove button takes the opposite state, so it is usable exactly while the
		/// others are locked.
		/// </summary>
		private void Tastensperre(int Modus, bool okTSp)
		{
			switch (Modus) {
				case 0:
					grpBAnzeige.Enabled = okTSp;
					grpBLoesen.Enabled = okTSp;
					btnErstellenAutoNeu.Enabled = okTSp;
					btnErstellenAutoBild.Enabled = okTSp;
					btnErstellenRaterEntfernen.Enabled = !okTSp;

					lblErstellenSchwierigkeitsgrad.Enabled = okTSp;
					btnErstellenLetzteEingabe.Enabled = okTSp;
					btnErstellenNotizLaden.Enabled = okTSp;
					btnErstellenNotieren.Enabled = okTSp;
					btnErstellenMuster.Enabled = okTSp;
					btnRekursionsVerlaufZeigen.Enabled = okTSp;
					HMenuDatei.Enabled = okTSp;
					HMenuAnsicht.Enabled = okTSp;
					HMenuVerlauf.Enabled = okTSp;
					break;
				case 1:
					grpBErstellen.Enabled = okTSp;
					grpBAnzeige.Enabled = okTSp;
					grpBLoesen.Enabled = okTSp;
					break;
				case 2:
					grpBErstellen.Enabled = okTSp;
					grpBAnzeige.Enabled = okTSp;
					break;
				case 3:
					grpBErstellen.Enabled = okTSp;
					grpBAnzeige.Enabled = okTSp;
					grpBLoesen.Enabled = okTSp;
					btnErstellenAutoNeu.Enabled = okTSp;
					btnErstellenRaterStart.Enabled = okTSp;
					break;
			}
		}

		/*  * * * Erstellen  * * *  */
		private void btnErstellenAutoNeu_Click(Object sender, EventArgs e)
		{
			ErstellenAutoNeu();
		}

		/// <summary>
		/// Generates a new random solution from an empty grid at display grade 1, then returns to
		/// the earlier grade unless that was 4, in which case grade 1 stays. The difficulty index
		/// is reset to 0. In pattern view the puzzle is rebuilt through ErstellenAutoBild, which
		/// grades it again.
		/// </summary>
		private void ErstellenAutoNeu() {
			int i = Anzeigegrad;
			AnzeigegradEinstellen(1);
			AktiviereALZ(false);
			ErstellenAutomatisch(0);
			LoesungsListeLeeren();

			if (i != 4) {
				AnzeigegradEinstellen(i);
			}

			AktiviereALZ(true);
			UPSUGradNr = 0;

			if (rdBAnzeigeMuster.Checked) {
				ErstellenAutoBild();
			}

			lblErstellenSchwierigkeitsgrad.Text = UPSUGrad[UPSUGradNr];
		}
		
		private void btnErstellenAutoBild_Click(Object sender, EventArgs e)
		{
			AktiviereALZ(false);
			ErstellenAutoBild();
			AktiviereALZ(true);
		}

		/// <summary>
		/// Solves again from the displayed layer 1, restores the display grade and grades the
		/// result from the runs that solve left.
		/// </summary>
		private void ErstellenAutoBild() {
			int i = Anzeigegrad;

			ErstellenAutomatisch(1);
			LoesungsListeLeeren();
			AnzeigegradEinstellen(i);
			UPSUGradNr = SchwierigkeitBewerten();

			lblErstellenSchwierigkeitsgrad.Text = UPSUGrad[UPSUGradNr];
		}
		
		/// <summary>
		/// Modus 0 or 1 runs Neustart and stamps UPSUNummer with the current tick count; larger
		/// values only refresh the display. The input view is swapped for grade 1 before the
		/// refresh.
		/// </summary>
		private void ErstellenAutomatisch(int Modus)
		{
			HMenuHinweis1.Text = "";

			if (Modus < 2) {
				Neustart(Modus);
				UPSUNummer = DateTime.Now.Ticks;
			}

			if (rdBAnzeigeEingabe.Checked) {
				rdBAnzeigeEinfach.Checked = true;
			}

			AnzeigegradEinstellen(Anzeigegrad);
		}
		
		/// <summary>
		/// Toggles manual input mode. Entering saves the options checkbox, locks other controls and
		/// forces candidates on. Leaving with an empty layer 1 first loads EingabeErsatzWerte and
		/// makes it the pattern. It then stores layer 1 as input layer 5, solves from it and grades
		/// the result. Both paths end by refreshing candidates, statistics and picture.
		/// </summary>
		private void btnErstellenRater_Click(Object sender, EventArgs e)
		{
			okEingabeAnwender = !okEingabeAnwender;
			AktiviereALZ(false);
			HMenuHinweis1.Text = "";

			lblVersuche.Text = "0";
			Eingabeplatz = 0;
			LoesungsListeLeeren();
			
			if (okEingabeAnwender) {
				picBSudoku.Focus();
				okOptionenZeigenAlt = chkBOptionenZeigen.Checked;
				
				Tastensperre(0, false);

				btnErstellenRaterStart.Text = "Stop";
				
				chkBOptionenZeigen.Checked = true;
				

				lblMeldung2.Text = RateplaetzeZaehlen() + " Rateplätze";
			} else {
				if (!ZiffernfeldBelegt(1)) {
					KopiereEingabeErsatzWerte();
					ErstelleMuster();
				}

				KopiereZiffernfeld(1, 5);
				Neustart(2);
				UPSUNummer = DateTime.Now.Ticks;
				rdBAnzeigeLoesung.Checked = true;
				rdBAnzeigeEingabe.Checked = true;
				btnErstellenRaterStart.Text = "Rater";
				chkBOptionenZeigen.Checked = okOptionenZeigenAlt;
				Tastensperre(0, true);
				
				int i = RateplaetzeZaehlen();
				lblMeldung2.Text = i +  " Rateplätze";
				
				UPSUGradNr = SchwierigkeitBewerten();
				lblErstellenSchwierigkeitsgrad.Text = UPSUGrad[UPSUGradNr];
			}

			BerechneZiffernListe();
			PlatzstatistikZeigen();
			picBSudoku.Invalidate();
			AktiviereALZ(true);
		}
		
		private void btnErstellenRaterEntfernen_Click(Object sender, EventArgs e)
		{
			picBSudoku.Focus();
			RaterEntfernen();
		}

		/// <summary>
		/// Clears every layer of every cell, which also empties the candidate lists, and sets the
		/// input cursor back to the first cell.
		/// </summary>
		private void RaterEntfernen()
		{
			AktiviereALZ(false);
			HMenuHinweis1.Text = "";
			InitZiffernfeld(0);
			Eingabeplatz = 0;
			lblMeldung2.Text = RateplaetzeZaehlen() + " Rateplätze";
			AktiviereALZ(true);
		}
		
		/// <summary>
		/// Grades 0 to 3 are taken; a larger grade keeps the current UPSUGradNr and only refreshes
		/// the label.
		/// </summary>
		private void Schwierigkeitsgrad(int Grad)
		{
			if (Grad < 4) {
				UPSUGradNr = Grad;
			}

			lblErstellenSchwierigkeitsgrad.Text = UPSUGrad[UPSUGradNr];
		}
		
		/// <summary>
		/// Grades 0 to 3 from the runs in OptionsZiffernListe, each [candidate count, run length].
		/// A run with 3 or more candidates gives 3. A 2-candidate run longer than 3 gives 3, of
		/// length 2 or 3 gives 2, of length 1 at least 1, and a 1-candidate run gives at least 1.
		/// The grade never drops and the scan stops at 3. Runs [1, 5], [2, 2] give 1, then 2; an
		/// empty list gives 0.
		/// </summary>
		private int SchwierigkeitBewerten()
		{
			int i = 0;
			for (var i1 = 0; i1 < OptionsZiffernListe.Count(); i1++) {
				if (OptionsZiffernListe[i1][0] >= 3) {
					i = 3;
				}

				if (i < 3) {
					if (OptionsZiffernListe[i1][0] == 2) {
						if (OptionsZiffernListe[i1][1] > 3) {
							i = 3;
						} else if (OptionsZiffernListe[i1][1] > 1) {
							i = 2;
						} else if (i == 0) {
							i = 1;
						}
					}

					if (i == 0 && OptionsZiffernListe[i1][0] == 1) {
						i = 1;
					}
				}
				if (i == 3) {
					break;
				}
			}
			return i;
		}
		
		/// <summary>
		/// Solves again from input layer 5. Setting grade 0 first makes grade 4 a change, so
		/// AnzeigegradEinstellen also checks the input radio.
		/// </summary>
		private void btnErstellenLetzteEingabe_Click(Object sender, EventArgs e)
		{
			AktiviereALZ(false);
			LoesungsListeLeeren();
			HMenuHinweis1.Text = "";

			Neustart(2);
			AnzeigegradEinstellen(0);
			AnzeigegradEinstellen(4);
			UPSUNummer = DateTime.Now.Ticks;

			AktiviereALZ(true);
		}
		
		private void btnErstellenNotiz_Click(Object sender, EventArgs e)
		{
			AktiviereALZ(false);
			LoesungsListeLeeren();

			if (NotizVorhanden()) {
				HMenuHinweis1.Text = "";
				LadeNotizfeld();
				UPSUNummer = UPSUNummerNotiz;

				rdBAnzeigeLoesung.Checked = true;
				rdBAnzeigeEingabe.Checked = true;
				AnzeigegradEinstellen(Anzeigegrad);
			}

			AktiviereALZ(true);
		}
		
		private void btnErstellenNotieren_Click(Object sender, EventArgs e)
		{
			AktiviereALZ(false);
			NotiereZiffernfeld();
			lblMeldung2.Text = RateplaetzeZaehlen() +  " Rateplätze";
			AktiviereALZ(true);
		}
		
		/// <summary>
		/// Snapshots layers 1 to 6 into Notizfeld, storing the displayed grid as input layer 5 so
		/// loading later shows it in the input view. Layer 0 of Notizfeld is set to 1 as the marker
		/// NotizVorhanden reads.
		/// </summary>
		private void NotiereZiffernfeld()
		{
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					Notizfeld[i1, i, 0] = 1;
					for (var k = 1; k < 7; k++) {
						Notizfeld[i1, i, k] = Ziffernfeld[i1, i, k];
					}

					// das angezeigte Sudoku wird als Eingabe notiert
					Notizfeld[i1, i, 5] = Ziffernfeld[i1, i, 1];
				}
			}

			UPSUNummerNotiz = UPSUNummer;
			btnErstellenNotizLaden.Enabled = true;
		}

		/// <summary>
		/// Only the marker of cell [0, 0] is read; NotiereZiffernfeld sets it in every cell.
		/// </summary>
		private bool NotizVorhanden()
		{
			return Notizfeld[0, 0, 0] == 1;
		}

		/// <summary>
		/// Restores layers 1 to 6; layer 0 is rebuilt by the AnzeigegradEinstellen call that
		/// follows in the note button handler.
		/// </summary>
		private void LadeNotizfeld()
		{
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					for (var k = 1; k < 7; k++) {
						Ziffernfeld[i1, i, k] = Notizfeld[i1, i, k];
					}
				}
			}
		}

		private void btnErstellenMuster_Click(Object sender, EventArgs e)
		{
			ErstelleMuster();
		}
		
		/// <summary>
		/// Copies the displayed grid into pattern layer 7, except in pattern view, where layer 1 is
		/// itself derived from layer 7.
		/// </summary>
		private void ErstelleMuster()
		{
			AktiviereALZ(false);
			if (!rdBAnzeigeMuster.Checked) {
				KopiereZiffernfeld(1, 7);
			}
			chkBMusterZeigen.Checked = true;
			picBSudoku.Invalidate();
			AktiviereALZ(true);
		}
		
		/* * * * Loesen * * * */
		private void timer1_Tick(Object sender, EventArgs e)
		{
			// The first eight characters of the TimeSpan text are hh:mm:ss for spans under one
			// day.
			lblLoesenZeit.Text = StoppUhr.Elapsed.ToString().Substring(0, 8);
		}
		
		/// <summary>
		/// Returns false, showing the zero count, when no open cell lacks a user entry.
		/// </summary>
		private bool PruefeRateplätze()
		{
			bool okReturn = true;
			int i = RateplaetzeZaehlen();
			if (i == 0) {
				lblMeldung2.Text = i + " Rateplätze";
				okReturn = false;
			}

			return okReturn;
		}
		
		private void KopiereZiffernfeld(int Von, int Nach)
		{
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					Ziffernfeld[i1, i, Nach] = Ziffernfeld[i1, i, Von];
				}
			}
		}
		
		/// <summary>
		/// Each value packs one given into three decimal digits: hundreds = second index + 1, tens
		/// = first index + 1, units = the digit. For 357: i1 = 3, remainder 57, i2 = 5, remainder
		/// 7, so Ziffernfeld[4, 2, 1] = 7.
		/// </summary>
		private void KopiereEingabeErsatzWerte()
		{
			int i1 = 0;
			int i2 = 0;
			int i = 0;
			for (var i3 = 0; i3 < EingabeErsatzWerte.Length; i3++) {
				i = EingabeErsatzWerte[i3];
				i1 = i / 100;
				i -= i1 * 100;
				i2 = i / 10;
				i -= i2 * 10;
				Ziffernfeld[i2 - 1, i1 - 1, 1] = i;
			}
		}
		
		/// <summary>
		/// True as soon as any cell of the given layer is nonzero; the two breaks leave both loops
		/// at the first hit.
		/// </summary>
		private bool ZiffernfeldBelegt(int Feld)
		{
			bool okReturn = false;
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					if (Ziffernfeld[i1, i, Feld] != 0) {
						okReturn = true;
					}

					if (okReturn) {
						break;
					}
				}

				if (okReturn) {
					break;
				}
			}

			return okReturn;
		}
		
		/// <summary>
		/// Called after UeberpruefeZiffernfeld and before the recursion, so layer 6 holds the
		/// checked start grid while layer 0 is being filled.
		/// </summary>
		private void BerechnungsStartwerteMerken()
		{
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					Ziffernfeld[i1, i, 6] = Ziffernfeld[i1, i, 0];
				}
			}
		}
		
		/// <summary>
		/// Shows the checked start grid in layer 1 after solving, rather than the filled working
		/// grid.
		/// </summary>
		private void BerechnungsStartwerteUebernehmen()
		{
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					Ziffernfeld[i1, i, 1] = Ziffernfeld[i1, i, 6];
				}
			}
		}
		
		// Sudoku berechnen. Modus 0: völlig neu, 1: aus der Anzeige, 2: aus der Eingabe
		private void Neustart(int Modus)
		{
			// Startwerte: 9 Optionen, Lösungsziffer ist die eigene Ziffer
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					// Modus 0 starts empty, 1 takes the displayed layer 1, and any other value
					// takes input layer 5.
					Ziffernfeld[i1, i, 0] = (Modus == 0) ? 0 : Ziffernfeld[i1, i, (Modus == 1) ? 1 : 5];
					Ziffernfeld[i1, i, 2] = 9;
					Ziffernfeld[i1, i, 3] = Ziffernfeld[i1, i, 0];
				}
			}

			// Conflicts are removed first, so the start values saved next and shown afterwards
			// hold no duplicates.
			UeberpruefeZiffernfeld();
			BerechnungsStartwerteMerken();

			RekursionsListe.Clear();
			OptionsZiffernListe.Clear();
			Optionsziffern = 0;
			OptionsziffernZahl = 0;
			RekZeiger[0] = 0;
			RekZeiger[1] = 0;

			// When the recursion fails, every tried cell has been reset, so layers 0, 2 and 3 hold
			// only the start grid.
			SudokuRekursion();
			// die letzte Gruppe der Optionsziffern gehört auch in die Liste
			if (Optionsziffern > 0) {
				OptionsZiffernListe.Add(new int[] {Optionsziffern, OptionsziffernZahl});
			}
			BerechnungsStartwerteUebernehmen();
		}

		// Ebenen ab Ebene bis 9 aller Plätze leeren
		private void InitZiffernfeld(int Ebene)
		{
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					// GetLength(2) bounds the layers, so Ebene 0 wipes every layer without a fixed
					// count.
					for (var k = Ebene; k < Ziffernfeld.GetLength(2); k++) {
						Ziffernfeld[i1, i, k] = 0;
					}
				}
			}

			BerechneZiffernListe();
			picBSudoku.Invalidate();
		}

		private void btnLoesenStart_Click(Object sender, EventArgs e)
		{
			LoesenStartClick();
		}

		/// <summary>
		/// Toggles a timed solving session. Start refuses when no guess place is open, locks
		/// creation and display controls, resets click counters and stopwatch, and loads layer 1
		/// into the working layer before recounting candidates. Stop unlocks them, reports dead
		/// cells the working grid has, and passes LoesungsListe as VerlaufsListe to
		/// StranglisteErstellen.
		/// </summary>
		private void LoesenStartClick()
		{
			AktiviereALZ(false);

			if (!okLoesenStart) {
				if (!PruefeRateplätze()) {
					AktiviereALZ(true);
					return;
				}
				okRekursionenVerlauf = false;

				btnRekursionsVerlaufZeigen.Enabled = false;
				btnLoesungsVerlaufZeigen.Enabled = false;

				lblVersuche.Text = "0";

				okLoesenPause = false;
				btnLoesenPause.Text = "Pause";

				okLoesenStart = true;
				btnLoesenStart.Text = "Stop";
				StoppUhr.Reset();
				StoppUhr.Start();
				timer1.Start();

				grpBAnzeige.Enabled = false;
				grpBErstellen.Enabled = false;

				LoesungsKlicks[1] = 0; // Klicks aut. Stufe 1 im aktuellen Start
				LoesungsKlicks[2] = 0; // Klicks von aut. Stufe 2 im aktuellen Start
				LoesungsKlicks[3] = 0; // Klicks von Fehler-Löschen im akt. Start

				okLoesenStartAnwender = true;
				btnLoesenStart.Text = "Stop";
				lblMeldung2.Text = RateplaetzeZaehlen() + " Rateplätze";

				btnLoesenPause.Enabled = true;
				btnLoesenNeu.Enabled = true;

				btnLoesungsVerlaufZeigen.Enabled = false;
				btnRekursionsVerlaufZeigen.Enabled = false;
				LoesungsListeLeeren();

				BerechnungsfeldAktualisieren(0);
				BerechneZiffernListe();
				PlatzstatistikZeigen();
				if (okLoesenStartAnwender) {
					// LoesungsKlicks[0] keeps the number of open guess places at the start.
					LoesungsKlicks[0] = RateplaetzeZaehlen();
				}

				lblMeldung2.Text = LoesungsKlicks[0] + " Rateplätze";
			} else {
				okLoesenStartAnwender = false;

				okLoesenPause = false;
				btnLoesenPause.Text = "Pause";
				
				okLoesenStart = false;
				btnLoesenStart.Text = "Start";
				btnLoesungsVerlaufZeigen.Enabled = true;
				btnRekursionsVerlaufZeigen.Enabled = true;

				StoppUhr.Stop();
				timer1.Stop();

				lblLoesenZeit.Text = StoppUhr.Elapsed.ToString().Substring(0, 8);
				btnLoesenPause.Enabled = false;
				btnLoesenNeu.Enabled = false;
				btnRekursionsVerlaufZeigen.Enabled = true;
				btnLoesungsVerlaufZeigen.Enabled = true;

				grpBAnzeige.Enabled = true;
				grpBErstellen.Enabled = true;
			
				BerechneZiffernListe();
				PlatzstatistikZeigen();

				if (PlatzStatistik[8] > 0) {
					lblMeldung1.Text = "Sudoku nicht gelöst !!!";
					lblMeldung2.Text = PlatzStatistik[8] + " taube Plätze";
				}

				/*  * * * Strangliste erzeugen  * * * */
				VerlaufsListe = LoesungsListe;
				StranglisteErstellen();
				AktiviereALZ(true);
			}

			lblLoesenZeit.Text = StoppUhr.Elapsed.ToString().Substring(0, 8);
			picBSudoku.Invalidate();
		}
		
		private void LoesungsListeLeeren()
		{
			LoesungsListe.Clear();
			RekZeiger[0] = 0; // Rekursionseintritte (ohne Berücksichtigung von Versuchen desgl.)
			RekZeiger[1] = 0; // Rekursionsaustritte (dto.)
			RekZeiger[2] = 0; // Wert eindeutig
			RekZeiger[3] = 0; // Neuer Optionsziffern-, Rekursionseintritt.
		}
		
		/// <summary>
		/// Pausing stops only the stopwatch; timer1 keeps ticking, so the label shows a frozen time
		/// until resumed.
		/// </summary>
		private void btnLoesenPause_Click(Object sender, EventArgs e)
		{
			AktiviereALZ(false);

			if (!okLoesenPause) {
				okLoesenPause = true;
				okLoesenStartAnwender = false;
				btnLoesenPause.Text = "Weiter";
				StoppUhr.Stop();
				lblLoesenZeit.Text = StoppUhr.Elapsed.ToString().Substring(0, 8);
			} else {
				okLoesenPause = false;
				okLoesenStartAnwender = true;
				btnLoesenPause.Text = "Pause";
				StoppUhr.Start();
				lblLoesenZeit.Text = StoppUhr.Elapsed.ToString().Substring(0, 8);
			}
			picBSudoku.Invalidate();
		}

		/// <summary>
		/// Restarts solving the same puzzle: user entries in open cells (layer 1 = 0) are cleared,
		/// and the working layer is rebuilt from layer 1 with any remaining layer-4 entry taking
		/// precedence.
		/// </summary>
		private void btnLoesenNeu_Click(Object sender, EventArgs e)
		{
			AktiviereALZ(false);

			LoesungsListeLeeren();

			for (int i1 = 0; i1 < 9; i1++) {
				for (int i = 0; i < 9; i++) {
					if (Ziffernfeld[i1, i, 1] == 0) {
						Ziffernfeld[i1, i, 4] = 0;
					}
				}
			}

			BerechnungsfeldAktualisieren(1);
			BerechneZiffernListe();
			PlatzstatistikZeigen();
			picBSudoku.Invalidate();
			RateplaetzeZaehlen();
			lblMeldung2.Text = Rateplaetze[1] + " Rateplätze";
		}
		
		/// <summary>
		/// Copies solution layer 3 into the displayed layer 1 without changing the working layer.
		/// </summary>
		private void LoesungZeigen()
		{
			for (int i1 = 0; i1 < 9; i1++) {
				for (int i = 0; i < 9; i++) {
					Ziffernfeld[i1, i, 1] = Ziffernfeld[i1, i, 3];
				}
			}
		}
		
		/// <summary>
		/// Modus 0 copies the displayed grid into layer 0; Modus 1 lets a nonzero user entry from
		/// layer 4 replace it.
		/// </summary>
		private void BerechnungsfeldAktualisieren(int Modus) {
			for (var i1 = 0; i1 < 9; i1++) {
				for (var i = 0; i < 9; i++) {
					Ziffernfeld[i1, i, 0] = Ziffernfeld[i1, i, 1];
					if (Modus == 1 && Ziffernfeld[i1, i, 4] != 0) {
						Ziffernfeld[i1, i, 0] = Ziffernfeld[i1, i, 4];
					}
				}
			}
		}
		
		private void rdBAnzeigegradLoesung_CheckedChanged(Object sender, EventArgs e)
		{
			// okInterrupt is false while AnzeigegradEinstellen checks radios itself, so these
			// handlers do not call it again from inside.
			if (!okInterrupt) {
				return;
			}

			AktiviereALZ(false);

			if (rdBAnzeigeLoesung.Checked) {
				btnErstellenNotieren.Enabled = false;
				AnzeigegradEinstellen(0);
			}
			
			AktiviereALZ(true);
		}

		private void rdBAnzeigegradEinfach_CheckedChanged(Object sender, EventArgs e)
		{
			if (!okInterrupt) {
				return;
			}
			
			AktiviereALZ(false);
			
			if (rdBAnzeigeEinfach.Checked) {
				AnzeigegradEinstellen(1);
			}

			AktiviereALZ(true);
		}

		private void rdBAnzeigegradMittel_CheckedChanged(Object sender, EventArgs e)
		{
			if (!okInterrupt) {
				return;
			}

			AktiviereALZ(false);

			if (rdBAnzeigeMittel.Checked) {
				AnzeigegradEinstellen(2);
			}

			AktiviereALZ(true);
		}
		
		private void rdBAnzeigegradSchwer_CheckedChanged(Object sender, EventArgs e)
		{
			if (!okInterrupt) {
				return;
			}

			AktiviereALZ(false);

			if (rdBAnzeigeSchwer.Checked) {
				AnzeigegradEinstellen(3);
			}

			AktiviereALZ(true);
		}
		
		private void rdBAnzeigegradEingabe_CheckedChanged(Object sender, EventArgs e)
		{
			if (!okInterrupt) {
				return;
			}

			AktiviereALZ(false);

			if (rdBAnzeigeEingabe.Checked) {
				btnErstellenNotieren.Enabled = false;
				AnzeigegradEinstellen(4);
			}

			AktiviereALZ(true);
		}
		
		private void rdBAnzeigeMuster_CheckedChanged(Object sender, EventArgs e)
		{
			if (!okInterrupt) {
				return;
			}

			AktiviereALZ(false);

			if (rdBAnzeigeMuster.Checked) {
				chkBMusterZeigen.Checked = true;
				btnErstellenNotieren.Enabled = false;
				AnzeigegradEinstellen(5);
				ErstellenAutoBild();
			}

			AktiviereALZ(true);
		}
		
		private void rdBAnzeigeMuster_MouseDown(Object sender, MouseEventArgs e)
		{
			if (rdBAnzeigeMuster.Checked && e.Button == MouseButtons.Right) {
				MusterLoeschen();
			}
		}

		/// <summary>
		/// Fills layer 1 from the solution for grades 0 to 3, from input layer 5 for 4 and from
		/// pattern layer 7 for 5. It then copies layer 1 into layer 0 and refreshes candidates,
		/// statistics, picture and guess count. Radios are checked only when the grade changes,
		/// with okInterrupt off meanwhile. Grades 1 to 3 choose cells by their layer-2 count; start
		/// cells carry 9 and are always shown.
		/// </summary>
		private void AnzeigegradEinstellen(int AnzeigegradNeu) {
			int i = 0;
			bool okAnzeigegradNeu = Anzeigegrad != AnzeigegradNeu;
			
			// zaehle: Rateplaetzeliste[1]: Rateplaetze an sich
			Rateplaetze[1] = 0;

			if (okAnzeigegradNeu) {
				Anzeigegrad = AnzeigegradNeu;
				okInterrupt = false;
				switch (Anzeigegrad) {
					case 0:
						rdBAnzeigeLoesung.Checked = true;
						break;
					case 1:
						rdBAnzeigeEinfach.Checked = true;
						break;
					case 2:
						rdBAnzeigeMittel.Checked = true;
						break;
					case 3:
						rdBAnzeigeSchwer.Checked = true;
						break;
					case 4:
						rdBAnzeigeEingabe.Checked = true;
						break;
					case 5:
						rdBAnzeigeMuster.Checked = true;
						break;
				}
			}

			for (int i1 = 0; i1 < 9; i1++) {
				for (int i2 = 0; i2 < 9; i2++) {
					Ziffernfeld[i1, i2, 1] = 0;
					switch (Anzeigegrad) {
						case 0: // Loesung
							Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 3];
							Ziffernfeld[i1, i2, 4] = 0;
							continue;
						case 1: // Anzeigegad leicht
							// Grade 1 hides cells that had a single candidate when filled.
							if (Ziffernfeld[i1, i2, 2] > 1) {
								Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 3];
							} else {
								Rateplaetze[1] += 1;
							}
							break;
						// Grade 2 shows cells with more than 2 candidates. A single-candidate cell
						// stays hidden and resets i; among the 2-candidate cells after it only the
						// first is hidden. Scanning counts 2, 2, 1, 2 gives hidden, shown, hidden,
						// hidden.
						case 2: // Anzeigegrad Mittel
							if (Ziffernfeld[i1, i2, 2] > 2) {
								Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 3];
							} else {
								if (Ziffernfeld[i1, i2, 2] == 1) {
									i = 0;
								}

								if (Ziffernfeld[i1, i2, 2] == 2) {
									i++;
									if (i < 2) {
										Rateplaetze[1] += 1;
									} else {
										Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 3];
									}
								}
							}

							break;
						// Same scheme as grade 2, but the first two 2-candidate cells after each
						// reset are hidden.
						case 3: // Anzeigegrad Schwer
							if (Ziffernfeld[i1, i2, 2] > 2) {
								Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 3];
							} else {
								if (Ziffernfeld[i1, i2, 2] == 1) {
									i = 0;
								}

								if (Ziffernfeld[i1, i2, 2] == 2) {
									i++;
									if (i < 3) {
										Rateplaetze[1] += 1;
									} else {
										Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 3];
									}
								}
							}

							break;
						case 4: // Eingabe
							Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 5];
							Ziffernfeld[i1, i2, 4] = 0;
							btnErstellenNotieren.Enabled = true;
							continue;
						// Pattern cells show their solution digit and the rest stay empty; layer 4
						// is kept here.
						case 5: // Muster
							if (Ziffernfeld[i1, i2, 7] > 0) {
								Ziffernfeld[i1, i2, 1] = Ziffernfeld[i1, i2, 3];
							}

							btnErstellenNotieren.Enabled = true;
							continue;
					}

					// Reached by grades 1 to 3, which break rather than continue; their user
					// entries are dropped.
					Ziffernfeld[i1, i2, 4] = 0;
					btnErstellenNotieren.Enabled = true;
				}
			}

			BerechnungsfeldAktualisieren(0);
			BerechneZiffernListe();

			PlatzstatistikZeigen();

			picBSudoku.Invalidate();
			lblMeldung2.Text = RateplaetzeZaehlen()+ " Rateplätze";
			okInterrupt = true;
		}
		
		/// <summary>
		/// Sorts each empty displayed cell into Rateplaetze: index 0 counts all of them, 1 those
		/// without user entry, 2 those whose entry equals the solution, 3 those whose entry
		/// differs. Returns index 1.
		/// </summary>
		private int RateplaetzeZaehlen() {
			for (int i = 0; i < 4; i++) {
				Rateplaetze[i] = 0;
			}

			for (int i1 = 0; i1 < 9; i1++) {
				for (int i2 = 0; i2 < 9; i2++) {
					if (Ziffernfeld[i1, i2, 1] == 0) {
						// Spalte 0: Platz ohne vorgegebene Zahl
						Rateplaetze[0] += 1;
						if (Ziffernfeld[i1, i2, 4] == 0) {
							// Spalte 1: weder Anwenderzahl noch Loesungszahl
							Rateplaetze[1] += 1;
						} else if (Ziffernfeld[i1, i2, 4] == Ziffernfeld[i1, i2, 3]) {
							// Spalte 2: Werte sind identisch
							Rateplaetze[2] += 1;
						} else {
							// Spalte 3: Werte sind konfliktreich. 
							// Anwenderzahl <> Loesungszahl
							Rateplaetze[3] += 1;
						}
					}
				}
			}

			return Rateplaetze[1];
		}
		
		/// <summary>
		/// Clears user entries in open cells: Modus above 0 clears all of them, 0 only those not
		/// matching the solution. LoesungsKlicks[3] counts each cleared cell, and for Modus above 0
		/// that includes cells already empty.
		/// </summary>
		private void EingabefehlerLöschen(int Modus)
		{
			for (int i1 = 0; i1 < 9; i1++) {
				for (int i = 0; i < 9; i++) {
					if (Ziffernfeld[i1, i, 1] == 0) {
						if (Modus > 0) {
							Ziffernfeld[i1, i, 4] = 0;
							LoesungsKlicks[3] += 1;
						} else if (Ziffernfeld[i1, i, 4] != Ziffernfeld[i1, i, 3]) {
							Ziffernfeld[i1, i, 4] = 0;
							LoesungsKlicks[3] += 1;
						}
					}
				}
			}
		}

		private void chkBFarbmarkierung_CheckedChanged(Object sender, EventArgs e)
		{
			AktiviereALZ(false);
			// Keeps the menu check in step with the checkbox before redrawing.
			HMenuAnsichtFarbe.Checked = chkBFarbmarkierung.Checked;
			picBSudoku.Invalidate();
			AktiviereALZ(true);
		}
	}
}
