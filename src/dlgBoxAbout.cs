/*
 * Shows a fixed-size about box that presents the license text in a read-only scrolling text box
 * and lets the user choose to agree or disagree. The constructor builds the controls, loads the
 * text and sets one button as both accept and cancel button, so Enter, Escape and a click all end
 * the dialog with DialogResult.OK. The caller reads the user's choice from the public radio button
 * and check box fields after the dialog closes. A handler clears the startup-suppression check box
 * whenever "disagree" becomes selected.
 */
namespace FENDAZO
{
	using System;
	using System.Windows.Forms;

	public class dlgBoxAbout : System.Windows.Forms.Form
	{
		// ************ private Konstanten ***********************
		const string LizenzText =
 @"FENDAZO - FREEWARE-Lizenzvereinbarung

Verwenden oder installieren Sie diese Software FENDAZO und alle dazugehörigen Elemente (nachfolgend als ""SOFTWARE"" bezeichnet) erst, wenn sie die folgenden Bestimmungen und Bedingungen gelesen haben. Durch das Installieren und Verwenden der SOFTWARE erklären Sie sich mit dem Inhalt dieser Vereinbarung einverstanden. Wenn Sie mit den Bestimmungen und Bedingungen nicht einverstanden sind, dürfen Sie die SOFTWARE nicht installieren oder verwenden.

Diese SOFTWARE wird vom Autor Hans Beispiel zum privaten, d.h nichtkommerziellen Gebrauch ""so, wie sie ist"" ohne jegliche Gewähr kostenlos zur Verfügung gestellt.

LIZENZ

Sie dürfen diese SOFTWARE auf Computersystemen verwenden, so viele Kopien dieser SOFTWARE und der enthaltenen Dokumentation erstellen wie Sie möchten, exakte Kopien dieser SOFTWARE an andere Personen geben und die SOFTWARE und Dokumentation in unmodifizierter Form auf elektronischen Wege verbreiten. Für die obigen Rechte werden keine Gebühren erhoben.

Ihnen ist nicht erlaubt, für Kopien dieser SOFTWARE eine Gebühr zu erheben, diese SOFTWARE und/oder Dokumentation zusammen mit anderen Produkten (kommerzielle oder andere) ohne vorherige schriftliche Erlaubnis zu verbreiten oder Gebühren für die Ermöglichung der Benutzung dieser SOFTWARE zu erheben.

COPYRIGHT.

Diese SOFTWARE unterliegt dem Copyright des Autors Hans Beispiel. Alle damit verbundenen Rechte sind dem Autor Hans Beispiel vorbehalten. Die Installation oder Benutzung dieser SOFTWARE überträgt keinerlei Rechte oder Ansprüche an den Benutzer, außer denen in dieser Vereinbarung festgehaltenen.

UNAUTHORISIERTE NUTZUNG.

Sie dürfen diese SOFTWARE nicht verändern, dekompilieren, disassemblieren oder auf andere Art zurückentwickeln. Jede unautorisierte Nutzung resultiert in einer sofortigen und automatischen Beendigung dieser Lizenz.

GARANTIEAUSSCHLUSS.

Hans Beispiel gibt keine Garantien irgendeiner Art, weder ausdrücklich noch implizit, einschliesslich unbegrenzt aller Garantien der Verwendbarkeit und/oder Nichtverwendbarkeit für irgendeinen Zweck. Unter keinen Umständen ist Hans Beispiel haftbar für jedwede Folgeschäden, einschliesslich aller entgangenen Gewinne und jedweder Vermögensverluste oder anderer mittelbarer und unmittelbarer Schäden, die durch den Gebrauch oder die Nichtverwendbarkeit der SOFTWARE und ihrer begleitenden Dokumentation entstehen. Dies gilt auch dann, wenn Hans Beispiel über die Möglichkeit solcher Schäden unterrichtet war oder ist oder hätte sein können. 
";
		// *******************************************************

		private System.Windows.Forms.Button		btnSchliessen;

		private System.Windows.Forms.PictureBox picBFENDAZO;
		private System.Windows.Forms.Label lblProgrammname;
		private System.Windows.Forms.Label lblStrich;
		/// <summary>
		/// Public so code outside the class can replace the designer's default version text.
		/// </summary>
		public System.Windows.Forms.Label lblVersion;
		public System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.TextBox txtHinweis;
		/// <summary>
		/// Public so callers can read or preset whether the dialog is skipped at program start. The
		/// handler below forces it to false when disagreement is chosen.
		/// </summary>
		public System.Windows.Forms.CheckBox chkPrgStart;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Public so the choice can be read afterwards. The dialog result is OK whichever radio
		/// button is checked, so this Checked value is the only agreement signal. "Disagree" starts
		/// checked in the designer, so agreeing takes a click.
		/// </summary>
		public System.Windows.Forms.RadioButton rbtnEinverstanden;
		private System.Windows.Forms.RadioButton rbtnNichtEinverstanden;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// #############################################################
		//                    Eigene Funktionen 
		//   Private und öffentliche Funktionen der Klasse dlgBoxAbout
		// #############################################################

		// Konstruktor mit Initialisierungen
		public dlgBoxAbout()
		{
			// Must run first, because it creates txtHinweis and the other controls, which are null
			// before this call.
			InitializeComponent();			                         
			txtHinweis.Text = LizenzText;

			// Setting both limits to the current size stops any resizing. That size is the
			// designer's 496 by 600 client area plus the window frame.
			this.MaximumSize     = this.Size;
			this.MinimumSize     = this.Size;

			// Button-Click = Schliessen und einverstanden
			btnSchliessen.DialogResult = DialogResult.OK;
			
			// nimmt denselben Button-Click vor
			this.CancelButton = btnSchliessen;
			// Because the same button is both CancelButton and AcceptButton, Escape and Enter both
			// click it and close the dialog with OK. This matters because ControlBox is false, so
			// the title bar has no close button.
			this.AcceptButton = btnSchliessen;
				
		} // end of dlgBoxAbout

		// ****************************************************
		// 
		// Allgemein überschriebene Funktionen 
		// 
		// ****************************************************
		// bevor der Dialog geschlossen wird
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on explicit disposal. When disposing is
			// false, only the base class cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );

		} // end of Dispose

		#region Vom Windows Form-Designer generierter Code
		
		// *************************************************
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBoxAbout));
			this.btnSchliessen = new System.Windows.Forms.Button();
			this.picBFENDAZO = new System.Windows.Forms.PictureBox();
			this.lblProgrammname = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.lblStrich = new System.Windows.Forms.Label();
			this.txtHinweis = new System.Windows.Forms.TextBox();
			this.chkPrgStart = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbtnNichtEinverstanden = new System.Windows.Forms.RadioButton();
			this.rbtnEinverstanden = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.picBFENDAZO)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.btnSchliessen.Location = new System.Drawing.Point(172, 528);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(152, 32);
			this.btnSchliessen.TabIndex = 0;
			this.btnSchliessen.Text = "Schliessen";
			this.btnSchliessen.UseVisualStyleBackColor = false;
			// 
			// picBFENDAZO
			// 
			this.picBFENDAZO.Image = ((System.Drawing.Image)(resources.GetObject("picBFENDAZO.Image")));
			this.picBFENDAZO.Location = new System.Drawing.Point(48, 5);
			this.picBFENDAZO.Name = "picBFENDAZO";
			this.picBFENDAZO.Size = new System.Drawing.Size(64, 64);
			this.picBFENDAZO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBFENDAZO.TabIndex = 1;
			this.picBFENDAZO.TabStop = false;
			// 
			// lblProgrammname
			// 
			this.lblProgrammname.Font = new System.Drawing.Font("Arial", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProgrammname.Location = new System.Drawing.Point(117, 32);
			this.lblProgrammname.Name = "lblProgrammname";
			this.lblProgrammname.Size = new System.Drawing.Size(197, 40);
			this.lblProgrammname.TabIndex = 2;
			this.lblProgrammname.Text = "FENDAZO";
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.Location = new System.Drawing.Point(321, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(146, 32);
			this.lblVersion.TabIndex = 3;
			this.lblVersion.Text = "Version 1.0";
			// 
			// lblCopyright
			// 
			this.lblCopyright.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCopyright.Location = new System.Drawing.Point(32, 104);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(432, 24);
			this.lblCopyright.TabIndex = 4;
			this.lblCopyright.Text = "Copyright © 2011  by Hans Beispiel";
			this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStrich
			// 
			this.lblStrich.BackColor = System.Drawing.SystemColors.WindowText;
			this.lblStrich.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStrich.Location = new System.Drawing.Point(48, 72);
			this.lblStrich.Name = "lblStrich";
			this.lblStrich.Size = new System.Drawing.Size(392, 8);
			this.lblStrich.TabIndex = 5;
			// 
			// txtHinweis
			// 
			this.txtHinweis.BackColor = System.Drawing.Color.LightGreen;
			this.txtHinweis.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHinweis.Location = new System.Drawing.Point(24, 144);
			this.txtHinweis.Multiline = true;
			this.txtHinweis.Name = "txtHinweis";
			this.txtHinweis.ReadOnly = true;
			this.txtHinweis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHinweis.Size = new System.Drawing.Size(448, 320);
			this.txtHinweis.TabIndex = 46;
			// 
			// chkPrgStart
			// 
			this.chkPrgStart.Location = new System.Drawing.Point(128, 568);
			this.chkPrgStart.Name = "chkPrgStart";
			this.chkPrgStart.Size = new System.Drawing.Size(336, 24);
			this.chkPrgStart.TabIndex = 47;
			this.chkPrgStart.Text = "Beim Programmstart unterdrücken";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbtnNichtEinverstanden);
			this.groupBox1.Controls.Add(this.rbtnEinverstanden);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(24, 472);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(432, 48);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mit Lizenz";
			// 
			// rbtnNichtEinverstanden
			// 
			this.rbtnNichtEinverstanden.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbtnNichtEinverstanden.BackColor = System.Drawing.Color.LightSalmon;
			this.rbtnNichtEinverstanden.Checked = true;
			this.rbtnNichtEinverstanden.Location = new System.Drawing.Point(240, 16);
			this.rbtnNichtEinverstanden.Name = "rbtnNichtEinverstanden";
			this.rbtnNichtEinverstanden.Size = new System.Drawing.Size(144, 24);
			this.rbtnNichtEinverstanden.TabIndex = 1;
			this.rbtnNichtEinverstanden.TabStop = true;
			this.rbtnNichtEinverstanden.Text = "nicht einverstanden";
			this.rbtnNichtEinverstanden.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnNichtEinverstanden.UseVisualStyleBackColor = false;
			this.rbtnNichtEinverstanden.CheckedChanged += new System.EventHandler(this.rbtnNichtEinverstanden_CheckedChanged);
			// 
			// rbtnEinverstanden
			// 
			this.rbtnEinverstanden.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbtnEinverstanden.BackColor = System.Drawing.Color.LightGreen;
			this.rbtnEinverstanden.Location = new System.Drawing.Point(56, 16);
			this.rbtnEinverstanden.Name = "rbtnEinverstanden";
			this.rbtnEinverstanden.Size = new System.Drawing.Size(144, 24);
			this.rbtnEinverstanden.TabIndex = 0;
			this.rbtnEinverstanden.Text = "einverstanden";
			this.rbtnEinverstanden.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnEinverstanden.UseVisualStyleBackColor = false;
			// 
			// dlgBoxAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(496, 600);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chkPrgStart);
			this.Controls.Add(this.txtHinweis);
			this.Controls.Add(this.lblStrich);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProgrammname);
			this.Controls.Add(this.picBFENDAZO);
			this.Controls.Add(this.btnSchliessen);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgBoxAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Über FENDAZO";
			((System.ComponentModel.ISupportInitialize)(this.picBFENDAZO)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		} // end of InitializeComponent

		#endregion

		// ***********************************************
		//  wenn der Lizenzhinweis nicht angekreuzt wurde,
		//  die Einstellung beim Programmstart zu unterdrücken nicht
		//  möglich
		private void rbtnNichtEinverstanden_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires on both check and uncheck, so this test limits the reset to the
			// moment disagreement becomes selected. When the user switches to agree, the event is
			// also raised, but nothing happens.
			if (rbtnNichtEinverstanden.Checked)
			{ 
				chkPrgStart.Checked = false;
			}		
		}// Ende rbtnNichtEinverstanden_CheckedChanged

	} // end of dlgBoxAbout
} // end of namespace FENDAZO
