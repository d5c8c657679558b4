namespace FENDAZO
  {
  partial class StatistikDialog
    {
    private System.ComponentModel.IContainer
      components = null;

    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
      }

    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      this.grpBVerlauf = new System.Windows.Forms.GroupBox();
      this.chkBVerlaufsgrafikVerlaufZeigen = new System.Windows.Forms.CheckBox();
      this.chkBVerlaufsgrafikMinimalerVerlauf = new System.Windows.Forms.CheckBox();
      this.chkBVerlaufsgrafikOptionenZeigen = new System.Windows.Forms.CheckBox();
      this.btnVerlaufsgrafikZeigenZurück = new System.Windows.Forms.Button();
      this.btnVerlaufsgrafikZeigenVor = new System.Windows.Forms.Button();
      this.btnVerlaufsgrafikZeigenStop = new System.Windows.Forms.Button();
      this.lblSchrittNrName = new System.Windows.Forms.Label();
      this.lblSchrittNr = new System.Windows.Forms.Label();
      this.lblSchrittZeile = new System.Windows.Forms.Label();
      this.lblSchrittZeileName = new System.Windows.Forms.Label();
      this.lblSchrittSpalte = new System.Windows.Forms.Label();
      this.lblSchrittSpalteName = new System.Windows.Forms.Label();
      this.lblSchrittZiffer = new System.Windows.Forms.Label();
      this.lblSchrittZifferName = new System.Windows.Forms.Label();
      this.lblStraengeZahl = new System.Windows.Forms.Label();
      this.lblStraengeZahlName = new System.Windows.Forms.Label();
      this.picBStatistik = new System.Windows.Forms.PictureBox();
      this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
      this.toolTipVerlaufsgrafik = new System.Windows.Forms.ToolTip(this.components);
      this.grpBVerlauf.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBStatistik)).BeginInit();
      this.SuspendLayout();
      //
      // grpBVerlauf
      //
      this.grpBVerlauf.BackColor = System.Drawing.SystemColors.Control;
      this.grpBVerlauf.Controls.Add(this.chkBVerlaufsgrafikVerlaufZeigen);
      this.grpBVerlauf.Controls.Add(this.chkBVerlaufsgrafikMinimalerVerlauf);
      this.grpBVerlauf.Controls.Add(this.chkBVerlaufsgrafikOptionenZeigen);
      this.grpBVerlauf.Controls.Add(this.btnVerlaufsgrafikZeigenZurück);
      this.grpBVerlauf.Controls.Add(this.btnVerlaufsgrafikZeigenVor);
      this.grpBVerlauf.Controls.Add(this.btnVerlaufsgrafikZeigenStop);
      this.grpBVerlauf.Location = new System.Drawing.Point(3,485);
      this.grpBVerlauf.Name = "grpBVerlauf";
      this.grpBVerlauf.Size = new System.Drawing.Size(286,44);
      this.grpBVerlauf.TabIndex = 31;
      this.grpBVerlauf.TabStop = false;
      this.grpBVerlauf.Text = "Rekursionsverlauf  zeigen";
      //
      // chkBVerlaufsgrafikVerlaufZeigen
      //
      this.chkBVerlaufsgrafikVerlaufZeigen.Checked = true;
      this.chkBVerlaufsgrafikVerlaufZeigen.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkBVerlaufsgrafikVerlaufZeigen.Location = new System.Drawing.Point(169,17);
      this.chkBVerlaufsgrafikVerlaufZeigen.Name = "chkBVerlaufsgrafikVerlaufZeigen";
      this.chkBVerlaufsgrafikVerlaufZeigen.Size = new System.Drawing.Size(35,24);
      this.chkBVerlaufsgrafikVerlaufZeigen.TabIndex = 5;
      this.chkBVerlaufsgrafikVerlaufZeigen.Text = "V";
      this.toolTipVerlaufsgrafik.SetToolTip(this.chkBVerlaufsgrafikVerlaufZeigen,"Lösungsverlauf mit dreistelligen Zahlen zeigen:\r\nHunderter = Zeile,  Zehner = Spalte\r\nEiner = Ziffer\r\n");
      this.chkBVerlaufsgrafikVerlaufZeigen.UseVisualStyleBackColor = true;
      this.chkBVerlaufsgrafikVerlaufZeigen.CheckedChanged += new System.EventHandler(this.chkBVerlaufsgrafikVerlaufZeigen_CheckedChanged);
      //
      // chkBVerlaufsgrafikMinimalerVerlauf
      //
      this.chkBVerlaufsgrafikMinimalerVerlauf.Location = new System.Drawing.Point(208,17);
      this.chkBVerlaufsgrafikMinimalerVerlauf.Name = "chkBVerlaufsgrafikMinimalerVerlauf";
      this.chkBVerlaufsgrafikMinimalerVerlauf.Size = new System.Drawing.Size(35,24);
      this.chkBVerlaufsgrafikMinimalerVerlauf.TabIndex = 4;
      this.chkBVerlaufsgrafikMinimalerVerlauf.Text = "M";
      this.toolTipVerlaufsgrafik.SetToolTip(this.chkBVerlaufsgrafikMinimalerVerlauf,"Minimalen Lösungsverlauf\r\nbei Raterlösung zeigen");
      this.chkBVerlaufsgrafikMinimalerVerlauf.UseVisualStyleBackColor = true;
      this.chkBVerlaufsgrafikMinimalerVerlauf.CheckedChanged += new System.EventHandler(this.chkBVerlaufsgrafikMinimalerVerlauf_CheckedChanged);
      //
      // chkBVerlaufsgrafikOptionenZeigen
      //
      this.chkBVerlaufsgrafikOptionenZeigen.Checked = true;
      this.chkBVerlaufsgrafikOptionenZeigen.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkBVerlaufsgrafikOptionenZeigen.Location = new System.Drawing.Point(248,17);
      this.chkBVerlaufsgrafikOptionenZeigen.Name = "chkBVerlaufsgrafikOptionenZeigen";
      this.chkBVerlaufsgrafikOptionenZeigen.Size = new System.Drawing.Size(35,24);
      this.chkBVerlaufsgrafikOptionenZeigen.TabIndex = 3;
      this.chkBVerlaufsgrafikOptionenZeigen.Text = "O";
      this.toolTipVerlaufsgrafik.SetToolTip(this.chkBVerlaufsgrafikOptionenZeigen,"Zahl der Optionen im Verlauf\r\nder Lösung zeigen");
      this.chkBVerlaufsgrafikOptionenZeigen.UseVisualStyleBackColor = true;
      this.chkBVerlaufsgrafikOptionenZeigen.CheckedChanged += new System.EventHandler(this.chkBVerlaufsgrafikOptionenZeigen_CheckedChanged);
      //
      // btnVerlaufsgrafikZeigenZurück
      //
      this.btnVerlaufsgrafikZeigenZurück.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnVerlaufsgrafikZeigenZurück.Font = new System.Drawing.Font("Microsoft Sans Serif",7.8F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
      this.btnVerlaufsgrafikZeigenZurück.Location = new System.Drawing.Point(6,19);
      this.btnVerlaufsgrafikZeigenZurück.Name = "btnVerlaufsgrafikZeigenZurück";
      this.btnVerlaufsgrafikZeigenZurück.Size = new System.Drawing.Size(38,20);
      this.btnVerlaufsgrafikZeigenZurück.TabIndex = 2;
      this.btnVerlaufsgrafikZeigenZurück.Text = "<";
      this.toolTipVerlaufsgrafik.SetToolTip(this.btnVerlaufsgrafikZeigenZurück,"Verlaufsgrafikzeiger zurück");
      this.btnVerlaufsgrafikZeigenZurück.UseVisualStyleBackColor = true;
      this.btnVerlaufsgrafikZeigenZurück.Click += new System.EventHandler(this.btnVerlaufZeigenZurück_Click);
      //
      // btnVerlaufsgrafikZeigenVor
      //
      this.btnVerlaufsgrafikZeigenVor.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnVerlaufsgrafikZeigenVor.Font = new System.Drawing.Font("Microsoft Sans Serif",7.8F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
      this.btnVerlaufsgrafikZeigenVor.Location = new System.Drawing.Point(53,19);
      this.btnVerlaufsgrafikZeigenVor.Name = "btnVerlaufsgrafikZeigenVor";
      this.btnVerlaufsgrafikZeigenVor.Size = new System.Drawing.Size(38,20);
      this.btnVerlaufsgrafikZeigenVor.TabIndex = 1;
      this.btnVerlaufsgrafikZeigenVor.Text = ">";
      this.toolTipVerlaufsgrafik.SetToolTip(this.btnVerlaufsgrafikZeigenVor,"Verlaufsgrafikzeiger vor");
      this.btnVerlaufsgrafikZeigenVor.UseVisualStyleBackColor = true;
      this.btnVerlaufsgrafikZeigenVor.Click += new System.EventHandler(this.btnVerlaufZeigenVor_Click);
      //
      // btnVerlaufsgrafikZeigenStop
      //
      this.btnVerlaufsgrafikZeigenStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnVerlaufsgrafikZeigenStop.Font = new System.Drawing.Font("Microsoft Sans Serif",7.8F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
      this.btnVerlaufsgrafikZeigenStop.Location = new System.Drawing.Point(100,19);
      this.btnVerlaufsgrafikZeigenStop.Name = "btnVerlaufsgrafikZeigenStop";
      this.btnVerlaufsgrafikZeigenStop.Size = new System.Drawing.Size(57,20);
      this.btnVerlaufsgrafikZeigenStop.TabIndex = 0;
      this.btnVerlaufsgrafikZeigenStop.Text = "Ende";
      this.toolTipVerlaufsgrafik.SetToolTip(this.btnVerlaufsgrafikZeigenStop,"Verlaufsgrafik beenden");
      this.btnVerlaufsgrafikZeigenStop.UseVisualStyleBackColor = true;
      this.btnVerlaufsgrafikZeigenStop.Click += new System.EventHandler(this.btnVerlaufZeigenStop_Click);
      //
      // lblSchrittNrName
      //
      this.lblSchrittNrName.AutoSize = true;
      this.lblSchrittNrName.Location = new System.Drawing.Point(22,447);
      this.lblSchrittNrName.Name = "lblSchrittNrName";
      this.lblSchrittNrName.Size = new System.Drawing.Size(27,17);
      this.lblSchrittNrName.TabIndex = 35;
      this.lblSchrittNrName.Text = "Nr.";
      //
      // lblSchrittNr
      //
      this.lblSchrittNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSchrittNr.Location = new System.Drawing.Point(12,466);
      this.lblSchrittNr.Name = "lblSchrittNr";
      this.lblSchrittNr.Size = new System.Drawing.Size(42,19);
      this.lblSchrittNr.TabIndex = 36;
      this.lblSchrittNr.Text = "9999";
      this.lblSchrittNr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTipVerlaufsgrafik.SetToolTip(this.lblSchrittNr,"Schrittnummer");
      //
      // lblSchrittZeile
      //
      this.lblSchrittZeile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSchrittZeile.Location = new System.Drawing.Point(57,466);
      this.lblSchrittZeile.Name = "lblSchrittZeile";
      this.lblSchrittZeile.Size = new System.Drawing.Size(42,19);
      this.lblSchrittZeile.TabIndex = 38;
      this.lblSchrittZeile.Text = "9999";
      this.lblSchrittZeile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTipVerlaufsgrafik.SetToolTip(this.lblSchrittZeile,"Zeile des Sudokuplatzes");
      //
      // lblSchrittZeileName
      //
      this.lblSchrittZeileName.AutoSize = true;
      this.lblSchrittZeileName.Location = new System.Drawing.Point(59,447);
      this.lblSchrittZeileName.Name = "lblSchrittZeileName";
      this.lblSchrittZeileName.Size = new System.Drawing.Size(39,17);
      this.lblSchrittZeileName.TabIndex = 37;
      this.lblSchrittZeileName.Text = "Zeile";
      //
      // lblSchrittSpalte
      //
      this.lblSchrittSpalte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSchrittSpalte.Location = new System.Drawing.Point(102,466);
      this.lblSchrittSpalte.Name = "lblSchrittSpalte";
      this.lblSchrittSpalte.Size = new System.Drawing.Size(42,19);
      this.lblSchrittSpalte.TabIndex = 40;
      this.lblSchrittSpalte.Text = "9999";
      this.lblSchrittSpalte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTipVerlaufsgrafik.SetToolTip(this.lblSchrittSpalte,"Spalte des Sudokuplatzes");
      //
      // lblSchrittSpalteName
      //
      this.lblSchrittSpalteName.AutoSize = true;
      this.lblSchrittSpalteName.Location = new System.Drawing.Point(101,447);
      this.lblSchrittSpalteName.Name = "lblSchrittSpalteName";
      this.lblSchrittSpalteName.Size = new System.Drawing.Size(48,17);
      this.lblSchrittSpalteName.TabIndex = 39;
      this.lblSchrittSpalteName.Text = "Spalte";
      //
      // lblSchrittZiffer
      //
      this.lblSchrittZiffer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSchrittZiffer.Location = new System.Drawing.Point(149,466);
      this.lblSchrittZiffer.Name = "lblSchrittZiffer";
      this.lblSchrittZiffer.Size = new System.Drawing.Size(42,19);
      this.lblSchrittZiffer.TabIndex = 42;
      this.lblSchrittZiffer.Text = "9999";
      this.lblSchrittZiffer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTipVerlaufsgrafik.SetToolTip(this.lblSchrittZiffer,"Ziffer des Sudokuplatzes");
      //
      // lblSchrittZifferName
      //
      this.lblSchrittZifferName.AutoSize = true;
      this.lblSchrittZifferName.Location = new System.Drawing.Point(149,447);
      this.lblSchrittZifferName.Name = "lblSchrittZifferName";
      this.lblSchrittZifferName.Size = new System.Drawing.Size(41,17);
      this.lblSchrittZifferName.TabIndex = 41;
      this.lblSchrittZifferName.Text = "Ziffer";
      //
      // lblStraengeZahl
      //
      this.lblStraengeZahl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblStraengeZahl.Location = new System.Drawing.Point(199,466);
      this.lblStraengeZahl.Name = "lblStraengeZahl";
      this.lblStraengeZahl.Size = new System.Drawing.Size(87,19);
      this.lblStraengeZahl.TabIndex = 44;
      this.lblStraengeZahl.Text = "9999";
      this.lblStraengeZahl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTipVerlaufsgrafik.SetToolTip(this.lblStraengeZahl,"Aktueller Lösungsstrang /\r\nLösungsstränge insgesamt");
      //
      // lblStraengeZahlName
      //
      this.lblStraengeZahlName.Font = new System.Drawing.Font("Microsoft Sans Serif",7.8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
      this.lblStraengeZahlName.Location = new System.Drawing.Point(201,447);
      this.lblStraengeZahlName.Name = "lblStraengeZahlName";
      this.lblStraengeZahlName.Size = new System.Drawing.Size(83,17);
      this.lblStraengeZahlName.TabIndex = 43;
      this.lblStraengeZahlName.Text = "Strang von";
      this.lblStraengeZahlName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // picBStatistik
      //
      this.picBStatistik.BackColor = System.Drawing.Color.White;
      this.picBStatistik.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.picBStatistik.Location = new System.Drawing.Point(3,3);
      this.picBStatistik.Name = "picBStatistik";
      this.picBStatistik.Size = new System.Drawing.Size(286,420);
      this.picBStatistik.TabIndex = 45;
      this.picBStatistik.TabStop = false;
      this.picBStatistik.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBStatistik_MouseDown);
      this.picBStatistik.Paint += new System.Windows.Forms.PaintEventHandler(this.picBStatistik_Paint);
      //
      // hScrollBar1
      //
      this.hScrollBar1.LargeChange = 101;
      this.hScrollBar1.Location = new System.Drawing.Point(3,425);
      this.hScrollBar1.Name = "hScrollBar1";
      this.hScrollBar1.Size = new System.Drawing.Size(286,21);
      this.hScrollBar1.TabIndex = 48;
      this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
      //
      // StatistikDialog
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(294,532);
      this.ControlBox = false;
      this.Controls.Add(this.hScrollBar1);
      this.Controls.Add(this.picBStatistik);
      this.Controls.Add(this.lblStraengeZahl);
      this.Controls.Add(this.lblStraengeZahlName);
      this.Controls.Add(this.lblSchrittZiffer);
      this.Controls.Add(this.lblSchrittZifferName);
      this.Controls.Add(this.lblSchrittSpalte);
      this.Controls.Add(this.lblSchrittSpalteName);
      this.Controls.Add(this.lblSchrittZeile);
      this.Controls.Add(this.lblSchrittZeileName);
      this.Controls.Add(this.lblSchrittNr);
      this.Controls.Add(this.lblSchrittNrName);
      this.Controls.Add(this.grpBVerlauf);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "StatistikDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Verlaufsgrafik";
      this.LocationChanged += new System.EventHandler(this.StatistikDialog_LocationChanged);
      this.grpBVerlauf.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picBStatistik)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
      }

    public System.Windows.Forms.GroupBox
      grpBVerlauf;
    public System.Windows.Forms.Button
      btnVerlaufsgrafikZeigenZurück,
      btnVerlaufsgrafikZeigenVor,
      btnVerlaufsgrafikZeigenStop;
    private System.Windows.Forms.Label
      lblSchrittNrName;
    public System.Windows.Forms.Label
      lblSchrittNr,
      lblSchrittZeile;
    private System.Windows.Forms.Label
      lblSchrittZeileName;
    public System.Windows.Forms.Label
      lblSchrittSpalte;
    private System.Windows.Forms.Label
      lblSchrittSpalteName;
    public System.Windows.Forms.Label
      lblSchrittZiffer;
    private System.Windows.Forms.Label
      lblSchrittZifferName;
    public System.Windows.Forms.Label
      lblStraengeZahl;
    private System.Windows.Forms.Label
      lblStraengeZahlName;
    public System.Windows.Forms.PictureBox
      picBStatistik;
    public System.Windows.Forms.HScrollBar
      hScrollBar1;
    private System.Windows.Forms.CheckBox
      chkBVerlaufsgrafikOptionenZeigen;
    private System.Windows.Forms.ToolTip
      toolTipVerlaufsgrafik;
    private System.Windows.Forms.CheckBox
      chkBVerlaufsgrafikMinimalerVerlauf,
      chkBVerlaufsgrafikVerlaufZeigen;
    }
  }
