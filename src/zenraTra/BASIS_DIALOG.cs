/*
 * A modal settings dialog for the project form. The constructor keeps the shared BASIS_GLOBALS
 * object and builds the controls. OnLoad sets every caption, tooltip and help string from
 * BASIS_DIALOG_TEXTE tables for the chosen languages and copies the current global values into the
 * controls. OnClosed writes the control state back only when the dialog ends with OK:
 * DialogResultOK runs between the project form's ThreadSynchroStart and ThreadSynchroEnde, updates
 * the global values and applies them at once to the status bar, menu, opacity, transparency,
 * drawing modes and menus. Help requests (F1 or the title-bar question mark) go to
 * BASIS_DIALOG_HelpRequested, which finds the control concerned and shows its stored help string
 * in a message box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;	// wird für SmoothingMode benötigt

namespace zenraTra
{	/// <summary>
	/// Dialog für die Basis-Einstellungen des Projektformulars.
	/// </summary>
	[CLSCompliant(true)]
		public class BASIS_DIALOG : System.Windows.Forms.Form
	{	private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Abbrechen;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.CheckBox checkBoxStatusBar;
		private System.Windows.Forms.CheckBox checkBoxHauptMenue;
		private System.Windows.Forms.GroupBox OpacityGroupBox;
		private System.Windows.Forms.NumericUpDown OpacityNumericUpDown;
		private System.Windows.Forms.CheckBox HgrTransparentCheckBox;
		private System.Windows.Forms.Button InfoButton;
		private System.Windows.Forms.GroupBox GrafikQualitaetGroupBox;
		private System.Windows.Forms.RadioButton AntiAliasRadioButton;
		private System.Windows.Forms.RadioButton QualitaethochRadioButton;
		private System.Windows.Forms.RadioButton QualitaetschnellRadioButton;
		private System.Windows.Forms.RadioButton KeinAntiAliasRadioButton;
		private System.Windows.Forms.GroupBox PixelOffsetGroupBox;
		private System.Windows.Forms.RadioButton POhalbRadioButton;
		private System.Windows.Forms.RadioButton POhochRadioButton;
		private System.Windows.Forms.RadioButton POschnellRadioButton;
		private System.Windows.Forms.RadioButton POkeinRadioButton;
		private System.Windows.Forms.GroupBox Bedienersprache_groupBox;
      private System.Windows.Forms.RadioButton RB_BDS_Deutsch;
      private System.Windows.Forms.RadioButton RB_BDS_English;
      private System.Windows.Forms.RadioButton RB_BDS_Spanish;
      private System.Windows.Forms.RadioButton RB_BDS_Italian;
      private System.Windows.Forms.RadioButton RB_BDS_Portuguese;
      private System.Windows.Forms.RadioButton RB_BDS_French;
		private System.Windows.Forms.GroupBox Hilfetextsprache_groupBox;
      private System.Windows.Forms.RadioButton RB_HTS_Deutsch;
      private System.Windows.Forms.RadioButton RB_HTS_English;
      private System.Windows.Forms.RadioButton RB_HTS_Spanish;
      private System.Windows.Forms.RadioButton RB_HTS_Italian;
      private System.Windows.Forms.RadioButton RB_HTS_Portuguese;
      private System.Windows.Forms.RadioButton RB_HTS_French;
      private System.Windows.Forms.RadioButton RB_HTS_other;
		
      // weitere Felder
		private BASIS_GLOBALS BGlobals;
      /// <summary>
      /// Holds the text tables; the first index of every table is a language number minus one.
      /// </summary>
      private BASIS_DIALOG_TEXTE BDTexte;
      /// <summary>
      /// Created in OnLoad and disposed in OnClosed, so this field and DialogHilfe are null before
      /// the dialog is first shown.
      /// </summary>
      private System.Windows.Forms.ToolTip DialogToolTip;
      private System.Windows.Forms.HelpProvider DialogHilfe;
		
		// öffentliche Methoden
		public BASIS_DIALOG( BASIS_GLOBALS BasisGlobals )
		{	// Konstruktor
			// Controls are created with their German designer texts here; they are only localized
			// later in OnLoad, once Owner and the globals can be read.
			BGlobals = BasisGlobals;
			BDTexte = new BASIS_DIALOG_TEXTE( );
			InitializeComponent( );
		}
		
		// geschützte und private Methoden
		protected override void OnLoad( EventArgs ea )
		{	// geschützte Methode - öffnet den Dialog
			base.OnLoad( ea );
			// User_Language is 1-based (1 German, 2 English, 3 Spanish, 4 Portuguese, 5 Italian, 6
			// French, as in the switches below), so subtracting one gives the table row, e.g.
			// English 2 gives row 1.
			int Sprachindex = BGlobals.User_Language - 1;
			int Hilfesprachindex = BGlobals.Help_Language - 1;
			// Help_Language 7 ("other") gives index 6, which the help string columns here do not
			// use, so help texts fall back to the user-language row; e.g. User_Language 3 with
			// Help_Language 7 reads help strings from row 2.
			if ( Hilfesprachindex > 5 )
			{	// Schutz vor nicht definierter Hilfssprache
				Hilfesprachindex = Sprachindex;
			}
			// Owner must be set before the dialog is shown, because its icon is copied here and
			// its Text is appended to the title below.
			this.Icon = this.Owner.Icon;
			// Tool-Tips und Hilfetextprovider erzeugen und initialisieren
			DialogToolTip = new ToolTip( );
			// Delays are in milliseconds: a tip appears after 0.75 s, vanishes after 5 s, and
			// takes 0.5 s to move to another control. ShowAlways also shows tips when the dialog
			// is inactive.
			DialogToolTip.AutoPopDelay = 5000;
			DialogToolTip.InitialDelay = 750;
			DialogToolTip.ReshowDelay = 500;
			DialogToolTip.ShowAlways = true;
			DialogHilfe = new HelpProvider( );
			// Texte setzen
			Text = BDTexte.Dialogtexte[ Sprachindex,  0 ] + ": " + Owner.Text;
			tabPage1.Text = BDTexte.Dialogtexte[ Sprachindex,  1 ];
			tabPage2.Text = BDTexte.Dialogtexte[ Sprachindex,  2 ];
			tabPage3.Text = BDTexte.Dialogtexte[ Sprachindex,  3 ];
			// In the three-index tables the last index picks the kind of text: 0 caption, 1
			// tooltip, 2 help string. Captions and tooltips use Sprachindex; help strings use
			// Hilfesprachindex.
			OK.Text = BDTexte.Basistexte[ Sprachindex, 0, 0 ];
			DialogToolTip.SetToolTip( OK, BDTexte.Basistexte[ Sprachindex, 0, 1 ] );
			Abbrechen.Text = BDTexte.Basistexte[ Sprachindex, 1, 0 ];
			DialogToolTip.SetToolTip( Abbrechen, BDTexte.Basistexte[ Sprachindex, 1, 1 ] );
			checkBoxHauptMenue.Text = BDTexte.Seite_1_Texte[ Sprachindex, 0, 0 ];
			DialogToolTip.SetToolTip( checkBoxHauptMenue, BDTexte.Seite_1_Texte[ Sprachindex, 0, 1 ] );
			checkBoxStatusBar.Text = BDTexte.Seite_1_Texte[ Sprachindex, 1, 0 ];
			DialogToolTip.SetToolTip( checkBoxStatusBar, BDTexte.Seite_1_Texte[ Sprachindex, 1, 1 ] );
			OpacityGroupBox.Text = BDTexte.Seite_1_Texte[ Sprachindex, 2, 0 ];
			// SetShowHelp false stops the provider from showing this string by itself;
			// BASIS_DIALOG_HelpRequested reads it back with GetHelpString and shows it in a
			// message box.
			DialogHilfe.SetHelpString( OpacityGroupBox, BDTexte.Seite_1_Texte[ Hilfesprachindex, 2, 2 ] );
			DialogHilfe.SetShowHelp( OpacityGroupBox, false );
			DialogToolTip.SetToolTip( OpacityGroupBox, BDTexte.Seite_1_Texte[ Sprachindex, 2, 1 ] );
			HgrTransparentCheckBox.Text = BDTexte.Seite_1_Texte[ Sprachindex, 3, 0 ];
			DialogToolTip.SetToolTip( HgrTransparentCheckBox, BDTexte.Seite_1_Texte[ Sprachindex, 3, 1 ] );
			DialogHilfe.SetHelpString( HgrTransparentCheckBox, BDTexte.Seite_1_Texte[ Hilfesprachindex, 3, 2 ] );
			DialogHilfe.SetShowHelp( HgrTransparentCheckBox, false );
			// Seite_1_Texte row 4 is not read here; the info button uses row 5.
			InfoButton.Text = BDTexte.Seite_1_Texte[ Sprachindex, 5, 0 ];
			DialogToolTip.SetToolTip( InfoButton, BDTexte.Seite_1_Texte[ Sprachindex, 5, 1 ] );
			GrafikQualitaetGroupBox.Text =  BDTexte.Seite_2_Texte[ Sprachindex, 0, 0 ];
			DialogToolTip.SetToolTip( GrafikQualitaetGroupBox, BDTexte.Seite_2_Texte[ Sprachindex, 0, 1 ] );
			PixelOffsetGroupBox.Text = BDTexte.Seite_2_Texte[ Sprachindex, 1, 0 ];
			DialogToolTip.SetToolTip( PixelOffsetGroupBox, BDTexte.Seite_2_Texte[ Sprachindex, 1, 1 ] );
			AntiAliasRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 2, 0 ];
			DialogToolTip.SetToolTip( AntiAliasRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 2, 1 ] );
			QualitaethochRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 3, 0 ];
			DialogToolTip.SetToolTip( QualitaethochRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 3, 1 ] );
			QualitaetschnellRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 4, 0 ];
			DialogToolTip.SetToolTip( QualitaetschnellRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 4, 1 ] );
			KeinAntiAliasRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 5, 0 ];
			DialogToolTip.SetToolTip( KeinAntiAliasRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 5, 1 ] );
			POhalbRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 6, 0 ];
			DialogToolTip.SetToolTip( POhalbRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 6, 1 ] );
			POhochRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 7, 0 ];
			DialogToolTip.SetToolTip( POhochRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 7, 1 ] );
			POschnellRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 8, 0 ];
			DialogToolTip.SetToolTip( POschnellRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 8, 1 ] );
			POkeinRadioButton.Text = BDTexte.Seite_2_Texte[ Sprachindex, 9, 0 ];
			DialogToolTip.SetToolTip( POkeinRadioButton, BDTexte.Seite_2_Texte[ Sprachindex, 9, 1 ] );
			Bedienersprache_groupBox.Text = BDTexte.Seite_3_Texte[ Sprachindex, 0, 0 ];
			DialogToolTip.SetToolTip( Bedienersprache_groupBox, BDTexte.Seite_3_Texte[ Sprachindex, 0, 1 ] );
			Hilfetextsprache_groupBox.Text = BDTexte.Seite_3_Texte[ Sprachindex, 1, 0 ];
			DialogToolTip.SetToolTip( Hilfetextsprache_groupBox, BDTexte.Seite_3_Texte[ Sprachindex, 1, 1 ] );
			// On page 3, rows 2 to 7 are the user-language buttons and rows 8 to 14 the
			// help-language buttons. Both follow the language numbering, so Portuguese (4) comes
			// before Italian (5), unlike the layout order of the buttons.
			RB_BDS_Deutsch.Text = BDTexte.Seite_3_Texte[ Sprachindex, 2, 0 ];
			DialogToolTip.SetToolTip( RB_BDS_Deutsch, BDTexte.Seite_3_Texte[ Sprachindex, 2, 1 ] );
			RB_BDS_English.Text = BDTexte.Seite_3_Texte[ Sprachindex, 3, 0 ];
			DialogToolTip.SetToolTip( RB_BDS_English, BDTexte.Seite_3_Texte[ Sprachindex, 3, 1 ] );
			RB_BDS_Spanish.Text = BDTexte.Seite_3_Texte[ Sprachindex, 4, 0 ];
			DialogToolTip.SetToolTip( RB_BDS_Spanish, BDTexte.Seite_3_Texte[ Sprachindex, 4, 1 ] );
			RB_BDS_Portuguese.Text = BDTexte.Seite_3_Texte[ Sprachindex, 5, 0 ];
			DialogToolTip.SetToolTip( RB_BDS_Portuguese, BDTexte.Seite_3_Texte[ Sprachindex, 5, 1 ] );
			RB_BDS_Italian.Text = BDTexte.Seite_3_Texte[ Sprachindex, 6, 0 ];
			DialogToolTip.SetToolTip( RB_BDS_Italian, BDTexte.Seite_3_Texte[ Sprachindex, 6, 1 ] );
			RB_BDS_French.Text = BDTexte.Seite_3_Texte[ Sprachindex, 7, 0 ];
			DialogToolTip.SetToolTip( RB_BDS_French, BDTexte.Seite_3_Texte[ Sprachindex, 7, 1 ] );
			RB_HTS_Deutsch.Text = BDTexte.Seite_3_Texte[ Sprachindex, 8, 0 ];
			DialogToolTip.SetToolTip( RB_HTS_Deutsch, BDTexte.Seite_3_Texte[ Sprachindex, 8, 1 ] );
			DialogHilfe.SetHelpString( RB_HTS_Deutsch, BDTexte.Seite_3_Texte[ Hilfesprachindex, 8, 2 ] );
			DialogHilfe.SetShowHelp( RB_HTS_Deutsch, false );
			RB_HTS_English.Text = BDTexte.Seite_3_Texte[ Sprachindex, 9, 0 ];
			DialogToolTip.SetToolTip( RB_HTS_English, BDTexte.Seite_3_Texte[ Sprachindex, 9, 1 ] );
			DialogHilfe.SetHelpString( RB_HTS_English, BDTexte.Seite_3_Texte[ Hilfesprachindex, 9, 2 ] );
			DialogHilfe.SetShowHelp( RB_HTS_English, false );
			RB_HTS_Spanish.Text = BDTexte.Seite_3_Texte[ Sprachindex, 10, 0 ];
			DialogToolTip.SetToolTip( RB_HTS_Spanish, BDTexte.Seite_3_Texte[ Sprachindex, 10, 1 ] );
			DialogHilfe.SetHelpString( RB_HTS_Spanish, BDTexte.Seite_3_Texte[ Hilfesprachindex, 10, 2 ] );
			DialogHilfe.SetShowHelp( RB_HTS_Spanish, false );
			RB_HTS_Portuguese.Text = BDTexte.Seite_3_Texte[ Sprachindex, 11, 0 ];
			DialogToolTip.SetToolTip( RB_HTS_Portuguese, BDTexte.Seite_3_Texte[ Sprachindex, 11, 1 ] );
			DialogHilfe.SetHelpString( RB_HTS_Portuguese, BDTexte.Seite_3_Texte[ Hilfesprachindex, 11, 2 ] );
			DialogHilfe.SetShowHelp( RB_HTS_Portuguese, false );
			RB_HTS_Italian.Text = BDTexte.Seite_3_Texte[ Sprachindex, 12, 0 ];
			DialogToolTip.SetToolTip( RB_HTS_Italian, BDTexte.Seite_3_Texte[ Sprachindex, 12, 1 ] );
			DialogHilfe.SetHelpString( RB_HTS_Italian, BDTexte.Seite_3_Texte[ Hilfesprachindex, 12, 2 ] );
			DialogHilfe.SetShowHelp( RB_HTS_Italian, false );
			RB_HTS_French.Text = BDTexte.Seite_3_Texte[ Sprachindex, 13, 0 ];
			DialogToolTip.SetToolTip( RB_HTS_French, BDTexte.Seite_3_Texte[ Sprachindex, 13, 1 ] );
			DialogHilfe.SetHelpString( RB_HTS_French, BDTexte.Seite_3_Texte[ Hilfesprachindex, 13, 2 ] );
			DialogHilfe.SetShowHelp( RB_HTS_French, false );
			RB_HTS_other.Text = BDTexte.Seite_3_Texte[ Sprachindex, 14, 0 ];
			DialogToolTip.SetToolTip( RB_HTS_other, BDTexte.Seite_3_Texte[ Sprachindex, 14, 1 ] );
			DialogHilfe.SetHelpString( RB_HTS_other, BDTexte.Seite_3_Texte[ Hilfesprachindex, 14, 2 ] );
			DialogHilfe.SetShowHelp( RB_HTS_other, false );
			// Anzeige anpassen
			tabControl1.SelectedIndex = BGlobals.DialogSeite;
			checkBoxStatusBar.Checked = BGlobals.StBarAnzeige;
			checkBoxHauptMenue.Checked = BGlobals.BasisHauptMenueAnzeige;
			// Form opacity runs from 0 to 1 and is shown as a percentage, e.g. 0.85 becomes 85.
			// This fits the NumericUpDown, which is created with its default range, 0 to 100.
			OpacityNumericUpDown.Value = (Decimal)(BGlobals.BPrj.Opacity) * 100;
			// A transparent background is recognized by the same rule DialogResultOK uses to set
			// it: the transparency key equals the back colour.
			if ( BGlobals.BPrj.TransparencyKey == BGlobals.BPrj.BackColor )
			{	// Formularhintergrund transparent
				HgrTransparentCheckBox.Checked = true;
			}
			// Codes 0 to 3 match those written in DialogResultOK. Any other code leaves every
			// button in the group unchecked, and on OK the stored code and the smoothing mode then
			// stay unchanged.
			switch ( BGlobals.GrafikQualitaet )
			{	// Qualitätsmodus auswählen
				case 0: 
					KeinAntiAliasRadioButton.Checked = true;
					break;
				case 1: 
					AntiAliasRadioButton.Checked = true;
					break;
				case 2: 
					QualitaethochRadioButton.Checked = true;
					break;
				case 3: 
					QualitaetschnellRadioButton.Checked = true;
					break;
			}
			// Same coding as for quality: 0 none, 1 half, 2 high quality, 3 high speed.
			switch ( BGlobals.PixelOffset )
			{	// Pixelausgleichmodus auswählen
				case 0: 
					POkeinRadioButton.Checked = true;
					break;
				case 1: 
					POhalbRadioButton.Checked = true;
					break;
				case 2: 
					POhochRadioButton.Checked = true;
					break;
				case 3: 
					POschnellRadioButton.Checked = true;
					break;
			}
			// An unknown language number leaves all user-language buttons unchecked, so OK keeps
			// the old User_Language.
			switch ( BGlobals.User_Language )
			{	// vorgesehene Bedienersprache auswählen
				case 1:
					RB_BDS_Deutsch.Checked = true;
					break;
				case 2:
					RB_BDS_English.Checked = true;
					break;
				case 3:
					RB_BDS_Spanish.Checked = true;
					break;
				case 4:
					RB_BDS_Portuguese.Checked = true;
					break;
				case 5:
					RB_BDS_Italian.Checked = true;
					break;
				case 6:
					RB_BDS_French.Checked = true;
					break;
			}	// switch ( BGlobals.User_Language )
			// The help language adds code 7 for "other", which has its own radio button but no
			// help-string row of its own.
			switch ( BGlobals.Help_Language ) 
			{	// vorgesehene Hilfetextsprache auswählen
				case 1:
					RB_HTS_Deutsch.Checked = true;
					break;
				case 2:
					RB_HTS_English.Checked = true;
					break;
				case 3:
					RB_HTS_Spanish.Checked = true;
					break;
				case 4:
					RB_HTS_Portuguese.Checked = true;
					break;
				case 5:
					RB_HTS_Italian.Checked = true;
					break;
				case 6:
					RB_HTS_French.Checked = true;
					break;
				case 7:
					RB_HTS_other.Checked = true;
					break;
			}	// switch ( BGlobals.Help_Language )
		}	// protected void OnLoad( EventArgs ea )

		/// <summary>
		/// Finds the control the help request is about, by one of three routes. Keyboard F1 has no
		/// mouse button down, so the active control is used. A click inside the selected tab page
		/// takes the child under the mouse and, one level down, the grandchild if that has its own
		/// help string. Any other point, such as the tabs or the buttons, takes the dialog's direct
		/// child at the mouse position. Then it shows that control's help string, or a general hint
		/// if the string is empty, and marks the request handled.
		/// </summary>
		private void BASIS_DIALOG_HelpRequested( object sender, HelpEventArgs hea )
		{	// Hilfeanfrage empfangen - löst bei Drücken von F1 und Anklicken der Hilfe-Schaltfläche aus
			Control ExpliziterSender = null;
			Control tmpCtrl;
			string HilfeString;
			int Sprachindex = BGlobals.User_Language - 1;
			int Hilfesprachindex = BGlobals.Help_Language - 1;
			if ( Hilfesprachindex > 5 )
			{	// Hilfssprache nicht definiert
				// Schutz vor Zugriff auf nicht definierte Basistexte
				Hilfesprachindex = Sprachindex;
			}
			TabPage tmpTabPage = tabControl1.SelectedTab;
			// Control.MousePosition is in screen coordinates; converting it to the tab page's
			// client coordinates lets the Contains test below decide whether the click landed on
			// the page.
			Point tmpPoint = tmpTabPage.PointToClient( Control.MousePosition );
			if ( Control.MouseButtons == MouseButtons.None )
			{	// Hilfe über F1 angefordert
				ExpliziterSender = this.ActiveControl;
			}
			else if ( tmpTabPage.ClientRectangle.Contains( tmpPoint ) )
			{	// Hilfe im ausgewählten TabPage
				// GetChildAtPoint returns null over empty page area, so the next line can throw.
				// The empty catch keeps whatever ExpliziterSender held at that moment, e.g. null
				// for a click on bare page area or the group box if only the inner lookup failed.
				try
				{	// um Exceptions bei Anfragen außerhalb des Clientrechtecks des Kind-Controls zu behandeln verwendet
					ExpliziterSender = tmpTabPage.GetChildAtPoint( tmpPoint );
					tmpPoint = ExpliziterSender.PointToClient( Control.MousePosition );
					tmpCtrl = ExpliziterSender.GetChildAtPoint( tmpPoint );
					HilfeString = this.DialogHilfe.GetHelpString( tmpCtrl );
					// Descends only when the inner control has its own text. E.g. a click on
					// RB_HTS_English in Hilfetextsprache_groupBox selects the radio button, while
					// a click on the NumericUpDown inside OpacityGroupBox keeps the group box,
					// which carries the help string.
					if ( HilfeString.Length > 0 )
					{
						ExpliziterSender = tmpCtrl;
					}
				}
				catch
				{
				}
			}
			else
			{	// Hilfe im Titelbalken oder in den Tabs von tabControl1
				// Here hea.MousePos, also in screen coordinates, is converted to the dialog's own
				// client area, so only top-level children (tab control, OK, Abbrechen) can be
				// found.
				tmpPoint = this.PointToClient( hea.MousePos );		// Clientkoordinaten des Dialogs
				ExpliziterSender = this.GetChildAtPoint( tmpPoint );
			}
			// A non-empty string is shown with the localized help caption. An empty string gives
			// the general hint from Dialogtexte column 4. If the lookup throws, the catch shows
			// that hint only when some control was found, so with no control found nothing is
			// shown.
			try
			{	// Hilfetext des ermittelten Controls ausgeben
				HilfeString = DialogHilfe.GetHelpString( ExpliziterSender );
				if ( HilfeString.Length > 0 )
				{	// ausgeben des Textes von dem Explizit-Sender
					MessageBox.Show( HilfeString, BASIS_TEXTE.BasisTexte[ Hilfesprachindex, 0 ],
						MessageBoxButtons.OK, MessageBoxIcon.Information );
				}
				else
				{
					MessageBox.Show( BDTexte.Dialogtexte[ Hilfesprachindex, 4 ], BASIS_TEXTE.BasisTexte[ Hilfesprachindex, 0 ],
						MessageBoxButtons.OK, MessageBoxIcon.Information );
				}
			}
			catch
			{	// kein Hilfetext ermittelbar - allgemeinen Hinweis ausgeben
				if ( ExpliziterSender != null )
					MessageBox.Show( BDTexte.Dialogtexte[ Hilfesprachindex, 4 ], BASIS_TEXTE.BasisTexte[ Hilfesprachindex, 0 ],
						MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
			// Hilfsanfrage behandelt
			hea.Handled = true;
		}	// private void BASIS_DIALOG_HelpRequested( object sender, HelpEventArgs hea )

		/// <summary>
		/// Applies settings only for OK; Abbrechen, Escape (CancelButton) and the close box give
		/// another result and discard every change. The tooltip and help provider are disposed on
		/// every close.
		/// </summary>
		protected override void OnClosed( EventArgs ea )
		{	// geschützte Methode - schließt den Dialog
			// The OK button carries DialogResult.OK and is the AcceptButton, so Enter also takes
			// this path.
			if ( this.DialogResult == DialogResult.OK )
			{	// Änderungen nur dann im Formular anzeigen wenn auch OK-Button gedrückt wurde
				BGlobals.BPrj.ThreadSynchroStart();
				DialogResultOK();
				BGlobals.BPrj.ThreadSynchroEnde();
			}
			DialogToolTip.Dispose();
			DialogHilfe.Dispose();
		}
		
		/// <summary>
		/// Copies each control value into BGlobals and applies it straight to the project form and
		/// its drawing settings. At the end it rebuilds the main and context menus in the chosen
		/// user language through ErzeugeFormMenues.
		/// </summary>
		private void DialogResultOK( )
		{	// schreibt die Einstellung aus dem Dialog in das Projekt
			BGlobals.DialogSeite = tabControl1.SelectedIndex;
			if ( checkBoxStatusBar.Checked )
			{	// Statuszeile anzeigen
				// The chained assignment sets the status bar's visibility and the stored flag to
				// the same value.
				BGlobals.StBarAnzeige = BGlobals.StBar.Visible = true;
			}
			else
			{	// Statuszeile ausblenden
				BGlobals.StBarAnzeige = BGlobals.StBar.Visible = false;
			}
			if ( checkBoxHauptMenue.Checked )
			{	// Hauptmenü des Projektformulars anzeigen
				BGlobals.BasisHauptMenueAnzeige = true;
				// Showing the menu assigns the stored main menu again; assigning null removes the
				// menu bar but keeps BasisHauptMenue for later.
				BGlobals.BPrj.Menu = BGlobals.BasisHauptMenue;
			}
			else
			{	// kein Hauptmenü anzeigen
				BGlobals.BasisHauptMenueAnzeige = false;
				BGlobals.BPrj.Menu = null;
			}
			// Sichtbarkeitsanpassung
			BGlobals.BPrj.Opacity = (Double)( OpacityNumericUpDown.Value ) / 100;
			if ( HgrTransparentCheckBox.Checked )
			{	// transparenter Hintergrund
				BGlobals.BPrj.TransparencyKey = BGlobals.BPrj.BackColor;
			}
			else
			{	// nicht transparenter Hintergrund
				// The key is reset to Color.Empty only when one is set, so an empty key is not
				// assigned again.
				if ( !( BGlobals.BPrj.TransparencyKey.IsEmpty ) )
				{	// Festlegung bereits geschehen
					BGlobals.BPrj.TransparencyKey = Color.Empty;
				}
			}
			// Qualitäts-Modus
			if ( KeinAntiAliasRadioButton.Checked )
			{	// kein Antialiasing
				// Each branch stores the code that OnLoad maps back to a button (0 None, 1
				// AntiAlias, 2 HighQuality, 3 HighSpeed) and sets the GDIPlus object's
				// SmoothingMode to match. If no button is checked, both stay unchanged.
				BGlobals.GrafikQualitaet = 0;
				BGlobals.GDIPlus.SmoothingMode = SmoothingMode.None;
			}
			else if ( AntiAliasRadioButton.Checked )
			{	// AntiAliasing
				BGlobals.GrafikQualitaet = 1;
				BGlobals.GDIPlus.SmoothingMode = SmoothingMode.AntiAlias;
			}
			else if ( QualitaethochRadioButton.Checked )
			{	// hohe Qualität
				BGlobals.GrafikQualitaet = 2;
				BGlobals.GDIPlus.SmoothingMode = SmoothingMode.HighQuality;
			}
			else if ( QualitaetschnellRadioButton.Checked )
			{	// hohe Geschwindigkeit
				BGlobals.GrafikQualitaet = 3;
				BGlobals.GDIPlus.SmoothingMode = SmoothingMode.HighSpeed;
			}
			// Pixelausgleich-Modus anpassen
			if ( POkeinRadioButton.Checked )
			{	// kein Ausgleich
				// Same pattern for pixel offset: codes 0 None, 1 Half, 2 HighQuality, 3 HighSpeed
				// go to PixelOffset and to the GDIPlus object's PixelOffsetMode.
				BGlobals.PixelOffset = 0;
				BGlobals.GDIPlus.PixelOffsetMode = PixelOffsetMode.None;
			}
			else if ( POhalbRadioButton.Checked )
			{	// Ausgleich halb
				BGlobals.PixelOffset = 1;
				BGlobals.GDIPlus.PixelOffsetMode = PixelOffsetMode.Half;
			}
			else if ( POhochRadioButton.Checked )
			{	// hoher Ausgleich
				BGlobals.PixelOffset = 2;
				BGlobals.GDIPlus.PixelOffsetMode = PixelOffsetMode.HighQuality;
			}
			else if ( POschnellRadioButton.Checked )
			{	// schneller Ausgleich
				BGlobals.PixelOffset = 3;
				BGlobals.GDIPlus.PixelOffsetMode = PixelOffsetMode.HighSpeed;
			}
         // nationalisierung des Formulars für die Bediensprache - Hilfetextsprache
         int Sprachdefaultwert = BGlobals.User_Language;
         // The old values are kept so that the check after both language blocks can tell whether
         // the user changed them.
         int Hilfesprachedefaultwert = BGlobals.Help_Language;
         // Numbers must match the switches in OnLoad and the first index of the text tables: 1
         // German, 2 English, 3 Spanish, 4 Portuguese, 5 Italian, 6 French.
         if ( RB_BDS_Deutsch.Checked )
         {  // Deutsch - Standard
            BGlobals.User_Language = 1;
         }
         else if ( RB_BDS_English.Checked )
         {  // Englisch
            BGlobals.User_Language = 2;
         }
         else if ( RB_BDS_Spanish.Checked )
         {  // Spanisch
            BGlobals.User_Language = 3;
         }
         else if ( RB_BDS_Portuguese.Checked )
         {  // Portugiesisch
            BGlobals.User_Language = 4;
         }
         else if ( RB_BDS_Italian.Checked )
         {  // Italienisch
            BGlobals.User_Language = 5;
         }
         else if ( RB_BDS_French.Checked )
         {  // Französisch
            BGlobals.User_Language = 6;
         }
         // Help adds 7 for "other"; HilfeButton_Click uses it to choose the help file ending in
         // "_other".
         if ( RB_HTS_Deutsch.Checked )
         {  // Deutsch - Standard
            BGlobals.Help_Language = 1;
         }
         else if ( RB_HTS_English.Checked )
         {  // Englisch
            BGlobals.Help_Language = 2;
         }
         else if ( RB_HTS_Spanish.Checked )
         {  // Spanisch
            BGlobals.Help_Language = 3;
         }
         else if ( RB_HTS_Portuguese.Checked )
         {  // Portugiesisch
            BGlobals.Help_Language = 4;
         }
         else if ( RB_HTS_Italian.Checked )
         {  // Italienisch
            BGlobals.Help_Language = 5;
         }
         else if ( RB_HTS_French.Checked )
         {  // Französisch
            BGlobals.Help_Language = 6;
         }
         else if ( RB_HTS_other.Checked )
         {	// andere Hilfetextsprache
            BGlobals.Help_Language = 7;
         }
         // A new user language with an untouched help language takes the help language along. E.g.
         // both 1, the user picks English (2) and leaves help on German: Help_Language becomes 2.
         // If both change, the explicit help choice is kept.
         if ( Sprachdefaultwert != BGlobals.User_Language && Hilfesprachedefaultwert == BGlobals.Help_Language )
         {	// Bediensprache gewechselt, aber Hilfesprache beibehalten => Hilfesprache an Bediensprache anpassen
            BGlobals.Help_Language = BGlobals.User_Language;
         }
			// Hauptmenü und Kontextmenü neu erstellen bzw. nationalisieren
			BGlobals.BPrj.ErzeugeFormMenues( ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language );
		}	// private void DialogResultOK()
		
		/// <summary>
		/// Builds the layout with German default texts, which OnLoad replaces. Layout is suspended
		/// while children are added and resumed at the end. HelpButton with both min/max boxes off
		/// puts the question mark in the title bar; HelpRequested and the info button's Click are
		/// wired here.
		/// </summary>
		private void InitializeComponent()
		{	// Komponente wird initialisiert
			this.OK = new System.Windows.Forms.Button( );
			this.Abbrechen = new System.Windows.Forms.Button( );
			this.tabControl1 = new System.Windows.Forms.TabControl( );
			this.tabPage1 = new System.Windows.Forms.TabPage( );
			this.HgrTransparentCheckBox = new System.Windows.Forms.CheckBox( );
			this.InfoButton = new System.Windows.Forms.Button( );
			this.checkBoxStatusBar = new System.Windows.Forms.CheckBox( );
			this.checkBoxHauptMenue = new System.Windows.Forms.CheckBox( );
			this.OpacityGroupBox = new System.Windows.Forms.GroupBox( );
			this.OpacityNumericUpDown = new System.Windows.Forms.NumericUpDown( );
			this.tabPage2 = new System.Windows.Forms.TabPage( );
			this.GrafikQualitaetGroupBox = new System.Windows.Forms.GroupBox( );
			this.AntiAliasRadioButton = new System.Windows.Forms.RadioButton( );
			this.QualitaethochRadioButton = new System.Windows.Forms.RadioButton( );
			this.QualitaetschnellRadioButton = new System.Windows.Forms.RadioButton( );
			this.KeinAntiAliasRadioButton = new System.Windows.Forms.RadioButton( );
			this.PixelOffsetGroupBox = new System.Windows.Forms.GroupBox( );
			this.POhalbRadioButton = new System.Windows.Forms.RadioButton( );
			this.POhochRadioButton = new System.Windows.Forms.RadioButton( );
			this.POschnellRadioButton = new System.Windows.Forms.RadioButton( );
			this.POkeinRadioButton = new System.Windows.Forms.RadioButton( );
			this.tabPage3 = new System.Windows.Forms.TabPage( );
			this.Bedienersprache_groupBox = new System.Windows.Forms.GroupBox( );
			this.RB_BDS_Deutsch = new System.Windows.Forms.RadioButton( );
			this.RB_BDS_English = new System.Windows.Forms.RadioButton( );
			this.RB_BDS_Spanish = new System.Windows.Forms.RadioButton( );
			this.RB_BDS_Italian = new System.Windows.Forms.RadioButton( );
			this.RB_BDS_Portuguese = new System.Windows.Forms.RadioButton( );
			this.RB_BDS_French = new System.Windows.Forms.RadioButton( );
			this.Hilfetextsprache_groupBox = new System.Windows.Forms.GroupBox( );
			this.RB_HTS_Deutsch = new System.Windows.Forms.RadioButton( );
			this.RB_HTS_English = new System.Windows.Forms.RadioButton( );
			this.RB_HTS_Spanish = new System.Windows.Forms.RadioButton( );
			this.RB_HTS_Italian = new System.Windows.Forms.RadioButton( );
			this.RB_HTS_Portuguese = new System.Windows.Forms.RadioButton( );
			this.RB_HTS_French = new System.Windows.Forms.RadioButton( );
			this.RB_HTS_other = new System.Windows.Forms.RadioButton( );
			this.tabControl1.SuspendLayout( );
			this.tabPage1.SuspendLayout( );
			this.OpacityGroupBox.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.OpacityNumericUpDown ) ).BeginInit( );
			this.tabPage2.SuspendLayout( );
			this.GrafikQualitaetGroupBox.SuspendLayout( );
			this.PixelOffsetGroupBox.SuspendLayout( );
			this.tabPage3.SuspendLayout( );
			this.Bedienersprache_groupBox.SuspendLayout( );
			this.Hilfetextsprache_groupBox.SuspendLayout( );
			this.SuspendLayout( );
			// 
			// OK
			// 
			this.OK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OK.Location = new System.Drawing.Point( 20, 222 );
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size( 75, 23 );
			this.OK.TabIndex = 20;
			this.OK.Text = "OK";
			// 
			// Abbrechen
			// 
			this.Abbrechen.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Abbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Abbrechen.Location = new System.Drawing.Point( 112, 222 );
			this.Abbrechen.Name = "Abbrechen";
			this.Abbrechen.Size = new System.Drawing.Size( 75, 23 );
			this.Abbrechen.TabIndex = 21;
			this.Abbrechen.Text = "Abbrechen";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tabControl1.Controls.Add( this.tabPage1 );
			this.tabControl1.Controls.Add( this.tabPage2 );
			this.tabControl1.Controls.Add( this.tabPage3 );
			this.tabControl1.ItemSize = new System.Drawing.Size( 45, 18 );
			this.tabControl1.Location = new System.Drawing.Point( 0, 0 );
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size( 322, 214 );
			this.tabControl1.TabIndex = 23;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add( this.HgrTransparentCheckBox );
			this.tabPage1.Controls.Add( this.InfoButton );
			this.tabPage1.Controls.Add( this.checkBoxStatusBar );
			this.tabPage1.Controls.Add( this.checkBoxHauptMenue );
			this.tabPage1.Controls.Add( this.OpacityGroupBox );
			this.tabPage1.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size( 314, 188 );
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Basis";
			// 
			// HgrTransparentCheckBox
			// 
			this.HgrTransparentCheckBox.Location = new System.Drawing.Point( 160, 72 );
			this.HgrTransparentCheckBox.Name = "HgrTransparentCheckBox";
			this.HgrTransparentCheckBox.Size = new System.Drawing.Size( 120, 32 );
			this.HgrTransparentCheckBox.TabIndex = 7;
			this.HgrTransparentCheckBox.Text = "transparenter Hintergrund";
			this.HgrTransparentCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// InfoButton
			// 
			this.InfoButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.InfoButton.Location = new System.Drawing.Point( 226, 154 );
			this.InfoButton.Name = "InfoButton";
			this.InfoButton.Size = new System.Drawing.Size( 75, 23 );
			this.InfoButton.TabIndex = 10;
			this.InfoButton.Text = "über...";
			this.InfoButton.Click += new System.EventHandler( this.InfoButton_Click );
			// 
			// checkBoxStatusBar
			// 
			this.checkBoxStatusBar.Checked = true;
			this.checkBoxStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxStatusBar.Location = new System.Drawing.Point( 16, 32 );
			this.checkBoxStatusBar.Name = "checkBoxStatusBar";
			this.checkBoxStatusBar.Size = new System.Drawing.Size( 128, 24 );
			this.checkBoxStatusBar.TabIndex = 1;
			this.checkBoxStatusBar.Text = "Statusbar";
			this.checkBoxStatusBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkBoxHauptMenue
			// 
			this.checkBoxHauptMenue.Checked = true;
			this.checkBoxHauptMenue.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxHauptMenue.Location = new System.Drawing.Point( 16, 8 );
			this.checkBoxHauptMenue.Name = "checkBoxHauptMenue";
			this.checkBoxHauptMenue.Size = new System.Drawing.Size( 128, 24 );
			this.checkBoxHauptMenue.TabIndex = 0;
			this.checkBoxHauptMenue.Text = "Hauptmenü";
			this.checkBoxHauptMenue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// OpacityGroupBox
			// 
			this.OpacityGroupBox.Controls.Add( this.OpacityNumericUpDown );
			this.OpacityGroupBox.Location = new System.Drawing.Point( 152, 8 );
			this.OpacityGroupBox.Name = "OpacityGroupBox";
			this.OpacityGroupBox.Size = new System.Drawing.Size( 80, 48 );
			this.OpacityGroupBox.TabIndex = 6;
			this.OpacityGroupBox.TabStop = false;
			this.OpacityGroupBox.Text = "Sichtbarkeit";
			// 
			// OpacityNumericUpDown
			// 
			this.OpacityNumericUpDown.Location = new System.Drawing.Point( 12, 18 );
			this.OpacityNumericUpDown.Name = "OpacityNumericUpDown";
			this.OpacityNumericUpDown.Size = new System.Drawing.Size( 56, 20 );
			this.OpacityNumericUpDown.TabIndex = 5;
			this.OpacityNumericUpDown.Value = new decimal( new int[] {
															 100,
															 0,
															 0,
															 0} );
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add( this.GrafikQualitaetGroupBox );
			this.tabPage2.Controls.Add( this.PixelOffsetGroupBox );
			this.tabPage2.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size( 314, 188 );
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Grafik";
			// 
			// GrafikQualitaetGroupBox
			// 
			this.GrafikQualitaetGroupBox.Controls.Add( this.AntiAliasRadioButton );
			this.GrafikQualitaetGroupBox.Controls.Add( this.QualitaethochRadioButton );
			this.GrafikQualitaetGroupBox.Controls.Add( this.QualitaetschnellRadioButton );
			this.GrafikQualitaetGroupBox.Controls.Add( this.KeinAntiAliasRadioButton );
			this.GrafikQualitaetGroupBox.Location = new System.Drawing.Point( 16, 8 );
			this.GrafikQualitaetGroupBox.Name = "GrafikQualitaetGroupBox";
			this.GrafikQualitaetGroupBox.Size = new System.Drawing.Size( 136, 128 );
			this.GrafikQualitaetGroupBox.TabIndex = 15;
			this.GrafikQualitaetGroupBox.TabStop = false;
			this.GrafikQualitaetGroupBox.Text = "Qualitätsmodus";
			// 
			// AntiAliasRadioButton
			// 
			this.AntiAliasRadioButton.Location = new System.Drawing.Point( 16, 20 );
			this.AntiAliasRadioButton.Name = "AntiAliasRadioButton";
			this.AntiAliasRadioButton.Size = new System.Drawing.Size( 112, 24 );
			this.AntiAliasRadioButton.TabIndex = 1;
			this.AntiAliasRadioButton.TabStop = true;
			this.AntiAliasRadioButton.Text = "Antialiasing";
			// 
			// QualitaethochRadioButton
			// 
			this.QualitaethochRadioButton.Location = new System.Drawing.Point( 16, 44 );
			this.QualitaethochRadioButton.Name = "QualitaethochRadioButton";
			this.QualitaethochRadioButton.Size = new System.Drawing.Size( 112, 24 );
			this.QualitaethochRadioButton.TabIndex = 2;
			this.QualitaethochRadioButton.Text = "hoch";
			// 
			// QualitaetschnellRadioButton
			// 
			this.QualitaetschnellRadioButton.Location = new System.Drawing.Point( 16, 68 );
			this.QualitaetschnellRadioButton.Name = "QualitaetschnellRadioButton";
			this.QualitaetschnellRadioButton.Size = new System.Drawing.Size( 112, 24 );
			this.QualitaetschnellRadioButton.TabIndex = 3;
			this.QualitaetschnellRadioButton.Text = "schnell";
			// 
			// KeinAntiAliasRadioButton
			// 
			this.KeinAntiAliasRadioButton.Location = new System.Drawing.Point( 16, 92 );
			this.KeinAntiAliasRadioButton.Name = "KeinAntiAliasRadioButton";
			this.KeinAntiAliasRadioButton.Size = new System.Drawing.Size( 112, 28 );
			this.KeinAntiAliasRadioButton.TabIndex = 4;
			this.KeinAntiAliasRadioButton.Text = "kein Antialiasing";
			// 
			// PixelOffsetGroupBox
			// 
			this.PixelOffsetGroupBox.Controls.Add( this.POhalbRadioButton );
			this.PixelOffsetGroupBox.Controls.Add( this.POhochRadioButton );
			this.PixelOffsetGroupBox.Controls.Add( this.POschnellRadioButton );
			this.PixelOffsetGroupBox.Controls.Add( this.POkeinRadioButton );
			this.PixelOffsetGroupBox.Location = new System.Drawing.Point( 168, 8 );
			this.PixelOffsetGroupBox.Name = "PixelOffsetGroupBox";
			this.PixelOffsetGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PixelOffsetGroupBox.Size = new System.Drawing.Size( 136, 128 );
			this.PixelOffsetGroupBox.TabIndex = 16;
			this.PixelOffsetGroupBox.TabStop = false;
			this.PixelOffsetGroupBox.Text = "Pixelausgleichmodus";
			// 
			// POhalbRadioButton
			// 
			this.POhalbRadioButton.Location = new System.Drawing.Point( 16, 24 );
			this.POhalbRadioButton.Name = "POhalbRadioButton";
			this.POhalbRadioButton.Size = new System.Drawing.Size( 112, 24 );
			this.POhalbRadioButton.TabIndex = 5;
			this.POhalbRadioButton.TabStop = true;
			this.POhalbRadioButton.Text = "halb";
			// 
			// POhochRadioButton
			// 
			this.POhochRadioButton.Location = new System.Drawing.Point( 16, 48 );
			this.POhochRadioButton.Name = "POhochRadioButton";
			this.POhochRadioButton.Size = new System.Drawing.Size( 112, 24 );
			this.POhochRadioButton.TabIndex = 6;
			this.POhochRadioButton.Text = "hoch";
			// 
			// POschnellRadioButton
			// 
			this.POschnellRadioButton.Location = new System.Drawing.Point( 16, 72 );
			this.POschnellRadioButton.Name = "POschnellRadioButton";
			this.POschnellRadioButton.Size = new System.Drawing.Size( 112, 24 );
			this.POschnellRadioButton.TabIndex = 7;
			this.POschnellRadioButton.Text = "schnell";
			// 
			// POkeinRadioButton
			// 
			this.POkeinRadioButton.Location = new System.Drawing.Point( 16, 96 );
			this.POkeinRadioButton.Name = "POkeinRadioButton";
			this.POkeinRadioButton.Size = new System.Drawing.Size( 112, 24 );
			this.POkeinRadioButton.TabIndex = 8;
			this.POkeinRadioButton.Text = "kein";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add( this.Bedienersprache_groupBox );
			this.tabPage3.Controls.Add( this.Hilfetextsprache_groupBox );
			this.tabPage3.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size( 314, 188 );
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Sprache";
			// 
			// Bedienersprache_groupBox
			// 
			this.Bedienersprache_groupBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.Bedienersprache_groupBox.Controls.Add( this.RB_BDS_Deutsch );
			this.Bedienersprache_groupBox.Controls.Add( this.RB_BDS_English );
			this.Bedienersprache_groupBox.Controls.Add( this.RB_BDS_Spanish );
			this.Bedienersprache_groupBox.Controls.Add( this.RB_BDS_Italian );
			this.Bedienersprache_groupBox.Controls.Add( this.RB_BDS_Portuguese );
			this.Bedienersprache_groupBox.Controls.Add( this.RB_BDS_French );
			this.Bedienersprache_groupBox.Location = new System.Drawing.Point( 8, 8 );
			this.Bedienersprache_groupBox.Name = "Bedienersprache_groupBox";
			this.Bedienersprache_groupBox.Size = new System.Drawing.Size( 298, 72 );
			this.Bedienersprache_groupBox.TabIndex = 15;
			this.Bedienersprache_groupBox.TabStop = false;
			this.Bedienersprache_groupBox.Text = "Bedienersprache";
			// 
			// RB_BDS_Deutsch
			// 
			this.RB_BDS_Deutsch.Location = new System.Drawing.Point( 16, 16 );
			this.RB_BDS_Deutsch.Name = "RB_BDS_Deutsch";
			this.RB_BDS_Deutsch.Size = new System.Drawing.Size( 88, 24 );
			this.RB_BDS_Deutsch.TabIndex = 1;
			this.RB_BDS_Deutsch.TabStop = true;
			this.RB_BDS_Deutsch.Tag = "";
			this.RB_BDS_Deutsch.Text = "Deutsch";
			// 
			// RB_BDS_English
			// 
			this.RB_BDS_English.Location = new System.Drawing.Point( 112, 16 );
			this.RB_BDS_English.Name = "RB_BDS_English";
			this.RB_BDS_English.Size = new System.Drawing.Size( 88, 24 );
			this.RB_BDS_English.TabIndex = 2;
			this.RB_BDS_English.Text = "Englisch";
			// 
			// RB_BDS_Spanish
			// 
			this.RB_BDS_Spanish.Location = new System.Drawing.Point( 208, 16 );
			this.RB_BDS_Spanish.Name = "RB_BDS_Spanish";
			this.RB_BDS_Spanish.Size = new System.Drawing.Size( 88, 24 );
			this.RB_BDS_Spanish.TabIndex = 3;
			this.RB_BDS_Spanish.Text = "Spanisch";
			// 
			// RB_BDS_Italian
			// 
			this.RB_BDS_Italian.Location = new System.Drawing.Point( 112, 40 );
			this.RB_BDS_Italian.Name = "RB_BDS_Italian";
			this.RB_BDS_Italian.Size = new System.Drawing.Size( 88, 24 );
			this.RB_BDS_Italian.TabIndex = 5;
			this.RB_BDS_Italian.Text = "Italienisch";
			// 
			// RB_BDS_Portuguese
			// 
			this.RB_BDS_Portuguese.Location = new System.Drawing.Point( 208, 40 );
			this.RB_BDS_Portuguese.Name = "RB_BDS_Portuguese";
			this.RB_BDS_Portuguese.Size = new System.Drawing.Size( 88, 24 );
			this.RB_BDS_Portuguese.TabIndex = 4;
			this.RB_BDS_Portuguese.Text = "Portugies.";
			// 
			// RB_BDS_French
			// 
			this.RB_BDS_French.Location = new System.Drawing.Point( 16, 40 );
			this.RB_BDS_French.Name = "RB_BDS_French";
			this.RB_BDS_French.Size = new System.Drawing.Size( 88, 24 );
			this.RB_BDS_French.TabIndex = 6;
			this.RB_BDS_French.Text = "Französisch";
			// 
			// Hilfetextsprache_groupBox
			// 
			this.Hilfetextsprache_groupBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.Hilfetextsprache_groupBox.Controls.Add( this.RB_HTS_Deutsch );
			this.Hilfetextsprache_groupBox.Controls.Add( this.RB_HTS_English );
			this.Hilfetextsprache_groupBox.Controls.Add( this.RB_HTS_Spanish );
			this.Hilfetextsprache_groupBox.Controls.Add( this.RB_HTS_Italian );
			this.Hilfetextsprache_groupBox.Controls.Add( this.RB_HTS_Portuguese );
			this.Hilfetextsprache_groupBox.Controls.Add( this.RB_HTS_French );
			this.Hilfetextsprache_groupBox.Controls.Add( this.RB_HTS_other );
			this.Hilfetextsprache_groupBox.Location = new System.Drawing.Point( 8, 88 );
			this.Hilfetextsprache_groupBox.Name = "Hilfetextsprache_groupBox";
			this.Hilfetextsprache_groupBox.Size = new System.Drawing.Size( 298, 96 );
			this.Hilfetextsprache_groupBox.TabIndex = 16;
			this.Hilfetextsprache_groupBox.TabStop = false;
			this.Hilfetextsprache_groupBox.Text = "Hilfetextsprache";
			// 
			// RB_HTS_Deutsch
			// 
			this.RB_HTS_Deutsch.Location = new System.Drawing.Point( 16, 16 );
			this.RB_HTS_Deutsch.Name = "RB_HTS_Deutsch";
			this.RB_HTS_Deutsch.Size = new System.Drawing.Size( 88, 24 );
			this.RB_HTS_Deutsch.TabIndex = 8;
			this.RB_HTS_Deutsch.TabStop = true;
			this.RB_HTS_Deutsch.Text = "Deutsch";
			// 
			// RB_HTS_English
			// 
			this.RB_HTS_English.Location = new System.Drawing.Point( 112, 16 );
			this.RB_HTS_English.Name = "RB_HTS_English";
			this.RB_HTS_English.Size = new System.Drawing.Size( 88, 24 );
			this.RB_HTS_English.TabIndex = 9;
			this.RB_HTS_English.Text = "Englisch";
			// 
			// RB_HTS_Spanish
			// 
			this.RB_HTS_Spanish.Location = new System.Drawing.Point( 208, 16 );
			this.RB_HTS_Spanish.Name = "RB_HTS_Spanish";
			this.RB_HTS_Spanish.Size = new System.Drawing.Size( 88, 24 );
			this.RB_HTS_Spanish.TabIndex = 10;
			this.RB_HTS_Spanish.Text = "Spanisch";
			// 
			// RB_HTS_Italian
			// 
			this.RB_HTS_Italian.Location = new System.Drawing.Point( 112, 40 );
			this.RB_HTS_Italian.Name = "RB_HTS_Italian";
			this.RB_HTS_Italian.Size = new System.Drawing.Size( 88, 24 );
			this.RB_HTS_Italian.TabIndex = 12;
			this.RB_HTS_Italian.Text = "Italienisch";
			// 
			// RB_HTS_Portuguese
			// 
			this.RB_HTS_Portuguese.Location = new System.Drawing.Point( 208, 40 );
			this.RB_HTS_Portuguese.Name = "RB_HTS_Portuguese";
			this.RB_HTS_Portuguese.Size = new System.Drawing.Size( 88, 24 );
			this.RB_HTS_Portuguese.TabIndex = 11;
			this.RB_HTS_Portuguese.Text = "Portugies.";
			// 
			// RB_HTS_French
			// 
			this.RB_HTS_French.Location = new System.Drawing.Point( 16, 40 );
			this.RB_HTS_French.Name = "RB_HTS_French";
			this.RB_HTS_French.Size = new System.Drawing.Size( 88, 24 );
			this.RB_HTS_French.TabIndex = 13;
			this.RB_HTS_French.Text = "Französisch";
			// 
			// RB_HTS_other
			// 
			this.RB_HTS_other.Location = new System.Drawing.Point( 16, 64 );
			this.RB_HTS_other.Name = "RB_HTS_other";
			this.RB_HTS_other.Size = new System.Drawing.Size( 88, 24 );
			this.RB_HTS_other.TabIndex = 14;
			this.RB_HTS_other.Text = "andere";
			// 
			// BASIS_DIALOG
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
			this.CancelButton = this.Abbrechen;
			this.ClientSize = new System.Drawing.Size( 322, 255 );
			this.Controls.Add( this.tabControl1 );
			this.Controls.Add( this.OK );
			this.Controls.Add( this.Abbrechen );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BASIS_DIALOG";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Basis-Einstellungen";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler( this.BASIS_DIALOG_HelpRequested );
			this.tabControl1.ResumeLayout( false );
			this.tabPage1.ResumeLayout( false );
			this.OpacityGroupBox.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.OpacityNumericUpDown ) ).EndInit( );
			this.tabPage2.ResumeLayout( false );
			this.GrafikQualitaetGroupBox.ResumeLayout( false );
			this.PixelOffsetGroupBox.ResumeLayout( false );
			this.tabPage3.ResumeLayout( false );
			this.Bedienersprache_groupBox.ResumeLayout( false );
			this.Hilfetextsprache_groupBox.ResumeLayout( false );
			this.ResumeLayout( false );

		}	// private void InitializeComponent()
		
		/// <summary>
		/// Shows the modal About dialog in the user language and disposes it once it is closed; its
		/// title is the owner form's title.
		/// </summary>
		private void InfoButton_Click( Object sender, EventArgs e )
		{	// öffnet den Über-Dialog
			UEBERDIALOG UeberDialog = new UEBERDIALOG( BGlobals.User_Language );
			UeberDialog.Owner = this;
         UeberDialog.Text = this.Owner.Text;
         // The pointer size in bytes times eight gives the process bitness: 4 gives 32 and 8 gives
         // 64.
         int IntptrGrose = System.IntPtr.Size * 8;
         System.Reflection.Assembly UebAssembly = System.Reflection.Assembly.GetExecutingAssembly();
         // The text lists a localized heading, the assembly's full name, the CLR version, the
         // operating-system version and the bitness, separated by blank lines.
         UeberDialog.Ueber_TextBox.Text = BASIS_TEXTE.BasisTexte[ BGlobals.User_Language - 1, 1 ] + Environment.NewLine
            + Environment.NewLine + UebAssembly.GetName().ToString() + Environment.NewLine
            + Environment.NewLine + "CLR " + Environment.Version.ToString() + Environment.NewLine
            + Environment.OSVersion.ToString() + Environment.NewLine 
            + ".Net-Platform: " + IntptrGrose.ToString() + " Bit" + Environment.NewLine;
			UeberDialog.ShowDialog( );
			UeberDialog.Dispose( );
		}	// private void InfoButton_Click ( Object sender, EventArgs e )
		
		/// <summary>
		/// Opens the compiled help file for the help language at the topic of the current tab. The
		/// file is named Basis3_0_&lt;language&gt;.chm and the topic is html/DialogseiteN.htm,
		/// where N is the tab index plus one.
		/// </summary>
		private void HilfeButton_Click( Object sender, EventArgs e )
		{	// öffnet die Hilfedatei ganz gezielt
			int Seitenindex = tabControl1.SelectedIndex;
			switch ( BGlobals.Help_Language )
			{	// Hilfetextsprache prüfen: deutsche Texte
				case 1:
					// Tab index 0 to 2 picks the topic; any other index, or a help language
					// outside 1 to 7, opens nothing.
					switch ( Seitenindex )
					{	// angeklicktes Seitenregister des Tabcontrols prüfen
						case 0:	//'Seite 1
                     Help.ShowHelp( this, "Basis3_0_Deutsch.chm", "html/Dialogseite1.htm" );
							break;
						case 1:	//'Seite 2
                     Help.ShowHelp( this, "Basis3_0_Deutsch.chm", "html/Dialogseite2.htm" );
							break;
						case 2:	//'Seite 3
                     Help.ShowHelp( this, "Basis3_0_Deutsch.chm", "html/Dialogseite3.htm" );
							break;
					}	// switch ( Seitenindex )
					break;
				case 2:
					// Hilfetextsprache prüfen: englische Texte
					switch ( Seitenindex ) 
					{	// angeklicktes Seitenregister des Tabcontrols prüfen
						case 0:	//'Seite 1
                     Help.ShowHelp( this, "Basis3_0_English.chm", "html/Dialogseite1.htm" );
							break;
						case 1:	//'Seite 2
                     Help.ShowHelp( this, "Basis3_0_English.chm", "html/Dialogseite2.htm" );
							break;
						case 2:	//'Seite 3
                     Help.ShowHelp( this, "Basis3_0_English.chm", "html/Dialogseite3.htm" );
							break;
					}	// switch ( Seitenindex )
					break;
				case 3:
					// Hilfetextsprache prüfen: spanische Texte
					switch ( Seitenindex ) 
					{	// angeklicktes Seitenregister des Tabcontrols prüfen
						case 0:	//'Seite 1
                     Help.ShowHelp( this, "Basis3_0_Spanish.chm", "html/Dialogseite1.htm" );
							break;
						case 1:	//'Seite 2
                     Help.ShowHelp( this, "Basis3_0_Spanish.chm", "html/Dialogseite2.htm" );
							break;
						case 2:	//'Seite 3
                     Help.ShowHelp( this, "Basis3_0_Spanish.chm", "html/Dialogseite3.htm" );
							break;
					}	// switch ( Seitenindex )
					break;
				case 4:
					// Hilfetextsprache prüfen: portugiesische Texte
					switch ( Seitenindex ) 
					{	// angeklicktes Seitenregister des Tabcontrols prüfen
						case 0:	//'Seite 1
                     Help.ShowHelp( this, "Basis3_0_Portuguese.chm", "html/Dialogseite1.htm" );
							break;
						case 1:	//'Seite 2
                     Help.ShowHelp( this, "Basis3_0_Portuguese.chm", "html/Dialogseite2.htm" );
							break;
						case 2:	//'Seite 3
                     Help.ShowHelp( this, "Basis3_0_Portuguese.chm", "html/Dialogseite3.htm" );
							break;
					}	// switch ( Seitenindex )
					break;
				case 5:
					// Hilfetextsprache prüfen: italienische Texte
					switch ( Seitenindex ) 
					{	// angeklicktes Seitenregister des Tabcontrols prüfen
						case 0:	//'Seite 1
                     Help.ShowHelp( this, "Basis3_0_Italian.chm", "html/Dialogseite1.htm" );
							break;
						case 1:	//'Seite 2
                     Help.ShowHelp( this, "Basis3_0_Italian.chm", "html/Dialogseite2.htm" );
							break;
						case 2:	//'Seite 3
                     Help.ShowHelp( this, "Basis3_0_Italian.chm", "html/Dialogseite3.htm" );
							break;
					}	// switch ( Seitenindex )
					break;
				case 6:
					// Hilfetextsprache prüfen: französische Texte
					switch ( Seitenindex ) 
					{	// angeklicktes Seitenregister des Tabcontrols prüfen
						case 0:	//'Seite 1
							Help.ShowHelp( this, "Basis3_0_French.chm", "html/Dialogseite1.htm" );
							break;
						case 1:	//'Seite 2
                     Help.ShowHelp( this, "Basis3_0_French.chm", "html/Dialogseite2.htm" );
							break;
						case 2:	//'Seite 3
                     Help.ShowHelp( this, "Basis3_0_French.chm", "html/Dialogseite3.htm" );
							break;
					}	// switch ( Seitenindex )
					break;
				case 7:	
					//'Hilfetextsprache prüfen: alle anderen Texte
					switch ( Seitenindex ) 
					{	// angeklicktes Seitenregister des Tabcontrols prüfen
						case 0:	//'Seite 1
							// "Other" help (code 7) has its own file with the same three topics as
							// the named languages.
							Help.ShowHelp( this, "Basis3_0_other.chm", "html/Dialogseite1.htm" );
							break;
						case 1:	//'Seite 2
                     Help.ShowHelp( this, "Basis3_0_other.chm", "html/Dialogseite2.htm" );
							break;
						case 2:	//'Seite 3
                     Help.ShowHelp( this, "Basis3_0_other.chm", "html/Dialogseite3.htm" );
							break;
					}	// switch ( Seitenindex )
					break;
			}	// switch ( BGlobals.Help_Language )
		}	// private void HilfeButton_Click( Object sender, EventArgs e )
	}	// public class BASIS_DIALOG : Form
}	//namespace zenraTra
