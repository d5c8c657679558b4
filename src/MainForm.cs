/*
 * Runs a 9×9 Sudoku window: it keeps the puzzle in layered digit arrays, saves settings in the
 * current user's registry, reads and writes a sectioned text file and prints through a
 * PrintDocument. The constructor builds the controls and sets the registry path and title. OnLoad
 * then restores the saved placement and options, works out the grid sizes in SdkFeld, builds a
 * first puzzle and adds the default pattern. The About dialog appears on the first Paint, and
 * OnClosed writes the settings back. Menu handlers wrap their file dialogs in
 * AktiviereALZ(false)/AktiviereALZ(true), and keyboard entry only acts while okEingabeAnwender is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Media;
using Microsoft.Win32;

namespace FENDAZO
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // ***************************** 1  Formularelemente

        #region Designercode
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Surface the grid is drawn on; OnLoad reads its Width to size the cells, and each handled
        /// key calls Invalidate on it to redraw the grid.
        /// </summary>
        private System.Windows.Forms.PictureBox picBSudoku;
        private System.Windows.Forms.Label lblMeldung2;
        private System.Windows.Forms.GroupBox grpBLoesen;
        private System.Windows.Forms.Label lblLoesenZeit;
        private System.Windows.Forms.GroupBox grpBAnzeige;
        private System.Windows.Forms.GroupBox grpBErstellen;
        private System.Windows.Forms.Button btnErstellenAutoNeu;
        private System.Windows.Forms.CheckBox chkBOptionenZeigen;
        private System.Windows.Forms.Button btnErstellenNotizLaden;
        private System.Windows.Forms.ToolTip toolTipMainForm;
        private System.Windows.Forms.Button btnLoesenPause;
        private System.Windows.Forms.Button btnLoesenStart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chkBFarbmarkierung;
        private System.Windows.Forms.Button btnLoesenNeu;
        private System.Windows.Forms.Button btnErstellenRaterStart;
        private System.Windows.Forms.Button btnErstellenRaterEntfernen;
        private System.Windows.Forms.RadioButton rdBAnzeigeLoesung;
        private System.Windows.Forms.RadioButton rdBAnzeigeSchwer;
        private System.Windows.Forms.RadioButton rdBAnzeigeMittel;
        private System.Windows.Forms.RadioButton rdBAnzeigeEinfach;
        private System.Windows.Forms.Button btnErstellenNotieren;
        private System.Windows.Forms.Button btnErstellenLetzteEingabe;
        private System.Windows.Forms.RadioButton rdBAnzeigeEingabe;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem HMenuDatei;
        private System.Windows.Forms.ToolStripMenuItem HMenuDateiLaden;
        private System.Windows.Forms.ToolStripMenuItem HMenuDateiSpeichern;
        private System.Windows.Forms.ToolStripMenuItem HMenuDateiBeenden;
        private System.Windows.Forms.ToolStripMenuItem HMenuHilfe;
        private System.Windows.Forms.ToolStripMenuItem HMenuHilfeHilfe;
        private System.Windows.Forms.ToolStripMenuItem HMenuHilfeUeber;
        private System.Windows.Forms.ToolStripSeparator HMenuDateiSeparator1;
        /// <summary>
        /// Shows the name of the file last loaded or saved, because DateinameMerken writes
        /// UPSUDateiname into its Text.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox HMenuHinweis1;
        private System.Windows.Forms.Label lblVersuche;
        private System.Windows.Forms.ToolStripMenuItem HMenuDateiDrucken;
        private System.Windows.Forms.ToolStripSeparator HMenuDateiSeparator2;
        /// <summary>
        /// Drucken starts a print job on this document, and printFENDAZO_PrintPage renders each
        /// page according to DruckModus and Druckseite.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printFENDAZO;
        private System.Windows.Forms.ToolStripMenuItem HMenuDruckenSudoku;
        private System.Windows.Forms.ToolStripMenuItem HMenuDruckenLoesung;
        private System.Windows.Forms.ToolStripMenuItem HMenuDruckenBeides;
        private System.Windows.Forms.RadioButton rdBAnzeigeMuster;
        private System.Windows.Forms.GroupBox grpBPlatzZiffern;
        private System.Windows.Forms.Label lblPlatzZiffern5Name;
        private System.Windows.Forms.Label lblPlatzZiffern5;
        private System.Windows.Forms.Label lblPlatzZiffern4Name;
        private System.Windows.Forms.Label lblPlatzZiffern4;
        private System.Windows.Forms.Label lblPlatzZiffern3Name;
        private System.Windows.Forms.Label lblPlatzZiffern3;
        private System.Windows.Forms.Label lblPlatzZiffern2Name;
        private System.Windows.Forms.Label lblPlatzZiffern2;
        private System.Windows.Forms.Label lblPlatzZiffern1Name;
        private System.Windows.Forms.Label lblPlatzZiffern1;
        private System.Windows.Forms.Button btnErstellenMuster;
        private System.Windows.Forms.Label lblPlatzZiffern6Name;
        private System.Windows.Forms.Label lblPlatzZiffern6;
        private System.Windows.Forms.CheckBox chkBLoesungsOptionenZahl;
        private System.Windows.Forms.CheckBox chkBMusterZeigen;
        private System.Windows.Forms.Label lblErstellenAutoName;
        private System.Windows.Forms.Button btnErstellenAutoBild;
        private System.Windows.Forms.ToolStripMenuItem HMenuDateiMusterLaden;
        private System.Windows.Forms.ToolStripSeparator HMenuSeparator3;
        private System.Windows.Forms.Label lblErstellenRaterName;
        private System.Windows.Forms.ToolStripMenuItem HMenuVerlauf;
        private System.Windows.Forms.ToolStripMenuItem HMenuVerlaufsListeZeigenRekursion;
        private System.Windows.Forms.Button btnRekursionsVerlaufZeigen;
        private System.Windows.Forms.Button btnLoesungsVerlaufZeigen;
        private System.Windows.Forms.ToolStripMenuItem HMenuAnsicht;
        private System.Windows.Forms.ToolStripMenuItem HMenuVerlaufsListeZeigenRaterloesung;
        private System.Windows.Forms.ToolStripMenuItem HMenuHilfeTips;
        private System.Windows.Forms.ToolStripMenuItem HMenuAnsichtFarbe;
        private System.Windows.Forms.ToolStripMenuItem HMenuAnsichtOptionen;
        private System.Windows.Forms.ToolStripMenuItem HMenuAnsichtOptionenzahl;
        private System.Windows.Forms.ToolStripMenuItem HMenuAnsichtMuster;
        private System.Windows.Forms.ToolStripMenuItem HMenuHilfeTon;
        private System.Windows.Forms.ToolStripSeparator HMenuHilfeSeparator1;
        private System.Windows.Forms.ToolStripSeparator HMenuHilfeSeparator2;

        public Label lblMeldung1;
        private ToolStripMenuItem HMenuHilfeUPSUNummer;
        private ToolStripSeparator HMenuHilfeSeparator3;
        private ToolStripMenuItem HMenuDruckenVerlauf;
        private ToolStripMenuItem HMenuDruckenAlles;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private Label lblErstellenSchwierigkeitsgrad;
        private ToolStripMenuItem HMenuMusterlisteLaden;
        private ToolStripSeparator HMenuSeparator4;

        public Button btnMusterZurueck;
        public Button btnMusterVor;

        public Button btnMusterAuslisten;
        public Button btnMusterEinlisten;
        /// <summary>
        /// Shows MusterNummer plus one, so the first pattern in Musterliste is shown as 1.
        /// </summary>
        private Label lblMusterZahl;
        private Label lblErstellenSchwierigkeitGradName;
        #endregion //Designercode

        /// <summary>
        /// Becomes part of the registry key path, the window title, the help file name and the
        /// print document name.
        /// </summary>
        private const string strProgrammName = "FENDAZO";
        /// <summary>
        /// Copied from strProgrammName in the constructor before anything that builds the registry
        /// path or the title reads it.
        /// </summary>
        protected string strProgName;

        // Registry Strings
        private string strRegKey = @"Software\Jonas_Feldmark\";
        /// <summary>
        /// Value names under the per-user registry subkey; SaveRegistryInfo writes every one of
        /// these, while LoadRegistryInfo reads all of them except the window state.
        /// </summary>
        private const string strWinState = "WindowState";
        private const string strLocationX = "LocationX";
        private const string strLocationY = "LocationY";
        private const string strFensterHoehe = "FensterHoehe";
        private const string strFensterBreite = "FensterBreite";
        private const string strDateiName = "Dateiname";
        private const string strDateiPfad = "Dateipfad";
        /// <summary>
        /// The version stored under this name is compared with strVersionsNr on load, and a
        /// mismatch resets the licence and About flags.
        /// </summary>
        private const string strVersion = "Version";
        private const string strAbout = "About";
        private const string strLizenzOK = "LizenzOK";
        private const string strToolTip = "ToolTip";
        /// <summary>
        /// Appended to the window title, to the About dialog and, through strHauptFormText, to the
        /// first line of every printed page.
        /// </summary>
        private const string strCopyright = "Copyright © 2011 by Jonas Feldmark";

        /// <summary>
        /// Holds the last desktop bounds seen while the window was in Normal state, so a maximised
        /// or minimised window still saves its normal placement.
        /// </summary>
        private Rectangle rectMForm;
        /// <summary>
        /// Shown in the title and the About dialog and written to the registry, where a differing
        /// stored value forces the licence to be accepted again.
        /// </summary>
        public const string strVersionsNr = "4.10";

        // Wagenrücklaufabhängige Textausgabe verbessern
        public const string nZ = "\r\n";

        // Randbreite des Sudokufeldes
        private const int ZFD = 10;

        /// <summary>
        /// Captured once in OnLoad and used only to build the six-character date stamp of the
        /// default save name.
        /// </summary>
        private DateTime Startzeit;

        //***************************** 2  public und private Variablen

        // Sonstige Variable

        public bool bAboutUnterdruecken;
        /// <summary>
        /// Saved to the registry and forced to false by a version change; if it is false after the
        /// About dialog closes, the program writes false flags and exits.
        /// </summary>
        public bool bLizenzOK;
        /// <summary>
        /// One-shot flag, so the About dialog can only be shown from the first Paint event.
        /// </summary>
        private bool bProgrammStart = true;
        /// <summary>
        /// Kept across runs by reading and writing it under strToolTip in the registry.
        /// </summary>
        private bool bToolTip = true;
        private Point m_ptPrevMousePos = new Point(0, 0);

        //***************************** 3  MainForm Speicherverwaltung

        #region Erstelldatum

        // Festlegung des Verzeichnissnamens für Dateien
        string UPSUPfad = Application.StartupPath;

        // Datei Dialog

        int nUPSUDateiNr;
        /// <summary>
        /// Holds a DateTime tick count, set at startup after the first puzzle is generated or read
        /// from a file's Nummer section; the help menu turns it back into a creation date and time.
        /// </summary>
        long UPSUNummer;
        long UPSUNummerNotiz;
        /// <summary>
        /// Written to the file's Grad section; on loading, a grade outside the index range of
        /// UPSUGrad (0 to 3) makes the file count as invalid.
        /// </summary>
        int UPSUGradNr;
        string UPSUDateiname = "";
        string UPSUVollPfad = "";
        /// <summary>
        /// Default save name = prefix + date stamp + three-digit running number + extension, for
        /// example prefix, stamp, "001" and ".ups" for the first save of a session.
        /// </summary>
        string UPSUDateiPraefix = "FendaZo";
        string UPSUDateiDatum = "110602";
        string UPSUDateiNummer = "001";
        string UPSUDateiErw = ".ups";
        string UPSUDateiFilter = "FENDAZO (*.ups)| *.ups";
        /// <summary>
        /// Only its Length is used in this code, as the upper bound when the grade read from a file
        /// is checked.
        /// </summary>
        string[] UPSUGrad = new string[] { "kein", "leicht", "mittel", "schwer" };
        #endregion //Erstelldatum

        // Zufallsgenerator initialisieren
        Random Zufall;

        //***************************** 4  Hilfedatei

        #region HilfeText

        private string strHilfeDateiPfad = Application.StartupPath;
        /// <summary>
        /// Replaced in the constructor by the program name plus ".chm"; the help menu looks for
        /// this name in the start-up folder.
        /// </summary>
        private string strHilfeDateiName = "FENDAZO.chm";
        /// <summary>
        /// Entry 0 is the prefix of every section header, and entries 1 to 7 are section names, so
        /// a header line reads prefix + name + "]". DateiSchreiben and DateiLesen both rely on this
        /// order, and DateiLesen fills layer k of its buffer from section k + 1.
        /// </summary>
        string[] Kapitel = new string[] { "[/", "SUDOKU", "Result", "Muster", "Musterliste", "Nummer", "Grad", "Verlauf" };
        /// <summary>
        /// The constructor sets a long form and OnLoad replaces it with the shorter HauptFormText
        /// form; it is also drawn at the top of every printed page.
        /// </summary>
        private string strHauptFormText = "";

        #endregion //HilfeText

        //***************************** 5  Variable


        //  Verlauf ***************************************

        #region Verlauf

        bool okRekursionenVerlauf = false;
        bool okLoesungsVerlauf = false;
        public bool okVerlaufZeigen = false;

        #endregion // Verlauf

        //  Muster************************************

        #region Muster

        // Anzahl der Muster in der Musterliste
        int MusterNummer = 0;

        #endregion //Muster

        // Anzeigemodus

        // Gesamtzahl der in den Optionsfeldern angezeigten Ziffern
        int Optionsziffern = 0;

        // Anzahl der Ziffern in jedem einzelnen Optionsfeld
        int OptionsziffernZahl = 0;

        //  Programmablaufsteuerung***********************

        #region Programmablaufsteuerung

        // Schwierigkeitsgrad für Anzeige
        int Anzeigegrad = 0;

        //  Eingabe des Sudokus***************************

        // Bildschirmplatz, auf dem die Eingabe gesetzt wird.
        int Eingabeplatz = 0;		// 0 bis 80

        #endregion  //Programmablaufsteuerung

        //  LoesungsVerlauf***************************

        #region LoesungsVerlauf

        bool okInterrupt = true;

        #endregion //LoesungsVerlauf

        #region Ziffern
        //  Ziffern***************************************

        // Ziffernfeld zur Speicherung der Ziffern
        public int[,,] Ziffernfeld = new int[9, 9, 10];

        // [i,j,0]:		leer (=0)   voll (=1)

        // [i,j,k]		Im Platz [i,j] stehende Ziffer k

        // [i,j].		Die Ziffern im Platz [i,j] (die Ziffern untereinander).

        // [.,.,k]		Die Ziffernteile in allen Plätzen (Ziffern waagerecht).

        // Ziffernfeld zur Gesamtanzeige der Notiziffern
        public int[,,] Notizfeld = new int[9, 9, 10];

        // [ i,  j,  0]		0: leer 1:notiert
        // [ i,  j,  k]		Notiz k im Platz (i,  j)

        // Ziffernfeld zur Positionierung der Ziffern bei Auflösung von Ratern
        public int[,,] MinRatefeld = new int[9, 9, 10];

        // Ziffernzahl im Bildschirmplatz (i, j)
        int[,] Ziffernzahl = new int[9, 9];

        // Ziffernliste für Speicherung der Ziffern im [i,j]-Platz
        List<int>[,] Ziffernliste = new List<int>[9, 9];

        // Alternative Minziffernliste (die kleinstmöglichen Ziffern im Bildschirmplatz [i,j])
        List<int[]> MinZiffernliste = new List<int[]>();

        #endregion //Ziffern

        #region Optionslisten

        List<List<int>> ListenListeMinZiffern = new List<List<int>>();

        // Rekursionsliste zur Speicherung der Rekursionsschritte
        List<int[]> RekursionsListe = new List<int[]>();

        // LoesungsListe zur Speicherung der Lösungsschritte mit Optionen
        List<int[]> LoesungsListe = new List<int[]>();

        // Verlauf zur Speicherung der Lösungs-/Raterschritte ohne Optionen
        public List<int[]> VerlaufsListe = new List<int[]>();
        List<int[]> VerlaufsListeMinimal = new List<int[]>();

        // Strangliste zur Speicherung der Optionsschritte beim Raten
        public List<int[]> Strangliste = new List<int[]>();

        #endregion Optionslisten
        #region Muster

        // Musterliste mit numerischer Bestimmung des Aussehens der Musterfelder

        // Die Musterliste wird durch Einlisten eines Musters in die MusterDatei
        // erstellt.
        // Die Musterdatei kann auch als Muster oder als Musterliste geladen werden.

        // Musterliste[.]: Ein char in dieser Liste kann ein-, aus- oder unwichtig sein
        // für das aktuelle Muster.

        public List<string> Musterliste = new List<string>();

        // Standard Fragezeichen-Muster
        private const string MusterFragezeichen =
            "000000000" +
            "000111000" +
            "001000100" +
            "000000100" +
            "000001000" +
            "000010000" +
            "000100000" +
            "000100000" +
            "000000000";


        #endregion //Muster

        #region OptionenListe

        // Die Optionenziffern in den Einzelfeldern
        // dieser Liste.
        public List<int[]> OptionsZiffernListe = new List<int[]>();

        // Zeitmessung

        Stopwatch StoppUhr = new Stopwatch();

        // Sonstiges

        int[] PlatzStatistik = new int[10];
        /// <summary>
        /// Print mode: 1 puzzle, 2 solution, 3 both, 4 step history, 5 everything on two pages
        /// (page 1 both grids, page 2 history).
        /// </summary>
        int DruckModus = 3;
        #endregion // OptionenListe

        #region Raten
        // Rater

        int[] RekZeiger = new int[6];

        // Hilfsarray zum Laden des Sudokus aus eine Datei

        int[] EingabeErsatzWerte = new int[] { 331, 242, 253, 264, 375, 476, 567, 658, 749, 841 };
        #endregion //Raten

        #region Loesungen
        // Lösungen

        int[] LoesungsKlicks = new int[4];
        #endregion //Loesungen

        #region Erstellung
        // Sudoku-Erstellung

        int[] Rateplaetze = new int[4];
        /// <summary>
        /// While false, MainForm_KeyDown ignores all keys and leaves them unhandled.
        /// </summary>
        private bool okEingabeAnwender = false;
        private bool okLoesenStartAnwender = false;
        private bool okLoesenStart = false;
        private bool okLoesenPause = false;
        private bool okOptionenZeigenAlt = false;
        #endregion //Erstellung
        //  Zeichnen der Ziffern

        #region Zeichnen
        int[] SdkFeld = new int[10];
        /// <summary>
        /// Brushes, pens and fonts are created once per form and shared by screen drawing and
        /// printing; Font12 and SBrSchwarz print the header and the history numbers.
        /// </summary>
        SolidBrush SBrWeiss = new SolidBrush(Color.White);
        SolidBrush SBrSchwarz = new SolidBrush(Color.Black);
        SolidBrush SBrGruen = new SolidBrush(Color.LightGreen);
        SolidBrush SBrRot = new SolidBrush(Color.Red);
        SolidBrush SBrBlau = new SolidBrush(Color.Blue);
        Pen PenGrau4 = new Pen(Color.FromArgb(0xcc, 0xcc, 0xcc), 4);
        Pen PenSchwarz1 = new Pen(Color.Black, 1);
        Font Font06 = new Font("Arial", 6);
        Font Font12 = new Font("Arial", 12);
        Font Font18 = new Font("Arial", 18);
        Font Font24 = new Font("Arial", 24);

        #endregion //Zeichnen

        //***************************** 6  MediaPath

        #region MediaPath

        string MediaVerzeichnis = System.Environment.SystemDirectory;
        /// <summary>
        /// Created in OnLoad only when a media folder could be derived; otherwise it stays null.
        /// </summary>
        SoundPlayer SPTada;

        #endregion //MediaPath

        //***************************** 7  Statistikdialog

        StatistikDialog StatistikDlg;


        //************************************* 8 Druckseiten

        int Druckseite;
        /// <summary>
        /// Page count of the current print job: 2 for mode 5 and 1 for every other mode, so
        /// PrintPage knows when to stop.
        /// </summary>
        int Druckseiten;



        //***************************** 9 MainForm Konstruktor

        #region Konstruktor

        // Klassenkonstruktor zur Initialisierung

        public MainForm(out bool okStart)
        {
            // in jedem Fall benötigt
            okStart = true;

            // Erforderliche Designerunterstützung
            InitializeComponent();
            // Must be set before the next line, because the registry path is built from it.
            strProgName = strProgrammName;
            // The key becomes the base path plus the program name and a trailing backslash;
            // OnLoad, OnClosed and AboutZeigen all open this one key.
            strRegKey = strRegKey + strProgName + @"\";

            // Hauptformtext
            strHauptFormText = strProgName + "         Version " + strVersionsNr + "   " + strCopyright;
            // Temporary title; OnLoad replaces it through HauptFormText.
            this.Text = strHauptFormText;

            // Hilfedatei Namensgebung
            strHilfeDateiName = strProgName + ".chm";
        }
        #endregion //Konstruktor

        //***************************** 10  Programmstart/Programmabbruch

        #region Programmstart/-abbruch
        // About einblenden

        private void MainForm_Paint(object sender, PaintEventArgs e)
        {
            // Paint runs often, so the flag limits the About dialog to the first paint after
            // start.
            if (bProgrammStart)
            {
                // Cleared before the dialog opens, because the modal dialog keeps processing
                // messages and a repaint while it is open would otherwise show it a second time.
                bProgrammStart = false;
                if (bAboutUnterdruecken == false)
                {
                    // Skipped when the user chose in an earlier session to suppress the dialog at
                    // start, unless a version change reset that choice.
                    AboutZeigen();
                }
            }
        }

        // Registryanmeldung bei Laden
        protected override void OnLoad(EventArgs ea)
        {
            // Without a stored key this value stays the value-name constant itself;
            // LoadRegistryInfo overwrites it when the key exists.
            UPSUDateiname = strDateiName;
            // Opened read-only; on a first run the key is missing, OpenSubKey returns null and the
            // field defaults stay in force.
            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(strRegKey);
            if (rkey != null)
            {
                LoadRegistryInfo(rkey);
                rkey.Close();
            }

            // Replaces the constructor's longer title with the short form.
            HauptFormText();

            // Zufall is null until this line, so nothing that uses it may run earlier in OnLoad.
            Zufall = new Random();

            // Maße des Sudokufeldes (Zeichnen und Maus)
            SdkFeld[0] = picBSudoku.Width;
            // SdkFeld layout: [0] picture width, [1] outer margin, [2] gap between 3×3 blocks, [3]
            // cell size, [4]/[6]/[8] start of each block band and [5]/[7]/[9] end of each band.
            SdkFeld[1] = ZFD;
            SdkFeld[2] = 5;
            // Cell size uses integer division. For a width of 451: (451 − 1 − 2·(10 + 5)) / 9 =
            // 420 / 9 = 46, which gives bands 11–149, 154–292 and 297–435.
            SdkFeld[3] = (SdkFeld[0] - 1 - 2 * (SdkFeld[1] + SdkFeld[2])) / 9;
            SdkFeld[4] = SdkFeld[1] + 1;
            SdkFeld[5] = SdkFeld[4] + 3 * SdkFeld[3];
            SdkFeld[6] = SdkFeld[5] + SdkFeld[2];
            SdkFeld[7] = SdkFeld[6] + 3 * SdkFeld[3];
            SdkFeld[8] = SdkFeld[7] + SdkFeld[2];
            SdkFeld[9] = SdkFeld[8] + 3 * SdkFeld[3];

            // Read only once, so every save in the session gets the same date stamp.
            Startzeit = System.DateTime.Now;

            // Last two digits of the year followed by the zero-padded month and day, always six
            // characters.
            UPSUDateiDatum =
                Startzeit.Year.ToString().Substring(2, 2) +
                Startzeit.Month.ToString().PadLeft(2, '0') +
                Startzeit.Day.ToString().PadLeft(2, '0');

            // The start-up order is kept as written: display grade 1 is set both before and after
            // the first puzzle is generated, and layer 1 is copied to layer 5 at the end.
            AnzeigegradEinstellen(1);
            ErstellenAutoNeu();
            // Takes the tick count only after generation, so the help menu's date and time reflect
            // when the puzzle was finished.
            UPSUNummer = System.DateTime.Now.Ticks;
            AnzeigegradEinstellen(1);
            KopiereZiffernfeld(1, 5);

            // Fragezeichen-Muster in die Musterliste einlisten
            Musterliste.Add(MusterFragezeichen);
            // Points at the pattern just appended; the label shows this index one-based.
            MusterNummer = Musterliste.Count - 1;
            lblMusterZahl.Text = (MusterNummer + 1).ToString();
            MusterAusListeUebernehmen(MusterNummer);

            //Fragezeichen-Muster als aktiv kennzeichnen
            chkBMusterZeigen.Checked = true;

            // Medienverzeichnis
            MediaVerzeichnis = System.Environment.SystemDirectory.ToUpper();
            // The system folder is cut at its first "SYSTEM" and "MEDIA\" is appended, e.g.
            // "C:\WINDOWS\SYSTEM32" becomes "C:\WINDOWS\MEDIA\". If "SYSTEM" is missing or sits at
            // index 0, the folder is set empty.
            int n = MediaVerzeichnis.IndexOf("SYSTEM");
            if (n > 0)
            {
                MediaVerzeichnis = MediaVerzeichnis.Substring(0, n) + "MEDIA\\";
            }
            else
            {
                MediaVerzeichnis = "";
            }

            // No sound player is created when no media folder was found, so SPTada stays null.
            if (MediaVerzeichnis != "")
            {
                SPTada = new SoundPlayer(MediaVerzeichnis + "TADA.WAV");
            }

            // Gesamtstatistik einrichten
            StatistikDlg = new StatistikDialog(this);   // 'Dies' auf Hauptformular setzen
            // Places the statistics window against the right edge of the main window, with the
            // same top and height and a width of 300.
            StatistikDlg.Location =
              new Point(Location.X + this.Width, Location.Y);
            StatistikDlg.Size = new Size(300, this.Height);

            // Called last, so Load event handlers run only after all the set-up above.
            base.OnLoad(ea);
        }

        // Registryanmeldung bei Beenden
        protected override void OnClosed(EventArgs ea)
        {
            // The base call runs first; the registry is written afterwards.
            base.OnClosed(ea);

            // Write the size of window to the registry
            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(strRegKey, true);
            // Creates the key on the first run, when OpenSubKey returns null.
            if (rkey == null)
            {
                rkey = Registry.CurrentUser.CreateSubKey(strRegKey);
            }
            SaveRegistryInfo(rkey);
            rkey.Close();
        }

        // Statistikfenster bei Verschieben des Hauptfensters
        // mitverschieben
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            // The null check is needed because LoadRegistryInfo sets Left and Top during OnLoad,
            // which raises this event before StatistikDlg exists.
            if (StatistikDlg != null)
            {
                StatistikDlg.Location =
                    new Point(Location.X + this.Width, Location.Y);
            }
        }

        //// Sichern der Hauptfensterlage beim Verschieben bzw. Ändern der Fenstergröße
        protected override void OnMove(EventArgs ea)
        {
            base.OnMove(ea);
            // Only normal-state bounds are kept, so maximised or minimised geometry never reaches
            // the registry.
            if (WindowState == FormWindowState.Normal)
            {
                rectMForm = DesktopBounds;
            }
        }

        protected override void OnResize(EventArgs ea)
        {
            base.OnResize(ea);
            if (WindowState == FormWindowState.Normal)
            {
                rectMForm = DesktopBounds;
            }
        }

        // The functions that follow save and restore the main window size and
        // location in the Windows registry.

        protected virtual void SaveRegistryInfo(RegistryKey regkey)
        {
            // Stored as an integer, but LoadRegistryInfo does not read it back.
            regkey.SetValue(strWinState, (int)WindowState);
            regkey.SetValue(strLocationX, rectMForm.Left);
            regkey.SetValue(strLocationY, rectMForm.Top);
            regkey.SetValue(strFensterHoehe, rectMForm.Height);
            regkey.SetValue(strFensterBreite, rectMForm.Width);
            regkey.SetValue(strDateiPfad, UPSUPfad);
            regkey.SetValue(strDateiName, UPSUDateiname);
            regkey.SetValue(strVersion, strVersionsNr);
            // The bool values are written as text and turned back into bools with
            // Convert.ToBoolean on load.
            regkey.SetValue(strAbout, bAboutUnterdruecken);
            regkey.SetValue(strLizenzOK, bLizenzOK);
            regkey.SetValue(strToolTip, bToolTip);
            regkey.Close();
        }

        protected virtual void LoadRegistryInfo(RegistryKey regkey)
        {
            // The casts expect integer (DWORD) values; the defaults apply when a value is missing.
            this.Left = (int)regkey.GetValue(strLocationX, 0);	// Default x = 0
            this.Top = (int)regkey.GetValue(strLocationY, 0);	// Default y = 0
            this.Height = (int)regkey.GetValue(strFensterHoehe, 550);	// Default Fensterhöhe = 550
            this.Width = (int)regkey.GetValue(strFensterBreite, 590);	// Default Fensterbreite = 590
            // When a value is missing, Convert.ToString turns the null into an empty string.
            UPSUPfad = Convert.ToString(regkey.GetValue(strDateiPfad));
            UPSUDateiname = Convert.ToString(regkey.GetValue(strDateiName));
            // A missing value gives null, which Convert.ToBoolean turns into false, so both flags
            // start cleared.
            bAboutUnterdruecken = Convert.ToBoolean(regkey.GetValue(strAbout));
            bLizenzOK = Convert.ToBoolean(regkey.GetValue(strLizenzOK));
            // A stored version other than the current one clears the licence and About flags, so
            // the dialog appears and must be confirmed again.
            if (strVersionsNr != Convert.ToString(regkey.GetValue(strVersion)))
            {
                bLizenzOK = false;
                bAboutUnterdruecken = false;
            }
            bToolTip = Convert.ToBoolean(regkey.GetValue(strToolTip));
            // Joins the restored folder and file name, e.g. folder "D:\Rätsel" and name "a.ups"
            // give "D:\Rätsel\a.ups".
            UPSUVollPfad = UPSUPfad + "\\" + UPSUDateiname;
        }

        #endregion //Programmstart/-abbruch

        //***************************** 11  HauptFormText

        private void HauptFormText()
        {
            // Shorter title format, also used as the header line of printed pages.
            strHauptFormText = strProgName + "  V " + strVersionsNr + "  " + strCopyright;
            this.Text = strHauptFormText;
        }

        //***************************** 12  Tastaturbehandlung

        #region Tastatur
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // −1 means no digit key; navigation keys leave n at −1 and only move Eingabeplatz.
            int n = -1;

            // Keys are handled only in input mode; otherwise the event is left unhandled for the
            // rest of the form.
            if (okEingabeAnwender)
            {
                // Tasten 0 bis 9 belegt
                switch (e.KeyCode)
                {
                    // Only the top-row digit keys are mapped (Space also counts as 0); number-pad
                    // keys move nothing and enter nothing.
                    case Keys.D0: n = 0; break;
                    case Keys.D1: n = 1; break;
                    case Keys.D2: n = 2; break;
                    case Keys.D3: n = 3; break;
                    case Keys.D4: n = 4; break;
                    case Keys.D5: n = 5; break;
                    case Keys.D6: n = 6; break;
                    case Keys.D7: n = 7; break;
                    case Keys.D8: n = 8; break;
                    case Keys.D9: n = 9; break;

                    // Keys.Space = 0
                    case Keys.Space: n = 0; break;

                    // Platzwahltasten
                    case Keys.Left: Eingabeplatz--; break;
                    // Right and Down may step past 80 and Left and Up below 0; the wrap-around
                    // after the switch brings the value back into 0–80.
                    case Keys.Right: Eingabeplatz++; break;
                    case Keys.Up: Eingabeplatz = Eingabeplatz - 9; break;
                    case Keys.Down: Eingabeplatz = Eingabeplatz + 9; break;
                    // First press goes to the start of the row, a second press to cell 0: 40 → 36,
                    // then 36 → 0.
                    case Keys.Home:
                        if (Eingabeplatz % 9 == 0)
                        {
                            Eingabeplatz = 0;
                        }
                        else
                        {
                            Eingabeplatz = Eingabeplatz / 9 * 9;
                        }
                        break;
                    // First press goes to the end of the row, a second press to cell 80: 40 → 44,
                    // then 44 → 80.
                    case Keys.End:
                        if (Eingabeplatz % 9 == 8)
                        {
                            Eingabeplatz = 80;
                        }
                        else
                        {
                            Eingabeplatz = Eingabeplatz / 9 * 9 + 8;
                        }
                        break;
                    // Jumps to the start of the row above and wraps from the top row to the last
                    // row: 5 → 0 − 9 = −9 → 72.
                    case Keys.PageUp:
                        Eingabeplatz = Eingabeplatz / 9 * 9 - 9;
                        if (Eingabeplatz < 0)
                        {
                            Eingabeplatz = 72;
                        }
                        break;
                    // Jumps to the start of the row below and wraps from the last row to the
                    // first: 76 → 72 + 9 = 81 → 0.
                    case Keys.PageDown:
                        Eingabeplatz = Eingabeplatz / 9 * 9 + 9;
                        if (Eingabeplatz > 80)
                        {
                            Eingabeplatz = 0;
                        }
                        break;
                }

                // Taste wurde gedrückt
                if (n >= 0)
                {
                    // Tastatureingabe gets values 0–9; both 0 and Space pass 0.
                    Tastatureingabe(n);
                }

                // Platz anpassen
                if (Eingabeplatz < 0)
                {
                    // Wraps around by 81, so Left from 0 gives 80, Up from 3 gives 75 and Right
                    // from 80 gives 0.
                    Eingabeplatz += 81;
                }
                if (Eingabeplatz > 80)
                {
                    Eingabeplatz -= 81;
                }

                // Anzeigebildschirm neu zeichnen
                picBSudoku.Invalidate();
                // Marks the key as handled so the form does not process it further.
                e.Handled = true;
            }
        }

        #endregion //Tastatur

        //***************************** 13  Dateimenü

        #region Dateimenü

        #region Dateimenü HMenuDatei....
        private void HMenuDateiLaden_Click(object sender, EventArgs e)
        {
            // Paired with the AktiviereALZ(true) that DateiLaden calls after its dialog closes.
            AktiviereALZ(false);

            //     Normale Sudoku-Datei laden
            if (DateiLaden(0))
            {
                // Wenn Muster vorhanden, muss er auch gezeigt werden
                if (MusterVorhanden())
                {
                    // Only after a successful load, and only when MusterVorhanden reports a
                    // pattern, is the pattern display switched on.
                    chkBMusterZeigen.Checked = true;
                }
            }
        }

        private void HMenuDateiMusterLaden_Click(object sender, EventArgs e)
        {
            AktiviereALZ(false);

            // Muster laden
            if (DateiLaden(1))
            {
                // Wenn Muster vorhanden, muss er auch gezeigt werden
                if (MusterVorhanden())
                {
                    chkBMusterZeigen.Checked = true;
                }
            }
        }

        private void HMenuMusterlisteLaden_Click(object sender, EventArgs e)
        {
            AktiviereALZ(false);

            //Musterliste laden
            DateiLaden(2);
        }

        private void HMenuDateiSpeichern_Click(object sender, EventArgs e)
        {
            AktiviereALZ(false);

            //Sudoku speichern
            DateiSpeichern();
        }

        private void HMenuDruckenSudoku_Click(object sender, EventArgs e)
        {
            // Modes 1 to 5 match DruckModus: puzzle, solution, both, history, everything.
            Drucken(1);
        }

        private void HMenuDruckenLoesung_Click(object sender, EventArgs e)
        {
            Drucken(2);
        }

        private void HMenuDruckenBeides_Click(object sender, EventArgs e)
        {
            Drucken(3);
        }

        private void HMenuDruckenVerlauf_Click(object sender, EventArgs e)
        {
            Drucken(4);
        }

        private void HMenuDruckenAlles_Click(object sender, EventArgs e)
        {
            Drucken(5);
        }

        private void Drucken(int Modus)
        {
            // The mode and page counter are stored in fields because PrintPage is called once per
            // page, after Print has started.
            DruckModus = Modus;
            Druckseite = 1;
            // Only mode 5 prints two pages.
            Druckseiten = (Modus < 5) ? 1 : 2;
            printFENDAZO.DocumentName = strProgrammName;
            printFENDAZO.Print();
        }

        private void printFENDAZO_PrintPage(object sender, PrintPageEventArgs e)
        {
            // die Seite wird als Bild gezeichnet und dann gedruckt
            Bitmap Bild = new Bitmap(e.MarginBounds.Width, e.MarginBounds.Height);
            // The page is drawn onto a margin-sized bitmap, which is then scaled into the margin
            // bounds of the printer page.
            Graphics gr = Graphics.FromImage(Bild);
            gr.Clear(Color.White);
            // Alles: Seite 1 beides, Seite 2 Verlauf
            int Modus = (DruckModus < 5) ? DruckModus : 2 + Druckseite;
            // Header at the top-left; the 30-pixel shift below keeps the grids from overlapping
            // it.
            gr.DrawString(strHauptFormText, Font12, SBrSchwarz, 0, 0);
            gr.TranslateTransform(0, 30);
            if (Modus == 1 || Modus == 3)
            {
                SudokuZeichnen(gr, 1);
                // Moves down by the grid width plus 20; the grid is square, so this clears the
                // first grid before the second is drawn.
                gr.TranslateTransform(0, SdkFeld[0] + 20);
            }
            if (Modus == 2 || Modus == 3)
            {
                SudokuZeichnen(gr, 3);
            }
            // In mode 5, page 1 gives Modus 2 + 1 = 3 (both grids) and page 2 gives 4 (history).
            if (Modus == 4)
            {
                // je Schritt: Zeile, Spalte, Ziffer
                for (int i = 0; i < VerlaufsListe.Count; i++)
                {
                    // Each step is shown as row, column and digit in one number: cell 40 with
                    // digit 7 gives (4+1)·100 + (4+1)·10 + 7 = 557. Ten numbers fit per line, 60
                    // pixels apart, and lines are 20 pixels apart.
                    int Zahl = (VerlaufsListe[i][0] / 9 + 1) * 100 + (VerlaufsListe[i][0] % 9 + 1) * 10 + VerlaufsListe[i][1];
                    gr.DrawString(Zahl.ToString(), Font12, SBrSchwarz, i % 10 * 60, i / 10 * 20);
                }
            }
            gr.Dispose();
            e.Graphics.DrawImage(Bild, e.MarginBounds);
            Bild.Dispose();
            // Asks for another page while the counter is below the page total, then advances the
            // counter for the next call.
            e.HasMorePages = Druckseite < Druckseiten;
            Druckseite++;
        }

        private void HMenuDateiBeenden_Click(object sender, EventArgs e)
        {
            //Programm beenden
            FENDAZOBeenden();
        }
        #endregion // Dateimenü HMenuDatei....

        // FendaZo beenden
        public void FENDAZOBeenden()
        {
            // Closing the form runs OnClosed, which writes the settings to the registry.
            Close();
        }

        // Sudoku als .ups-Datei speichern
        private void DateiSpeichern()
        {
            SaveFileDialog Dialog = new SaveFileDialog();
            Dialog.InitialDirectory = UPSUPfad;
            Dialog.Filter = UPSUDateiFilter;
            // The suggested name is built from the current prefix, date stamp and running number.
            Dialog.FileName = UPSUDateiPraefix + UPSUDateiDatum + UPSUDateiNummer + UPSUDateiErw;
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                DateiSchreiben(Dialog.FileName);
                // The running number advances only after a confirmed save: the counter goes from 0
                // to 1 and the next suggested number is "002".
                nUPSUDateiNr++;
                UPSUDateiNummer = (nUPSUDateiNr + 1).ToString().PadLeft(3, '0');
            }
            // Runs whether or not the dialog was confirmed, matching the AktiviereALZ(false) in
            // the menu handler.
            AktiviereALZ(true);
        }

        private void DateiSchreiben(string Pfad)
        {
            // Writes the sections in Kapitel order, each starting with a "[/Name]" line: three
            // layers of nine lines with nine digits each (layers 1, 3 and 7), then the pattern
            // strings one per line, the number and the grade.
            File.WriteAllText(Pfad, Kapitel[0] + Kapitel[1] + "]" + nZ + EbeneAlsText(1) +
                Kapitel[0] + Kapitel[2] + "]" + nZ + EbeneAlsText(3) +
                Kapitel[0] + Kapitel[3] + "]" + nZ + EbeneAlsText(7) +
                Kapitel[0] + Kapitel[4] + "]" + nZ + string.Join(nZ, Musterliste) + nZ +
                Kapitel[0] + Kapitel[5] + "]" + nZ + UPSUNummer + nZ +
                Kapitel[0] + Kapitel[6] + "]" + nZ + UPSUGradNr + nZ);
            // After a save, the folder and name become the defaults for the next file dialog and
            // for the registry.
            DateinameMerken(Pfad);
        }

        // Modus 0: Sudoku, 1: nur Muster, 2: nur Musterliste
        private bool DateiLaden(int Modus)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            Dialog.InitialDirectory = UPSUPfad;
            Dialog.Filter = UPSUDateiFilter;
            // The && means DateiLesen runs only after OK; a cancelled dialog returns false.
            bool okGeladen = Dialog.ShowDialog() == DialogResult.OK && DateiLesen(Dialog.FileName, Modus);
            // Runs on every path, including cancel, so the controls disabled by the caller are
            // enabled again.
            AktiviereALZ(true);
            return okGeladen;
        }

        private bool DateiLesen(string Pfad, int Modus)
        {
            // Buffer with three layers for the SUDOKU, Result and Muster sections; Ziffernfeld is
            // not touched until the whole file has parsed.
            int[,,] Feld = new int[9, 9, 3];
            long Nummer;
            int Grad;
            List<string> Liste;
            try
            {
                // Kapitel "[/Name]" mit ihren Zeilen
                Dictionary<string, List<string>> Inhalt = new Dictionary<string, List<string>>();
                List<string> Zeilen = new List<string>();
                // Lines before the first header go into a list that is thrown away, empty lines
                // are skipped, and a repeated header replaces the earlier section of that name.
                foreach (string Zeile in File.ReadAllLines(Pfad))
                {
                    if (Zeile.StartsWith(Kapitel[0]))
                    {
                        Zeilen = new List<string>();
                        // The section name is taken after the "[/" prefix with any trailing ']'
                        // removed, e.g. "[/Muster]" gives "Muster".
                        Inhalt[Zeile.Substring(Kapitel[0].Length).TrimEnd(']')] = Zeilen;
                    }
                    else if (Zeile != "")
                    {
                        Zeilen.Add(Zeile);
                    }
                }
                // Reads one character per cell, with line j as the row and character i as the
                // column. A missing section, a short line or a non-digit throws, and the catch
                // below reports the file as invalid.
                for (int k = 0; k < 3; k++)
                    for (int j = 0; j < 9; j++)
                        for (int i = 0; i < 9; i++)
                            Feld[i, j, k] = int.Parse(Inhalt[Kapitel[k + 1]][j][i].ToString());
                // The Musterliste section is kept as read, without checking its line lengths.
                Liste = Inhalt[Kapitel[4]];
                Nummer = long.Parse(Inhalt[Kapitel[5]][0]);
                Grad = int.Parse(Inhalt[Kapitel[6]][0]);
                // A grade outside 0–3 is treated like any other format error.
                if (Grad < 0 || Grad >= UPSUGrad.Length) throw new FormatException();
            }
            catch (Exception)
            {
                // Every parse error ends here, and Ziffernfeld and the lists stay unchanged.
                MessageBox.Show("Keine FENDAZO-Datei:" + nZ + Pfad, "FENDAZO - Datei laden");
                return false;
            }

            // Mode 0 loads everything: the history is cleared, the puzzle goes to layer 5,
            // Neustart(2) runs, and only then are the solution (layer 3) and pattern (layer 7)
            // copied in, followed by the number, grade and display grade 4.
            switch (Modus)
            {
                case 0:
                    LoesungsListeLeeren();
                    FeldUebernehmen(Feld, 0, 5);
                    Neustart(2);
                    FeldUebernehmen(Feld, 1, 3);
                    FeldUebernehmen(Feld, 2, 7);
                    UPSUNummer = Nummer;
                    Schwierigkeitsgrad(Grad);
                    AnzeigegradEinstellen(4);
                    break;
                case 1:
                    // Mode 1 replaces only the pattern layer, so the puzzle and its solution are
                    // kept.
                    FeldUebernehmen(Feld, 2, 7);
                    break;
                case 2:
                    // Mode 2 replaces the whole pattern list with the file's list and shows its
                    // first entry.
                    Musterliste = Liste;
                    MusterNummer = 0;
                    MusterAusListeUebernehmen(MusterNummer);
                    lblMusterZahl.Text = (MusterNummer + 1).ToString();
                    break;
            }
            // In every mode the grid is redrawn and the file name is remembered for the next
            // dialog.
            picBSudoku.Invalidate();
            DateinameMerken(Pfad);
            return true;
        }

        private string EbeneAlsText(int Ebene)
        {
            // Row-major text: each line holds the values of row j for columns i = 0 to 8, the
            // order DateiLesen reads them back in.
            string Text = "";
            for (int j = 0; j < 9; j++)
            {
                for (int i = 0; i < 9; i++)
                    Text += Ziffernfeld[i, j, Ebene];
                Text += nZ;
            }
            return Text;
        }

        private void FeldUebernehmen(int[,,] Feld, int Von, int Ebene)
        {
            // Copies layer Von of the buffer into layer Ebene of Ziffernfeld, overwriting all 81
            // cells.
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 9; j++)
                    Ziffernfeld[i, j, Ebene] = Feld[i, j, Von];
        }

        private void DateinameMerken(string Pfad)
        {
            // Splits the path into folder and file name; the folder becomes the next
            // InitialDirectory and both are saved to the registry on close.
            UPSUVollPfad = Pfad;
            UPSUPfad = Path.GetDirectoryName(Pfad);
            UPSUDateiname = Path.GetFileName(Pfad);
            HMenuHinweis1.Text = UPSUDateiname;
        }

        #endregion //Dateimenü

        //***************************** 14  Ansichtmenü

        #region Ansichtmenü HMenuAnsicht...
        private void HMenuAnsichtFarbe_Click(object sender, EventArgs e)
        {
            // These menu items only flip the matching check box.
            chkBFarbmarkierung.Checked = !chkBFarbmarkierung.Checked;
        }

        private void HMenuAnsichtOptionen_Click(object sender, EventArgs e)
        {
            chkBOptionenZeigen.Checked = !chkBOptionenZeigen.Checked;
        }

        private void HMenuAnsichtOptionenzahl_Click(object sender, EventArgs e)
        {
            chkBLoesungsOptionenZahl.Checked = !chkBLoesungsOptionenZahl.Checked;
        }

        private void HMenuAnsichtMuster_Click(object sender, EventArgs e)
        {
            chkBMusterZeigen.Checked = !chkBMusterZeigen.Checked;
        }

        private void HMenuRekursionsListeZeigen_Click(object sender, EventArgs e)
        {
            // The two history views exclude each other: this one opens only while the other menu
            // item is unchecked.
            if (HMenuVerlaufsListeZeigenRaterloesung.Checked == false)
            {
                RekursionenZeigen();
            }
        }

        private void HMenuVerlaufsListeZeigenRaterloesung_Click(object sender, EventArgs e)
        {
            // Mirror of the check above: the guess-solution history opens only while the recursion
            // view is unchecked.
            if (HMenuVerlaufsListeZeigenRekursion.Checked == false)
            {
                RaterLoesungsVerlauf();
            }
        }

        #endregion // Ansichtmenü HMenuAnsicht...

        //***************************** 16  Hilfemenü

        #region Hilfemenü
        private void HMenuHilfeHilfe_Click(object sender, EventArgs e)
        {
            //Hilfefunktion mit HilfeDatei, welche im Anwendungsverzeichnis gesucht wird.
            string HilfeQuellePfad = strHilfeDateiPfad + "/" + strHilfeDateiName;
            // The help file is looked for only in the start-up folder; if it is missing, a message
            // names the file and where it belongs.
            if (File.Exists(HilfeQuellePfad))
            {
                Help.ShowHelp(this, HilfeQuellePfad);
            }
            else
            {
                MessageBox.Show(
                  "Hilfedatei nicht gefunden! " + nZ + nZ +
                  "Speichern Sie die Hilfedatei " + nZ + nZ + "     " +
                  strHilfeDateiName + nZ + nZ +
                  "im Verzeichnis von " + nZ +
                  "FENDAZO.EXE",
                  "FENDAZO - Hilfe");
            }
        }

        private void HMenuHilfeTips_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the tooltip component on or off to match the menu item's check state.
            AktiviereALZ(false);
            toolTipMainForm.Active = HMenuHilfeTips.Checked;
            AktiviereALZ(true);
        }

        private void HMenuHilfeUPSUNummer_Click(object sender, EventArgs e)
        {
            // Turns the tick count back into the local date and time it was taken from, e.g. the
            // moment the startup puzzle was generated.
            DateTime EDat = new DateTime(UPSUNummer);
            string strEDat = EDat.ToShortDateString();
            string strEZeit = EDat.ToLongTimeString();
            string strUPSUNummer = UPSUNummer.ToString();
            MessageBox.Show(
                "   Aktuelles Sudoku" + nZ + nZ +
                "     Erstelldatum:" + nZ +
                "     " + strEDat + nZ + nZ +
                "     Erstellzeit:" + nZ +
                "     " + strEZeit + " Uhr" + nZ + nZ +
                "      UPSU-Nummer:" + nZ +
                strUPSUNummer + nZ + nZ,
                "Sudoku-Nummer");
        }

        private void HMenuHilfeUeber_Click(object sender, EventArgs e)
        {
            AboutZeigen();
        }

        /// <summary>
        /// Fills the dialog from the current flags, centres it over the main window and reads the
        /// two check boxes back after it closes.
        /// </summary>
        private void AboutZeigen()
        {
            //Gültigkeit und Anzeige des DialogTextfeldes
            dlgBoxAbout Uebung = new dlgBoxAbout();
            Uebung.lblVersion.Text = "Version " + strVersionsNr;
            Uebung.lblCopyright.Text = strCopyright;
            Uebung.chkPrgStart.Checked = bAboutUnterdruecken;
            Uebung.rbtnEinverstanden.Checked = bLizenzOK;
            // check size
            int top = (this.Height - Uebung.Height) / 2;
            // When the dialog is larger than the main window, the offset is clamped to 0, so the
            // dialog lines up with the window's top or left edge.
            if (top < 0) { top = 0; }
            int left = (this.Width - Uebung.Width) / 2;
            if (left < 0) { left = 0; }
            Uebung.Top = this.Top + top;
            Uebung.Left = this.Left + left;
            Uebung.ShowDialog();
            // The dialog's choices replace the in-memory flags and are saved to the registry on
            // close.
            bAboutUnterdruecken = Uebung.chkPrgStart.Checked;
            bLizenzOK = Uebung.rbtnEinverstanden.Checked;
            // Declining the licence writes false for both flags at once and ends the application;
            // CreateSubKey opens the key or creates it if it is missing.
            if (bLizenzOK == false)
            {
                //Registry löschen und Programm beenden
                RegistryKey rkey = Registry.CurrentUser.CreateSubKey(strRegKey);
                rkey.SetValue(strLizenzOK, false);
                rkey.SetValue(strAbout, false);
                Application.Exit();
            }
        }

        #endregion //Hilfemenü
    }
}
