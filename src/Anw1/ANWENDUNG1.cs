/*
 * Each call of Programm draws one random shape (line, rectangle, ellipse or filled variant) in a
 * random colour inside the room area, and every shape is drawn both to BGlobals.GDIPlus and to
 * BGlobals.BitmapGrafik. ANWENDUNG1 builds on BASISPROJEKT: after the base has built its main and
 * context menus, it appends its own entries and a radio submenu that sets AGlobals.Raumgrafik. Its
 * click and select handlers send indices of base entries back to the base. State is shared through
 * BGlobals, inherited from the base, and through AGlobals and EProcs, created in the constructor;
 * EProcs.Groessen recomputes sizes after resizes, light changes and graphic choices. Under an MDI
 * parent the settings dialog is shared through MDI_FORM.MDIGlobals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using zenraTra;
using MDIPrj;

namespace Anw1
{
	/// <summary>
	/// Summary description for Anwendung1.
	/// </summary>
	/// 
	[System.CLSCompliant(true)]
	public class ANWENDUNG1 : BASISPROJEKT
	{
		// Passwörter für die Anmeldung
		private static string[] Passwort = {"Testversion", "<LICENSE_PASSWORD_1>", "<LICENSE_PASSWORD_2>", "<LICENSE_PASSWORD_3>", "<LICENSE_PASSWORD_4>"};
		// Anzahl der mit einer Lizenz anmeldbaren Benutzer
		private static int[] MehrfachLizenzen = { 1, 5, 10, 20, 50};

		/// <summary>
		/// Matches the signature of ErzeugeFormMenues so that the method can re-post itself to the
		/// UI thread through BeginInvoke.
		/// </summary>
		private delegate void ErzeugeFormMenuesDelegate(ref MainMenu BasisHauptMenue, ref ContextMenu BasisKontextMenue, int User_Language);
		/// <summary>
		/// Matches ProgrammMenueOnClick for the same re-posting onto the UI thread.
		/// </summary>
		private delegate void ProgrammMenueOnClickDelegate(object obj, EventArgs ea);

		/// <summary>
		/// Only the file name part of this relative path is compared in Programm_Init; the whole
		/// string is what goes to the base when that name differs.
		/// </summary>
		private string Init_Dateiname = "\\Init_Daten\\Anw1_Daten.bin";
		private System.ComponentModel.Container components;

		/// <summary>
		/// Application-specific state; the room rectangle, the selected room graphic, the hatch
		/// style and the ambient light values live here.
		/// </summary>
		public ANW1_GLOBALS AGlobals;
		public EVENT_PROCS EProcs;
		/// <summary>
		/// Settings dialog owned by this window when no dialog is registered on an MDI parent; it
		/// is created on first request and only activated afterwards.
		/// </summary>
		public ANW1_DIALOG A1Dialog;

		public ANWENDUNG1()
		{
			// AGlobals is created first because EVENT_PROCS takes it as an argument; BGlobals is
			// expected to be set by the base class before this body runs.
			AGlobals = new ANW1_GLOBALS(this);

			EProcs = new EVENT_PROCS(BGlobals, AGlobals);

		}

		/*********************************************************
		 * 
		 *       Programm
		 *       
		 *********************************************************/
		
		protected override void Programm()
		{
			// Any failure while drawing is logged through Ausnahmeprotokollierung instead of
			// ending the caller.
			try
			{
				Point p1 = new Point(), p2 = new Point();
				Rectangle r1 = new Rectangle();

				// p1 erhält eine Zufallsposition oben links im Raum, p2 eine
				// relativ zu p1 festgelegte Position innerhalb des Raums.
				p1.X = AGlobals.RaumbodenRect.X + 1 + BGlobals.rand.Next(AGlobals.RaumbodenRect.Width/2);
				// p1 is offset from the room's top-left corner by one plus a draw bounded by half
				// the room width or height, so it lies in the upper-left part of the room.
				p1.Y = AGlobals.RaumbodenRect.Y + 1 + BGlobals.rand.Next(AGlobals.RaumbodenRect.Height/2);
				// p2 is p1 plus a second draw, so it never lies left of or above p1 as long as the
				// draws are not negative.
				p2.X = p1.X + BGlobals.rand.Next(AGlobals.RaumbodenRect.Width/2);
				p2.Y = p1.Y + BGlobals.rand.Next(AGlobals.RaumbodenRect.Height/2);

				// r1 legt das dem Rechteck entsprechende Beziehungsrechteck
				// fest
				r1.X = p1.X;
				r1.Y = p1.Y;
				// Because p2 is p1 plus a draw, r1's width and height are exactly those two draws;
				// e.g. p1 = (20, 30) and p2 = (70, 45) give a 50 by 15 rectangle at (20, 30).
				r1.Width = p2.X - p1.X;
				r1.Height = p2.Y - p1.Y;

				// Mit 'rand' wird eine Zufallsfarbe errechnet
				KnownColor kCol = (KnownColor) BGlobals.rand.Next(168);
				// The random integer is cast to a KnownColor member and then turned into a Color,
				// which the pen and brush below share.
				Color col = Color.FromKnownColor(kCol);
				// Mit dieser Farbe wird ein 'Pen' erzeugt
				Pen p = new Pen(col,1);

				// Etwas bisschen Farbe kommt bei GDI+ auch in den Brush
				SolidBrush b = new SolidBrush(col);

				int j;
				// The draw selects one of the five cases of the switch below.
				j = BGlobals.rand.Next(5);

				switch (j)
				{
					case 0:  // Linie
						// Each case draws the same shape to the screen graphics and to the bitmap,
						// so both hold the same picture.
						BGlobals.GDIPlus.DrawLine(p,p1, p2);
						BGlobals.BitmapGrafik.DrawLine(p, p1, p2);
						break;
					case 1:  // Rechteck
						BGlobals.GDIPlus.DrawRectangle(p, r1);
						BGlobals.BitmapGrafik.DrawRectangle(p, r1);
						break;
					case 2:  // ... usw.
						BGlobals.GDIPlus.DrawEllipse(p, r1);
						BGlobals.BitmapGrafik.DrawEllipse(p, r1);
						break;
					case 3:  // Etwas mehr Farbe
						// Cases 3 and 4 fill with the brush, while cases 0 to 2 draw outlines with
						// the one-pixel pen.
						BGlobals.GDIPlus.FillRectangle(b, r1);
						BGlobals.BitmapGrafik.FillRectangle(b, r1);
						break;
					case 4:
						BGlobals.GDIPlus.FillEllipse(b, r1);
						BGlobals.BitmapGrafik.FillEllipse(b, r1);
						break;
				}
				// Den 'Pen' und Brush freigeben.
				p.Dispose();
				// Pen and brush are created anew on every call, so they are released here.
				b.Dispose();
			}
			catch (Exception ex)
			{
				Ausnahmeprotokollierung(ex,true);
			}
		}
		/// <summary>
		/// Aktion 1 reads the three settings from the data file, Aktion 2 appends them; any other
		/// value opens no stream and only returns the resolved file name.
		/// </summary>
		public override string Programm_Init(int Aktion, string Filename)
		{
			// Only a placeholder used while reading or writing the padding booleans.
			bool b = true;
			
			// Erstellung des Dateinamens
			if (Path.GetFileName(Filename) != Path.GetFileName(Init_Dateiname))
				Filename = base.Programm_Init(Aktion, Init_Dateiname);
			else
				Filename = base.Programm_Init(Aktion, Filename);

			// FileStream erzeugen
			FileStream fileStream = null;
			// If the file cannot be opened, the resolved name is returned at once and nothing is
			// read or written.
			try
			{
				if (Aktion == 1)
				{
					fileStream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
					// Reading starts at the offset held in BGlobals.FileStreamPos rather than at
					// the beginning of the file.
					fileStream.Position = BGlobals.FileStreamPos;
				}
				else if (Aktion == 2)
				{
					fileStream = new FileStream(Filename, FileMode.Append, FileAccess.Write);
				}
			}
			catch
			{
				return Filename;
			}

			// Unter Zuhilfenahme des FileStream BinReader bzw. BinWriter erzeugen und
			// und die daraus gegebenen Möglichkeiten des File_Handlings nutzen.
			BinaryReader rs = null;
			BinaryWriter ws = null;

			try
			{
				if (Aktion == 1)
				{
					rs = new BinaryReader(fileStream);

					// The read order Raumgrafik, Raumfaktor, HatchStyle must match the write order
					// below, each value being a 4-byte integer.
					AGlobals.Raumgrafik = rs.ReadInt32();
					AGlobals.Raumfaktor = rs.ReadInt32();
					AGlobals.HatchStyle = rs.ReadInt32();

					// The block is padded to offset 200 with one-byte booleans; starting at offset
					// 0, the three integers end at offset 12 and 188 booleans follow, and reading
					// consumes them so that the stream stands at offset 200.
					while (fileStream.Position < 200)
						b = rs.ReadBoolean();
				}
				else if (Aktion == 2)
				{
					ws = new BinaryWriter(fileStream);

					// Writes the same three integers in the same order the read branch expects.
					ws.Write(AGlobals.Raumgrafik);
					ws.Write(AGlobals.Raumfaktor);
					ws.Write(AGlobals.HatchStyle);

					// Writes one-byte booleans until the stream reaches offset 200, the same
					// padding the read branch skips over.
					while (fileStream.Position < 200)
						ws.Write(b);
				}

			}
			catch
			{
				// A read or write failure is only reported in a message box in the user's
				// language; the method still returns the file name.
				if (Aktion == 1)
					MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 2],
						BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 0], 
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation); 
				else if (Aktion == 2)
					MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 3],
						BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 0], 
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation); 
				
			}
			finally
			{
				// Die Streams schliessen
				if (Aktion == 1 && rs != null )
					rs.Close();
				else if (Aktion == 2 && ws != null )
					ws.Close();
			}

			return Filename;
		}



		/*********************************************************
		 * 
		 *       Titeltext
		 *       
		 *********************************************************/

		protected override void Titeltext()
		{
			// Text tables are indexed by User_Language minus one, so language 1 uses row 0.
			string appl_Titeltext;
			// Column 3 of ProjektTexte holds the test-version title, column 0 the regular one.
			if (BGlobals.TESTVERSION)
				appl_Titeltext = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 3];
			else
				appl_Titeltext = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 0];

			string nr = BGlobals.ProgrammNr.ToString()+". ";
			// The program number is placed in front of the title; ProgrammNr 2 and the title "X"
			// give "2. X".
			appl_Titeltext = nr + appl_Titeltext;
			Text = appl_Titeltext;
		}


		/*********************************************************
		 * 
		 *       Initialisierung
		 *       
		 *********************************************************/

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void InitializeComponent()
		{
			SuspendLayout();
			//
			// ANWENDUNG1
			//
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(336, 309);
			Name = "ANWENDUNG1";
			MinimumSize = new Size(100, 150);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Anwendung 1";
			ResumeLayout(false);
		}
		#endregion


		/*********************************************************
		 * 
		 *       Menuezeilen erzeugen
		 *       
		 *********************************************************/

		public override void ErzeugeFormMenues(ref MainMenu BasisHauptMenue, ref ContextMenu BasisKontextMenue, int User_Language)
		{
			// Errors while building the menus are logged rather than thrown.
			try
			{
				// Ist der Aufruf des ANWENDUNG1 Delegaten notwendig?
				if (InvokeRequired)
				{
					// Off the UI thread the method re-posts itself and returns at once, so the
					// caller carries on before the menus have been built.
					ErzeugeFormMenuesDelegate aDelegate = new ErzeugeFormMenuesDelegate(ErzeugeFormMenues);
					// Er wird asynchron aufgerufen
					BeginInvoke(aDelegate, new Object[] {BasisHauptMenue, BasisKontextMenue, User_Language});
					return; 
				}

				// The base builds its entries first; the entries added below are appended after
				// them.
				base.ErzeugeFormMenues(ref BasisHauptMenue, ref BasisKontextMenue, User_Language);

				// j is the zero-based language row used for every text lookup below.
				int j = User_Language-1;

				StatusBarPanel sBP;
				// Den ersten StatusBar-Panel besetzen.
				sBP = BGlobals.StBar.Panels[0]; 
				// und ihm die passende Anwendung zuordnen.
				sBP.Text = ANW1_TEXTE.ProjektTexte[User_Language-1, 2];

				// Die Programm-Menueeinträge mit den passenden Event_Handlern besetzen.
				{
					// The first main menu entry gets this application's title, with a leading
					// ampersand for keyboard access.
					BasisHauptMenue.MenuItems[0].Text = "&"+ANW1_TEXTE.ProjektTexte[j, 0];
					EventHandler eH1 = new EventHandler(this.ProgrammMenueOnClick);
					EventHandler eH2 = new EventHandler(this.ProgrammMenueOnSelect);
					// Anw1MenueTexte is indexed [language, entry, n], with n = 0 for the menu text
					// and n = 1 for the status-bar hint shown on select.
					MenuItem[] aMenu1 = new MenuItem[ANW1_MENUE_TEXTE.Anw1MenueTexte.GetLength(1)];
					for(int i=0; i<ANW1_MENUE_TEXTE.Anw1MenueTexte.GetLength(1) ; i++)
					{
						// The handlers treat indices below 2 as base entries, so aMenu1[i] is
						// expected at index i + 2 of the program menu.
						aMenu1[i] = new MenuItem(ANW1_MENUE_TEXTE.Anw1MenueTexte[j, i, 0], eH1);  
						aMenu1[i].Select += eH2;
					}
					// aMenu1[1] lands at index 3, the entry that ProgrammMenueOnClick uses to open
					// the settings dialog, and gets Ctrl+D.
					aMenu1[1].Shortcut = Shortcut.CtrlD;
					BasisHauptMenue.MenuItems[0].MenuItems.AddRange(aMenu1);

					// Den Einstellungen-Menueeintrag mit einem Untermenue besetzen.
					EventHandler eH3 = new EventHandler(this.RaumgrafikMenueOnClick);
					EventHandler eH4 = new EventHandler(this.RaumgrafikMenueOnSelect);
					// One radio-check entry per room graphic; an entry's index is the value later
					// stored in AGlobals.Raumgrafik.
					MenuItem[] aMenu2 = new MenuItem[ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1)];
					for(int i=0; i<ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1) ; i++)
					{
						aMenu2[i] = new MenuItem(ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[j, i, 0], eH3);  
						aMenu2[i].Select += eH4;
						aMenu2[i].RadioCheck = true;
					}
					// Raumgrafik must be a valid index into this submenu, otherwise the exception
					// is caught and logged below.
					aMenu2[AGlobals.Raumgrafik].Checked = true;
					// Index 2 is aMenu1[0], which therefore becomes the parent of the room graphic
					// submenu; RaumgrafikMenueOnClick relies on this position.
					BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems.AddRange(aMenu2);


					// Die MenuStruktur festlegen.
					if (BGlobals.BasisHauptMenueAnzeige)
					{
						// The form menu is cleared and the rebuilt main menu assigned, but only
						// when the main menu is meant to be shown.
						Menu = null;
						Menu = BasisHauptMenue;
					}

				}

				// If a shared dialog on the MDI parent belongs to this window, its load handler is
				// run again after the menus are rebuilt.
				MDI_FORM mdiForm = MdiParent as MDI_FORM;
				if (mdiForm != null && mdiForm.MDIGlobals.Anw1_Dialog != null)
					if (mdiForm.MDIGlobals.Anw1_Dialog.Owner == this)
						mdiForm.MDIGlobals.Anw1_Dialog.LoadHandler(null, EventArgs.Empty);

			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex,true);
			}
		}

		/// <summary>
		/// Works like the main menu build, but for the context menu, where the base contributes six
		/// entries and this class's entries begin at index 6.
		/// </summary>
		public override void ErzeugeKontextMenue(ref ContextMenu BasisKontextMenue, int User_Language)
		{
			try
			{
				base.ErzeugeKontextMenue (ref BasisKontextMenue, User_Language);

				int j = User_Language-1;

				EventHandler eH5 = new EventHandler(this.KontextMenueOnClick);
				EventHandler eH6 = new EventHandler(this.KontextMenueOnSelect);
				MenuItem[] aMenu3 = new MenuItem[ANW1_MENUE_TEXTE.KontextMenueTexte.GetLength(1)];
				for(int i=0; i<ANW1_MENUE_TEXTE.KontextMenueTexte.GetLength(1) ; i++)
				{
					aMenu3[i] = new MenuItem(ANW1_MENUE_TEXTE.KontextMenueTexte[j, i, 0], eH5);  
					aMenu3[i].Select += eH6;
				}
				// The appended entries start at index 6, so aMenu3[0] is index 6 and aMenu3[1] is
				// index 7.
				BasisKontextMenue.MenuItems.AddRange(aMenu3);

				// Den Einstellungen-Menueeintrag mit einem Untermenue besetzen.
				EventHandler eH7 = new EventHandler(this.RaumgrafikMenueOnClick);
				EventHandler eH8 = new EventHandler(this.RaumgrafikMenueOnSelect);
				MenuItem[] aMenu4 = new MenuItem[ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1)];
				for(int i=0; i<ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1) ; i++)
				{
					aMenu4[i] = new MenuItem(ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[j, i, 0], eH7);  
					aMenu4[i].Select += eH8;
					aMenu4[i].RadioCheck = true;
				}
				aMenu4[AGlobals.Raumgrafik].Checked = true;
				// The submenu hangs under index 6, the position RaumgrafikMenueOnClick uses to
				// update the context menu checks.
				BasisKontextMenue.MenuItems[6].MenuItems.AddRange(aMenu4);

			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex,true);
			}
		}


		/*********************************************************
		 * 
		 *       sonstige Eventhandler
		 *       
		 *********************************************************/

		protected override void OnLoad(EventArgs ea)
		{
			// The base runs first; then the first status panel is set to the application's idle
			// text.
			base.OnLoad (ea);
			BGlobals.StBar.Panels[0].Text = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 2];
			// When neither status bar nor main menu is shown, the resize handler is called
			// directly once so that the size-dependent data are computed.
			if (BGlobals.StBar.Visible == false && BGlobals.BasisHauptMenueAnzeige == false)
				PanelOnResize(BGlobals.FormPanel, EventArgs.Empty);

			try
			{
				// Das Icon wird aus den Ressourcen geladen.
				ComponentResourceManager crme = new ComponentResourceManager(typeof(ANWENDUNG1));
				// The icon comes from the resources stored under ANWENDUNG1; a missing resource or
				// a load failure is logged.
				Icon = crme.GetObject("Anw1") as Icon;
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex,true);
			}

		}

		protected override void PanelOnResize(object obj, EventArgs ea)
		{
			// A resize first lets the base compute its panel-dependent data, then
			// EProcs.Groessen(false) recomputes this application's sizes.
			try
			{
				// In dieser Methode erfolgt die Berechnung der Datenstrukturen, die auf der
				// Größe des Panels BasisFormPanel beruhen.  
				base.PanelOnResize(obj, ea);

				// Die grafische Oberflaeche 
				EProcs.Groessen(false);
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex,true);
			}
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are disposed here, and only on an explicit Dispose; the base
			// always gets its turn.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/*********************************************************
		 * 
		 *       Eventhandler Programm-MenueEintraege
		 *       
		 *********************************************************/

		public override void MenuCompleteHandler(object obj, EventArgs ea)
		{
			// Die Texte in der Statusbar werden gelöscht 
			StatusBarPanel sBP = BGlobals.StBar.Panels[0];
			// When a menu closes, the status panel returns to the idle text that select handlers
			// overwrote.
			sBP.Text = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 2];
		}

		public override void ProgrammMenueOnClick(object obj, EventArgs ea)
		{
			try
			{
				// Unlike the menu builder, this path waits with EndInvoke, so the caller only
				// resumes after the click has been handled on the UI thread.
				if (InvokeRequired)
				{
					ProgrammMenueOnClickDelegate aDelegate = new ProgrammMenueOnClickDelegate (ProgrammMenueOnClick);
					IAsyncResult ar = BeginInvoke(aDelegate, new Object[] {obj, ea});
					EndInvoke(ar);
					return; 
				}

				MenuItem mI = (MenuItem) obj;
				// Indices 0 and 1 belong to the base's entries; of this class's entries only 3 and
				// 5 act, so 2 and 4 do nothing.
				if (mI.Index < 2)
					base.ProgrammMenueOnClick(obj, ea);
				else
					switch (mI.Index)
					{
						case 3:
							MDI_FORM mdiForm = MdiParent as MDI_FORM;
							// A dialog registered on the MDI parent is reused by every window that
							// reaches this branch.
							if (mdiForm != null && mdiForm.MDIGlobals.Anw1_Dialog != null)
							{
								mdiForm.MDIGlobals.Anw1_Dialog.Activate();
							}
							else
							{
								if (A1Dialog == null)
								{
									// The dialog is created once, owned by this window and
									// registered on the MDI parent if there is one; later clicks
									// only bring it forward.
									A1Dialog = new ANW1_DIALOG(AGlobals, BGlobals);
									A1Dialog.Owner = this;
									if (mdiForm != null)
										mdiForm.MDIGlobals.Anw1_Dialog = A1Dialog;
									A1Dialog.Show();
								}
								else 
								{
									A1Dialog.Activate();
								}
							}
							break;
						case 5:
							// Index 5 closes this window.
							this.Close();
							break;
					}
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex,true);
			}
		}

		protected override void ProgrammMenueOnSelect(object obj, EventArgs ea)
		{
			MenuItem mF = (MenuItem) obj;
			// Entries from index 2 on map to row Index - 2 of Anw1MenueTexte, column 1, the status
			// hint.
			if (mF.Index < 2)
				base.ProgrammMenueOnSelect(obj, ea);
			else
				BGlobals.StBar.Panels[0].Text = ANW1_MENUE_TEXTE.Anw1MenueTexte[BGlobals.User_Language-1, mF.Index-2, 1];
		}


		/*********************************************************
		 * 
		 *       Eventhandler Einstellungen-MenueEintraege
		 *       
		 *********************************************************/

		public void RaumgrafikMenueOnClick(object obj, EventArgs ea)
		{
			// Keeps the main menu and context menu radio groups in step: the old choice is
			// unchecked in both, then the new index is stored and checked in both.
			MenuItem mI = (MenuItem) obj;

			BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[AGlobals.Raumgrafik].Checked = false;
			BGlobals.BasisKontextMenue.MenuItems[6].MenuItems[AGlobals.Raumgrafik].Checked = false;
			AGlobals.Raumgrafik = mI.Index;

			BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[mI.Index].Checked = true;
			BGlobals.BasisKontextMenue.MenuItems[6].MenuItems[mI.Index].Checked = true;
			// Groessen(true) recomputes the sizes for the new graphic, and an owned shared dialog
			// redraws its graphics through Grafik_Init.
			EProcs.Groessen(true);
			MDI_FORM mdiForm = AGlobals.Anw1.MdiParent as MDI_FORM;
			if (mdiForm != null && mdiForm.MDIGlobals.Anw1_Dialog != null)
				if (mdiForm.MDIGlobals.Anw1_Dialog.Owner == this)
					mdiForm.MDIGlobals.Anw1_Dialog.Grafik_Init(true, false);
		}

		private void RaumgrafikMenueOnSelect(object obj, EventArgs ea)
		{
			MenuItem mI = (MenuItem) obj;
			// The sender's index is used directly as the row of RaumgrafikMenueTexte, column 1
			// being the status hint.
			BGlobals.StBar.Panels[0].Text = ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[BGlobals.User_Language-1, mI.Index, 1];
		}


		/*********************************************************
		 * 
		 *       Eventhandler Kontext-MenueEintraege
		 *       
		 *********************************************************/

		protected override void KontextMenueOnClick(object obj, EventArgs ea)
		{
			MenuItem mI = (MenuItem) obj;
			// Indices 0 to 5 are the base's context entries; of this class's entries only index 7
			// acts.
			if (mI.Index < 6)
				base.KontextMenueOnClick(obj, ea);
			else
			{
				switch (mI.Index)
				{
					case 7:
					// Same dialog lookup and lazy creation as the program menu's index 3.
					MDI_FORM mdiForm = MdiParent as MDI_FORM;
					if (mdiForm != null && mdiForm.MDIGlobals.Anw1_Dialog != null)
					{
						mdiForm.MDIGlobals.Anw1_Dialog.Activate();
					}
					else
					{
						if (A1Dialog == null)
						{
							A1Dialog = new ANW1_DIALOG(AGlobals, BGlobals);
							A1Dialog.Owner = this;
							if (mdiForm != null)
								mdiForm.MDIGlobals.Anw1_Dialog = A1Dialog;
							A1Dialog.Show();
						}
						else 
						{
							A1Dialog.Activate();
						}
					}
					break;

				}

			}
		}

		protected override void KontextMenueOnSelect(object obj, EventArgs ea)
		{
			MenuItem mF = (MenuItem) obj;
			// Context entries from index 6 on map to row Index - 6 of KontextMenueTexte.
			if (mF.Index < 6)
				base.KontextMenueOnSelect(obj, ea);
			else
				BGlobals.StBar.Panels[0].Text = ANW1_MENUE_TEXTE.KontextMenueTexte[BGlobals.User_Language-1, mF.Index-6, 1];
		}

		/*********************************************************
		 * 
		 *       Menueeintraege 'Help'
		 *       
		 *********************************************************/

		public override void HilfeMenueOnClick(object obj, EventArgs ea)
		{
			MenuItem mI = (MenuItem) obj;
			// Index 2 opens the help file's table of contents, index 3 its menu page, and index 5
			// the about box.
			switch (mI.Index)
			{
				case 2:
					// Help_Language 1 to 7 selects the help file; any other value returns without
					// showing help.
					switch (BGlobals.Help_Language)
					{
						case 1:
							#region Deutsch
							Help.ShowHelp(this, "Anw1_3_0_Deutsch.chm", HelpNavigator.TableOfContents);
							break; 
							#endregion
						case 2:
							#region English
							Help.ShowHelp(this, "Anw1_3_0_English.chm", HelpNavigator.TableOfContents);
							break; 
							#endregion
						case 3:
							#region Spanish
							Help.ShowHelp(this, "Anw1_3_0_Spanish.chm", HelpNavigator.TableOfContents);
							break; 
							#endregion
						case 4:
							#region Portuguese
							Help.ShowHelp(this, "Anw1_3_0_Portuguese.chm", HelpNavigator.TableOfContents);
							break; 
							#endregion
						case 5:
							#region Italian
							Help.ShowHelp(this, "Anw1_3_0_Italian.chm", HelpNavigator.TableOfContents);
							break; 
							#endregion
						case 6:
							#region French
							Help.ShowHelp(this, "Anw1_3_0_French.chm", HelpNavigator.TableOfContents);
							break; 
							#endregion
						case 7:
							#region Other
							Help.ShowHelp(this, "Anw1_3_0_other.chm", HelpNavigator.TableOfContents);
							break; 
							#endregion
						default:
							return;
					}
					break;
				case 3:
					// Same language selection as above, but opening the menu description page
					// inside the help file.
					switch (BGlobals.Help_Language)
					{
						case 1:
							#region Deutsch
							Help.ShowHelp(this, "Anw1_3_0_Deutsch.chm", "html/Menue.htm");
							break; 
							#endregion
						case 2:
							#region English
							Help.ShowHelp(this, "Anw1_3_0_English.chm", "html/Menue.htm");
							break; 
							#endregion
						case 3:
							#region Spanish
							Help.ShowHelp(this, "Anw1_3_0_Spanish.chm", "html/Menue.htm");
							break; 
							#endregion
						case 4:
							#region Portuguese
							Help.ShowHelp(this, "Anw1_3_0_Portuguese.chm", "html/Menue.htm");
							break; 
							#endregion
						case 5:
							#region Italian
							Help.ShowHelp(this, "Anw1_3_0_Italian.chm", "html/Menue.htm");
							break; 
							#endregion
						case 6:
							#region French
							Help.ShowHelp(this, "Anw1_3_0_French.chm", "html/Menue.htm");
							break; 
							#endregion
						case 7:
							#region Other
							Help.ShowHelp(this, "Anw1_3_0_other.chm", "html/Menue.htm");
							break; 
							#endregion
						default:
							return;
					}
					break;
				case 5:
					ABOUTBOX dlg1 = new ABOUTBOX();
					// The about box shows the window title both as its caption and as the product
					// name.
					dlg1.Text = dlg1.labelProductName.Text = Text;
					ComponentResourceManager crme = new ComponentResourceManager(typeof(ANWENDUNG1));
					dlg1.logoPictureBox.Image = crme.GetObject("Palette-Logo") as Image;
					LinkLabel ll = new LinkLabel();
					// The link label is docked over the description box, whose own text is cleared
					// so only the label shows.
					ll.Parent = dlg1.textBoxDescription;
					ll.Dock = DockStyle.Fill;
					ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WebLinkLabel_LinkClicked);
					ll.Text = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 1];
					ll.TextAlign = ContentAlignment.MiddleCenter;
					// Für den Link benötigte Variable
					string s;
					s = "http://www.devsite.example";
					// A link range is found by searching the label text for the given substring,
					// so each language text must contain it.
					ll.Links.Add(ll.Text.IndexOf(s), s.Length, "http://www.demo-studio.example");
					dlg1.textBoxDescription.Text =  "";
					// A second link over a word that differs per language is added; languages
					// outside 1 to 6 get only the first link.
					switch (BGlobals.User_Language)
					{
						case 1:
							#region Deutsch
							s = "Entwickler";
							ll.Links.Add(ll.Text.IndexOf(s), s.Length, "http://www.demo-studio.example/Entwicklung.htm");
							break; 
							#endregion
						case 2:
							#region English
							s = "developers";
							ll.Links.Add(ll.Text.IndexOf(s), s.Length,"http://www.demo-studio.example/English/Development.htm");
							break; 
							#endregion
						case 3:
							#region Spanish
							s = "diseñadores";
							ll.Links.Add(ll.Text.IndexOf(s), s.Length,"http://www.demo-studio.example/Spanish/Development.htm");
							break; 
							#endregion
						case 4:
							#region Portuguese
							s = "fomentador";
							ll.Links.Add(ll.Text.IndexOf(s), s.Length,"http://www.demo-studio.example/Portuguese/Development.htm");
							break; 
							#endregion
						case 5:
							#region Italian
							s = "sviluppatore";
							ll.Links.Add(ll.Text.IndexOf(s), s.Length,"http://www.demo-studio.example/Italian/Development.htm");
							break; 
							#endregion
						case 6:
							#region French
							s = "développeurs";
							ll.Links.Add(ll.Text.IndexOf(s), s.Length,"http://www.demo-studio.example/French/Development.htm");
							break; 
							#endregion
					}
					// Den gleichen Font für Description und Label
					Font aFont = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
					// The font is shared by label and description box and is disposed only after
					// the modal dialog has returned.
					try{
						ll.Font = aFont;
						dlg1.textBoxDescription.Font = aFont;
						dlg1.Owner = this;
						dlg1.ShowDialog();
						dlg1.Dispose();
					}
					finally{
					if(aFont!=null)aFont.Dispose();
				}
					break;

			}
		}

		/// <summary>
		/// The link target is stored as LinkData when each link is added and is opened through
		/// Process.Start when clicked.
		/// </summary>
		private void WebLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs ea)
		{
			// Die geklickte LinkLabel.Link-Instanz abholen
			LinkLabel.Link aLink = ea.Link;

			// Das im LinkLabel.Link enthaltene Datenobjekt holen
			string s = aLink.LinkData as string;

			// s soll die aufzurufende URL enthalten
			Process.Start(s);

		}

		/*********************************************************
		 * 
		 *       sonstige Hilfsfunktionen
		 *       
		 *********************************************************/
		public override void Lichtsensor_Handler(object sender, EventArgs ea)
		{
			try
			{
				// Ist der Aufruf des ANWENDUNG1 Delegaten notwendig?
				if (InvokeRequired)
				{
					// Off the UI thread the handler re-posts itself asynchronously and returns, as
					// ErzeugeFormMenues does.
					EventHandler aDelegate = new EventHandler(Lichtsensor_Handler); 
					// Er wird asynchron aufgerufen
					BeginInvoke(aDelegate, new Object[] {sender, ea});
					return; 
				}

				base.Lichtsensor_Handler(sender, ea);

				// The light level from the base is truncated to an integer and flagged as new, and
				// the sizes are then recomputed so the room reflects it.
				AGlobals.Umgebungslichtwert = (int) Lichtstaerke;
				AGlobals.neuer_Umgebungslichtwert = true;
				EProcs.Groessen(false);

				MDI_FORM mdiForm = MdiParent as MDI_FORM;
				if (mdiForm != null && mdiForm.MDIGlobals.Anw1_Dialog != null)
					if (mdiForm.MDIGlobals.Anw1_Dialog.Owner == this)
						mdiForm.MDIGlobals.Anw1_Dialog.Grafik_Init(true, false);
			}
			catch(Exception ex)
			{
				// Errors here are logged through the project object held in BGlobals.BPrj.
				BGlobals.BPrj.Ausnahmeprotokollierung(ex,true);
			}
		}

	}// Die Klasse ANWENDUNG1 endet hier.
} // Der namespace Anw1 endet hier.
