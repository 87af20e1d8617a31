/*
 * Settings dialog for the Anw1 project windows, with a Programm tab, a Grafik tab and an empty
 * Grafik 2 tab. The constructor builds the controls; the Load handler then picks the text-table
 * rows for the user and help languages, creates the tool tip and help provider, sets every caption
 * and runs the three page init methods. The graphics controls write straight into the shared
 * AGlobals or trigger main-menu items by PerformClick, so changes take effect at once. Grafik_Init
 * saves the old values in the _Alt fields, and Abbrechen puts them back. The closing handlers
 * either hand the dialog to another ANWENDUNG1 window or clear every stored reference to it.
 */
using System;
using Microsoft.WindowsAPICodePack.Sensors;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

namespace Anw1
{
    /// <summary>
    /// The dialog expects Owner to be a zenraTra.BASISPROJEKT window. Its button and closing
    /// handlers cast Owner's MDI siblings, or Owner alone when there is no MDI parent, to that
    /// type.
    /// </summary>
    [System.CLSCompliant(true)]
    public class ANW1_DIALOG : Form
    {
        /// <summary>
        /// Globale Variable für den dynamischen Verweis auf die globalen Fensterobjekte.
        /// </summary>
        public zenraTra.BASIS_GLOBALS BGlobals;

        /// <summary>
        /// Globale Variable für den dynamischen Verweis auf die Globalen dieser Anwendung.
        /// </summary>
        public ANW1_GLOBALS AGlobals;
        /// <summary>
        /// Text tables indexed [language, row] or [language, row, kind]. In the calls below, kind 0
        /// is a caption, 1 a tool tip and 2 a help string.
        /// </summary>
        private ANW1_DIALOG_TEXTE A1DTexte;
        /// <summary>
        /// Zero-based row index into the text tables. LoadHandler sets it to BGlobals.User_Language
        /// minus 1.
        /// </summary>
        private int userlang;
        /// <summary>
        /// Zero-based help-language row. It falls back to userlang when the value is above 5, which
        /// happens for Help_Language 7.
        /// </summary>
        private int helplang;

        /// <summary>
        /// Guard flags that are true while the matching *_Init method sets control values. The
        /// Grafik page handlers check GrafikInit to ignore events raised by code rather than by the
        /// user.
        /// </summary>
        private bool ProgrammInit;
        private bool GrafikInit;
        private bool Grafik2Init;

        /// <summary>
        /// Konstruktor für ein ANW1_DIALOG-Objekt:<para/>
        /// <see cref="AGlobals"/>; <see cref="BGlobals"/>
        /// </summary>
        /// <param name="Anw1Globals">Globale Variable für den dynamischen Verweis auf die Globalen dieses Dialogs.</param>
        /// <param name="BasisGlobals">Globale Variable für den dynamischen Verweis auf die Globalen Fensterobjekte.</param>
        public ANW1_DIALOG(ANW1_GLOBALS Anw1Globals, zenraTra.BASIS_GLOBALS BasisGlobals)
        {
            // Both references are used by nearly every handler, so they must be set before the
            // Load event fires.
            AGlobals = Anw1Globals;
            BGlobals = BasisGlobals;
            // Each dialog instance holds its own text tables.
            A1DTexte = new ANW1_DIALOG_TEXTE();

            // Creates the controls with German default captions; LoadHandler later overwrites them
            // with texts in the chosen language.
            InitializeComponent();
            // LoadHandler creates DialogToolTip and DialogHilfe, which the *_Init methods and the
            // help handler need, so those methods depend on Load having run first.
            this.Load += new EventHandler(LoadHandler);
            // FormClosed releases the timer, tool tip and help provider; FormClosing decides
            // whether the dialog survives its owner being closed.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(ANW1_DIALOG_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ANW1_DIALOG_FormClosing);
        }

        #region Initialisierung

        /// <summary>
        /// <para>Grafische Elemente des Dialogs initialisieren.</para>
        /// </summary>
        private void InitializeComponent()
        {
            this.OK = new System.Windows.Forms.Button();
            this.Abbrechen = new System.Windows.Forms.Button();
            this.Hilfe = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Programm_TabPage = new System.Windows.Forms.TabPage();
            this.AufrufeLabel = new System.Windows.Forms.Label();
            this.PauseButton = new System.Windows.Forms.Button();
            this.InfoButton = new System.Windows.Forms.Button();
            this.AufrufeGroupBox = new System.Windows.Forms.GroupBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Umgebungslicht_GroupBox = new System.Windows.Forms.GroupBox();
            this.Umgebungslicht_ScrollBar = new System.Windows.Forms.VScrollBar();
            this.Umgebungslicht_TextBox = new System.Windows.Forms.TextBox();
            this.Umgebungslicht_CheckBox = new System.Windows.Forms.CheckBox();
            this.RaumgrafikGroupBox = new System.Windows.Forms.GroupBox();
            this.RGMuster1RadioButton = new System.Windows.Forms.RadioButton();
            this.RGMuster2RadioButton = new System.Windows.Forms.RadioButton();
            this.RGFarbenRadioButton = new System.Windows.Forms.RadioButton();
            this.RGdurchsichtigRadioButton = new System.Windows.Forms.RadioButton();
            this.RGkeineRadioButton = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.Programm_TabPage.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.Umgebungslicht_GroupBox.SuspendLayout();
            this.RaumgrafikGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OK.Location = new System.Drawing.Point(20, 218);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 20;
            this.OK.Text = "OK";
            this.OK.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // Abbrechen
            // 
            this.Abbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Abbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Abbrechen.Location = new System.Drawing.Point(112, 218);
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.Abbrechen.TabIndex = 21;
            this.Abbrechen.Text = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.AbbrechenButton_Click);
            // 
            // Hilfe
            // 
            this.Hilfe.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Hilfe.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hilfe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Hilfe.Location = new System.Drawing.Point(204, 218);
            this.Hilfe.Name = "Hilfe";
            this.Hilfe.Size = new System.Drawing.Size(75, 23);
            this.Hilfe.TabIndex = 21;
            this.Hilfe.Text = "Hilfe";
            this.Hilfe.Click += new System.EventHandler(this.HilfeButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.Programm_TabPage);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ItemSize = new System.Drawing.Size(45, 18);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(344, 210);
            this.tabControl1.TabIndex = 23;
            // 
            // Programm_TabPage
            // 
            this.Programm_TabPage.Controls.Add(this.AufrufeLabel);
            this.Programm_TabPage.Controls.Add(this.PauseButton);
            this.Programm_TabPage.Controls.Add(this.InfoButton);
            this.Programm_TabPage.Controls.Add(this.AufrufeGroupBox);
            this.Programm_TabPage.Location = new System.Drawing.Point(4, 22);
            this.Programm_TabPage.Name = "Programm_TabPage";
            this.Programm_TabPage.Size = new System.Drawing.Size(336, 184);
            this.Programm_TabPage.TabIndex = 0;
            this.Programm_TabPage.Text = "Programm";
            // 
            // AufrufeLabel
            // 
            this.AufrufeLabel.Location = new System.Drawing.Point(32, 80);
            this.AufrufeLabel.Name = "AufrufeLabel";
            this.AufrufeLabel.Size = new System.Drawing.Size(88, 24);
            this.AufrufeLabel.TabIndex = 12;
            this.AufrufeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PauseButton
            // 
            this.PauseButton.Location = new System.Drawing.Point(32, 24);
            this.PauseButton.Name = "PauseButton";
            this.PauseButton.Size = new System.Drawing.Size(88, 23);
            this.PauseButton.TabIndex = 0;
            this.PauseButton.Text = "Pause / Start";
            this.PauseButton.Click += new System.EventHandler(this.PauseButton_Click);
            // 
            // InfoButton
            // 
            this.InfoButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.InfoButton.Location = new System.Drawing.Point(246, 148);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(75, 23);
            this.InfoButton.TabIndex = 10;
            this.InfoButton.Text = "über...";
            this.InfoButton.Click += new System.EventHandler(this.InfoButton_Click);
            // 
            // AufrufeGroupBox
            // 
            this.AufrufeGroupBox.Location = new System.Drawing.Point(24, 64);
            this.AufrufeGroupBox.Name = "AufrufeGroupBox";
            this.AufrufeGroupBox.Size = new System.Drawing.Size(104, 48);
            this.AufrufeGroupBox.TabIndex = 11;
            this.AufrufeGroupBox.TabStop = false;
            this.AufrufeGroupBox.Text = "Aufrufe / s";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Umgebungslicht_GroupBox);
            this.tabPage2.Controls.Add(this.RaumgrafikGroupBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(336, 184);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Grafik";
            // 
            // Umgebungslicht_GroupBox
            // 
            this.Umgebungslicht_GroupBox.Controls.Add(this.Umgebungslicht_ScrollBar);
            this.Umgebungslicht_GroupBox.Controls.Add(this.Umgebungslicht_TextBox);
            this.Umgebungslicht_GroupBox.Controls.Add(this.Umgebungslicht_CheckBox);
            this.Umgebungslicht_GroupBox.Location = new System.Drawing.Point(160, 8);
            this.Umgebungslicht_GroupBox.Name = "Umgebungslicht_GroupBox";
            this.Umgebungslicht_GroupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Umgebungslicht_GroupBox.Size = new System.Drawing.Size(115, 86);
            this.Umgebungslicht_GroupBox.TabIndex = 19;
            this.Umgebungslicht_GroupBox.TabStop = false;
            this.Umgebungslicht_GroupBox.Text = "Umgebungslicht";
            // 
            // Umgebungslicht_ScrollBar
            // 
            this.Umgebungslicht_ScrollBar.LargeChange = 1;
            this.Umgebungslicht_ScrollBar.Location = new System.Drawing.Point(66, 21);
            this.Umgebungslicht_ScrollBar.Maximum = 999;
            this.Umgebungslicht_ScrollBar.Name = "Umgebungslicht_ScrollBar";
            this.Umgebungslicht_ScrollBar.Size = new System.Drawing.Size(18, 16);
            this.Umgebungslicht_ScrollBar.TabIndex = 21;
            this.Umgebungslicht_ScrollBar.Value = 100;
            this.Umgebungslicht_ScrollBar.ValueChanged += new System.EventHandler(this.Umgebungslicht_ScrollBar_ValueChanged);
            // 
            // Umgebungslicht_TextBox
            // 
            this.Umgebungslicht_TextBox.Location = new System.Drawing.Point(25, 19);
            this.Umgebungslicht_TextBox.MaxLength = 5;
            this.Umgebungslicht_TextBox.Name = "Umgebungslicht_TextBox";
            this.Umgebungslicht_TextBox.Size = new System.Drawing.Size(61, 20);
            this.Umgebungslicht_TextBox.TabIndex = 20;
            this.Umgebungslicht_TextBox.LostFocus += new System.EventHandler(this.Umgebungslicht_TextBox_LostFocus);
            // 
            // Umgebungslicht_CheckBox
            // 
            this.Umgebungslicht_CheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.Umgebungslicht_CheckBox.Location = new System.Drawing.Point(16, 50);
            this.Umgebungslicht_CheckBox.Name = "Umgebungslicht_CheckBox";
            this.Umgebungslicht_CheckBox.Size = new System.Drawing.Size(80, 24);
            this.Umgebungslicht_CheckBox.TabIndex = 22;
            this.Umgebungslicht_CheckBox.Text = "Sensor";
            this.Umgebungslicht_CheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Umgebungslicht_CheckBox.UseVisualStyleBackColor = true;
            this.Umgebungslicht_CheckBox.CheckedChanged += new System.EventHandler(this.GrafikDialogseite_CheckBox_Click);
            // 
            // RaumgrafikGroupBox
            // 
            this.RaumgrafikGroupBox.Controls.Add(this.RGMuster1RadioButton);
            this.RaumgrafikGroupBox.Controls.Add(this.RGMuster2RadioButton);
            this.RaumgrafikGroupBox.Controls.Add(this.RGFarbenRadioButton);
            this.RaumgrafikGroupBox.Controls.Add(this.RGdurchsichtigRadioButton);
            this.RaumgrafikGroupBox.Controls.Add(this.RGkeineRadioButton);
            this.RaumgrafikGroupBox.Location = new System.Drawing.Point(16, 8);
            this.RaumgrafikGroupBox.Name = "RaumgrafikGroupBox";
            this.RaumgrafikGroupBox.Size = new System.Drawing.Size(130, 152);
            this.RaumgrafikGroupBox.TabIndex = 15;
            this.RaumgrafikGroupBox.TabStop = false;
            this.RaumgrafikGroupBox.Text = "Raumgrafik";
            // 
            // RGMuster1RadioButton
            // 
            this.RGMuster1RadioButton.Location = new System.Drawing.Point(16, 20);
            this.RGMuster1RadioButton.Name = "RGMuster1RadioButton";
            this.RGMuster1RadioButton.Size = new System.Drawing.Size(108, 24);
            this.RGMuster1RadioButton.TabIndex = 1;
            this.RGMuster1RadioButton.TabStop = true;
            this.RGMuster1RadioButton.Text = "Pinsel";
            this.RGMuster1RadioButton.Click += new System.EventHandler(this.RGRadioButton_Click);
            // 
            // RGMuster2RadioButton
            // 
            this.RGMuster2RadioButton.Location = new System.Drawing.Point(16, 44);
            this.RGMuster2RadioButton.Name = "RGMuster2RadioButton";
            this.RGMuster2RadioButton.Size = new System.Drawing.Size(108, 24);
            this.RGMuster2RadioButton.TabIndex = 2;
            this.RGMuster2RadioButton.Text = "Muster";
            this.RGMuster2RadioButton.Click += new System.EventHandler(this.RGRadioButton_Click);
            // 
            // RGFarbenRadioButton
            // 
            this.RGFarbenRadioButton.Location = new System.Drawing.Point(16, 68);
            this.RGFarbenRadioButton.Name = "RGFarbenRadioButton";
            this.RGFarbenRadioButton.Size = new System.Drawing.Size(108, 24);
            this.RGFarbenRadioButton.TabIndex = 3;
            this.RGFarbenRadioButton.Text = "Farben";
            this.RGFarbenRadioButton.Click += new System.EventHandler(this.RGRadioButton_Click);
            // 
            // RGdurchsichtigRadioButton
            // 
            this.RGdurchsichtigRadioButton.Location = new System.Drawing.Point(16, 92);
            this.RGdurchsichtigRadioButton.Name = "RGdurchsichtigRadioButton";
            this.RGdurchsichtigRadioButton.Size = new System.Drawing.Size(108, 28);
            this.RGdurchsichtigRadioButton.TabIndex = 4;
            this.RGdurchsichtigRadioButton.Text = "durchsichtig";
            this.RGdurchsichtigRadioButton.Click += new System.EventHandler(this.RGRadioButton_Click);
            // 
            // RGkeineRadioButton
            // 
            this.RGkeineRadioButton.Location = new System.Drawing.Point(16, 116);
            this.RGkeineRadioButton.Name = "RGkeineRadioButton";
            this.RGkeineRadioButton.Size = new System.Drawing.Size(108, 28);
            this.RGkeineRadioButton.TabIndex = 5;
            this.RGkeineRadioButton.Text = "keine";
            this.RGkeineRadioButton.Click += new System.EventHandler(this.RGRadioButton_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(336, 184);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Grafik 2";
            // 
            // ANW1_DIALOG
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.Abbrechen;
            this.ClientSize = new System.Drawing.Size(344, 251);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Hilfe);
            this.Controls.Add(this.Abbrechen);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ANW1_DIALOG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anwendung 1-Einstellungen";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Anw1_DIALOG_HelpRequested);
            this.tabControl1.ResumeLayout(false);
            this.Programm_TabPage.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.Umgebungslicht_GroupBox.ResumeLayout(false);
            this.Umgebungslicht_GroupBox.PerformLayout();
            this.RaumgrafikGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Load handler, also callable directly. Because the tool tip and help provider are created
        /// only when DialogToolTip is still null, a repeated call only refreshes the language
        /// indices, texts and page contents.
        /// </summary>
        public void LoadHandler(object obj, EventArgs ea)
        {
            // Every exception in this block is passed to BPrj.Ausnahmeprotokollierung instead of
            // propagating.
            try
            {
            // When called from another thread, the method re-posts itself to the UI thread with
            // BeginInvoke and returns; the real work runs only in the else branch.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LoadHandlerDelegate(LoadHandler), new object[] { obj, ea });
            }
            else
            {

                // Languages in BGlobals are 1-based. For example, User_Language 2 selects row 1 of
                // every text table.
                userlang = BGlobals.User_Language - 1;
                helplang = BGlobals.Help_Language - 1;
                // Help_Language 7 gives helplang 6, which is above 5, so help strings use the
                // user-language row; HilfeButton_Click maps 7 to the "other" help file.
                if (helplang > 5)
                {
                    helplang = userlang;
                }

                // True only on the first call for this dialog instance.
                if (DialogToolTip == null)
                {
                    // Reopens the tab page that OKButton_Click stored in Anw1DialogSeite.
                    tabControl1.SelectedIndex = AGlobals.Anw1DialogSeite;

                    // Owner must already be set when the form loads; otherwise this line throws
                    // and the exception is logged.
                    this.Icon = this.Owner.Icon;

                    // Delays are in milliseconds: a tip appears after 500, stays 5000, and
                    // ShowAlways shows it even when the dialog is inactive.
                    DialogToolTip = new ToolTip();
                    DialogToolTip.AutoPopDelay = 5000;
                    DialogToolTip.InitialDelay = 500;
                    DialogToolTip.ReshowDelay = 500;
                    DialogToolTip.ShowAlways = true;

                    // Holds the per-control help strings set in Programm_Init, which
                    // Anw1_DIALOG_HelpRequested reads.
                    DialogHilfe = new HelpProvider();
                }

                // ********************** Texte:

                this.Text = A1DTexte.Dialogtexte[userlang, 0] + ": " + BGlobals.BPrj.Text;
                // Dialogtexte rows 1 to 3 are the tab captions. Row 0 is the title prefix shown
                // before the project window's Text, and row 4 is the generic help message.
                Programm_TabPage.Text = A1DTexte.Dialogtexte[userlang, 1];
                tabPage2.Text = A1DTexte.Dialogtexte[userlang, 2];
                tabPage3.Text = A1DTexte.Dialogtexte[userlang, 3];

                // Basistexte[language, button, kind], where button 0 is OK, 1 Abbrechen and 2
                // Hilfe.
                OK.Text = A1DTexte.Basistexte[userlang, 0, 0];
                DialogToolTip.SetToolTip(OK, A1DTexte.Basistexte[userlang, 0, 1]);
                Abbrechen.Text = A1DTexte.Basistexte[userlang, 1, 0];
                DialogToolTip.SetToolTip(Abbrechen, A1DTexte.Basistexte[userlang, 1, 1]);
                Hilfe.Text = A1DTexte.Basistexte[userlang, 2, 0];
                DialogToolTip.SetToolTip(Hilfe, A1DTexte.Basistexte[userlang, 2, 1]);

                // Both flags true: set control values and texts. Grafik_Init must run before the
                // flag below is set, so that on the first load it saves the backup values.
                Programm_Init(true, true);
                Grafik_Init(true, true);
                Grafik2_Init(true, true);

                // From here until OK or Abbrechen clears it, later Grafik_Init calls keep the
                // saved _Alt values instead of overwriting them.
                AGlobals.Anw1Dialog_Init = true;
            }

            }
            catch (Exception e)
            {
                // The second argument is passed as true here and in every other logging call in
                // this file.
                BGlobals.BPrj.Ausnahmeprotokollierung(e, true);
            }
        }

        #endregion Initialisierung

        #region Dialog-Ereignishandler

        /// <summary>
        /// Ereignishandler für das HelpRequest-Ereignis des Dialogfensters. Die Hilfetexte können im Steuerungscode des Programms geändert / angepasst werden.
        /// </summary>
        /// <param name="sender">Objekt, das den Ereignishandler aufruft.</param>
        /// <param name="hea">Ereignisparameter.</param>
        private void Anw1_DIALOG_HelpRequested(object sender, HelpEventArgs hea)
        {
            // Ends up as the control whose help is shown; it stays null if no control is found.
            Control control = null;
            Control control2;
            string str;
            // The mouse search is limited to the selected tab page.
            TabPage tp = tabControl1.SelectedTab;
            // Kontrolle an Stelle des Mausklicks finden:
            Point p = tp.PointToClient(Control.MousePosition);

            // With no mouse button held, the request is treated as keyboard-triggered and the
            // focused control is used.
            if (Control.MouseButtons == MouseButtons.None)
            {
                control = this.ActiveControl;
            }
            else if (tp.ClientRectangle.Contains(p))
            {
                // Searches two levels, e.g. a group box and then the label inside it. The inner
                // control wins only if it has a non-empty help string. Any failure, such as no
                // child at the point, is swallowed, leaving control null or the outer control.
                try {
                    control = tp.GetChildAtPoint(p);
                    p = control.PointToClient(Control.MousePosition);
                    control2 = control.GetChildAtPoint(p);
                    str = DialogHilfe.GetHelpString(control2);
                    if (str.Length != 0) {
                        control = control2;
                    }
                } catch { ; }
            }
            else
            {
                // Point outside the tab page's client area: search the form itself using
                // hea.MousePos, which can hit one of the bottom buttons.
                p = this.PointToClient(hea.MousePos);
                control = this.GetChildAtPoint(p);
            }

            try
            {
                // HelpProvider returns null for a control without a help string, so str.Length
                // throws and the catch shows the generic Dialogtexte row 4. An empty string shows
                // the same text through the else branch.
                str = DialogHilfe.GetHelpString(control);

                if (str.Length != 0)
                {
                    MessageBox.Show(str, ANW1_TEXTE.ProjektTexte[helplang, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(A1DTexte.Dialogtexte[helplang, 4], ANW1_TEXTE.ProjektTexte[helplang, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                // When no control was found at all, no message box appears.
                if (control != null)
                {
                    MessageBox.Show(A1DTexte.Dialogtexte[helplang, 4], ANW1_TEXTE.ProjektTexte[helplang, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Marks the request as handled so it is not passed on to parent controls.
            hea.Handled = true;
        }

        /// <summary>
        /// Ereignishandler für das FormClosing-Ereignis der Dialogfensters. 
        /// </summary>
        /// <param name="obj">Objekt, das den Ereignishandler aufruft.</param>
        /// <param name="ea">Ereignisargument:<para />Hier werden die Verweise auf das zu schließende Dialogobjekt gesetzt.</param>

        protected void ANW1_DIALOG_FormClosing(object obj, FormClosingEventArgs ea)
        {
            try
            {
            // Counts the ANWENDUNG1 windows found among the project windows.
            var Anw1Anzahl = 0;
            ANWENDUNG1 anwNeu = null;
            // Keeps the current owner, because Owner may be reassigned below.
            ANWENDUNG1 anw = this.Owner as ANWENDUNG1;
            ANWENDUNG1 anw1 = null;
            zenraTra.BASISPROJEKT baspr;
            MDIPrj.MDI_FORM mdi1;
            MDIPrj.MDI_FORM mdi2;
            zenraTra.BASISPROJEKT bp;


            // The owning project window is closing. The dialog stays open if another ANWENDUNG1
            // window exists: every such window gets A1Dialog pointed at this dialog, and a
            // non-owner one becomes the new owner.
            if (ea.CloseReason == CloseReason.FormOwnerClosing)
            {
                // Project windows are all MDI children of Owner's MDI parent, or just Owner when
                // it has none. Each is cast to BASISPROJEKT, so any other child type throws and is
                // logged.
                foreach (Form Projektfenster in (this.Owner.MdiParent != null ? this.Owner.MdiParent.MdiChildren : new Form[] { this.Owner }))
                {
                    baspr = (zenraTra.BASISPROJEKT)Projektfenster;
                    anw1 = baspr as ANWENDUNG1;
                    if (anw1 != null)
                    {
                        Anw1Anzahl++;
                        anw1.A1Dialog = this;
                        // erstes ANW1-Projekt aus MDI-Kind-Fenster-Liste suchen:
                        if (anw1 != this.Owner)
                        {
                            // Overwritten on each match, so anwNeu ends up as the last non-owner
                            // ANWENDUNG1 in MdiChildren order.
                            anwNeu = anw1;
                        }
                    }
                }
                // wenn ANW1-Projektfenster-Versuch, geschlossen, 
                if (Anw1Anzahl > 1)
                {
                    // Example: owner A and sibling B give a count of 2. The dialog's close is
                    // cancelled, B becomes owner and is activated, then A, still held in anw, is
                    // closed explicitly.
                    ea.Cancel = true;
                    // zu aktuellem ANW1-Projektfenster-Versuch wechseln,
                    this.Owner = anwNeu;
                    // Brings the new owner to the front before the old one closes.
                    this.Owner.Activate();
                    // und ANW1-Projekt-Fenster endgültig schließen.
                    anw.Close();
                }
                // sonst, wenn letztes ANW1-Projektfenster geschlossen, Verweise löschen:
                else
                {
                    // Only one ANWENDUNG1 window: the dialog closes with it and the MDI form's
                    // stored reference is cleared. Without an MDI parent there is nothing to
                    // clear.
                    mdi1 = this.Owner.MdiParent as MDIPrj.MDI_FORM;
                    if (mdi1 != null)
                    {
                        mdi1.MDIGlobals.Anw1_Dialog = null;
                    }
                }
            }
            else
            {
                // Every other close reason, including Close from OK or Abbrechen: clear the MDI
                // reference and each ANWENDUNG1 window's A1Dialog.
                mdi2 = this.Owner.MdiParent as MDIPrj.MDI_FORM;
                if (mdi2 != null)
                {
                    mdi2.MDIGlobals.Anw1_Dialog = null;
                }

                foreach (Form Projektfenster in (this.Owner.MdiParent != null ? this.Owner.MdiParent.MdiChildren : new Form[] { this.Owner }))
                {
                    bp = (zenraTra.BASISPROJEKT)Projektfenster;
                    anw1 = bp as ANWENDUNG1;
                    if (anw1 != null)
                    {
                        anw1.A1Dialog = null;
                    }
                }
            }
            }
            catch (Exception e)
            {
                // Logging keeps an exception here from escaping the event.
                BGlobals.BPrj.Ausnahmeprotokollierung(e, true);
            }
        }

        /// <summary>
        /// Ereignishandler für das FormClosed-Ereignis der Dialogfensters. 
        /// </summary>
        /// <param name="obj">Objekt, das den Ereignishandler aufruft.</param>
        /// <param name="ea">Ereignisargument.</param>
        protected void ANW1_DIALOG_FormClosed(object obj, FormClosedEventArgs ea)
        {
            // Releases what Programm_Init and LoadHandler created, then disposes the form.
            try
            {
                Anw1DlgSekTimer.Stop();
                // The Tick handler is detached before Dispose, so AufrufeSekTimer no longer runs
                // against this form.
                Anw1DlgSekTimer.Tick -= new EventHandler(AufrufeSekTimer);
                Anw1DlgSekTimer.Dispose();
                // Set to null so a later Programm_Init call would create a fresh timer.
                Anw1DlgSekTimer = null;

                DialogToolTip.Dispose();
                DialogHilfe.Dispose();
                base.Dispose();
             }
            catch (Exception e)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(e, true);
            }
        }

        #endregion Dialog-Ereignishandler

        #region Seite 1

        /// <summary>
        /// OK-Button.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // The controls already applied their changes as they were made, so OK only keeps them.
            // It stores the open tab index in every ANWENDUNG1 window and clears Anw1Dialog_Init
            // so the next load saves a fresh backup.
            try {
            ANWENDUNG1 anw;

            foreach (Form Projektfenster in (this.Owner.MdiParent != null ? this.Owner.MdiParent.MdiChildren : new Form[] { this.Owner }))
            {
                zenraTra.BASISPROJEKT baspr = ((zenraTra.BASISPROJEKT)Projektfenster);
                if (baspr is ANWENDUNG1)
                {
                    anw = (ANWENDUNG1)baspr;
                    anw.AGlobals.Anw1DialogSeite = tabControl1.SelectedIndex;
                    anw.AGlobals.Anw1Dialog_Init = false;
                }
            }

            // The close reason is not FormOwnerClosing, so ANW1_DIALOG_FormClosing clears all
            // references to the dialog.
            Close();
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
        }

        /// <summary>
        /// Abbrechen-Button.
        /// </summary>
        private void AbbrechenButton_Click(object sender, EventArgs e)
        {
            // ThreadSynchroEnde is called after the try/catch, so the pair stays balanced even
            // when an exception is logged.
            BGlobals.BPrj.ThreadSynchroStart();
            try {
                ANWENDUNG1 anw;

                foreach (Form Projektfenster in (this.Owner.MdiParent != null ? this.Owner.MdiParent.MdiChildren : new Form[] { this.Owner }))
                {
                    zenraTra.BASISPROJEKT baspr = ((zenraTra.BASISPROJEKT)Projektfenster);
                    if (baspr is ANWENDUNG1)
                    {
                        anw = (ANWENDUNG1)baspr;
                        // Only windows whose backup is active are restored.
                        if (anw.AGlobals.Anw1Dialog_Init)
                        {
                            // Reverts the graphics mode through the same menu path
                            // RGRadioButton_Click uses. For example, Raumgrafik_Alt 3 clicks the
                            // fourth entry, durchsichtig.
                            anw.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[anw.AGlobals.Raumgrafik_Alt].PerformClick();
                            anw.AGlobals.Umgebungslichtwert = anw.AGlobals.Umgebungslichtwert_Alt;
                            anw.AGlobals.Lichtsensor_aktiv = anw.AGlobals.Lichtsensor_aktiv_Alt;
                            anw.AGlobals.Anw1Dialog_Init = false;
                            // Passes true, whereas the light-value handlers pass false.
                            anw.AGlobals.Anw1.EProcs.Groessen(true);
                        }
                    }
                }

                Close();
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
            BGlobals.BPrj.ThreadSynchroEnde();
        }

        /// <summary>
        /// Hilfe-Button.
        /// </summary>
        private void HilfeButton_Click(object sender, EventArgs e)
        {
            // Opens the compiled help file matching Help_Language 1 to 7 at the topic for the
            // selected tab; any other value opens nothing.
            TabPage tp = tabControl1.SelectedTab;

            if (tp == Programm_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    default: { break; }
                    case 1: { Help.ShowHelp(this, "Anw1_3_0_Deutsch.chm", "html/Programm_Dialogseite.htm"); break; }
                    case 2: { Help.ShowHelp(this, "Anw1_3_0_English.chm", "html/Programm_Dialogseite.htm"); break; }
                    case 3: { Help.ShowHelp(this, "Anw1_3_0_Spanish.chm", "html/Programm_Dialogseite.htm"); break; }
                    case 4: { Help.ShowHelp(this, "Anw1_3_0_Portuguese.chm", "html/Programm_Dialogseite.htm"); break; }
                    case 5: { Help.ShowHelp(this, "Anw1_3_0_Italian.chm", "html/Programm_Dialogseite.htm"); break; }
                    case 6: { Help.ShowHelp(this, "Anw1_3_0_French.chm", "html/Programm_Dialogseite.htm"); break; }
                    case 7: { Help.ShowHelp(this, "Anw1_3_0_other.chm", "html/Programm_Dialogseite.htm"); break; }
                }
            }
            else if (tp == tabPage2)
            {
                switch (BGlobals.Help_Language)
                {
                    default: { break; }
                    case 1: { Help.ShowHelp(this, "Anw1_3_0_Deutsch.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 2: { Help.ShowHelp(this, "Anw1_3_0_English.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 3: { Help.ShowHelp(this, "Anw1_3_0_Spanish.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 4: { Help.ShowHelp(this, "Anw1_3_0_Portuguese.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 5: { Help.ShowHelp(this, "Anw1_3_0_Italian.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 6: { Help.ShowHelp(this, "Anw1_3_0_French.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 7: { Help.ShowHelp(this, "Anw1_3_0_other.chm", "html/Grafik_Dialogseite.htm"); break; }
                }
            }
            else if (tp == tabPage3)
            {
                // The Grafik 2 tab opens the same topic as the Grafik tab.
                switch (BGlobals.Help_Language)
                {
                    default: { break; }
                    case 1: { Help.ShowHelp(this, "Anw1_3_0_Deutsch.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 2: { Help.ShowHelp(this, "Anw1_3_0_English.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 3: { Help.ShowHelp(this, "Anw1_3_0_Spanish.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 4: { Help.ShowHelp(this, "Anw1_3_0_Portuguese.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 5: { Help.ShowHelp(this, "Anw1_3_0_Italian.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 6: { Help.ShowHelp(this, "Anw1_3_0_French.chm", "html/Grafik_Dialogseite.htm"); break; }
                    case 7: { Help.ShowHelp(this, "Anw1_3_0_other.chm", "html/Grafik_Dialogseite.htm"); break; }
                }
            }
        }

        /// <summary>
        /// Init der Programmseite.
        /// </summary>
        /// <param name="Kontrollen_Init">Init-Flag für Kontrollen.</param>
        /// <param name="Text_Init">Init-Flag für Texte.</param>
        public void Programm_Init(Boolean Kontrollen_Init, Boolean Text_Init)
        {
            // Fills the Programm page and starts the once-per-second update of the calls label.
            try {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DialogDelegate(Programm_Init), new object[] { Kontrollen_Init, Text_Init });
            }
            else
            {

                // Set only for the duration of this branch.
                ProgrammInit = true;

                // Timer für jeweilige Prg-Aufrufe
                if (Anw1DlgSekTimer == null)
                {
                    // Created once per dialog. Timer here is the Windows Forms timer, so Tick runs
                    // on the UI thread every 1000 ms.
                    Anw1DlgSekTimer = new Timer();
                    Anw1DlgSekTimer.Interval = 1000;
                    Anw1DlgSekTimer.Tick += new EventHandler(AufrufeSekTimer);
                    Anw1DlgSekTimer.Start();
                }

                if (Text_Init)
                {
                    PauseButton.Text = A1DTexte.Seite_1_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(PauseButton, A1DTexte.Seite_1_Texte[userlang, 0, 1]);

                    // The group box caption and the label tool tip use the user language, while
                    // the help string uses helplang.
                    AufrufeGroupBox.Text = A1DTexte.Seite_1_Texte[userlang, 1, 0];
                    DialogToolTip.SetToolTip(AufrufeLabel, A1DTexte.Seite_1_Texte[userlang, 1, 1]);
                    DialogHilfe.SetHelpString(AufrufeLabel, A1DTexte.Seite_1_Texte[helplang, 1, 2]);
                    // With ShowHelp false, the provider does not show this string itself;
                    // Anw1_DIALOG_HelpRequested reads it with GetHelpString.
                    DialogHilfe.SetShowHelp(AufrufeLabel, false);

                    // The info button uses row 5 of Seite_1_Texte.
                    InfoButton.Text = A1DTexte.Seite_1_Texte[userlang, 5, 0];
                    DialogToolTip.SetToolTip(InfoButton, A1DTexte.Seite_1_Texte[userlang, 5, 1]);
                }

                ProgrammInit = false;
            }
            }
            catch (Exception e)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(e, true);
            }
        }

        /// <summary>
        /// Each second, copies BGlobals.AufrufFilterAnz to the label only when it differs from the
        /// last shown value. AufrufFilterAnzAlt starts at 0, so the label stays empty while the
        /// count is 0.
        /// </summary>
        private void AufrufeSekTimer(object obj, EventArgs ea)
        {
            if (AufrufFilterAnzAlt != BGlobals.AufrufFilterAnz)
            {
                AufrufeLabel.Text = BGlobals.AufrufFilterAnz.ToString();
                AufrufFilterAnzAlt = BGlobals.AufrufFilterAnz;
            }
        }

        private void PauseButton_Click(object sender, EventArgs e)
        {
            // Forwards to main-menu item [0][0], so pausing here has the same effect as choosing
            // that menu entry.
            BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[0].PerformClick();
        }

        private void InfoButton_Click(object sender, EventArgs e)
        {
            // Forwards to main-menu item [2][5].
            BGlobals.BasisHauptMenue.MenuItems[2].MenuItems[5].PerformClick();
        }
        #endregion Seite 1

        #region Seite 2

        /// <summary>
        /// Init der Grafikseite.
        /// </summary>
        /// <param name="Kontrollen_Init">Init-Flag für Kontrollen.</param>
        /// <param name="Text_Init">Init-Flag für Texte.</param>
        public void Grafik_Init(Boolean Kontrollen_Init, Boolean Text_Init)
        {
            // Loads the Grafik page from AGlobals and, on the first load, saves the backup values
            // that Abbrechen restores.
            try {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DialogDelegate(Grafik_Init), new object[] { Kontrollen_Init, Text_Init });
            }
            else
            {

                // While true, the check box and scrollbar handlers ignore the changes made below.
                // The radio buttons listen to Click, which setting Checked does not raise.
                GrafikInit = true;

                if (Kontrollen_Init)
                {
                    // Raumgrafik 0 to 4 maps to the five radio buttons in order; any other value
                    // leaves them unchanged.
                    switch (AGlobals.Raumgrafik)
                    {
                        case 0: RGMuster1RadioButton.Checked = true; break;
                        case 1: RGMuster2RadioButton.Checked = true; break;
                        case 2: RGFarbenRadioButton.Checked = true; break;
                        case 3: RGdurchsichtigRadioButton.Checked = true; break;
                        case 4: RGkeineRadioButton.Checked = true; break;
                    }
                    // With GrafikInit set, this does not start or stop the light sensor.
                    Umgebungslicht_CheckBox.Checked = AGlobals.Lichtsensor_aktiv;
                    Umgebungslicht_TextBox.Text = AGlobals.Umgebungslichtwert.ToString();
                    // The scrollbar tops out at 999. For example, a value of 1500 shows 1500 in
                    // the text box but puts the scrollbar at 999.
                    if (AGlobals.Umgebungslichtwert <= Umgebungslicht_ScrollBar.Maximum)
                    {
                        Umgebungslicht_ScrollBar.Value = AGlobals.Umgebungslichtwert;
                    }
                    else
                    {
                        Umgebungslicht_ScrollBar.Value = Umgebungslicht_ScrollBar.Maximum;
                    }
                }

                if (Text_Init)
                {
                    // Raumgrafik:
                    RaumgrafikGroupBox.Text = A1DTexte.Seite_2_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(RaumgrafikGroupBox, A1DTexte.Seite_2_Texte[userlang, 0, 1]);

                    // Radio captions and tips come from the menu text table, so the dialog and the
                    // menu show the same labels.
                    RGMuster1RadioButton.Text = ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(RGMuster1RadioButton, ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 0, 1]);

                    RGMuster2RadioButton.Text = ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 1, 0];
                    DialogToolTip.SetToolTip(RGMuster2RadioButton, ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 1, 1]);

                    RGFarbenRadioButton.Text = ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 2, 0];
                    DialogToolTip.SetToolTip(RGFarbenRadioButton, ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 2, 1]);

                    RGdurchsichtigRadioButton.Text = ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 3, 0];
                    DialogToolTip.SetToolTip(RGdurchsichtigRadioButton, ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 3, 1]);

                    RGkeineRadioButton.Text = ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 4, 0];
                    DialogToolTip.SetToolTip(RGkeineRadioButton, ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[userlang, 4, 1]);

                    // Umgebungslicht:
                    Umgebungslicht_GroupBox.Text = A1DTexte.Seite_2_Texte[userlang, 2, 0];
                    // Seite_2_Texte rows 2 and 3 are the light group box and the Sensor button.
                    DialogToolTip.SetToolTip(Umgebungslicht_GroupBox, A1DTexte.Seite_2_Texte[userlang, 2, 1]);

                    Umgebungslicht_CheckBox.Text = A1DTexte.Seite_2_Texte[userlang, 3, 0];
                    DialogToolTip.SetToolTip(Umgebungslicht_CheckBox, A1DTexte.Seite_2_Texte[userlang, 3, 1]);
                }

                // Backup is taken only while no dialog session is active; LoadHandler sets the
                // flag right after this runs.
                if (!AGlobals.Anw1Dialog_Init)
                {
                    AGlobals.Raumgrafik_Alt = AGlobals.Raumgrafik;
                    AGlobals.Umgebungslichtwert_Alt = AGlobals.Umgebungslichtwert;
                    AGlobals.Lichtsensor_aktiv_Alt = AGlobals.Lichtsensor_aktiv;
                }

                // The handlers react to user input again from here on.
                GrafikInit = false;
            }
            }
            catch (Exception e)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(e, true);
            }
        }

        /// <summary>
        /// Maps the checked button to index 0 to 4 and clicks the matching menu entry under [0][2].
        /// If no button is checked, i stays 2, the Farben entry.
        /// </summary>
        private void RGRadioButton_Click(object sender, EventArgs e)
        {
            int i = 2; // Farbe als Standard

            if (RGMuster1RadioButton.Checked)
            {
                i = 0;
            }
            else if (RGMuster2RadioButton.Checked)
            {
                i = 1;
            }
            else if (RGFarbenRadioButton.Checked)
            {
                i = 2;
            }
            else if (RGdurchsichtigRadioButton.Checked)
            {
                i = 3;
            }
            else if (RGkeineRadioButton.Checked)
            {
                i = 4;
            }

            BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[i].PerformClick();
        }

        /// <summary>
        /// Wired to CheckedChanged and skipped during Grafik_Init. Checking the box starts the
        /// light sensor; unchecking stops it.
        /// </summary>
        private void GrafikDialogseite_CheckBox_Click(object sender, System.EventArgs e)
        {
            if (!GrafikInit)
            {
                try
                {
                    // Released in finally on every path, including exceptions.
                    BGlobals.BPrj.ThreadSynchroStart();
                    CheckBox cb = (CheckBox)sender;

                    if (cb == Umgebungslicht_CheckBox)
                    {
                        AGlobals.Lichtsensor_aktiv = Umgebungslicht_CheckBox.Checked;
                        if (AGlobals.Lichtsensor_aktiv)
                        {
                            // Init failed. Setting Checked to false raises CheckedChanged again,
                            // so the handler re-enters unchecked and calls Lichtsensor_Exit; only
                            // then is the flag set to false, a sound plays and the message
                            // appears.
                            if (!BGlobals.BPrj.Lichtsensor_Init())
                            {
                                AGlobals.Lichtsensor_aktiv = Umgebungslicht_CheckBox.Checked = false;
                                SystemSounds.Question.Play();
                                MessageBox.Show(ANW1_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 0], ANW1_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // Box unchecked by the user: stop the sensor.
                            BGlobals.BPrj.Lichtsensor_Exit();
                        }
                    }
                }
                catch (Exception err)
                {
                    // Any exception plays the error sound and is logged.
                    SystemSounds.Hand.Play();
                    BGlobals.BPrj.Ausnahmeprotokollierung(err, true);
                }
                finally
                {
                    BGlobals.BPrj.ThreadSynchroEnde();
                }
            }
        }

        /// <summary>
        /// Applies a typed ambient light value when the text box loses focus.
        /// </summary>
        private void Umgebungslicht_TextBox_LostFocus(object sender, System.EventArgs e)
        {
            int eingabe;
            // Skipped when the text parses to the current value. For example, "250" with the value
            // already 250 does nothing. Unparsable text such as "abc" enters the branch and fails
            // in Convert, which restores the old value.
            if (!GrafikInit && (!Int32.TryParse(Umgebungslicht_TextBox.Text, out eingabe) || AGlobals.Umgebungslichtwert != eingabe))
            {
                // Old value kept for the catch block.
                int umwalt = AGlobals.Umgebungslichtwert;

                try
                {
                    BGlobals.BPrj.ThreadSynchroStart();
                    Umgebungslicht_TextBox.Text = Umgebungslicht_TextBox.Text.Trim();
                    AGlobals.Umgebungslichtwert = Convert.ToInt32(Umgebungslicht_TextBox.Text);
                    if (AGlobals.Umgebungslichtwert < 0)
                    {
                        // Negative numbers are handled like unparsable input: the catch restores
                        // umwalt.
                        throw new Exception();
                    }
                    AGlobals.neuer_Umgebungslichtwert = true;
                    // Set while the scrollbar is updated so its ValueChanged handler does not
                    // write the value back.
                    GrafikInit = true;
                    // Values of 999 or more put the scrollbar at 999, while AGlobals keeps the
                    // typed number.
                    if (AGlobals.Umgebungslichtwert < Umgebungslicht_ScrollBar.Maximum)
                    {
                        Umgebungslicht_ScrollBar.Value = AGlobals.Umgebungslichtwert;
                    }
                    else
                    {
                        Umgebungslicht_ScrollBar.Value = Umgebungslicht_ScrollBar.Maximum;
                    }

                    AGlobals.Anw1.EProcs.Groessen(false);
                    GrafikInit = false;
                }
                catch
                {
                    // Restores both the stored value and the displayed text, then
                    // ThreadSynchroEnde runs in finally.
                    SystemSounds.Hand.Play();
                    AGlobals.Umgebungslichtwert = umwalt;
                    Umgebungslicht_TextBox.Text = umwalt.ToString();
                }
                finally
                {
                    BGlobals.BPrj.ThreadSynchroEnde();
                }
            }
        }

        /// <summary>
        /// Applies scrollbar changes. The guard skips changes made while GrafikInit is set and
        /// values equal to the stored one.
        /// </summary>
        private void Umgebungslicht_ScrollBar_ValueChanged(object sender, System.EventArgs e)
        {
            if (!GrafikInit && (AGlobals.Umgebungslichtwert != Umgebungslicht_ScrollBar.Value))
            {
                try
                {
                    BGlobals.BPrj.ThreadSynchroStart();

                    AGlobals.Umgebungslichtwert = Umgebungslicht_ScrollBar.Value;
                    AGlobals.neuer_Umgebungslichtwert = true;
                    // Setting Text does not raise LostFocus, so the text box handler is not
                    // triggered.
                    Umgebungslicht_TextBox.Text = (AGlobals.Umgebungslichtwert).ToString();

                    AGlobals.Anw1.EProcs.Groessen(false);
                }
                finally
                {
                    // There is no catch, so an exception propagates after the sync is released.
                    BGlobals.BPrj.ThreadSynchroEnde();
                }
            }
        }
        #endregion Seite 2

        #region Seite 3

        /// <summary>
        /// Init der zweiten Grafikseite.
        /// </summary>
        /// <param name="Kontrollen_Init">Init-Flag für Kontrollen.</param>
        /// <param name="Text_Init">Init-Flag für Texte.</param>
        public void Grafik2_Init(Boolean Kontrollen_Init, Boolean Text_Init)
        {
            // The Grafik 2 page has no controls. The method only marshals to the UI thread and
            // toggles its flag.
            try {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DialogDelegate(Grafik2_Init), new object[] { Kontrollen_Init, Text_Init });
            }
            else
            {

                Grafik2Init = true;

                Grafik2Init = false;
            }
            }
            catch (Exception e)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(e, true);
            }
        }

        #endregion Seite 3

        #region Deklarationen

        // Dialogseiten:
        private TabControl tabControl1;
        /// <summary>
        /// Tab order here matches Dialogtexte rows 1 to 3 and the index stored in Anw1DialogSeite.
        /// </summary>
        private TabPage Programm_TabPage;
        private TabPage tabPage2;
        private TabPage tabPage3;

        // gemeinsame Elemente:
        private ToolTip DialogToolTip;
        /// <summary>
        /// Created in LoadHandler and disposed in FormClosed.
        /// </summary>
        private HelpProvider DialogHilfe;

        /// <summary>
        /// OK and Abbrechen are also the form's AcceptButton and CancelButton, so Enter and Esc
        /// trigger them.
        /// </summary>
        private Button OK;
        private Button Abbrechen;
        private Button Hilfe;

        // Dialogseite Programm:
        private Button PauseButton;
        /// <summary>
        /// Frames AufrufeLabel; its caption comes from Seite_1_Texte row 1.
        /// </summary>
        private GroupBox AufrufeGroupBox;
        /// <summary>Öffentliche Var (Fenster-Objekt), des Labels für die Filteraufrufe von AufrufeSekTimer, zur Änderung dort durch Prozedurtrennung</summary>
        public Label AufrufeLabel;

        /// <summary>
        /// Sits on the Programm page, anchored to its bottom right.
        /// </summary>
        private Button InfoButton;

        /// <summary>
        /// Created in Programm_Init and released in FormClosed.
        /// </summary>
        private Timer Anw1DlgSekTimer;
        /// <summary>
        /// Last count written to AufrufeLabel, used to skip updates when nothing changed.
        /// </summary>
        private Int32 AufrufFilterAnzAlt;

        // Dialogseite Grafik:
        private GroupBox RaumgrafikGroupBox;
        /// <summary>
        /// RGMuster1 through RGkeine stand for Raumgrafik values 0 to 4, in the order used by
        /// Grafik_Init and RGRadioButton_Click.
        /// </summary>
        private RadioButton RGMuster1RadioButton;
        private RadioButton RGMuster2RadioButton;
        private RadioButton RGFarbenRadioButton;
        private RadioButton RGdurchsichtigRadioButton;

        private GroupBox Umgebungslicht_GroupBox;
        /// <summary>
        /// Range 0 to 999, with LargeChange 1 so the top value is reachable.
        /// </summary>
        private VScrollBar Umgebungslicht_ScrollBar;
        /// <summary>
        /// Limited to 5 characters by MaxLength.
        /// </summary>
        private TextBox Umgebungslicht_TextBox;
        /// <summary>
        /// Shown as a toggle button; its CheckedChanged goes to GrafikDialogseite_CheckBox_Click.
        /// </summary>
        private CheckBox Umgebungslicht_CheckBox;
        private RadioButton RGkeineRadioButton;

        /// <summary>
        /// Signature used when the page init methods re-post themselves with BeginInvoke.
        /// </summary>
        delegate void DialogDelegate(Boolean Kontrollen_Init, Boolean Text_Init);
        /// <summary>
        /// Signature used when LoadHandler re-posts itself to the UI thread.
        /// </summary>
        delegate void LoadHandlerDelegate(object obj, EventArgs ea);

        #endregion Deklarationen

    }
}
