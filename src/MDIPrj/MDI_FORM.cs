/*
 * Hosts a Windows Forms MDI container that opens ANWENDUNG1 and BASISPROJEKT child windows,
 * arranges and closes them, and drives them through a main menu rebuilt in the chosen language.
 * Main hooks the two global exception events and runs the form. OnLoad reads the 100-byte start
 * file, opens the exception log, builds the status line and the menu, and starts a one-shot timer
 * whose Kontrollmethode runs the LIZENZSCHUTZ check and rebuilds the menu. All shared state lives
 * in the MDIFORM_GLOBALS object made in the constructor: languages, status-bar visibility, window
 * arrangement, menu, status bar, log writer and exception counter. Import, export and restore read
 * or write the start file plus ANWENDUNG1 files and reopen one child per file; OnClosed saves the
 * start values and releases menu, status bar and log.
 */
using System;
using System.Collections;               // For class Collection
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Text;                      // Für class StringBuilder
using System.Diagnostics;               // Für System.Diagnostics.Debug.Assert(FALSE, ...

using System.Windows.Forms;
using System.Media;
using zenraTra;

namespace MDIPrj
{
  [System.CLSCompliant(true)]
  public class MDI_FORM : Form
  {
    /// <summary>
    /// When false, Kontrollmethode skips the licence check entirely, so TESTVERSION keeps the value
    /// MDIFORM_GLOBALS gives it and the menu built in OnLoad is never rebuilt by the timer.
    /// </summary>
    private bool Kontroll_Ablauf = true;            // Kontrolle des Versionsablaufs
    /// <summary>
    /// Passed to Kontrollablauf and also decides what a nonzero check result does here: true keeps
    /// the program running as a test version with a rebuilt menu, false closes the form and ends
    /// the application.
    /// </summary>
    private bool Lizenz_Ablauf = true;              // Einschränkungen des Funktionsumfangs bei Kontrollablauf
  
    /// <summary>
    /// The whole array is handed to LIZENZSCHUTZ.Kontrollablauf together with a ref index that
    /// starts at 0; this class never reads any element itself.
    /// </summary>
    private string[] Kontroll_Pw = { "Testversion",         // Kontroll_Pw[0] wird nicht verwendet
                                     "<PASSWORT_1>",        // zulässige Passwörter mit
                                     "<PASSWORT_2>",        // unterschiedlichem Gültigkeitsdatum
                                     "<PASSWORT_3>",
                                     "<PASSWORT_4>" };                                  

    // Dateinamen vor der Programmsprachen-Initialisierung zu ermitteln.
    private string Init_Dateiname = "\\MDIInit_Daten.bin";

    /// <summary>
    /// Set in Main so the static exception handlers can reach the instance's log; it stays null
    /// until the constructor has returned.
    /// </summary>
    private static MDI_FORM MDIForm;

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Verweis auf die Klasse MDIFORM_GLOBALS übergeben.
    /// </summary>
    public MDIFORM_GLOBALS MDIGlobals = null;

    /// <summary>
    /// Initialisierungsfunktion; liest bzw. schreibt alle Startwerte.
    /// (Parameter Aktion: Lesen = 1, Schreiben = 2)
    /// </summary>
    private string Programm_Init(int Aktion, string Filename)
    {
      // Serves only as padding: it is written repeatedly to fill the file and is the target of the
      // padding reads, and its value is never used.
      bool BoolDummy = true;
      FileStream Init_FileStream = null;
      // Filename is appended straight to StartupPath, so callers pass it with a leading backslash,
      // either the plain start file name or a relative path such as
      // "\Konfigurationen\MDIInit_Daten.bin" made by cutting StartupPath off a full path.
      string Initfile = Application.StartupPath + Filename;

      // Öffnen bzw. Anlegen des Initialisierungs-Files.
      try
      {
        // Aktion 1 opens an existing file and throws if it is missing; Aktion 2 creates or
        // truncates it. Any other value leaves the stream null, and the second block's branches
        // are skipped too, so nothing is read or written.
        if (Aktion == 1)
          Init_FileStream = new FileStream(Initfile, FileMode.Open, FileAccess.Read);
        else if (Aktion == 2)
          Init_FileStream = new FileStream(Initfile, FileMode.Create, FileAccess.Write);
      }
      catch
      {
        // Only a failed read falls back to guessing the language from the current input language;
        // a failed write keeps the language already set.
        if (Aktion == 1)
        {
          System.Windows.Forms.InputLanguage CurrentInputLanguage = Application.CurrentInputLanguage;
          // EnglishName looks like "German (Germany)"; only the first three characters are
          // compared, ignoring case, so "Ger" gives 1 and "Por" gives 4. A culture that matches
          // none of the six keeps whatever User_Language already holds.
          string EnglishName = CurrentInputLanguage.Culture.EnglishName;
          if (string.Compare(EnglishName, 0, "German",  0, 3, true) == 0)
          {
            MDIGlobals.User_Language = MDIGlobals.Help_Language = 1;
          }
          else if (string.Compare(EnglishName, 0, "English", 0, 3, true) == 0)
          {
            MDIGlobals.User_Language = MDIGlobals.Help_Language = 2;
          }
          else if (string.Compare(EnglishName, 0, "Spanish", 0, 3, true) == 0)
          {
            MDIGlobals.User_Language = MDIGlobals.Help_Language = 3;
          }
          else if (string.Compare(EnglishName, 0, "Portug", 0, 3, true) == 0)
          {
            MDIGlobals.User_Language = MDIGlobals.Help_Language = 4;
          }
          else if (string.Compare(EnglishName, 0, "Italian", 0, 3, true) == 0)
          {
            MDIGlobals.User_Language = MDIGlobals.Help_Language = 5;
          }
          else if (string.Compare(EnglishName, 0, "French", 0, 3, true) == 0)
          {
            MDIGlobals.User_Language = MDIGlobals.Help_Language = 6;
          }
        }
        // The same warning, text row 1 of the current language, covers both failed opening for
        // read and for write; with language 3 it reads MessageBoxTexte[2, 1]. The early return
        // means no values are read or written.
        MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 1], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return Initfile;
      }

      // Schreiben bzw. Lesen der Initialisierungswerte.
      try
      {
        // Read order must match the write order below exactly: int user language, int help
        // language, bool status bar, int arrangement index.
        if (Aktion == 1)
        {
          BinaryReader binReader = new BinaryReader(Init_FileStream);
          MDIGlobals.User_Language      = binReader.ReadInt32();
          MDIGlobals.Help_Language      = binReader.ReadInt32();
          MDIGlobals.StBarAnzeige       = binReader.ReadBoolean();
          MDIGlobals.Formen_Anordnung   = binReader.ReadInt32();
          // Data takes 4 + 4 + 1 + 4 = 13 bytes, then the loop skips single padding bytes up to
          // position 100. A file shorter than 100 bytes makes ReadBoolean throw at the end of
          // stream, so the warning with text row 2 appears although the four values are already
          // assigned.
          while (Init_FileStream.Position < 100L)
            BoolDummy = binReader.ReadBoolean();
          // Closing the reader also closes the underlying FileStream.
          binReader.Close();
        }
        else if (Aktion == 2)
        {
          BinaryWriter binWriter = new BinaryWriter(Init_FileStream);
          binWriter.Write(MDIGlobals.User_Language);
          binWriter.Write(MDIGlobals.Help_Language);
          binWriter.Write(MDIGlobals.StBarAnzeige);
          binWriter.Write(MDIGlobals.Formen_Anordnung);
          // Pads from byte 13 up to byte 100 with one-byte booleans, so the start file always has
          // exactly 100 bytes and the read loop above finds the same length.
          while (Init_FileStream.Position < 100L)
            binWriter.Write(BoolDummy);
          binWriter.Close();
        }
      }
      catch
      {
        // Read errors use text row 2 and write errors row 3; in both cases the method still
        // returns the full path.
        if (Aktion == 1)
          MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 2], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        else if (Aktion == 2)
          MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 3], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      finally
      {
        // Also after a failed read or write, so the file is not left open and the save on close
        // can create it again.
        if (Init_FileStream != null)
          Init_FileStream.Close();
      }
      // The result is the full path built from StartupPath; no caller in this class uses it.
      return Initfile;
    }
    
    /// <summary>
    /// Einem Unterformular wird beim Start die MDIGlobals.ProgrammNr zugewiesen
    /// (wird aus einer Konfigurationsdatei keine MDIGlobals.ProgrammNr gelesen).
    /// </summary>
    private void Programmnummer(BASISPROJEKT Programm)
    {
      // A child that already has a nonzero number keeps it; only fresh children with number 0 are
      // numbered.
      if (Programm == null || Programm.BGlobals.ProgrammNr != 0)
        return;

      try
      {
        // ANWENDUNG1 windows and all other BASISPROJEKT windows get separate number sequences, so
        // each kind starts at 1 independently.
        int MAXANWENDUNG = 1;   // Kennung für ANWENDUNG1
        int MAXPRJ = 1;         // für alle anderen BASIS-Projekte
        int AnzInstanz = 0;
        // First pass finds the highest number in use per kind, starting from 1 so each array is at
        // least 3 long. The new child is already in MdiChildren because MdiParent is set before
        // this call, but it still carries 0.
        foreach (Form prj in MdiChildren)
        {
          // The direct cast requires every MDI child to derive from BASISPROJEKT; any other child
          // type throws InvalidCastException, which is caught and logged below.
          BASISPROJEKT Projekt = (BASISPROJEKT) prj;

          if ( Projekt as Anw1.ANWENDUNG1 != null )
          { if (MAXANWENDUNG < Projekt.BGlobals.ProgrammNr)
              MAXANWENDUNG = Projekt.BGlobals.ProgrammNr;
          }
          else if (MAXPRJ < Projekt.BGlobals.ProgrammNr)
              MAXPRJ = Projekt.BGlobals.ProgrammNr;
        }
        // Length max + 2 keeps index max + 1 free, so the search finds a zero slot. Example:
        // ANWENDUNG1 numbers 1 and 3 open gives max 3, length 5, marks at [1] and [3].
        int[] Anwendung = new int[MAXANWENDUNG + 2];
        int[] Prj       = new int[MAXPRJ + 2];
        // Second pass marks each used number at its own index; the new child writes its 0 to index
        // 0, which the search below never looks at.
        foreach (Form prj in MdiChildren)
        {
          BASISPROJEKT bProgramm = (BASISPROJEKT) prj;

          if ( bProgramm as Anw1.ANWENDUNG1 != null )
          { Anwendung[bProgramm.BGlobals.ProgrammNr] = bProgramm.BGlobals.ProgrammNr;
          }
          else
          { Prj[bProgramm.BGlobals.ProgrammNr] = bProgramm.BGlobals.ProgrammNr;
          }
        }
        // Searches upward from 1 for the lowest unused number, so gaps left by closed windows are
        // reused. Continuing the example, [2] is 0 and the new ANWENDUNG1 gets 2; with 1, 2 and 3
        // open it would get 4.
        if ( Programm as Anw1.ANWENDUNG1 != null )
        { for (AnzInstanz = 1; AnzInstanz < Anwendung.Length; AnzInstanz++)
            if (Anwendung[AnzInstanz] == 0)
              break;
        }
        else
        { for (AnzInstanz = 1; AnzInstanz <= Prj.Length; AnzInstanz++)
            if (Prj[AnzInstanz] == 0)
              break;
        }
        Programm.BGlobals.ProgrammNr = AnzInstanz;
      }
      catch (System.Exception exc)
      {
        // Any failure during numbering leaves the child at 0 and is only logged.
        Ausnahmeprotokollierung(exc, true);
      }
    }

    /// <summary>
    /// Ausnahmen protokollieren (in Datei: <ProgrammName>_Exceptions.txt)
    /// </summary>
    public void Ausnahmeprotokollierung(Exception exc, bool Messagebox)
    {
      // A null exception, as produced when UnhandledException carries an object that is not an
      // Exception, is ignored and not counted.
      if (exc == null)
        return;

      // Every exception is counted even when not written; the total is shown on close and is also
      // passed by ref to Kontrollablauf.
      MDIGlobals.catch_Ausnahmen++;
      // Only the first 25 exceptions of a run are written; before OnLoad opens SWriter and after
      // OnClosed releases it, exceptions are only counted.
      if ( MDIGlobals.SWriter != null && MDIGlobals.catch_Ausnahmen <= 25)
      {
        // Each entry has three lines: timestamp, message, and Source joined directly to the stack
        // trace.
        MDIGlobals.SWriter.WriteLine(System.DateTime.Now.ToString());
        MDIGlobals.SWriter.WriteLine(exc.Message);
        MDIGlobals.SWriter.WriteLine(exc.Source +exc.StackTrace);
      }
    }

    /// <summary>
    /// Konfigurationsfunktion; liest bzw. schreibt alle Konfigurationswerte
    /// (Die Parameter für den dzu gehörigen Dialog)
    /// (Parameter Aktion: Lesen = 1, Schreiben = 2, Wiederherstellen = 3)
    /// </summary>
    public bool MDI_Konfiguration(int Aktion)
    {
      // Aktion 1 imports, 2 exports, any other value restores; all three then reapply status-bar
      // visibility and arrangement, which a load may have changed.
      try
      {
        if (Aktion == 1)
        {
          OpenFileDialog openFileDialog = new OpenFileDialog();
          string          InitialDirKonfig;
          
          // Both dialogs start in the Konfigurationen folder below the program directory with the
          // start file name preselected.
          InitialDirKonfig  = Application.StartupPath + "\\Konfigurationen" +Init_Dateiname;
          openFileDialog.InitialDirectory = Path.GetDirectoryName(InitialDirKonfig);
          openFileDialog.FileName = Path.GetFileName(InitialDirKonfig);
          openFileDialog.AddExtension = false;                                              // keine Fehlermeldung bei nicht vorhandenem Filter-Eintrag
          // The part after the bar is the pattern, so the dialog lists only files with the start
          // file's name.
          openFileDialog.Filter = "MDI-Konfiguration | MDIInit_Daten.bin";
          if (openFileDialog.ShowDialog() != DialogResult.OK)
            return false;
          // Only files below the program directory are accepted because the path is later stored
          // relative to StartupPath by cutting that prefix off; a file elsewhere is refused with
          // text row 6.
          if (!openFileDialog.FileName.StartsWith(Application.StartupPath))
          {
            SystemSounds.Hand.Play();
            MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 6], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
          }
          // Loads the chosen folder's start values and ANWENDUNG1 files and opens one window per
          // file.
          MDI_Konfiguration_Laden(openFileDialog.FileName);
        }
        else if (Aktion == 2)
        {
          SaveFileDialog  saveFileDialog = new SaveFileDialog();
          string          InitialDirKonfig;
          
          InitialDirKonfig  = Application.StartupPath + "\\Konfigurationen" +Init_Dateiname;
          saveFileDialog.InitialDirectory = Path.GetDirectoryName(InitialDirKonfig);
          saveFileDialog.FileName = Path.GetFileName(InitialDirKonfig);
          saveFileDialog.AddExtension = false;                                              // keine Fehlermeldung bei nicht vorhandenem Filter-Eintrag
          saveFileDialog.Filter = "MDI-Konfiguration | MDIInit_Daten.bin";
          if (saveFileDialog.ShowDialog() != DialogResult.OK)
            return false;
          // Same rule as for import: the export target must lie below the program directory so its
          // relative name can be formed.
          if (!saveFileDialog.FileName.StartsWith(Application.StartupPath))
          {
            SystemSounds.Hand.Play();
            MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 6], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
          }
          // Writes the start values and every open ANWENDUNG1 child into the chosen folder.
          MDI_Konfiguration_Speichern(saveFileDialog.FileName);
        }
        else
          MDI_Konfiguration_Wiederherstellen();

        // A load may have changed StBarAnzeige, so visibility is reapplied; after export it is
        // unchanged and this simply repeats the current state.
        if (!MDIGlobals.StBarAnzeige)
          MDIGlobals.StBar.Hide();
        else 
          MDIGlobals.StBar.Show();
        // Formen_Anordnung is the index of the Formen item last used to arrange windows; clicking
        // it runs FormenMenueOnClick so the reopened children get the stored layout. An index
        // outside that menu throws, is logged below, and the method returns false.
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[MDIGlobals.Formen_Anordnung].PerformClick();
        return true;
      }
      catch (Exception exc)
      {
        // The sound and the log are the only signs of failure; the caller only sees false.
        SystemSounds.Question.Play();
        Ausnahmeprotokollierung(exc, true);
        return false;
      }
    }

    /// <summary>
    /// Konfiguration vom angegebenen Pfad laden.
    /// </summary>
    public void MDI_Konfiguration_Laden(string Konfig_FileName)
    {
      try
      {
        // The initial 1 values are overwritten straight away with the current languages.
        int     Language_Benutzer = 1, Language_Hilfe = 1;
        string  Pfad;
        StringBuilder strBuilder = new StringBuilder(256);
        // Builds the relative form: with StartupPath "C:\App" and the file
        // "C:\App\Konfigurationen\MDIInit_Daten.bin" the builder holds
        // "\Konfigurationen\MDIInit_Daten.bin".
        strBuilder.Insert(0, Konfig_FileName);
        strBuilder.Replace(Application.StartupPath, "");
        // Konfig_Dateiname keeps only the relative folder, here "\Konfigurationen", which
        // StatusBarText_Init later shows in the status line.
        MDIGlobals.Konfig_Dateiname.Remove(0, MDIGlobals.Konfig_Dateiname.Length);
        MDIGlobals.Konfig_Dateiname.Insert(0, Path.GetDirectoryName(strBuilder.ToString()));

        // Programm_Init also reads both languages from the file; saving and restoring them means a
        // loaded configuration changes layout and status bar but never the language.
        Language_Benutzer = MDIGlobals.User_Language;                             // Sprache nicht ändern.
        Language_Hilfe = MDIGlobals.Help_Language;                                // Sprache nicht ändern.

        // Programm_Init puts StartupPath in front of the relative path again, so the same file is
        // read.
        Programm_Init(Aktion: 1, Filename: strBuilder.ToString());                // MDIForm-Konfiguration einlesen
        MDIGlobals.User_Language = Language_Benutzer;                             // Sprache nicht ändern.
        MDIGlobals.Help_Language = Language_Hilfe;                                // Sprache nicht ändern.

        // Vorhandene Dateien MDIAnwKonfigurationx x-1..10 löschen
        strBuilder.Remove(0, strBuilder.Length);
        // Step one clears the working ANWENDUNG1 files below the program directory: every file
        // whose name starts with the base name of Anw1_Init_Dateiname and ends in ".bin", numbered
        // or not.
        strBuilder.Insert(0, Application.StartupPath + MDIGlobals.Anw1_Init_Dateiname);
        Pfad = Path.GetDirectoryName(strBuilder.ToString());
        string MainKonfig = Path.GetFileNameWithoutExtension(strBuilder.ToString());
        DirectoryInfo directory = new DirectoryInfo(Pfad);
        foreach (FileInfo Datei in directory.GetFiles(MainKonfig + "*.bin"))
        { File.Delete(Datei.FullName);
        }

        // Restliche Dateien entsprechend der Anzahl der Dateien MDIAnwKonfigurationx x-1..10 erzeugen
        strBuilder.Remove(0, strBuilder.Length);
        strBuilder.Insert(0, Konfig_FileName);
        // Appending a file name and taking GetDirectoryName again just yields the chosen
        // configuration's folder, whose ANWENDUNG1 files become the source set.
        Pfad = Path.GetDirectoryName(strBuilder.ToString()) + "\\" +Path.GetFileName(MDIGlobals.Anw1_Init_Dateiname);
        Pfad = Path.GetDirectoryName(Pfad);
        MainKonfig = Path.GetFileNameWithoutExtension(MDIGlobals.Anw1_Init_Dateiname);
        directory = new DirectoryInfo(Pfad);

        // The i-th file found becomes the i-th working file regardless of the number in its own
        // name.
        FileInfo[] KonfigDateien = directory.GetFiles(MainKonfig + "*.bin");
        // Example: three files found are copied to base.bin, base2.bin and base3.bin, and after
        // each copy one new ANWENDUNG1 is opened, so the window count equals the file count.
        for (int i=0; i < KonfigDateien.Length; i++)
        { strBuilder.Remove(0, strBuilder.Length);
          strBuilder.Insert(0, Application.StartupPath + Path.GetDirectoryName(MDIGlobals.Anw1_Init_Dateiname) + "\\" + Path.GetFileNameWithoutExtension(MDIGlobals.Anw1_Init_Dateiname));
          // The first copy gets no number; i = 1 appends "2" and i = 2 appends "3".
          if (i > 0)
            strBuilder.Append((i+1).ToString());
          strBuilder.Append(".bin");
          File.Copy(KonfigDateien[i].FullName, strBuilder.ToString(), true);

          // The handler is called directly with the Formular_Neu item as sender, so its switch on
          // Index opens an ANWENDUNG1 right after its file exists.
          MenuItem aktMenu = MDIGlobals.HauptMenue.MenuItems[(int)Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu];
          ProgrammMenueOnClick(aktMenu, EventArgs.Empty);
        }
      }
      catch (Exception exc)
      {
        SystemSounds.Question.Play();
        Ausnahmeprotokollierung(exc, true);
      }
    }

    /// <summary>
    /// Konfiguration nach angegebenem Pfad speichern.
    /// </summary>
    public void MDI_Konfiguration_Speichern(string Konfig_FileName)
    {
      try
      {
        string Pfad;
        StringBuilder strBuilder = new StringBuilder(256);

        // Vorhandene Dateien MDIAnwKonfigurationx x-1..10 löschen
        Pfad = Path.GetDirectoryName(Konfig_FileName) + "\\" +Path.GetFileName(MDIGlobals.Anw1_Init_Dateiname);
        Pfad = Path.GetDirectoryName(Pfad);
        string MainKonfig = Path.GetFileNameWithoutExtension(MDIGlobals.Anw1_Init_Dateiname);
        DirectoryInfo directory = new DirectoryInfo(Pfad);
        foreach (FileInfo Datei in directory.GetFiles(MainKonfig + "*.bin"))
        { File.Delete(Datei.FullName);
        }

        // Restliche Dateien entsprechend der Anzahl der ANWENDUNG1-Instanzen erzeugen
        strBuilder.Remove(0, strBuilder.Length);
        strBuilder.Insert(0, Konfig_FileName);
        // As in loading, the path is made relative and Konfig_Dateiname is set to the target
        // folder for the status line.
        strBuilder.Replace(Application.StartupPath, "");
        MDIGlobals.Konfig_Dateiname.Remove(0, MDIGlobals.Konfig_Dateiname.Length);
        MDIGlobals.Konfig_Dateiname.Insert(0, Path.GetDirectoryName(strBuilder.ToString()));
        // The start values of this form go to the target folder's start file.
        Programm_Init(Aktion: 2, Filename: strBuilder.ToString());      // BASIS-Konfiguration schreiben

        // Every ANWENDUNG1 child gets the same relative ANWENDUNG1 path in the target folder;
        // BASISPROJEKT children are not saved.
        Pfad = Path.GetDirectoryName(strBuilder.ToString()) + "\\" +Path.GetFileName(MDIGlobals.Anw1_Init_Dateiname);
        foreach (Form prj in MdiChildren)
        {
          BASISPROJEKT Prj = (BASISPROJEKT) prj;

          if ( Prj as Anw1.ANWENDUNG1 != null )
          { Prj.Programm_Init(Aktion: 2, Filename: Pfad);
          }
        }
      }
      catch (Exception exc)
      {
        SystemSounds.Question.Play();
        Ausnahmeprotokollierung(exc, true);
      }
    }

    /// <summary>
    /// Konfiguration von vorhandenem Speicherpfad herstellen.
    /// </summary>
    public void MDI_Konfiguration_Wiederherstellen()
    {
      try
      {
        int     Language_Benutzer = 1, Language_Hilfe = 1;
        string  Pfad;
        StringBuilder strBuilder = new StringBuilder(256);

        // Restore works on the program directory itself; the start file is read only when it
        // exists, so a missing file gives no warning here.
        strBuilder.Insert(0, Application.StartupPath + Init_Dateiname);
        if (File.Exists(strBuilder.ToString()))
        { Language_Benutzer = MDIGlobals.User_Language;         // Sprache nicht ändern.
          Language_Hilfe = MDIGlobals.Help_Language;            // Sprache nicht ändern.
          
          // Passing the relative name lets Programm_Init put StartupPath in front of it; languages
          // are kept as in loading.
          Programm_Init(Aktion: 1, Filename: Init_Dateiname);
          
          MDIGlobals.User_Language = Language_Benutzer;
          MDIGlobals.Help_Language = Language_Hilfe;
        }

        strBuilder.Remove(0, strBuilder.Length);
        // Nothing is copied here: the ANWENDUNG1 working files already below the program directory
        // are only counted.
        strBuilder.Insert(0, Application.StartupPath + MDIGlobals.Anw1_Init_Dateiname);
        Pfad = Path.GetDirectoryName(strBuilder.ToString());
        string MainKonfig = Path.GetFileNameWithoutExtension(strBuilder.ToString());
        DirectoryInfo directory = new DirectoryInfo(Pfad);

        FileInfo[] KonfigDateien = directory.GetFiles(MainKonfig + "*.bin");

        // One new ANWENDUNG1 per working file, so base.bin and base2.bin reopen two windows.
        for (int i=0; i < KonfigDateien.Length; i++)
        { MenuItem aktMenu = MDIGlobals.HauptMenue.MenuItems[(int)Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu];
          ProgrammMenueOnClick(aktMenu, EventArgs.Empty);
        }
      }
      catch (Exception exc)
      {
        SystemSounds.Question.Play();
        Ausnahmeprotokollierung(exc, true);
      }
    }

    /// <summary>
    /// Alle MDI_FORMen dieser Instanz schließen
    /// (Fall: ANWENDUNG1 ist offen und wurde nicht geschlossen)
    /// </summary>
    public bool Alle_Formen_Schliessen() {
      DialogResult Result = DialogResult.OK;
      try
      {
        // Confirmation is asked only with more than one child; with none or one the windows close
        // without asking.
        if (MdiChildren.Length > 1)
        { Result = MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 0], this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
        }
        if (Result == DialogResult.OK)
        {
          // MdiChildren returns an array, so closing windows inside the loop does not disturb the
          // iteration.
          foreach (Form prj in MdiChildren)
            prj.Close();
          // Dropping the shared dialog stops OnMdiChildActivate from feeding it data of closed
          // windows.
          MDIGlobals.Anw1_Dialog = null;
          return true;
        }
        else
        { return false;
        }
      }
      catch (Exception exc)
      {
        SystemSounds.Question.Play();
        Ausnahmeprotokollierung(exc, true);
        return false;
      }
    }

    /// <summary>
    /// Text in der Statuszeile anzeigen
    /// </summary>
    public void StatusBarText_Init() {
      // Panel 0 is the only panel, added in ErzeugeMDIFormStatusBar, so the status bar must exist
      // before this runs.
      StatusBarPanel viewPanel = MDIGlobals.StBar.Panels[0];
      // An empty Konfig_Dateiname means no configuration was loaded or saved yet, so the standard
      // text is shown; this also replaces any item help text a Select handler put there.
      if (MDIGlobals.Konfig_Dateiname.Length != 0)
      {
        viewPanel.Text = MDIGlobals.Konfig_Dateiname.ToString();
        viewPanel.ToolTipText = MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 7];
      }
      else
      { viewPanel.Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 2];
        viewPanel.ToolTipText = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 3];
      }
    }
    
    /// <summary>
    /// Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [STAThread]
    static void Main()
    {
      try
      {
        // Both handlers are hooked before the form exists and route through the static MDIForm to
        // Ausnahmeprotokollierung.
        AppDomain.CurrentDomain.UnhandledException    += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        Application.ThreadException                   += new ThreadExceptionEventHandler(Application_ThreadException);
        MDIForm = new MDI_FORM();
        // Run blocks until the main form closes.
        Application.Run(MDIForm);
      }
      catch (System.Exception exc)
      {
        // Without the form there is nothing to log to, so the exception goes on unhidden.
        if (MDIForm == null) throw;
        MDIForm.Ausnahmeprotokollierung(exc, true);
      }
    }

    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs uexcea)
    {
      // ExceptionObject need not be an Exception; the as cast then gives null, which the logging
      // method ignores.
      Exception ex = uexcea.ExceptionObject as Exception;
      if (MDIForm != null) MDIForm.Ausnahmeprotokollierung(ex, true);
    }
    
    private static void Application_ThreadException(object sender, ThreadExceptionEventArgs thexcea)
    {
      Exception ex = thexcea.Exception;
      MDIForm.Ausnahmeprotokollierung(ex, true);
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize        = new System.Drawing.Size(560, 492);
      this.MinimumSize       = new System.Drawing.Size(200, 250);
      this.IsMdiContainer    = true;
      this.Name              = "MDI-FORMVERWALTUNG";
      this.Text              = "MDI-Formverwaltung";
    }

    public MDI_FORM()
    {
      // The globals object must exist before anything else, since every handler and OnLoad
      // dereference MDIGlobals; it receives this form.
      this.MDIGlobals = new MDIFORM_GLOBALS(this);

      // Erforderlich für die Windows Form-Designerunterstützung.
      InitializeComponent( );
    }

    private void Kontrollmethode(Object obj, EventArgs ea)
    {
      try
      {
        // The sender is the one-shot timer from OnLoad or OnMenuComplete; stopping, unhooking and
        // disposing it makes each timer fire once.
        System.Windows.Forms.Timer  Timr = (System.Windows.Forms.Timer) obj;
        Timr.Stop();
        Timr.Tick -= new System.EventHandler(this.Kontrollmethode);
        Timr.Dispose();
      }
      catch (System.Exception exc)
      {
        Ausnahmeprotokollierung(exc, true);
      }

      LIZENZSCHUTZ    Lizenzschutz = new LIZENZSCHUTZ(this);
      if (Kontroll_Ablauf)
      {
        // Passwort_akt starts at 0 and is not read after the call.
        int Passwort_akt = 0;
        // User_Language and catch_Ausnahmen go in by ref, so the check may change them; the help
        // language then follows the user language.
        int Reaktion = Lizenzschutz.Kontrollablauf(Kontroll_Pw, Lizenz_Ablauf, ref Passwort_akt, ref MDIGlobals.User_Language, ref MDIGlobals.catch_Ausnahmen);
        MDIGlobals.Help_Language = MDIGlobals.User_Language;
        // Zero is treated as the full version; any other value marks a test version.
        if (Reaktion != 0)
        { 
          MDIGlobals.TESTVERSION = true;
          // With Lizenz_Ablauf the menu is rebuilt so the title shows test text row 4, and unless
          // the result is 2 a modal info dialog shows MessageBoxTexte row 4.
          if (Lizenz_Ablauf)
          { ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue, MDIGlobals.User_Language);
            if (Reaktion != 2)
            { INFODIALOG Infodialog = new INFODIALOG(MDIGlobals.User_Language);
              Infodialog.Owner = this;
              Infodialog.Text = this.Text;
              Infodialog.Info_TextBox.Text = MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 4];
              Infodialog.Owner = this;
              Infodialog.ShowDialog();
              Infodialog.Dispose();
            }
          }
          else
          { this.Close();
            Application.Exit();
          }
        }
        else
        { MDIGlobals.TESTVERSION = false;
          ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue, MDIGlobals.User_Language);
        }
      }
    }

    /// <summary>
    /// Erzeugt eine Statuszeile durch die Applikation.
    /// (Statuszeile ist bereits zum Setzen des Fokus auf die StatusBar hilfreich)
    /// </summary>
    /// <param name="StBar">Verwaltungsreferenz auf die StatusZeile.</param>
    protected void ErzeugeMDIFormStatusBar(out StatusBar StBar)
    {
      StBar = new StatusBar( );
      // Setting Parent places the bar on this form, where a StatusBar docks at the bottom by
      // default.
      StBar.Parent     = this;                 // StatusBar wird dem Own-Form zugewiesen.
      StBar.ShowPanels = true;
      StBar.Cursor     = Cursors.Help;
      // The bar is created even when hidden, so status-text code can always write to panel 0.
      if (!MDIGlobals.StBarAnzeige)
      { StBar.Hide();
      }
      StatusBarPanel viewPanel = new StatusBarPanel();
      viewPanel.BorderStyle    = System.Windows.Forms.StatusBarPanelBorderStyle.Sunken;
      viewPanel.Text           = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 2];
      // Spring lets the single panel fill the whole width.
      viewPanel.AutoSize       = StatusBarPanelAutoSize.Spring;
      viewPanel.ToolTipText    = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 3];
      StBar.Panels.Add(viewPanel);
    }

    /// <summary>
    /// Erzeugt ein Menü-Obj durch die Applikation.
    /// </summary>
    /// <param name="MDIFormHauptMenue">Verwaltungsreferenz auf das Menüsystem.</param>
    public virtual void ErzeugeMDIFormMenue(ref MainMenu MDIFormHauptMenue, int User_Language)
    {
      try
      {
        // If called from another thread, the call is reposted to the UI thread asynchronously and
        // this call returns at once.
        if (this.InvokeRequired)
        { 
          ErzeugeMDIFormMenueDelegate del = new ErzeugeMDIFormMenueDelegate(ErzeugeMDIFormMenue);
          BeginInvoke(del, MDIFormHauptMenue, User_Language);
          return;
        }
        // The menu is built fresh in tmpMenue and swapped in only at the end, so an exception
        // while building leaves the old menu in place.
        MainMenu tmpMenue = new MainMenu();
        int UsrLanguageindex = User_Language - 1;
        System.EventHandler eventCallback = new System.EventHandler(HauptMenueOnSelect);
        // Each text table is three-dimensional: [language - 1, item, 0] is the caption and [.., 1]
        // the status-line text used by the Select handlers; item order must match the enums the
        // click handlers switch on.
        MenuItem[] aktMenue = new MenuItem[MDIGlobals.HauptMenueTexte.GetLength(1)];
        for (int i = 0; i < MDIGlobals.HauptMenueTexte.GetLength(1); i++)
        { 
          aktMenue[i] = new MenuItem(MDIGlobals.HauptMenueTexte[UsrLanguageindex, i, 0]);
          aktMenue[i].Select += eventCallback;
        }
        // Popup handlers enable or disable items every time the Programm or Formen menu opens.
        aktMenue[(int) Haupt_Menue.Programm].Popup   += new System.EventHandler(this.ProgrammMenueOnPopup);                // nur Programmebene
        aktMenue[(int) Haupt_Menue.Formen].Popup     += new System.EventHandler(this.FormenMenueOnPopup);
        tmpMenue.MenuItems.AddRange(aktMenue);
        
        System.EventHandler CallbackProgrammMenue1 = new System.EventHandler(this.ProgrammMenueOnClick);
        System.EventHandler Select1                = new System.EventHandler(this.ProgrammMenueOnSelect);
        MenuItem[] Menue1 = new MenuItem[MDIGlobals.ProgrammMenueTexte.GetLength(1)];
        for (int i = 0; i < MDIGlobals.ProgrammMenueTexte.GetLength(1); i++)
        { 
          Menue1[i] = new MenuItem(MDIGlobals.ProgrammMenueTexte[UsrLanguageindex, i, 0], CallbackProgrammMenue1);
          Menue1[i].Select += Select1;
        }
        tmpMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems.AddRange(Menue1);

        System.EventHandler CallbackKonfigurationsMenue1 = new System.EventHandler(this.KonfigurationsMenueOnClick);
        System.EventHandler Select3                      = new System.EventHandler(this.KonfigurationsMenueOnSelect);
        MenuItem[] Menue1Konfigurat = new MenuItem[MDIGlobals.KonfigurationsMenueTexte.GetLength(1)];
        for (int i = 0; i < MDIGlobals.KonfigurationsMenueTexte.GetLength(1); i++)
        { 
          Menue1Konfigurat[i] = new MenuItem(MDIGlobals.KonfigurationsMenueTexte[UsrLanguageindex, i, 0], CallbackKonfigurationsMenue1);
          Menue1Konfigurat[i].Select += Select3;
        }
        // The Konfigurationen item of the Programm menu receives its own submenu of configuration
        // commands.
        tmpMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Konfigurationen].MenuItems.AddRange(Menue1Konfigurat);
        
        System.EventHandler Callback2   = new System.EventHandler(this.FormenMenueOnClick);
        System.EventHandler Select2     = new System.EventHandler(this.FormenMenueOnSelect);
        MenuItem[] Menue2 = new MenuItem[MDIGlobals.FormenMenueTexte.GetLength(1)];
        for (int i = 0; i < MDIGlobals.FormenMenueTexte.GetLength(1); i++)
        { 
          Menue2[i] = new MenuItem(MDIGlobals.FormenMenueTexte[UsrLanguageindex, i, 0], Callback2);
          Menue2[i].Select += Select2;
        }
        // The check mark reflects StBarAnzeige; the StBarAnzeige setter keeps it current.
        Menue2[(int) Formen_Menue.Statuszeile_Toggle].Checked = MDIGlobals.StBarAnzeige;
        tmpMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems.AddRange(Menue2);
        // MdiList makes Windows Forms append the open child windows to the Formen menu.
        tmpMenue.MenuItems[(int) Haupt_Menue.Formen].MdiList = true;                                            // Enables to create a list of multiple document interface (MDI) child windows.

        System.EventHandler Callback3   = new System.EventHandler(this.HilfeMenueOnClick);
        System.EventHandler Select4     = new System.EventHandler(this.HilfeMenueOnSelect);
        MenuItem[] Menue4 = new MenuItem[MDIGlobals.HilfeMenueTexte.GetLength(1)];
        for (int i = 0; i < MDIGlobals.HilfeMenueTexte.GetLength(1); i++)
        { 
          Menue4[i] = new MenuItem(MDIGlobals.HilfeMenueTexte[UsrLanguageindex, i, 0], Callback3);
          Menue4[i].Select += Select4;
        }
        // F1 opens the help table of contents from anywhere in the form.
        Menue4[(int) Hilfe_Menue.Alle_Inhalte].Shortcut = Shortcut.F1;
        tmpMenue.MenuItems[(int) Haupt_Menue.Hilfe].MenuItems.AddRange(Menue4);

        System.EventHandler CallbackTmpMenue5 = new System.EventHandler(this.SpracheMenueOnClick);
        System.EventHandler Select5            = new System.EventHandler(this.SpracheMenueOnSelect);
        MenuItem[] Menue5 = new MenuItem[MDIGlobals.SpracheMenueTexte.GetLength(1)];
        for (int i = 0; i < MDIGlobals.SpracheMenueTexte.GetLength(1); i++)
        { Menue5[i] = new MenuItem(MDIGlobals.SpracheMenueTexte[UsrLanguageindex, i, 0], CallbackTmpMenue5);
          Menue5[i].Select += Select5;
          Menue5[i].RadioCheck = true;
        }
        // Radio mark for the current language at index language - 1, so language 3 marks item 2.
        Menue5[UsrLanguageindex].Checked = true;
        tmpMenue.MenuItems[(int) Haupt_Menue.Hilfe].MenuItems[(int) Hilfe_Menue.Einstellungen].MenuItems.AddRange(Menue5);
        
        System.EventHandler CallbackMenue24 = new System.EventHandler(this.HilfeTextSpracheMenueOnClick);
        System.EventHandler Select24        = new System.EventHandler(this.HilfeTextSpracheMenueOnSelect);
        MenuItem[] Menue24 = new MenuItem[MDIGlobals.HtSpracheMenueTexte.GetLength(1)];
        for (int i = 0; i < MDIGlobals.HtSpracheMenueTexte.GetLength(1); i++)
        { Menue24[i] = new MenuItem(MDIGlobals.HtSpracheMenueTexte[UsrLanguageindex, i, 0], CallbackMenue24);
          Menue24[i].Select += Select24;
          Menue24[i].RadioCheck = true;
        }
        // The help language is marked separately, so it may differ from the user language.
        Menue24[MDIGlobals.Help_Language - 1].Checked = true;
        tmpMenue.MenuItems[(int) Haupt_Menue.Hilfe].MenuItems[(int) Hilfe_Menue.Einstellungen].
                                                 MenuItems[(int) Einst_Menue.Hilfesprache].MenuItems.AddRange(Menue24);

        // Assigning Menu shows the new menu before the old one is disposed; afterwards the form
        // and the caller's reference both point to tmpMenue.
        Menu = tmpMenue;                                // MDI_FORM NotifyIcon-Menue zugewiesen
        if (MDIFormHauptMenue != null)
          MDIFormHauptMenue.Dispose();
        MDIFormHauptMenue = tmpMenue;                   // der Applikation die Referenz übergeben

        // The title uses BasisTexte row 4 for a test version, otherwise row 0.
        if (MDIGlobals.TESTVERSION)
          this.Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 4];
        else
          this.Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 0];

        // Resets the status text in the new language.
        StatusBarText_Init();
      }
      catch (System.Exception exc)
      {
        Ausnahmeprotokollierung(exc, true);
      }
    }

    protected override void OnLoad(EventArgs ea)
    {
      try
      {
        // The start file is read before the menu is built, so the menu appears in the stored
        // language, or in the one guessed from the input language when the file is missing.
        Programm_Init(Aktion: 1, Filename: Init_Dateiname);     // Programmsprache initialisieren
      
        // The log lives in the program directory; a file over 1,000,000 bytes is overwritten
        // (append false), a smaller one is appended to.
        string StdPfadname = Application.StartupPath + "\\MDIProgramm_Exceptions.txt";
        FileInfo stdFileInfo = new FileInfo(StdPfadname);
        if (stdFileInfo.Exists && stdFileInfo.Length > 1000000)
          MDIGlobals.SWriter = new System.IO.StreamWriter(StdPfadname, false);
        else
          MDIGlobals.SWriter = new System.IO.StreamWriter(StdPfadname, true);
        // AutoFlush writes each entry to disk at once, so the log is complete even if the process
        // ends abruptly.
        MDIGlobals.SWriter.AutoFlush = true;
        
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MDI_FORM));
        this.Icon = resources.GetObject("Formverw") as Icon;         // Icon setzen

        // The status bar must exist before the menu, because ErzeugeMDIFormMenue ends with
        // StatusBarText_Init writing to panel 0.
        ErzeugeMDIFormStatusBar(out MDIGlobals.StBar);                // Statuszeile initialisieren
        ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue,                // der Applikation übergeben
                            MDIGlobals.User_Language);

        // The 1 ms timer only fires once the message loop processes it after OnLoad, so the
        // licence check and its dialogs run after loading has finished.
        System.Windows.Forms.Timer    MDIFormTimer = new System.Windows.Forms.Timer();
        MDIFormTimer.Interval = 1;                                    //  1 Millisekunde
        MDIFormTimer.Tick += new System.EventHandler(this.Kontrollmethode);
        MDIFormTimer.Start();
      }
      catch (Exception exc)
      {
        Ausnahmeprotokollierung(exc, true);
      }
    }

    /// <summary>
    /// Wird immer nach der Ausführung des Events Form.Load aufgerufen,  
    /// unabhängig davon, ob die Form zum ersten oder zum wiederholten Mal aktiviert wird.
    /// </summary>
    protected override void OnMdiChildActivate(EventArgs ea)
    {
      // The base call raises MdiChildActivate before the shared dialog is updated.
      base.OnMdiChildActivate(ea);
      // ActiveMdiChild is null when the last child has closed; there is nothing to hand over then.
      if (this.ActiveMdiChild == null)
        return;
      try
      {
        // Only an active ANWENDUNG1 with an existing shared dialog is handled: the dialog gets
        // this child's globals and owner, so it shows this window's data.
        if (this.ActiveMdiChild as Anw1.ANWENDUNG1 != null && MDIGlobals.Anw1_Dialog != null)
        { Anw1.ANWENDUNG1 Prj = (Anw1.ANWENDUNG1 ) this.ActiveMdiChild;
          MDIGlobals.Anw1_Dialog.BGlobals      = Prj.BGlobals;
          MDIGlobals.Anw1_Dialog.AGlobals      = Prj.AGlobals;
          MDIGlobals.Anw1_Dialog.Owner         = Prj;
          // Children with an empty title do not reload the dialog.
          if (Prj.Text != "")
            MDIGlobals.Anw1_Dialog.LoadHandler(null, EventArgs.Empty);  // im Dialog dummy-Text anspringende
        }                                                               // ANWENDUNG1 anzeigen.
      }
      catch (Exception exc)
      {
        Ausnahmeprotokollierung(exc, true);
      }
    }

    /// <summary>
    /// Wird immer aktiviert, wenn die Form aus dem Speicher entfernt wird
    /// </summary>
    protected override void OnClosed(EventArgs ea)
    {
      // Saved before the try, so language, status bar and arrangement are written even if the
      // cleanup below fails.
      Programm_Init(Aktion: 2, Filename: Init_Dateiname);       // Startwerte speichern
      try
      {
        // The exception count is put in front of text row 5.
        if (MDIGlobals.catch_Ausnahmen > 0)
         MessageBox.Show(MDIGlobals.catch_Ausnahmen + MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 5], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        MDIGlobals.StBar.Dispose();
        MDIGlobals.StBar = null;
        MDIGlobals.HauptMenue.Dispose();
        MDIGlobals.HauptMenue = null;
        
        // Close flushes the file; setting null means later exceptions are only counted.
        if (MDIGlobals.SWriter != null)
        { MDIGlobals.SWriter.Close();              // closes the instance and the underlying stream
          MDIGlobals.SWriter.Dispose();
          MDIGlobals.SWriter = null;
        }
      }
      catch 
      {
//      Nichts zutun.
      }
    }

    /// <summary>
    /// Benutzte Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components container is never assigned in this class, so only the base disposal does
      // work.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    
    protected override void OnMenuComplete(EventArgs ea) {
      // After any menu closes, the status line returns to its default text, replacing item help
      // text.
      StatusBarText_Init();
      // Copies the test flag to children in array order until the active child is reached, then
      // calls that child's MenuCompleteHandler and stops.
      foreach (Form prj in MdiChildren)
      {
        BASISPROJEKT Prj = (BASISPROJEKT) prj;
        Prj.BGlobals.TESTVERSION = MDIGlobals.TESTVERSION;
        if (Prj == this.ActiveMdiChild)
        {
          Prj.MenuCompleteHandler(null, EventArgs.Empty);
          break;
        }
      }
      // In the full version every closed menu schedules another one-shot check via
      // Kontrollmethode; once a check sets TESTVERSION, these rechecks stop.
      if (!MDIGlobals.TESTVERSION)
      {
        System.Windows.Forms.Timer    MDIFormTimer = new System.Windows.Forms.Timer();
        MDIFormTimer.Interval = 1;                                    //  1 Millisekunde
        MDIFormTimer.Tick += new System.EventHandler(this.Kontrollmethode);
        MDIFormTimer.Start();
      }
    }

// Ereignis-Funktionen:
    /// <summary> 
    /// Füllt die Strings in die Statuszeile ein, wenn der Mauszeiger auf dem Menu ruht.
    /// </summary>
    protected virtual void HauptMenueOnSelect(object obj, System.EventArgs ea)
    {
      // The hovered item's Index picks the row, and column 1 holds its status text.
      MenuItem       curMenu    = (MenuItem) obj;
      StatusBarPanel viewPanel  = MDIGlobals.StBar.Panels[0];
      viewPanel.Text            = MDIGlobals.HauptMenueTexte[MDIGlobals.User_Language - 1, curMenu.Index, 1];
    }

    protected virtual void ProgrammMenueOnPopup(object obj, System.EventArgs ea)
    {
      // The two close commands are usable only while at least one child is open.
      if (MdiChildren.Length != 0)
      { 
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_schliessen].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_schliessen_alle].Enabled = true;
      }
      else
      { 
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_schliessen].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_schliessen_alle].Enabled = false;
      }
    }

    protected virtual void ProgrammMenueOnClick(object obj, System.EventArgs ea)
    {
      try
      {
        MenuItem curMenu = (MenuItem) obj;
        // Dispatch is by position, so the order of ProgrammMenueTexte must match Programm_Menue.
        switch (curMenu.Index)
        {
          case (int) Programm_Menue.Formular_Neu:
            // MdiParent is set before Programmnummer, so the new child is already in MdiChildren
            // with number 0 during numbering.
            Anw1.ANWENDUNG1 Anwendung = new Anw1.ANWENDUNG1();              // Abstammung: BASISPROJEKT
            Anwendung.MdiParent = this;
            Programmnummer(Anwendung);
            // Each child copies test flag and both languages once at creation.
            Anwendung.BGlobals.TESTVERSION = MDIGlobals.TESTVERSION;
            Anwendung.BGlobals.User_Language = MDIGlobals.User_Language;
            Anwendung.BGlobals.Help_Language = MDIGlobals.Help_Language;
            Anwendung.Show();
            break;
          case (int) Programm_Menue.Beispielprojekt_1:                      // falsche Methode um ein MDI-Prog zu erstellen
            BASISPROJEKT Prj = new BASISPROJEKT();                          // Beispiel-Projekt STGANZ / Typprogrammform
            Prj.MdiParent = this;
            Programmnummer(Prj);
            Prj.BGlobals.TESTVERSION = MDIGlobals.TESTVERSION;
            Prj.BGlobals.User_Language = MDIGlobals.User_Language;
            Prj.BGlobals.Help_Language = MDIGlobals.Help_Language;
            Prj.Show();
            break;
          // Closes every open child without asking.
          case (int) Programm_Menue.Formular_schliessen:
            foreach (Form prj in MdiChildren)
            {
              prj.Close();
            }        
            break;
          case (int) Programm_Menue.Formular_schliessen_alle:
            Alle_Formen_Schliessen();
          break;
          case (int) Programm_Menue.separator2:
          break;
          // Close runs OnClosed, which saves the start values, before Exit ends the message loop.
          case (int) Programm_Menue.Alle_Formen_schliessen_und_beenden:
            Close();
            Application.Exit();
          break;
        }
      }
      catch (Exception exc)
      {
        Ausnahmeprotokollierung(exc, true);
      }
    }
  
    /// <summary> 
    /// Umsetzung der ProgrammMenue-Texte
    /// </summary>
    protected virtual void ProgrammMenueOnSelect(object obj, System.EventArgs ea)
    {
      MenuItem       curMenu    = (MenuItem) obj;
      StatusBarPanel viewPanel  = MDIGlobals.StBar.Panels[0];
      viewPanel.Text            = MDIGlobals.ProgrammMenueTexte[MDIGlobals.User_Language - 1, curMenu.Index, 1];
    }
  
    protected virtual void KonfigurationsMenueOnPopup(System.Object obj, System.EventArgs ea)
    { 
      // Hides three configuration entries.
      MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Konfigurationen].MenuItems[(int) Konfiguration.Wiederherstellen].Visible =
      MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Konfigurationen].MenuItems[(int) Konfiguration.justered].Visible =
      MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Konfigurationen].MenuItems[(int) Konfiguration.einer].Visible = false;
    }

    /// <summary>
    /// Konfigurationsmenü
    /// </summary>
    protected virtual void KonfigurationsMenueOnClick(System.Object obj, System.EventArgs ea)
    {
      try
      { 
        MenuItem curFormenMenu = (MenuItem) obj;
        switch (curFormenMenu.Index)
        {
          // Laden closes all windows and then restores from the working files below the program
          // directory through MDI_Konfiguration(3); if the user cancels the close, nothing is
          // opened.
          case (int) Konfiguration.Laden:
            if (Alle_Formen_Schliessen())
              MDI_Konfiguration(3);
            break;
          case (int) Konfiguration.separator1:
            break;
          // After closing everything, one ANWENDUNG1 and one BASISPROJEKT are opened.
          case (int) Konfiguration.Wiederherstellen:
            if (Alle_Formen_Schliessen())
            { MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu].PerformClick();
              MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Beispielprojekt_1].PerformClick();
            }
            break;
          // Adds two of each kind alternately without closing open windows; numbering fills gaps
          // per kind.
          case (int) Konfiguration.justered:
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Beispielprojekt_1].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Beispielprojekt_1].PerformClick();
            break;
          // zweier opens four ANWENDUNG1 windows, einer below four BASISPROJEKT windows, each
          // numbered independently.
          case (int) Konfiguration.zweier:
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Formular_Neu].PerformClick();
            break;
          case (int) Konfiguration.einer:
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Beispielprojekt_1].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Beispielprojekt_1].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Beispielprojekt_1].PerformClick();
            MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Programm].MenuItems[(int) Programm_Menue.Beispielprojekt_1].PerformClick();
            break;
          // Import replaces the window set and so needs all windows closed first; export saves the
          // open windows and does not close them.
          case (int) Konfiguration.Importieren:
            if (Alle_Formen_Schliessen())
              MDI_Konfiguration(1);
            break;
          case (int) Konfiguration.Exportieren:
            MDI_Konfiguration(2);
            break;
        }
      }
      catch (Exception exc)
      {
        Ausnahmeprotokollierung(exc, true);
      }
    }
  
    /// <summary> 
    /// Umsetzung der KonfigurationsMenue-Texte
    /// </summary>
    protected virtual void KonfigurationsMenueOnSelect(object obj, System.EventArgs ea)
    {
      MenuItem       curMenu    = (MenuItem) obj;
      StatusBarPanel viewPanel  = MDIGlobals.StBar.Panels[0];
      viewPanel.Text            = MDIGlobals.KonfigurationsMenueTexte[MDIGlobals.User_Language - 1, curMenu.Index, 1];
    }
  
    protected virtual void FormenMenueOnPopup(System.Object obj, System.EventArgs ea)
    { 
      // All arrangement and close commands are enabled only while children exist.
      if (MdiChildren.Length != 0)
      { 
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Cascade].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Tile_vertical].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Tile_horizontal].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Minim_alle].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Restore_alle].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Fenster_schliessen].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Fenster_schliessen_alle].Enabled = true;
      }
      else
      { 
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Cascade].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Tile_vertical].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Tile_horizontal].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Minim_alle].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Restore_alle].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Fenster_schliessen].Enabled =
        MDIGlobals.HauptMenue.MenuItems[(int) Haupt_Menue.Formen].MenuItems[(int) Formen_Menue.Fenster_schliessen_alle].Enabled = false;
      }
    }

    /// <summary>
    /// Formen-Menü
    /// </summary>
    protected virtual void FormenMenueOnClick(System.Object obj, System.EventArgs ea)
    {
      // This handler has no try block; it is also reached through PerformClick from
      // MDI_Konfiguration, whose own catch then covers it.
      MenuItem curFormenMenu = (MenuItem) obj;
      switch (curFormenMenu.Index)
      {
        case (int) Formen_Menue.Cascade:
          // Stores the chosen item's index so it is saved in the start file and reapplied after a
          // configuration load; Tile_horizontal stores its Formen_Menue position.
          MDIGlobals.Formen_Anordnung = (int) Formen_Menue.Cascade;
          LayoutMdi (System.Windows.Forms.MdiLayout.Cascade);
          break;
        case (int) Formen_Menue.Tile_vertical:
          MDIGlobals.Formen_Anordnung = (int) Formen_Menue.Tile_vertical;
          LayoutMdi (System.Windows.Forms.MdiLayout.TileVertical);
          break;
        case (int) Formen_Menue.Tile_horizontal:
          MDIGlobals.Formen_Anordnung = (int) Formen_Menue.Tile_horizontal;
          LayoutMdi (System.Windows.Forms.MdiLayout.TileHorizontal);
          break;
        case (int) Formen_Menue.Statuszeile_Toggle:
          // The value is written to StBarAnzeige so the next save keeps it; its setter moves the
          // check mark.
          MDIGlobals.StBar.Visible = !MDIGlobals.StBar.Visible;
          MDIGlobals.StBarAnzeige = MDIGlobals.StBar.Visible;                   // Umsetzung für die Konfiguration
          break;
        case (int) Formen_Menue.Minim_alle:
          foreach (Form prj in MdiChildren)
            prj.WindowState = FormWindowState.Minimized;
          break;
        case (int) Formen_Menue.Restore_alle:
          foreach (Form prj in MdiChildren)
            prj.WindowState = FormWindowState.Normal;
          break;
        case (int) Formen_Menue.Fenster_schliessen:
          // Closes only the active child; nothing happens without one.
          Form aktForm = this.ActiveMdiChild;
          if (aktForm != null)
            aktForm.Close();
          break;
        case (int) Formen_Menue.Fenster_schliessen_alle:
          Alle_Formen_Schliessen();
          break;
      }
    }
  
    /// <summary> 
    /// Umsetzung der FormenMenue-Texte
    /// </summary>
    protected virtual void FormenMenueOnSelect(object obj, System.EventArgs ea)
    {
      MenuItem       curMenu    = (MenuItem) obj;
      StatusBarPanel viewPanel  = MDIGlobals.StBar.Panels[0];
      viewPanel.Text            = MDIGlobals.FormenMenueTexte[MDIGlobals.User_Language - 1, curMenu.Index, 1];
    }

    /// <summary>
    /// Hilfemenü  [ab 17.11.04]
    /// </summary>
    protected virtual void HilfeMenueOnClick(object obj, System.EventArgs ea)
    {
      MenuItem curHilfeMenu = (MenuItem) obj;
      switch (curHilfeMenu.Index)
      {
        case (int) Hilfe_Menue.Inhalt:
          // The about box gets a LinkLabel filling its description box; link text is BasisTexte
          // row 1, and link ranges are found by locating known words in that text.
          ABOUTBOX About_Box = new ABOUTBOX();
          About_Box.Text = About_Box.labelProductName.Text = this.Text;
          LinkLabel link = new LinkLabel();
          link.Parent = About_Box.textBoxDescription;
          link.Dock = DockStyle.Fill;
          link.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WebLinkLabel_LinkClicked);
          link.Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 1 ];
          link.TextAlign = ContentAlignment.MiddleCenter;
          string strLink = "www.devshop.example";
          // Start is the word's position in the link text and length its length; LinkData carries
          // the target that WebLinkLabel_LinkClicked opens.
          link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example");

          // The description box is emptied so only the link label shows over it.
          About_Box.textBoxDescription.Text = "";
          // The words searched for must appear in row 1 of the same language, otherwise IndexOf
          // finds no position for them.
          switch (MDIGlobals.User_Language)
          {
            case 1:
              strLink = "Download-Shop";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Download-Shop.htm");
              strLink = "Entwickler";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Entwicklung.htm");
              break;
            case 2:
              strLink = "Download-Shop";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/English/Download-Shop-English.htm");
              strLink = "developers";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/English/Development.htm");
              break;
            case 3:
              strLink = "Descargar-tienda";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Spanish/Download-Shop-Spanish.htm");
              strLink = "diseñadores";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Spanish/Development.htm");
              break;
            case 4:
              strLink = "Baixar-loja";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Portuguese/Download-Shop-Portuguese.htm");
              strLink = "fomentador";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Portuguese/Development.htm");
              break;
            case 5:
              strLink = "Scarica-negozio";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Italian/Download-Shop-Italian.htm");
              strLink = "sviluppatore";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/Italian/Development.htm");
              break;
            case 6:
              strLink = "Téléchargez le magasin";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/French/Download-Shop-French.htm");
              strLink = "développeurs";
              link.Links.Add(link.Text.IndexOf(strLink), strLink.Length, "http://www.vendor.example/French/Development.htm");
              break;
          }
          // A 12-pixel bold Arial is used for link and text box and disposed in finally once the
          // modal box has closed.
          System.Drawing.Font font12 = new System.Drawing.Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
          try
          { link.Font = font12;
            About_Box.textBoxDescription.Font = font12;
            About_Box.Owner = this;
            About_Box.ShowDialog();
            About_Box.Dispose();
          }
          finally
          { if (font12 != null)
              font12.Dispose();
          }
          break;
          
        case (int) Hilfe_Menue.Alle_Inhalte:
          // The help file is chosen by help language; value 7 has its own file, and any value
          // outside 1 to 7 opens nothing.
          switch (MDIGlobals.Help_Language)
          {
            case 1:
              Help.ShowHelp(this, "MDIFormVerw3_0_Deutsch.chm", HelpNavigator.TableOfContents);
              break;
            case 2:
              Help.ShowHelp(this, "MDIFormVerw3_0_English.chm", HelpNavigator.TableOfContents);
              break;
            case 3:
              Help.ShowHelp(this, "MDIFormVerw3_0_Spanish.chm", HelpNavigator.TableOfContents);
              break;
            case 4:
              Help.ShowHelp(this, "MDIFormVerw3_0_Portuguese.chm", HelpNavigator.TableOfContents);
              break;
            case 5:
              Help.ShowHelp(this, "MDIFormVerw3_0_Italian.chm", HelpNavigator.TableOfContents);
              break;
            case 6:
              Help.ShowHelp(this, "MDIFormVerw3_0_French.chm", HelpNavigator.TableOfContents);
              break;
            case 7:   // anderssprachig
              Help.ShowHelp(this, "MDIFormVerw3_0_other.chm", HelpNavigator.TableOfContents);
              break;
          }
          break;

        // Tipps opens one topic page inside the same language-specific help file.
        case (int) Hilfe_Menue.Tipps:
        {
          switch (MDIGlobals.Help_Language)
          {
            case 1:
              Help.ShowHelp(this, "MDIFormVerw3_0_Deutsch.chm", "html/MDI_Menue.htm");
              break;

            case 2:
              Help.ShowHelp(this, "MDIFormVerw3_0_English.chm", "html/MDI_Menue.htm");
              break;

            case 3:
              Help.ShowHelp(this, "MDIFormVerw3_0_Spanish.chm", "html/MDI_Menue.htm");
              break;

            case 4:
              Help.ShowHelp(this, "MDIFormVerw3_0_Portuguese.chm", "html/MDI_Menue.htm");
              break;

            case 5:
              Help.ShowHelp(this, "MDIFormVerw3_0_Italian.chm", "html/MDI_Menue.htm");
              break;

            case 6:
              Help.ShowHelp(this, "MDIFormVerw3_0_French.chm", "html/MDI_Menue.htm");
              break;

            case 7:   // anderssprachig
              Help.ShowHelp(this, "MDIFormVerw3_0_other.chm", "html/MDI_Menue.htm");
              break;
          }
          break;
        }
      }
    }
  
    private void WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs ea)
    {
      LinkLabel.Link link = ea.Link;
      string targetURL = link.LinkData as string;
      // LinkData is the target string set when the link was added; Process.Start hands it to the
      // shell's default handler.
      System.Diagnostics.Process.Start(targetURL);
    }

    /// <summary> 
    /// Umsetzung der HilfeMenue-Texte
    /// </summary>
    protected virtual void HilfeMenueOnSelect(object obj, System.EventArgs ea)
    {
      MenuItem       curMenu    = (MenuItem) obj;
      StatusBarPanel viewPanel  = MDIGlobals.StBar.Panels[0];
      viewPanel.Text            = MDIGlobals.HilfeMenueTexte[MDIGlobals.User_Language - 1, curMenu.Index, 1];
    }
  
    /// <summary>
    /// Sprache ändern
    /// </summary>
    protected virtual void SpracheMenueOnClick(object obj, System.EventArgs ea)
    {
      MenuItem curMenu = (MenuItem) obj;
      // A new user language also sets the help language, then the menu, title and status text are
      // rebuilt; the third item gives 3.
      MDIGlobals.User_Language = MDIGlobals.Help_Language = curMenu.Index +1;
      ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue, MDIGlobals.User_Language);
    }
  
    /// <summary> 
    /// Umsetzung der SpracheMenue-Texte
    /// </summary>
    protected virtual void SpracheMenueOnSelect(object obj, System.EventArgs ea)
    {
      MenuItem       curMenu    = (MenuItem) obj;
      StatusBarPanel viewPanel  = MDIGlobals.StBar.Panels[0];
      viewPanel.Text            = MDIGlobals.SpracheMenueTexte[MDIGlobals.User_Language - 1, curMenu.Index, 1];
    }

    /// <summary>
    /// Hilfe-Textsprache ändern
    /// </summary>
    protected virtual void HilfeTextSpracheMenueOnClick(object obj, System.EventArgs ea)
    {
      MenuItem curMenu = (MenuItem) obj;
      // Only the help language changes; the rebuild moves the radio mark while captions stay in
      // the user language.
      MDIGlobals.Help_Language = curMenu.Index +1;
      ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue, MDIGlobals.User_Language);
    }
  
    /// <summary> 
    /// Umsetzung der HilfeTextSpracheMenue-Texte
    /// </summary>
    protected virtual void HilfeTextSpracheMenueOnSelect(object obj, System.EventArgs ea)
    {
      MenuItem       curMenu    = (MenuItem) obj;
      StatusBarPanel viewPanel  = MDIGlobals.StBar.Panels[0];
      viewPanel.Text            = MDIGlobals.HtSpracheMenueTexte[MDIGlobals.User_Language - 1, curMenu.Index, 1];
    }

    /// <summary>
    /// Matches ErzeugeMDIFormMenue's signature so it can be posted to the UI thread with
    /// BeginInvoke.
    /// </summary>
    private delegate void ErzeugeMDIFormMenueDelegate(ref MainMenu BasisHauptMenue, int User_Language);
  }
}
