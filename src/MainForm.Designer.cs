using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Media;
using System.Windows.Forms;


namespace FENDAZO {
	public partial class MainForm : System.Windows.Forms.Form {

		#region Windows-Formular-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.picBSudoku = new System.Windows.Forms.PictureBox();
			this.lblMeldung1 = new System.Windows.Forms.Label();
			this.lblMeldung2 = new System.Windows.Forms.Label();
			this.grpBLoesen = new System.Windows.Forms.GroupBox();
			this.btnLoesungsVerlaufZeigen = new System.Windows.Forms.Button();
			this.btnLoesenNeu = new System.Windows.Forms.Button();
			this.btnLoesenStart = new System.Windows.Forms.Button();
			this.btnLoesenPause = new System.Windows.Forms.Button();
			this.lblLoesenZeit = new System.Windows.Forms.Label();
			this.grpBAnzeige = new System.Windows.Forms.GroupBox();
			this.rdBAnzeigeMuster = new System.Windows.Forms.RadioButton();
			this.rdBAnzeigeEingabe = new System.Windows.Forms.RadioButton();
			this.rdBAnzeigeLoesung = new System.Windows.Forms.RadioButton();
			this.rdBAnzeigeSchwer = new System.Windows.Forms.RadioButton();
			this.rdBAnzeigeMittel = new System.Windows.Forms.RadioButton();
			this.rdBAnzeigeEinfach = new System.Windows.Forms.RadioButton();
			this.grpBErstellen = new System.Windows.Forms.GroupBox();
			this.lblErstellenSchwierigkeitGradName = new System.Windows.Forms.Label();
			this.lblErstellenSchwierigkeitsgrad = new System.Windows.Forms.Label();
			this.lblErstellenRaterName = new System.Windows.Forms.Label();
			this.lblErstellenAutoName = new System.Windows.Forms.Label();
			this.btnErstellenAutoBild = new System.Windows.Forms.Button();
			this.btnErstellenMuster = new System.Windows.Forms.Button();
			this.btnErstellenLetzteEingabe = new System.Windows.Forms.Button();
			this.btnErstellenNotieren = new System.Windows.Forms.Button();
			this.btnErstellenRaterEntfernen = new System.Windows.Forms.Button();
			this.btnErstellenRaterStart = new System.Windows.Forms.Button();
			this.btnErstellenNotizLaden = new System.Windows.Forms.Button();
			this.btnErstellenAutoNeu = new System.Windows.Forms.Button();
			this.chkBOptionenZeigen = new System.Windows.Forms.CheckBox();
			this.toolTipMainForm = new System.Windows.Forms.ToolTip(this.components);
			this.chkBFarbmarkierung = new System.Windows.Forms.CheckBox();
			this.lblVersuche = new System.Windows.Forms.Label();
			this.grpBPlatzZiffern = new System.Windows.Forms.GroupBox();
			this.lblPlatzZiffern6Name = new System.Windows.Forms.Label();
			this.lblPlatzZiffern6 = new System.Windows.Forms.Label();
			this.lblPlatzZiffern5Name = new System.Windows.Forms.Label();
			this.lblPlatzZiffern5 = new System.Windows.Forms.Label();
			this.lblPlatzZiffern4Name = new System.Windows.Forms.Label();
			this.lblPlatzZiffern4 = new System.Windows.Forms.Label();
			this.lblPlatzZiffern3Name = new System.Windows.Forms.Label();
			this.lblPlatzZiffern3 = new System.Windows.Forms.Label();
			this.lblPlatzZiffern2Name = new System.Windows.Forms.Label();
			this.lblPlatzZiffern2 = new System.Windows.Forms.Label();
			this.lblPlatzZiffern1Name = new System.Windows.Forms.Label();
			this.lblPlatzZiffern1 = new System.Windows.Forms.Label();
			this.chkBLoesungsOptionenZahl = new System.Windows.Forms.CheckBox();
			this.chkBMusterZeigen = new System.Windows.Forms.CheckBox();
			this.btnRekursionsVerlaufZeigen = new System.Windows.Forms.Button();
			this.btnMusterZurueck = new System.Windows.Forms.Button();
			this.btnMusterVor = new System.Windows.Forms.Button();
			this.btnMusterAuslisten = new System.Windows.Forms.Button();
			this.btnMusterEinlisten = new System.Windows.Forms.Button();
			this.lblMusterZahl = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.HMenuDatei = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuDateiLaden = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuDateiSpeichern = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuDateiSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuDateiMusterLaden = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuDateiSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuMusterlisteLaden = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuDateiDrucken = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuDruckenSudoku = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuDruckenLoesung = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuDruckenBeides = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuDruckenVerlauf = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuDruckenAlles = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuDateiBeenden = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuAnsicht = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuAnsichtFarbe = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuAnsichtOptionen = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuAnsichtOptionenzahl = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuAnsichtMuster = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuVerlauf = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuVerlaufsListeZeigenRekursion = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuVerlaufsListeZeigenRaterloesung = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuHinweis1 = new System.Windows.Forms.ToolStripTextBox();
			this.HMenuHilfe = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuHilfeHilfe = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuHilfeSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuHilfeTips = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuHilfeTon = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuHilfeSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuHilfeUPSUNummer = new System.Windows.Forms.ToolStripMenuItem();
			this.HMenuHilfeSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.HMenuHilfeUeber = new System.Windows.Forms.ToolStripMenuItem();
			this.printFENDAZO = new System.Drawing.Printing.PrintDocument();
			((System.ComponentModel.ISupportInitialize)(this.picBSudoku)).BeginInit();
			this.grpBLoesen.SuspendLayout();
			this.grpBAnzeige.SuspendLayout();
			this.grpBErstellen.SuspendLayout();
			this.grpBPlatzZiffern.SuspendLayout();
			this.MainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBSudoku
			// 
			this.picBSudoku.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.picBSudoku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picBSudoku.Location = new System.Drawing.Point(7, 35);
			this.picBSudoku.MaximumSize = new System.Drawing.Size(409, 409);
			this.picBSudoku.MinimumSize = new System.Drawing.Size(409, 409);
			this.picBSudoku.Name = "picBSudoku";
			this.picBSudoku.Size = new System.Drawing.Size(409, 409);
			this.picBSudoku.TabIndex = 0;
			this.picBSudoku.TabStop = false;
			this.picBSudoku.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBSudoku_MouseMove);
			this.picBSudoku.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBSudoku_MouseDown);
			this.picBSudoku.Paint += new System.Windows.Forms.PaintEventHandler(this.picBSudoku_Paint);
			// 
			// lblMeldung1
			// 
			this.lblMeldung1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMeldung1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblMeldung1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMeldung1.Location = new System.Drawing.Point(7, 499);
			this.lblMeldung1.Name = "lblMeldung1";
			this.lblMeldung1.Size = new System.Drawing.Size(200, 23);
			this.lblMeldung1.TabIndex = 4;
			this.lblMeldung1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMeldung2
			// 
			this.lblMeldung2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMeldung2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblMeldung2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMeldung2.Location = new System.Drawing.Point(216, 499);
			this.lblMeldung2.Name = "lblMeldung2";
			this.lblMeldung2.Size = new System.Drawing.Size(200, 23);
			this.lblMeldung2.TabIndex = 6;
			this.lblMeldung2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// grpBLoesen
			// 
			this.grpBLoesen.BackColor = System.Drawing.Color.Salmon;
			this.grpBLoesen.Controls.Add(this.btnLoesungsVerlaufZeigen);
			this.grpBLoesen.Controls.Add(this.btnLoesenNeu);
			this.grpBLoesen.Controls.Add(this.btnLoesenStart);
			this.grpBLoesen.Controls.Add(this.btnLoesenPause);
			this.grpBLoesen.Controls.Add(this.lblLoesenZeit);
			this.grpBLoesen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpBLoesen.ForeColor = System.Drawing.SystemColors.Desktop;
			this.grpBLoesen.Location = new System.Drawing.Point(424, 396);
			this.grpBLoesen.Name = "grpBLoesen";
			this.grpBLoesen.Size = new System.Drawing.Size(142, 125);
			this.grpBLoesen.TabIndex = 17;
			this.grpBLoesen.TabStop = false;
			this.grpBLoesen.Text = "Lösen";
			this.toolTipMainForm.SetToolTip(this.grpBLoesen, "Computer: Automatisch\r\nAnwender: Ziffernwahl durch Mausposition\r\n" +
        "                  Linker Mausklick Ziffer 1...9\r\n" +
        "                  Rechter Mausklick löscht Ziffer");
			// 
			// btnLoesungsVerlaufZeigen
			// 
			this.btnLoesungsVerlaufZeigen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnLoesungsVerlaufZeigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoesungsVerlaufZeigen.Location = new System.Drawing.Point(11, 100);
			this.btnLoesungsVerlaufZeigen.Name = "btnLoesungsVerlaufZeigen";
			this.btnLoesungsVerlaufZeigen.Size = new System.Drawing.Size(121, 20);
			this.btnLoesungsVerlaufZeigen.TabIndex = 25;
			this.btnLoesungsVerlaufZeigen.Text = "Lösungsverlauf";
			this.toolTipMainForm.SetToolTip(this.btnLoesungsVerlaufZeigen, "Lösungsverlauf des Raters zeigen");
			this.btnLoesungsVerlaufZeigen.UseVisualStyleBackColor = true;
			this.btnLoesungsVerlaufZeigen.Click += new System.EventHandler(this.btnLoesenLoesungsVerlauf_Click);
			// 
			// btnLoesenNeu
			// 
			this.btnLoesenNeu.Enabled = false;
			this.btnLoesenNeu.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnLoesenNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoesenNeu.Location = new System.Drawing.Point(71, 45);
			this.btnLoesenNeu.Name = "btnLoesenNeu";
			this.btnLoesenNeu.Size = new System.Drawing.Size(61, 20);
			this.btnLoesenNeu.TabIndex = 24;
			this.btnLoesenNeu.Text = "Neu";
			this.toolTipMainForm.SetToolTip(this.btnLoesenNeu, "Lösung verwerfen und neu\r\nbeginnen. Stoppuhr läuft weiter.");
			this.btnLoesenNeu.UseVisualStyleBackColor = true;
			this.btnLoesenNeu.Click += new System.EventHandler(this.btnLoesenNeu_Click);
			// 
			// btnLoesenStart
			// 
			this.btnLoesenStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnLoesenStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoesenStart.Location = new System.Drawing.Point(11, 21);
			this.btnLoesenStart.Name = "btnLoesenStart";
			this.btnLoesenStart.Size = new System.Drawing.Size(121, 20);
			this.btnLoesenStart.TabIndex = 23;
			this.btnLoesenStart.Text = "Start";
			this.toolTipMainForm.SetToolTip(this.btnLoesenStart, "Start bzw. Stop des Lösens\r\ndurch den Rater. Rücksetzen\r\nder Stoppuhr beim Start." +
        "");
			this.btnLoesenStart.UseVisualStyleBackColor = true;
			this.btnLoesenStart.Click += new System.EventHandler(this.btnLoesenStart_Click);
			// 
			// btnLoesenPause
			// 
			this.btnLoesenPause.Enabled = false;
			this.btnLoesenPause.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnLoesenPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoesenPause.Location = new System.Drawing.Point(11, 45);
			this.btnLoesenPause.Name = "btnLoesenPause";
			this.btnLoesenPause.Size = new System.Drawing.Size(61, 20);
			this.btnLoesenPause.TabIndex = 22;
			this.btnLoesenPause.Text = "Pause";
			this.toolTipMainForm.SetToolTip(this.btnLoesenPause, "Pause einlegen bzw.\r\nPause  beenden");
			this.btnLoesenPause.UseVisualStyleBackColor = true;
			this.btnLoesenPause.Click += new System.EventHandler(this.btnLoesenPause_Click);
			// 
			// lblLoesenZeit
			// 
			this.lblLoesenZeit.BackColor = System.Drawing.Color.MistyRose;
			this.lblLoesenZeit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLoesenZeit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblLoesenZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoesenZeit.Location = new System.Drawing.Point(6, 70);
			this.lblLoesenZeit.Name = "lblLoesenZeit";
			this.lblLoesenZeit.Size = new System.Drawing.Size(129, 24);
			this.lblLoesenZeit.TabIndex = 16;
			this.lblLoesenZeit.Text = "00:00:00";
			this.lblLoesenZeit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblLoesenZeit, "Lösungszeit");
			// 
			// grpBAnzeige
			// 
			this.grpBAnzeige.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.grpBAnzeige.Controls.Add(this.rdBAnzeigeMuster);
			this.grpBAnzeige.Controls.Add(this.rdBAnzeigeEingabe);
			this.grpBAnzeige.Controls.Add(this.rdBAnzeigeLoesung);
			this.grpBAnzeige.Controls.Add(this.rdBAnzeigeSchwer);
			this.grpBAnzeige.Controls.Add(this.rdBAnzeigeMittel);
			this.grpBAnzeige.Controls.Add(this.rdBAnzeigeEinfach);
			this.grpBAnzeige.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpBAnzeige.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpBAnzeige.Location = new System.Drawing.Point(424, 230);
			this.grpBAnzeige.Name = "grpBAnzeige";
			this.grpBAnzeige.Size = new System.Drawing.Size(91, 160);
			this.grpBAnzeige.TabIndex = 18;
			this.grpBAnzeige.TabStop = false;
			this.grpBAnzeige.Text = "Anzeige";
			// 
			// rdBAnzeigeMuster
			// 
			this.rdBAnzeigeMuster.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdBAnzeigeMuster.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdBAnzeigeMuster.Location = new System.Drawing.Point(5, 137);
			this.rdBAnzeigeMuster.Name = "rdBAnzeigeMuster";
			this.rdBAnzeigeMuster.Size = new System.Drawing.Size(80, 17);
			this.rdBAnzeigeMuster.TabIndex = 24;
			this.rdBAnzeigeMuster.Text = "Muster";
			this.toolTipMainForm.SetToolTip(this.rdBAnzeigeMuster, "Anzeige des Sudoku nach Muster.\r\nÄnderung des Musters durch Mausklick\r\nauf Ziffern" +
        "platz:\r\nLinks    : Platz dem Muster hinzufügen\r\nRechts : Platz vom Muster entfer" +
        "nen");
			this.rdBAnzeigeMuster.UseVisualStyleBackColor = true;
			this.rdBAnzeigeMuster.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdBAnzeigeMuster_MouseDown);
			this.rdBAnzeigeMuster.CheckedChanged += new System.EventHandler(this.rdBAnzeigeMuster_CheckedChanged);
			// 
			// rdBAnzeigeEingabe
			// 
			this.rdBAnzeigeEingabe.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdBAnzeigeEingabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdBAnzeigeEingabe.Location = new System.Drawing.Point(5, 26);
			this.rdBAnzeigeEingabe.Name = "rdBAnzeigeEingabe";
			this.rdBAnzeigeEingabe.Size = new System.Drawing.Size(80, 17);
			this.rdBAnzeigeEingabe.TabIndex = 23;
			this.rdBAnzeigeEingabe.Text = "Eingabe";
			this.toolTipMainForm.SetToolTip(this.rdBAnzeigeEingabe, "Nur die Eingabe wird angezeigt");
			this.rdBAnzeigeEingabe.UseVisualStyleBackColor = true;
			this.rdBAnzeigeEingabe.CheckedChanged += new System.EventHandler(this.rdBAnzeigegradEingabe_CheckedChanged);
			// 
			// rdBAnzeigeLoesung
			// 
			this.rdBAnzeigeLoesung.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdBAnzeigeLoesung.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdBAnzeigeLoesung.Location = new System.Drawing.Point(5, 114);
			this.rdBAnzeigeLoesung.Name = "rdBAnzeigeLoesung";
			this.rdBAnzeigeLoesung.Size = new System.Drawing.Size(80, 17);
			this.rdBAnzeigeLoesung.TabIndex = 22;
			this.rdBAnzeigeLoesung.Text = "Lösung";
			this.toolTipMainForm.SetToolTip(this.rdBAnzeigeLoesung, "Vollständige Lösung wird angezeigt");
			this.rdBAnzeigeLoesung.UseVisualStyleBackColor = true;
			this.rdBAnzeigeLoesung.CheckedChanged += new System.EventHandler(this.rdBAnzeigegradLoesung_CheckedChanged);
			// 
			// rdBAnzeigeSchwer
			// 
			this.rdBAnzeigeSchwer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdBAnzeigeSchwer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdBAnzeigeSchwer.Location = new System.Drawing.Point(5, 92);
			this.rdBAnzeigeSchwer.Name = "rdBAnzeigeSchwer";
			this.rdBAnzeigeSchwer.Size = new System.Drawing.Size(80, 17);
			this.rdBAnzeigeSchwer.TabIndex = 21;
			this.rdBAnzeigeSchwer.Text = "Schwer";
			this.toolTipMainForm.SetToolTip(this.rdBAnzeigeSchwer, "Rategrad schwer");
			this.rdBAnzeigeSchwer.UseVisualStyleBackColor = true;
			this.rdBAnzeigeSchwer.CheckedChanged += new System.EventHandler(this.rdBAnzeigegradSchwer_CheckedChanged);
			// 
			// rdBAnzeigeMittel
			// 
			this.rdBAnzeigeMittel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdBAnzeigeMittel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdBAnzeigeMittel.Location = new System.Drawing.Point(5, 70);
			this.rdBAnzeigeMittel.Name = "rdBAnzeigeMittel";
			this.rdBAnzeigeMittel.Size = new System.Drawing.Size(80, 17);
			this.rdBAnzeigeMittel.TabIndex = 20;
			this.rdBAnzeigeMittel.Text = "Mittel";
			this.toolTipMainForm.SetToolTip(this.rdBAnzeigeMittel, "Rategrad mittelschwer");
			this.rdBAnzeigeMittel.UseVisualStyleBackColor = true;
			this.rdBAnzeigeMittel.CheckedChanged += new System.EventHandler(this.rdBAnzeigegradMittel_CheckedChanged);
			// 
			// rdBAnzeigeEinfach
			// 
			this.rdBAnzeigeEinfach.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.rdBAnzeigeEinfach.Checked = true;
			this.rdBAnzeigeEinfach.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdBAnzeigeEinfach.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdBAnzeigeEinfach.Location = new System.Drawing.Point(5, 48);
			this.rdBAnzeigeEinfach.Name = "rdBAnzeigeEinfach";
			this.rdBAnzeigeEinfach.Size = new System.Drawing.Size(80, 17);
			this.rdBAnzeigeEinfach.TabIndex = 19;
			this.rdBAnzeigeEinfach.TabStop = true;
			this.rdBAnzeigeEinfach.Text = "Einfach";
			this.toolTipMainForm.SetToolTip(this.rdBAnzeigeEinfach, "Rategrad einfach");
			this.rdBAnzeigeEinfach.UseVisualStyleBackColor = true;
			this.rdBAnzeigeEinfach.CheckedChanged += new System.EventHandler(this.rdBAnzeigegradEinfach_CheckedChanged);
			// 
			// grpBErstellen
			// 
			this.grpBErstellen.BackColor = System.Drawing.Color.GreenYellow;
			this.grpBErstellen.Controls.Add(this.lblErstellenSchwierigkeitGradName);
			this.grpBErstellen.Controls.Add(this.lblErstellenSchwierigkeitsgrad);
			this.grpBErstellen.Controls.Add(this.lblErstellenRaterName);
			this.grpBErstellen.Controls.Add(this.lblErstellenAutoName);
			this.grpBErstellen.Controls.Add(this.btnErstellenAutoBild);
			this.grpBErstellen.Controls.Add(this.btnErstellenMuster);
			this.grpBErstellen.Controls.Add(this.btnErstellenLetzteEingabe);
			this.grpBErstellen.Controls.Add(this.btnErstellenNotieren);
			this.grpBErstellen.Controls.Add(this.btnErstellenRaterEntfernen);
			this.grpBErstellen.Controls.Add(this.btnErstellenRaterStart);
			this.grpBErstellen.Controls.Add(this.btnErstellenNotizLaden);
			this.grpBErstellen.Controls.Add(this.btnErstellenAutoNeu);
			this.grpBErstellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpBErstellen.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpBErstellen.Location = new System.Drawing.Point(424, 32);
			this.grpBErstellen.Name = "grpBErstellen";
			this.grpBErstellen.Size = new System.Drawing.Size(142, 192);
			this.grpBErstellen.TabIndex = 19;
			this.grpBErstellen.TabStop = false;
			this.grpBErstellen.Text = "Erstellen";
			// 
			// lblErstellenSchwierigkeitGradName
			// 
			this.lblErstellenSchwierigkeitGradName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblErstellenSchwierigkeitGradName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblErstellenSchwierigkeitGradName.Location = new System.Drawing.Point(21, 81);
			this.lblErstellenSchwierigkeitGradName.Name = "lblErstellenSchwierigkeitGradName";
			this.lblErstellenSchwierigkeitGradName.Size = new System.Drawing.Size(47, 18);
			this.lblErstellenSchwierigkeitGradName.TabIndex = 33;
			this.lblErstellenSchwierigkeitGradName.Text = "Grad";
			this.lblErstellenSchwierigkeitGradName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTipMainForm.SetToolTip(this.lblErstellenSchwierigkeitGradName, "Schwierigkeitsgrad:\r\nleicht, mittel oder schwer");
			// 
			// lblErstellenSchwierigkeitsgrad
			// 
			this.lblErstellenSchwierigkeitsgrad.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.lblErstellenSchwierigkeitsgrad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblErstellenSchwierigkeitsgrad.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblErstellenSchwierigkeitsgrad.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblErstellenSchwierigkeitsgrad.Location = new System.Drawing.Point(74, 82);
			this.lblErstellenSchwierigkeitsgrad.Name = "lblErstellenSchwierigkeitsgrad";
			this.lblErstellenSchwierigkeitsgrad.Size = new System.Drawing.Size(61, 17);
			this.lblErstellenSchwierigkeitsgrad.TabIndex = 32;
			this.lblErstellenSchwierigkeitsgrad.Text = "kein";
			this.lblErstellenSchwierigkeitsgrad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblErstellenSchwierigkeitsgrad, "Schwierigkeitsgrad:\r\nleicht, mittel oder schwer");
			// 
			// lblErstellenRaterName
			// 
			this.lblErstellenRaterName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblErstellenRaterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblErstellenRaterName.Location = new System.Drawing.Point(74, 17);
			this.lblErstellenRaterName.Name = "lblErstellenRaterName";
			this.lblErstellenRaterName.Size = new System.Drawing.Size(61, 18);
			this.lblErstellenRaterName.TabIndex = 30;
			this.lblErstellenRaterName.Text = "Rater";
			this.lblErstellenRaterName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblErstellenRaterName, "Rater erstellt Sudoku neu\r\noder verändert das aktuelle.");
			// 
			// lblErstellenAutoName
			// 
			this.lblErstellenAutoName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblErstellenAutoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblErstellenAutoName.Location = new System.Drawing.Point(7, 17);
			this.lblErstellenAutoName.Name = "lblErstellenAutoName";
			this.lblErstellenAutoName.Size = new System.Drawing.Size(67, 18);
			this.lblErstellenAutoName.TabIndex = 29;
			this.lblErstellenAutoName.Text = "Automat";
			this.lblErstellenAutoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTipMainForm.SetToolTip(this.lblErstellenAutoName, "Sudoku-Automat erstellt ein Sudoku\r\nvöllig neu oder errechnet aus dem\r\nAnzeigebil" +
        "d ein verändertes.");
			// 
			// btnErstellenAutoBild
			// 
			this.btnErstellenAutoBild.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenAutoBild.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenAutoBild.Location = new System.Drawing.Point(9, 58);
			this.btnErstellenAutoBild.Name = "btnErstellenAutoBild";
			this.btnErstellenAutoBild.Size = new System.Drawing.Size(61, 20);
			this.btnErstellenAutoBild.TabIndex = 27;
			this.btnErstellenAutoBild.Text = "Bild";
			this.toolTipMainForm.SetToolTip(this.btnErstellenAutoBild, "Sudoku-Automat übernimmt Anzeige\r\nals Startzustand für neues S" +
        "udoku");
			this.btnErstellenAutoBild.UseVisualStyleBackColor = true;
			this.btnErstellenAutoBild.Click += new System.EventHandler(this.btnErstellenAutoBild_Click);
			// 
			// btnErstellenMuster
			// 
			this.btnErstellenMuster.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenMuster.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenMuster.Location = new System.Drawing.Point(9, 168);
			this.btnErstellenMuster.Name = "btnErstellenMuster";
			this.btnErstellenMuster.Size = new System.Drawing.Size(126, 20);
			this.btnErstellenMuster.TabIndex = 26;
			this.btnErstellenMuster.Text = "Bild als Muster";
			this.toolTipMainForm.SetToolTip(this.btnErstellenMuster, "Übernimmt Anzeige\r\nals Muster");
			this.btnErstellenMuster.UseVisualStyleBackColor = true;
			this.btnErstellenMuster.Click += new System.EventHandler(this.btnErstellenMuster_Click);
			// 
			// btnErstellenLetzteEingabe
			// 
			this.btnErstellenLetzteEingabe.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenLetzteEingabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenLetzteEingabe.Location = new System.Drawing.Point(9, 102);
			this.btnErstellenLetzteEingabe.Name = "btnErstellenLetzteEingabe";
			this.btnErstellenLetzteEingabe.Size = new System.Drawing.Size(126, 20);
			this.btnErstellenLetzteEingabe.TabIndex = 20;
			this.btnErstellenLetzteEingabe.Text = "Letzte Eingabe";
			this.toolTipMainForm.SetToolTip(this.btnErstellenLetzteEingabe, "Letzte Eingabewerte vom\r\nRater bzw. aus Datei anzeigen");
			this.btnErstellenLetzteEingabe.UseVisualStyleBackColor = true;
			this.btnErstellenLetzteEingabe.Click += new System.EventHandler(this.btnErstellenLetzteEingabe_Click);
			// 
			// btnErstellenNotieren
			// 
			this.btnErstellenNotieren.Enabled = false;
			this.btnErstellenNotieren.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenNotieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenNotieren.Location = new System.Drawing.Point(9, 146);
			this.btnErstellenNotieren.Name = "btnErstellenNotieren";
			this.btnErstellenNotieren.Size = new System.Drawing.Size(126, 20);
			this.btnErstellenNotieren.TabIndex = 19;
			this.btnErstellenNotieren.Text = "Notieren";
			this.toolTipMainForm.SetToolTip(this.btnErstellenNotieren, "Aktuelles Sudoku notieren");
			this.btnErstellenNotieren.UseVisualStyleBackColor = true;
			this.btnErstellenNotieren.Click += new System.EventHandler(this.btnErstellenNotieren_Click);
			// 
			// btnErstellenRaterEntfernen
			// 
			this.btnErstellenRaterEntfernen.Enabled = false;
			this.btnErstellenRaterEntfernen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenRaterEntfernen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenRaterEntfernen.Location = new System.Drawing.Point(74, 60);
			this.btnErstellenRaterEntfernen.Name = "btnErstellenRaterEntfernen";
			this.btnErstellenRaterEntfernen.Size = new System.Drawing.Size(61, 20);
			this.btnErstellenRaterEntfernen.TabIndex = 7;
			this.btnErstellenRaterEntfernen.Text = "Entf.";
			this.toolTipMainForm.SetToolTip(this.btnErstellenRaterEntfernen, "Rater löscht komplett\r\nden alten Startzustand");
			this.btnErstellenRaterEntfernen.UseVisualStyleBackColor = true;
			this.btnErstellenRaterEntfernen.Click += new System.EventHandler(this.btnErstellenRaterEntfernen_Click);
			// 
			// btnErstellenRaterStart
			// 
			this.btnErstellenRaterStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenRaterStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenRaterStart.Location = new System.Drawing.Point(74, 36);
			this.btnErstellenRaterStart.Name = "btnErstellenRaterStart";
			this.btnErstellenRaterStart.Size = new System.Drawing.Size(61, 20);
			this.btnErstellenRaterStart.TabIndex = 6;
			this.btnErstellenRaterStart.Text = "Start";
			this.toolTipMainForm.SetToolTip(this.btnErstellenRaterStart, resources.GetString("btnErstellenRaterStart.ToolTip"));
			this.btnErstellenRaterStart.UseVisualStyleBackColor = true;
			this.btnErstellenRaterStart.Click += new System.EventHandler(this.btnErstellenRater_Click);
			// 
			// btnErstellenNotizLaden
			// 
			this.btnErstellenNotizLaden.Enabled = false;
			this.btnErstellenNotizLaden.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenNotizLaden.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenNotizLaden.Location = new System.Drawing.Point(9, 124);
			this.btnErstellenNotizLaden.Name = "btnErstellenNotizLaden";
			this.btnErstellenNotizLaden.Size = new System.Drawing.Size(126, 20);
			this.btnErstellenNotizLaden.TabIndex = 5;
			this.btnErstellenNotizLaden.Text = "Notiz laden";
			this.toolTipMainForm.SetToolTip(this.btnErstellenNotizLaden, "Notiertes Sudoku übernehmen");
			this.btnErstellenNotizLaden.UseVisualStyleBackColor = true;
			this.btnErstellenNotizLaden.Click += new System.EventHandler(this.btnErstellenNotiz_Click);
			// 
			// btnErstellenAutoNeu
			// 
			this.btnErstellenAutoNeu.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnErstellenAutoNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnErstellenAutoNeu.Location = new System.Drawing.Point(9, 35);
			this.btnErstellenAutoNeu.Name = "btnErstellenAutoNeu";
			this.btnErstellenAutoNeu.Size = new System.Drawing.Size(61, 20);
			this.btnErstellenAutoNeu.TabIndex = 3;
			this.btnErstellenAutoNeu.Text = "Neu";
			this.toolTipMainForm.SetToolTip(this.btnErstellenAutoNeu, "Sudoku-Automat erstellt\r\nvöllig neues Sudoku");
			this.btnErstellenAutoNeu.UseVisualStyleBackColor = true;
			this.btnErstellenAutoNeu.Click += new System.EventHandler(this.btnErstellenAutoNeu_Click);
			// 
			// chkBOptionenZeigen
			// 
			this.chkBOptionenZeigen.AutoSize = true;
			this.chkBOptionenZeigen.Checked = true;
			this.chkBOptionenZeigen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBOptionenZeigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBOptionenZeigen.Location = new System.Drawing.Point(7, 449);
			this.chkBOptionenZeigen.Name = "chkBOptionenZeigen";
			this.chkBOptionenZeigen.Size = new System.Drawing.Size(77, 17);
			this.chkBOptionenZeigen.TabIndex = 20;
			this.chkBOptionenZeigen.Text = "Optionen";
			this.toolTipMainForm.SetToolTip(this.chkBOptionenZeigen, "Lösungsoptionen durch\r\nkleine Kreise anzeigen");
			this.chkBOptionenZeigen.UseVisualStyleBackColor = true;
			this.chkBOptionenZeigen.CheckedChanged += new System.EventHandler(this.chkBOptionenZeigen_CheckedChanged);
			// 
			// toolTipMainForm
			// 
			this.toolTipMainForm.AutoPopDelay = 10000;
			this.toolTipMainForm.InitialDelay = 500;
			this.toolTipMainForm.ReshowDelay = 10;
			this.toolTipMainForm.UseAnimation = false;
			this.toolTipMainForm.UseFading = false;
			// 
			// chkBFarbmarkierung
			// 
			this.chkBFarbmarkierung.Checked = true;
			this.chkBFarbmarkierung.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBFarbmarkierung.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBFarbmarkierung.Location = new System.Drawing.Point(110, 450);
			this.chkBFarbmarkierung.Name = "chkBFarbmarkierung";
			this.chkBFarbmarkierung.Size = new System.Drawing.Size(72, 21);
			this.chkBFarbmarkierung.TabIndex = 21;
			this.chkBFarbmarkierung.Text = "Farbe";
			this.toolTipMainForm.SetToolTip(this.chkBFarbmarkierung, "Farbe beim Raten verwenden.\r\nMarkiert:        grün   =   riichtig\r\n" +
        "                     rot      =   falsch\r\nUnmarkiert:   blau    =   interessant");
			this.chkBFarbmarkierung.UseVisualStyleBackColor = true;
			this.chkBFarbmarkierung.CheckedChanged += new System.EventHandler(this.chkBFarbmarkierung_CheckedChanged);
			// 
			// lblVersuche
			// 
			this.lblVersuche.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVersuche.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblVersuche.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersuche.Location = new System.Drawing.Point(306, 472);
			this.lblVersuche.Name = "lblVersuche";
			this.lblVersuche.Size = new System.Drawing.Size(110, 23);
			this.lblVersuche.TabIndex = 24;
			this.lblVersuche.Text = "99 / 99";
			this.lblVersuche.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblVersuche, "Bei mehreren Lösungssträngen:  \r\nZahl der Stränge vorwärts bzw. rückwärts\r\nBei einem e" +
        "inzigen Lösungsstrang:\r\n       Zahl der Lösungsschritte. ");
			// 
			// grpBPlatzZiffern
			// 
			this.grpBPlatzZiffern.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern6Name);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern6);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern5Name);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern5);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern4Name);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern4);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern3Name);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern3);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern2Name);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern2);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern1Name);
			this.grpBPlatzZiffern.Controls.Add(this.lblPlatzZiffern1);
			this.grpBPlatzZiffern.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpBPlatzZiffern.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpBPlatzZiffern.Location = new System.Drawing.Point(519, 230);
			this.grpBPlatzZiffern.Name = "grpBPlatzZiffern";
			this.grpBPlatzZiffern.Size = new System.Drawing.Size(47, 160);
			this.grpBPlatzZiffern.TabIndex = 26;
			this.grpBPlatzZiffern.TabStop = false;
			this.grpBPlatzZiffern.Text = "PZ";
			this.toolTipMainForm.SetToolTip(this.grpBPlatzZiffern, "Platzziffern");
			// 
			// lblPlatzZiffern6Name
			// 
			this.lblPlatzZiffern6Name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPlatzZiffern6Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern6Name.Location = new System.Drawing.Point(7, 137);
			this.lblPlatzZiffern6Name.Name = "lblPlatzZiffern6Name";
			this.lblPlatzZiffern6Name.Size = new System.Drawing.Size(12, 17);
			this.lblPlatzZiffern6Name.TabIndex = 38;
			this.lblPlatzZiffern6Name.Text = "6";
			this.lblPlatzZiffern6Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern6Name, "Plätze mit sechs Ziffern");
			// 
			// lblPlatzZiffern6
			// 
			this.lblPlatzZiffern6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlatzZiffern6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPlatzZiffern6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern6.Location = new System.Drawing.Point(20, 137);
			this.lblPlatzZiffern6.Name = "lblPlatzZiffern6";
			this.lblPlatzZiffern6.Size = new System.Drawing.Size(24, 17);
			this.lblPlatzZiffern6.TabIndex = 37;
			this.lblPlatzZiffern6.Text = "0";
			this.lblPlatzZiffern6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern6, "Zahl der Plätze mit sechs Ziffern");
			// 
			// lblPlatzZiffern5Name
			// 
			this.lblPlatzZiffern5Name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPlatzZiffern5Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern5Name.Location = new System.Drawing.Point(6, 115);
			this.lblPlatzZiffern5Name.Name = "lblPlatzZiffern5Name";
			this.lblPlatzZiffern5Name.Size = new System.Drawing.Size(12, 17);
			this.lblPlatzZiffern5Name.TabIndex = 36;
			this.lblPlatzZiffern5Name.Text = "5";
			this.lblPlatzZiffern5Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern5Name, "Plätze mit fünf Ziffern");
			// 
			// lblPlatzZiffern5
			// 
			this.lblPlatzZiffern5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlatzZiffern5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPlatzZiffern5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern5.Location = new System.Drawing.Point(19, 115);
			this.lblPlatzZiffern5.Name = "lblPlatzZiffern5";
			this.lblPlatzZiffern5.Size = new System.Drawing.Size(24, 17);
			this.lblPlatzZiffern5.TabIndex = 35;
			this.lblPlatzZiffern5.Text = "0";
			this.lblPlatzZiffern5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern5, "Zahl der Plätze mit fünf Ziffern");
			// 
			// lblPlatzZiffern4Name
			// 
			this.lblPlatzZiffern4Name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPlatzZiffern4Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern4Name.Location = new System.Drawing.Point(6, 93);
			this.lblPlatzZiffern4Name.Name = "lblPlatzZiffern4Name";
			this.lblPlatzZiffern4Name.Size = new System.Drawing.Size(12, 17);
			this.lblPlatzZiffern4Name.TabIndex = 34;
			this.lblPlatzZiffern4Name.Text = "4";
			this.lblPlatzZiffern4Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern4Name, "Plätze mit vier Ziffern");
			// 
			// lblPlatzZiffern4
			// 
			this.lblPlatzZiffern4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlatzZiffern4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPlatzZiffern4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern4.Location = new System.Drawing.Point(19, 93);
			this.lblPlatzZiffern4.Name = "lblPlatzZiffern4";
			this.lblPlatzZiffern4.Size = new System.Drawing.Size(24, 17);
			this.lblPlatzZiffern4.TabIndex = 33;
			this.lblPlatzZiffern4.Text = "0";
			this.lblPlatzZiffern4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern4, "Zahl der Plätze mit vier Ziffern");
			// 
			// lblPlatzZiffern3Name
			// 
			this.lblPlatzZiffern3Name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPlatzZiffern3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern3Name.Location = new System.Drawing.Point(5, 71);
			this.lblPlatzZiffern3Name.Name = "lblPlatzZiffern3Name";
			this.lblPlatzZiffern3Name.Size = new System.Drawing.Size(12, 17);
			this.lblPlatzZiffern3Name.TabIndex = 32;
			this.lblPlatzZiffern3Name.Text = "3";
			this.lblPlatzZiffern3Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern3Name, "Plätze mit drei Ziffern");
			// 
			// lblPlatzZiffern3
			// 
			this.lblPlatzZiffern3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlatzZiffern3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPlatzZiffern3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern3.Location = new System.Drawing.Point(19, 71);
			this.lblPlatzZiffern3.Name = "lblPlatzZiffern3";
			this.lblPlatzZiffern3.Size = new System.Drawing.Size(24, 17);
			this.lblPlatzZiffern3.TabIndex = 31;
			this.lblPlatzZiffern3.Text = "0";
			this.lblPlatzZiffern3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern3, "Zahl der Plätze mit drei Ziffern");
			// 
			// lblPlatzZiffern2Name
			// 
			this.lblPlatzZiffern2Name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPlatzZiffern2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern2Name.Location = new System.Drawing.Point(5, 49);
			this.lblPlatzZiffern2Name.Name = "lblPlatzZiffern2Name";
			this.lblPlatzZiffern2Name.Size = new System.Drawing.Size(12, 17);
			this.lblPlatzZiffern2Name.TabIndex = 30;
			this.lblPlatzZiffern2Name.Text = "2";
			this.lblPlatzZiffern2Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern2Name, "Plätze mit zwei Ziffern");
			// 
			// lblPlatzZiffern2
			// 
			this.lblPlatzZiffern2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlatzZiffern2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPlatzZiffern2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern2.Location = new System.Drawing.Point(19, 49);
			this.lblPlatzZiffern2.Name = "lblPlatzZiffern2";
			this.lblPlatzZiffern2.Size = new System.Drawing.Size(24, 17);
			this.lblPlatzZiffern2.TabIndex = 29;
			this.lblPlatzZiffern2.Text = "0";
			this.lblPlatzZiffern2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern2, "Zahl der Plätze mit zwei Ziffern");
			// 
			// lblPlatzZiffern1Name
			// 
			this.lblPlatzZiffern1Name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPlatzZiffern1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern1Name.Location = new System.Drawing.Point(5, 28);
			this.lblPlatzZiffern1Name.Name = "lblPlatzZiffern1Name";
			this.lblPlatzZiffern1Name.Size = new System.Drawing.Size(12, 17);
			this.lblPlatzZiffern1Name.TabIndex = 27;
			this.lblPlatzZiffern1Name.Text = "1";
			this.lblPlatzZiffern1Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern1Name, "Plätze mit einer Ziffer");
			// 
			// lblPlatzZiffern1
			// 
			this.lblPlatzZiffern1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlatzZiffern1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPlatzZiffern1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlatzZiffern1.Location = new System.Drawing.Point(19, 28);
			this.lblPlatzZiffern1.Name = "lblPlatzZiffern1";
			this.lblPlatzZiffern1.Size = new System.Drawing.Size(24, 17);
			this.lblPlatzZiffern1.TabIndex = 26;
			this.lblPlatzZiffern1.Text = "0";
			this.lblPlatzZiffern1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblPlatzZiffern1, "Zahl der Plätze mit einer Ziffer");
			// 
			// chkBLoesungsOptionenZahl
			// 
			this.chkBLoesungsOptionenZahl.AutoSize = true;
			this.chkBLoesungsOptionenZahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBLoesungsOptionenZahl.Location = new System.Drawing.Point(7, 474);
			this.chkBLoesungsOptionenZahl.Name = "chkBLoesungsOptionenZahl";
			this.chkBLoesungsOptionenZahl.Size = new System.Drawing.Size(79, 17);
			this.chkBLoesungsOptionenZahl.TabIndex = 27;
			this.chkBLoesungsOptionenZahl.Text = "Opt.-Zahl";
			this.toolTipMainForm.SetToolTip(this.chkBLoesungsOptionenZahl, "Optionenzahl\r\nAnzahl der möglichen Ziffern\r\nbeim Lösungsschritt zeigen");
			this.chkBLoesungsOptionenZahl.UseVisualStyleBackColor = true;
			this.chkBLoesungsOptionenZahl.CheckedChanged += new System.EventHandler(this.chkBLoesungsOptionenZahlZeigen_CheckedChanged);
			// 
			// chkBMusterZeigen
			// 
			this.chkBMusterZeigen.AutoSize = true;
			this.chkBMusterZeigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBMusterZeigen.Location = new System.Drawing.Point(189, 449);
			this.chkBMusterZeigen.Name = "chkBMusterZeigen";
			this.chkBMusterZeigen.Size = new System.Drawing.Size(64, 17);
			this.chkBMusterZeigen.TabIndex = 29;
			this.chkBMusterZeigen.Text = "Muster";
			this.toolTipMainForm.SetToolTip(this.chkBMusterZeigen, "Muster hiermit nur anzeigen\r\nbzw. verbergen.");
			this.chkBMusterZeigen.UseVisualStyleBackColor = true;
			this.chkBMusterZeigen.CheckedChanged += new System.EventHandler(this.chkBMusterZeigen_CheckedChanged);
			// 
			// btnRekursionsVerlaufZeigen
			// 
			this.btnRekursionsVerlaufZeigen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnRekursionsVerlaufZeigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRekursionsVerlaufZeigen.Location = new System.Drawing.Point(306, 450);
			this.btnRekursionsVerlaufZeigen.Name = "btnRekursionsVerlaufZeigen";
			this.btnRekursionsVerlaufZeigen.Size = new System.Drawing.Size(110, 20);
			this.btnRekursionsVerlaufZeigen.TabIndex = 31;
			this.btnRekursionsVerlaufZeigen.Text = "Rek.-Verlauf";
			this.toolTipMainForm.SetToolTip(this.btnRekursionsVerlaufZeigen, "Rekursionsverlauf der\r\nautomatischen Lösung zeigen.");
			this.btnRekursionsVerlaufZeigen.UseVisualStyleBackColor = true;
			this.btnRekursionsVerlaufZeigen.Click += new System.EventHandler(this.btnRekursionenZeigen_Click);
			// 
			// btnMusterZurueck
			// 
			this.btnMusterZurueck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMusterZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMusterZurueck.Location = new System.Drawing.Point(217, 474);
			this.btnMusterZurueck.Name = "btnMusterZurueck";
			this.btnMusterZurueck.Size = new System.Drawing.Size(28, 20);
			this.btnMusterZurueck.TabIndex = 33;
			this.btnMusterZurueck.Text = "<";
			this.toolTipMainForm.SetToolTip(this.btnMusterZurueck, "Vorheriges Muster aus Musterliste");
			this.btnMusterZurueck.UseVisualStyleBackColor = true;
			this.btnMusterZurueck.Click += new System.EventHandler(this.btnMusterZurueck_Click);
			// 
			// btnMusterVor
			// 
			this.btnMusterVor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMusterVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMusterVor.Location = new System.Drawing.Point(245, 474);
			this.btnMusterVor.Name = "btnMusterVor";
			this.btnMusterVor.Size = new System.Drawing.Size(28, 20);
			this.btnMusterVor.TabIndex = 32;
			this.btnMusterVor.Text = ">";
			this.toolTipMainForm.SetToolTip(this.btnMusterVor, "Nächstes Muster aus Musterliste");
			this.btnMusterVor.UseVisualStyleBackColor = true;
			this.btnMusterVor.Click += new System.EventHandler(this.btnMusterVor_Click);
			// 
			// btnMusterAuslisten
			// 
			this.btnMusterAuslisten.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMusterAuslisten.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMusterAuslisten.Location = new System.Drawing.Point(189, 474);
			this.btnMusterAuslisten.Name = "btnMusterAuslisten";
			this.btnMusterAuslisten.Size = new System.Drawing.Size(28, 20);
			this.btnMusterAuslisten.TabIndex = 35;
			this.btnMusterAuslisten.Text = "M-";
			this.toolTipMainForm.SetToolTip(this.btnMusterAuslisten, "Muster aus Musterliste entfernen");
			this.btnMusterAuslisten.UseVisualStyleBackColor = true;
			this.btnMusterAuslisten.Click += new System.EventHandler(this.btnMusterAuslisten_Click);
			// 
			// btnMusterEinlisten
			// 
			this.btnMusterEinlisten.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMusterEinlisten.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMusterEinlisten.Location = new System.Drawing.Point(273, 474);
			this.btnMusterEinlisten.Name = "btnMusterEinlisten";
			this.btnMusterEinlisten.Size = new System.Drawing.Size(28, 20);
			this.btnMusterEinlisten.TabIndex = 34;
			this.btnMusterEinlisten.Text = "M+";
			this.toolTipMainForm.SetToolTip(this.btnMusterEinlisten, "Muster der Musterliste hinzufügen");
			this.btnMusterEinlisten.UseVisualStyleBackColor = true;
			this.btnMusterEinlisten.Click += new System.EventHandler(this.btnMusterEinlisten_Click);
			// 
			// lblMusterZahl
			// 
			this.lblMusterZahl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMusterZahl.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblMusterZahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMusterZahl.Location = new System.Drawing.Point(264, 452);
			this.lblMusterZahl.Name = "lblMusterZahl";
			this.lblMusterZahl.Size = new System.Drawing.Size(37, 17);
			this.lblMusterZahl.TabIndex = 36;
			this.lblMusterZahl.Text = "0";
			this.lblMusterZahl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipMainForm.SetToolTip(this.lblMusterZahl, "Musternummer\r\naus der Musterliste");
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HMenuDatei,
            this.HMenuAnsicht,
            this.HMenuVerlauf,
            this.HMenuHinweis1,
            this.HMenuHilfe});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(570, 28);
			this.MainMenu.TabIndex = 23;
			// 
			// HMenuDatei
			// 
			this.HMenuDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HMenuDateiLaden,
            this.HMenuDateiSpeichern,
            this.HMenuDateiSeparator1,
            this.HMenuDateiMusterLaden,
            this.HMenuDateiSeparator2,
            this.HMenuMusterlisteLaden,
            this.HMenuSeparator3,
            this.HMenuDateiDrucken,
            this.HMenuSeparator4,
            this.HMenuDateiBeenden});
			this.HMenuDatei.Name = "HMenuDatei";
			this.HMenuDatei.Size = new System.Drawing.Size(46, 24);
			this.HMenuDatei.Text = "Datei";
			// 
			// HMenuDateiLaden
			// 
			this.HMenuDateiLaden.Name = "HMenuDateiLaden";
			this.HMenuDateiLaden.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.HMenuDateiLaden.Size = new System.Drawing.Size(206, 22);
			this.HMenuDateiLaden.Text = "Öffnen";
			this.HMenuDateiLaden.Click += new System.EventHandler(this.HMenuDateiLaden_Click);
			// 
			// HMenuDateiSpeichern
			// 
			this.HMenuDateiSpeichern.Name = "HMenuDateiSpeichern";
			this.HMenuDateiSpeichern.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.HMenuDateiSpeichern.Size = new System.Drawing.Size(206, 22);
			this.HMenuDateiSpeichern.Text = "Speichern";
			this.HMenuDateiSpeichern.Click += new System.EventHandler(this.HMenuDateiSpeichern_Click);
			// 
			// HMenuDateiSeparator1
			// 
			this.HMenuDateiSeparator1.Name = "HMenuDateiSeparator1";
			this.HMenuDateiSeparator1.Size = new System.Drawing.Size(203, 6);
			// 
			// HMenuDateiMusterLaden
			// 
			this.HMenuDateiMusterLaden.Name = "HMenuDateiMusterLaden";
			this.HMenuDateiMusterLaden.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.HMenuDateiMusterLaden.Size = new System.Drawing.Size(206, 22);
			this.HMenuDateiMusterLaden.Text = "Muster laden";
			this.HMenuDateiMusterLaden.Click += new System.EventHandler(this.HMenuDateiMusterLaden_Click);
			// 
			// HMenuDateiSeparator2
			// 
			this.HMenuDateiSeparator2.Name = "HMenuDateiSeparator2";
			this.HMenuDateiSeparator2.Size = new System.Drawing.Size(203, 6);
			// 
			// HMenuMusterlisteLaden
			// 
			this.HMenuMusterlisteLaden.Name = "HMenuMusterlisteLaden";
			this.HMenuMusterlisteLaden.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.HMenuMusterlisteLaden.Size = new System.Drawing.Size(206, 22);
			this.HMenuMusterlisteLaden.Text = "Musterliste laden";
			this.HMenuMusterlisteLaden.Click += new System.EventHandler(this.HMenuMusterlisteLaden_Click);
			// 
			// HMenuSeparator3
			// 
			this.HMenuSeparator3.Name = "HMenuSeparator3";
			this.HMenuSeparator3.Size = new System.Drawing.Size(203, 6);
			// 
			// HMenuDateiDrucken
			// 
			this.HMenuDateiDrucken.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HMenuDruckenSudoku,
            this.HMenuDruckenLoesung,
            this.HMenuDruckenBeides,
            this.toolStripSeparator1,
            this.HMenuDruckenVerlauf,
            this.toolStripSeparator2,
            this.HMenuDruckenAlles});
			this.HMenuDateiDrucken.Name = "HMenuDateiDrucken";
			this.HMenuDateiDrucken.Size = new System.Drawing.Size(206, 22);
			this.HMenuDateiDrucken.Text = "Drucken";
			// 
			// HMenuDruckenSudoku
			// 
			this.HMenuDruckenSudoku.Name = "HMenuDruckenSudoku";
			this.HMenuDruckenSudoku.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.HMenuDruckenSudoku.Size = new System.Drawing.Size(157, 22);
			this.HMenuDruckenSudoku.Text = "Sudoku";
			this.HMenuDruckenSudoku.Click += new System.EventHandler(this.HMenuDruckenSudoku_Click);
			// 
			// HMenuDruckenLoesung
			// 
			this.HMenuDruckenLoesung.Name = "HMenuDruckenLoesung";
			this.HMenuDruckenLoesung.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.L)));
			this.HMenuDruckenLoesung.Size = new System.Drawing.Size(157, 22);
			this.HMenuDruckenLoesung.Text = "Lösung";
			this.HMenuDruckenLoesung.Click += new System.EventHandler(this.HMenuDruckenLoesung_Click);
			// 
			// HMenuDruckenBeides
			// 
			this.HMenuDruckenBeides.Name = "HMenuDruckenBeides";
			this.HMenuDruckenBeides.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
			this.HMenuDruckenBeides.Size = new System.Drawing.Size(157, 22);
			this.HMenuDruckenBeides.Text = "Beides";
			this.HMenuDruckenBeides.Click += new System.EventHandler(this.HMenuDruckenBeides_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
			// 
			// HMenuDruckenVerlauf
			// 
			this.HMenuDruckenVerlauf.Name = "HMenuDruckenVerlauf";
			this.HMenuDruckenVerlauf.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.HMenuDruckenVerlauf.Size = new System.Drawing.Size(157, 22);
			this.HMenuDruckenVerlauf.Text = "Verlauf";
			this.HMenuDruckenVerlauf.Click += new System.EventHandler(this.HMenuDruckenVerlauf_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
			// 
			// HMenuDruckenAlles
			// 
			this.HMenuDruckenAlles.Name = "HMenuDruckenAlles";
			this.HMenuDruckenAlles.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.HMenuDruckenAlles.Size = new System.Drawing.Size(157, 22);
			this.HMenuDruckenAlles.Text = "Alles";
			this.HMenuDruckenAlles.Click += new System.EventHandler(this.HMenuDruckenAlles_Click);
			// 
			// HMenuSeparator4
			// 
			this.HMenuSeparator4.Name = "HMenuSeparator4";
			this.HMenuSeparator4.Size = new System.Drawing.Size(203, 6);
			// 
			// HMenuDateiBeenden
			// 
			this.HMenuDateiBeenden.Name = "HMenuDateiBeenden";
			this.HMenuDateiBeenden.Size = new System.Drawing.Size(206, 22);
			this.HMenuDateiBeenden.Text = "Beenden";
			this.HMenuDateiBeenden.Click += new System.EventHandler(this.HMenuDateiBeenden_Click);
			// 
			// HMenuAnsicht
			// 
			this.HMenuAnsicht.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HMenuAnsichtFarbe,
            this.HMenuAnsichtOptionen,
            this.HMenuAnsichtOptionenzahl,
            this.HMenuAnsichtMuster});
			this.HMenuAnsicht.Name = "HMenuAnsicht";
			this.HMenuAnsicht.Size = new System.Drawing.Size(59, 24);
			this.HMenuAnsicht.Text = "Ansicht";
			// 
			// HMenuAnsichtFarbe
			// 
			this.HMenuAnsichtFarbe.Checked = true;
			this.HMenuAnsichtFarbe.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HMenuAnsichtFarbe.Name = "HMenuAnsichtFarbe";
			this.HMenuAnsichtFarbe.Size = new System.Drawing.Size(145, 22);
			this.HMenuAnsichtFarbe.Text = "Farbe";
			this.HMenuAnsichtFarbe.Click += new System.EventHandler(this.HMenuAnsichtFarbe_Click);
			// 
			// HMenuAnsichtOptionen
			// 
			this.HMenuAnsichtOptionen.Checked = true;
			this.HMenuAnsichtOptionen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HMenuAnsichtOptionen.Name = "HMenuAnsichtOptionen";
			this.HMenuAnsichtOptionen.Size = new System.Drawing.Size(145, 22);
			this.HMenuAnsichtOptionen.Text = "Optionen";
			this.HMenuAnsichtOptionen.Click += new System.EventHandler(this.HMenuAnsichtOptionen_Click);
			// 
			// HMenuAnsichtOptionenzahl
			// 
			this.HMenuAnsichtOptionenzahl.Name = "HMenuAnsichtOptionenzahl";
			this.HMenuAnsichtOptionenzahl.Size = new System.Drawing.Size(145, 22);
			this.HMenuAnsichtOptionenzahl.Text = "Optionenzahl";
			this.HMenuAnsichtOptionenzahl.Click += new System.EventHandler(this.HMenuAnsichtOptionenzahl_Click);
			// 
			// HMenuAnsichtMuster
			// 
			this.HMenuAnsichtMuster.Name = "HMenuAnsichtMuster";
			this.HMenuAnsichtMuster.Size = new System.Drawing.Size(145, 22);
			this.HMenuAnsichtMuster.Text = "Muster";
			this.HMenuAnsichtMuster.Click += new System.EventHandler(this.HMenuAnsichtMuster_Click);
			// 
			// HMenuVerlauf
			// 
			this.HMenuVerlauf.BackColor = System.Drawing.SystemColors.Control;
			this.HMenuVerlauf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HMenuVerlaufsListeZeigenRekursion,
            this.HMenuVerlaufsListeZeigenRaterloesung});
			this.HMenuVerlauf.Name = "HMenuVerlauf";
			this.HMenuVerlauf.Size = new System.Drawing.Size(56, 24);
			this.HMenuVerlauf.Text = "Verlauf";
			// 
			// HMenuVerlaufsListeZeigenRekursion
			// 
			this.HMenuVerlaufsListeZeigenRekursion.Name = "HMenuVerlaufsListeZeigenRekursion";
			this.HMenuVerlaufsListeZeigenRekursion.Size = new System.Drawing.Size(137, 22);
			this.HMenuVerlaufsListeZeigenRekursion.Text = "Rekursion";
			this.HMenuVerlaufsListeZeigenRekursion.Click += new System.EventHandler(this.HMenuRekursionsListeZeigen_Click);
			// 
			// HMenuVerlaufsListeZeigenRaterloesung
			// 
			this.HMenuVerlaufsListeZeigenRaterloesung.Name = "HMenuVerlaufsListeZeigenRaterloesung";
			this.HMenuVerlaufsListeZeigenRaterloesung.Size = new System.Drawing.Size(137, 22);
			this.HMenuVerlaufsListeZeigenRaterloesung.Text = "Raterlösung";
			this.HMenuVerlaufsListeZeigenRaterloesung.Click += new System.EventHandler(this.HMenuVerlaufsListeZeigenRaterloesung_Click);
			// 
			// HMenuHinweis1
			// 
			this.HMenuHinweis1.AutoSize = false;
			this.HMenuHinweis1.BackColor = System.Drawing.Color.LightBlue;
			this.HMenuHinweis1.MaxLength = 50;
			this.HMenuHinweis1.Name = "HMenuHinweis1";
			this.HMenuHinweis1.ReadOnly = true;
			this.HMenuHinweis1.Size = new System.Drawing.Size(330, 24);
			this.HMenuHinweis1.ToolTipText = strDateiName;
			// 
			// HMenuHilfe
			// 
			this.HMenuHilfe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HMenuHilfeHilfe,
            this.HMenuHilfeSeparator1,
            this.HMenuHilfeTips,
            this.HMenuHilfeTon,
            this.HMenuHilfeSeparator2,
            this.HMenuHilfeUPSUNummer,
            this.HMenuHilfeSeparator3,
            this.HMenuHilfeUeber});
			this.HMenuHilfe.Name = "HMenuHilfe";
			this.HMenuHilfe.Size = new System.Drawing.Size(44, 24);
			this.HMenuHilfe.Text = "Hilfe";
			// 
			// HMenuHilfeHilfe
			// 
			this.HMenuHilfeHilfe.Name = "HMenuHilfeHilfe";
			this.HMenuHilfeHilfe.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1)));
			this.HMenuHilfeHilfe.Size = new System.Drawing.Size(156, 22);
			this.HMenuHilfeHilfe.Text = "Hilfe";
			this.HMenuHilfeHilfe.Click += new System.EventHandler(this.HMenuHilfeHilfe_Click);
			// 
			// HMenuHilfeSeparator1
			// 
			this.HMenuHilfeSeparator1.Name = "HMenuHilfeSeparator1";
			this.HMenuHilfeSeparator1.Size = new System.Drawing.Size(153, 6);
			// 
			// HMenuHilfeTips
			// 
			this.HMenuHilfeTips.Checked = true;
			this.HMenuHilfeTips.CheckOnClick = true;
			this.HMenuHilfeTips.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HMenuHilfeTips.Name = "HMenuHilfeTips";
			this.HMenuHilfeTips.Size = new System.Drawing.Size(156, 22);
			this.HMenuHilfeTips.Text = "Tips";
			this.HMenuHilfeTips.CheckedChanged += new System.EventHandler(this.HMenuHilfeTips_CheckedChanged);
			// 
			// HMenuHilfeTon
			// 
			this.HMenuHilfeTon.Checked = true;
			this.HMenuHilfeTon.CheckOnClick = true;
			this.HMenuHilfeTon.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HMenuHilfeTon.Name = "HMenuHilfeTon";
			this.HMenuHilfeTon.Size = new System.Drawing.Size(156, 22);
			this.HMenuHilfeTon.Text = "Ton";
			// 
			// HMenuHilfeSeparator2
			// 
			this.HMenuHilfeSeparator2.Name = "HMenuHilfeSeparator2";
			this.HMenuHilfeSeparator2.Size = new System.Drawing.Size(153, 6);
			// 
			// HMenuHilfeUPSUNummer
			// 
			this.HMenuHilfeUPSUNummer.Name = "HMenuHilfeUPSUNummer";
			this.HMenuHilfeUPSUNummer.Size = new System.Drawing.Size(156, 22);
			this.HMenuHilfeUPSUNummer.Text = "UPSU-Nummer";
			this.HMenuHilfeUPSUNummer.Click += new System.EventHandler(this.HMenuHilfeUPSUNummer_Click);
			// 
			// HMenuHilfeSeparator3
			// 
			this.HMenuHilfeSeparator3.Name = "HMenuHilfeSeparator3";
			this.HMenuHilfeSeparator3.Size = new System.Drawing.Size(153, 6);
			// 
			// HMenuHilfeUeber
			// 
			this.HMenuHilfeUeber.Name = "HMenuHilfeUeber";
			this.HMenuHilfeUeber.Size = new System.Drawing.Size(156, 22);
			this.HMenuHilfeUeber.Text = "Über";
			this.HMenuHilfeUeber.Click += new System.EventHandler(this.HMenuHilfeUeber_Click);
			// 
			// printFENDAZO
			// 
			this.printFENDAZO.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printFENDAZO_PrintPage);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(570, 538);
			this.Controls.Add(this.lblMusterZahl);
			this.Controls.Add(this.btnMusterAuslisten);
			this.Controls.Add(this.btnMusterEinlisten);
			this.Controls.Add(this.btnMusterZurueck);
			this.Controls.Add(this.btnMusterVor);
			this.Controls.Add(this.chkBFarbmarkierung);
			this.Controls.Add(this.btnRekursionsVerlaufZeigen);
			this.Controls.Add(this.chkBMusterZeigen);
			this.Controls.Add(this.chkBLoesungsOptionenZahl);
			this.Controls.Add(this.grpBPlatzZiffern);
			this.Controls.Add(this.lblVersuche);
			this.Controls.Add(this.chkBOptionenZeigen);
			this.Controls.Add(this.grpBErstellen);
			this.Controls.Add(this.grpBAnzeige);
			this.Controls.Add(this.grpBLoesen);
			this.Controls.Add(this.lblMeldung2);
			this.Controls.Add(this.lblMeldung1);
			this.Controls.Add(this.picBSudoku);
			this.Controls.Add(this.MainMenu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.MainMenu;
			this.MaximumSize = new System.Drawing.Size(580, 570);
			this.MinimumSize = new System.Drawing.Size(580, 570);
			this.Name = "MainForm";
			this.Text = "FENDAZO   V 4.0";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
			this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.picBSudoku)).EndInit();
			this.grpBLoesen.ResumeLayout(false);
			this.grpBAnzeige.ResumeLayout(false);
			this.grpBErstellen.ResumeLayout(false);
			this.grpBPlatzZiffern.ResumeLayout(false);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
