/*
 * Runs a licence check for a Windows Forms program and guides the user through the language,
 * licence-agreement, password and registration dialogs when the check does not pass.
 * Kontrollablauf picks one of two paths. One path compares a password-decrypted licence file
 * against registration texts built from product data and folder creation times. The other path
 * compares a marker file in the common application data folder against its own path and creation
 * time. The static fields Language, Errors and the two registration texts are shared with the
 * nested dialog classes, which read Language as a row index into their text tables. Because of
 * that, Language must be set to a value from 1 to 6 before any dialog is shown.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace zenraTra
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// Klasse LIZENZSCHUTZ
  /// </summary>
  /// <remarks>
  /// Haupt-Klasse die die Kontrolle des Softwareschutzes übernimmt.
  /// 
  /// [Language] 1...Deutch   2...English
  /// [Errors] Anzahl der abgefangenen Fehler
  /// </remarks>
  [CLSCompliant(true)]
  public class LIZENZSCHUTZ
  {
    /// <summary>
    /// Owner form for every dialog this class opens; each dialog's OnLoad centres itself on Owner,
    /// so this must not be null or dialog creation fails into the caller's catch and returns 3.
    /// </summary>
    private System.Windows.Forms.Form Aufrufer;
    /// <summary>
    /// Bare file name; Kontrollablauf joins it with the application's startup folder, so the
    /// licence file is expected next to the executable.
    /// </summary>
    private static string Lizenzdateiname = "almezo_Lizenzdatei.bin";
    /// <summary>
    /// Current UI language as 1 to 6; the nested dialogs use it as Language - 1 into rows of their
    /// six-row text tables, and SPRACHE_DIALOG writes the user's choice back here.
    /// </summary>
    private static int Language;
    /// <summary>
    /// Running count of swallowed exceptions, incremented by catch blocks in this class and in the
    /// nested dialogs; it is static and never reset in this file, so the total grows across calls.
    /// </summary>
    private static int Errors;
    /// <summary>
    /// Expected licence content for all users: product name, version, common app-data path and that
    /// folder's creation time; built in Lizenzdateikontrolle and shown by REGISTRIERUNGS_DIALOG.
    /// </summary>
    private static string Registrierungstext;
    /// <summary>
    /// Same layout as Registrierungstext but based on the per-user local app-data folder; the
    /// registration dialog shows it when the single-user option is chosen.
    /// </summary>
    private static string Registrierungstext2;
    /// <summary>
    /// Filled from AKTIVIERUNGS_DIALOG's text box when that dialog closes.
    /// </summary>
    private static string Aktivierungsschluessel;

    /// <summary>
    /// Only stores the owner form; the check itself starts in Kontrollablauf.
    /// </summary>
    public LIZENZSCHUTZ(Form ownerForm)
    {
      Aufrufer = ownerForm;
    }

    /// <summary>
    /// Returns 0 on success, 1 when the password or registration step ends without a licence, 2
    /// when the licence agreement is refused, 3 when a dialog throws, and 4 when the marker file
    /// cannot be written. Kontrolle_Ok is set to 1 when an earlier verification is found and to 2
    /// when the marker is created in this run. User_Language goes in and comes back with the
    /// possibly changed language. catch_Ausnahmen is increased by the static error count.
    /// </summary>
    public int Kontrollablauf(string[] Passwort, bool Lizenz_Abfrage, ref int Kontrolle_Ok, ref int User_Language, ref int catch_Ausnahmen)
    {
      string Lizenzdateiname_Pfad;
      int Ergebnis;

      // For example, with a startup folder C:\App the result is C:\App\almezo_Lizenzdatei.bin.
      Lizenzdateiname_Pfad = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, Lizenzdateiname);

      // Copying the caller's language first matters on the success paths, which open no dialog and
      // hand this same value back unchanged.
      Language = User_Language;
      // Reset so that any early return other than the two success paths leaves the caller with 0.
      Kontrolle_Ok = 0;
      if (Lizenz_Abfrage == true)
      {
        // Passwort must have at least one element; only its first entry is passed on, where it
        // becomes key material for decrypting the licence file.
        Ergebnis = Lizenzdateikontrolle(Lizenzdateiname_Pfad, Passwort[0], ref Kontrolle_Ok);
        User_Language = Language;
        // Adds the running static total, not just this call's errors.
        catch_Ausnahmen = catch_Ausnahmen + Errors;
        return Ergebnis;
      }
      else
      {
        // Marker-file path: the common app-data folder plus Kontrolldatei.bin.
        string AppData = System.Windows.Forms.Application.CommonAppDataPath;
        string Pathname = AppData + "\\Kontrolldatei.bin";
        DirectoryInfo di = new DirectoryInfo(Pathname);
        // The expected content is the marker's full path followed by its creation time and "!".
        // Because DateTime.ToString uses the current culture's format, a match later also depends
        // on that format and on the path staying the same.
        string DatumAktuell = Pathname + di.CreationTime.ToString() + "!";
        string DatumGefunden;
        FileStream Lesestream = null;
        BinaryReader Reader;

        // If the marker file does not exist, opening it throws here; the empty catch below lets
        // control fall through to the dialog sequence, which then creates the file.
        try
        {
          Lesestream = new FileStream(Pathname, FileMode.Open, FileAccess.Read);
          try
          {
            Reader = new BinaryReader(Lesestream);
            // ReadString expects the length-prefixed string that BinaryWriter.Write(string)
            // produced further down in this method.
            DatumGefunden = Reader.ReadString();
            if (DatumGefunden.Equals(DatumAktuell))
            {
              // 1 tells the caller that a marker from an earlier run was found and accepted.
              Kontrolle_Ok = 1;
              Reader.Close();
              return 0;
            }  
            else Reader.Close();
          }
          catch
          {
            // Reached when the file exists but does not hold a readable string; it is counted and
            // the dialogs follow.
            Errors++;
            Lesestream.Close();
          }
        }
        catch
        {
        }

		// Chooses a default language from the active input language before the selection dialog
		// opens, so that SPRACHE_DIALOG can index its texts and preselect a button.
		System.Windows.Forms.InputLanguage Eingabe_Sprache = System.Windows.Forms.Application.CurrentInputLanguage;
		string Eingabe_Sprache_Name = Eingabe_Sprache.Culture.EnglishName;
		// Only the first three letters are compared, ignoring case: "German (Germany)" matches
		// "Ger" and gives 1, "Portuguese (Brazil)" matches the first three letters of "Portug" and
		// gives 4, and "Dutch" matches nothing and falls back to 2.
		if (string.Compare(Eingabe_Sprache_Name, 0, "German", 0, 3, true) == 0)
			Language = 1;
		else if (string.Compare(Eingabe_Sprache_Name, 0, "English", 0, 3, true) == 0)
			Language = 2;
		else if (string.Compare(Eingabe_Sprache_Name, 0, "Spanish", 0, 3, true) == 0)
			Language = 3;
		else if (string.Compare(Eingabe_Sprache_Name, 0, "Portug", 0, 3, true) == 0)
			Language = 4;
		else if (string.Compare(Eingabe_Sprache_Name, 0, "Italian", 0, 3, true) == 0)
			Language = 5;
		else if (string.Compare(Eingabe_Sprache_Name, 0, "French", 0, 3, true) == 0)
			Language = 6;
		else
			Language = 2;

		// The language dialog's OnClosed writes the chosen language into the static Language, so
		// every later dialog in this sequence uses that choice.
		try
		{
			SPRACHE_DIALOG Sprache_Dialog = new SPRACHE_DIALOG();
			Sprache_Dialog.Owner = Aufrufer;
			Sprache_Dialog.ShowDialog();
			Sprache_Dialog.Dispose();
		}
		catch
		{
		Errors++;
		// Any exception from creating, showing or disposing the dialog stops the whole sequence
		// with 3.
		return 3;
		}

		try
		{
			// The agreement must be accepted with the OK button; any other result, including
			// Enter, which is mapped to the refuse button, returns 2.
			LIZENZ_DIALOG Lizenz_Dialog = new LIZENZ_DIALOG();
			Lizenz_Dialog.Owner = Aufrufer;
			Lizenz_Dialog.ShowDialog();
			if (Lizenz_Dialog.DialogResult != DialogResult.OK)
			{
				Lizenz_Dialog.Dispose();
				return 2;
			}
			Lizenz_Dialog.Dispose();
		}
		catch
		{
		Errors++;
		return 3;
		}

		try
		{
			// The arguments 1 and 1 are one-based bounds, so the entered text is compared with
			// Passwort[0] only.
			PASSWORT_DIALOG Passwort_Dialog = new PASSWORT_DIALOG(Passwort, 1, 1);

			Passwort_Dialog.Owner = Aufrufer;
			Passwort_Dialog.ShowDialog();
			if (Passwort_Dialog.DialogResult != DialogResult.OK)
			{
				Passwort_Dialog.Dispose();
				// PASSWORT_DIALOG sets its own DialogResult on close, OK only when the text
				// matched, so a wrong password ends here with 1.
				return 1;
			}
			Passwort_Dialog.Dispose();
		}
		catch
		{
			Errors++;
			return 3;
		}

		try
		{
			// FileMode.Create makes a new file or empties an existing one, so a stale or
			// unreadable marker is replaced.
			Lesestream = new FileStream(Pathname, FileMode.Create, FileAccess.Write);
			try
			{
				BinaryWriter Writer = new BinaryWriter(Lesestream);
				di = new DirectoryInfo(Pathname);
				DatumAktuell = Pathname + di.CreationTime.ToString() + "!";
				// BinaryWriter writes a length prefix before the text, and this is the format that
				// the ReadString call above depends on.
				Writer.Write(DatumAktuell);
				Writer.Close();
			}
			catch
			{
				Errors++;
				Lesestream.Close();
				// Failure while writing returns 4, and Kontrolle_Ok stays 0.
				return 4;
			}
		}
		catch
		{
			Errors++;
			return 4;
		}

		// 2 distinguishes a first-time acceptance in this run from a marker found on a later
		// start.
		Kontrolle_Ok = 2;
		User_Language = Language;
		catch_Ausnahmen = catch_Ausnahmen + Errors;
		return 0;
      }
    }

    /// <summary>
    /// Decrypts the file with the password and accepts it when the content equals either
    /// registration text; it then returns 0 with Kontrolle_Ok set to 1. Otherwise it shows the
    /// language, agreement and registration dialogs and returns 2 on refusal, 3 on a dialog
    /// exception, and 1 in every other case, including after the registration key has been copied.
    /// </summary>
    public int Lizenzdateikontrolle(string Filename, string Passwort, ref int Kontrolle_Ok)
    {
      string register;

      // Both texts are rebuilt on every call, and registration will later show them, so they must
      // be ready before REGISTRIERUNGS_DIALOG opens. Each text is "name version path " plus a time
      // suffix.
      Registrierungstext = System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion + " " + System.Windows.Forms.Application.CommonAppDataPath + " ";
      Registrierungstext2 = System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion + " " + System.Windows.Forms.Application.LocalUserAppDataPath + " ";
      // Cleared so that only the match below can report a valid licence.
      Kontrolle_Ok = 0;
      try
      {
          try
          {
              DirectoryInfo DirInfo1 = new DirectoryInfo(System.Windows.Forms.Application.CommonAppDataPath);
              // ToFileTimeUtc gives the creation time as a count of 100-nanosecond ticks, which is
              // culture-independent. If this step throws, the text keeps only its "name version
              // path " prefix and cannot match a file made with the suffix.
              Registrierungstext = Registrierungstext + DirInfo1.CreationTime.ToFileTimeUtc().ToString() + "!";
          }
          catch
          {
              Errors++;
          }

          try
          {
              DirectoryInfo DirInfo2 = new DirectoryInfo(System.Windows.Forms.Application.LocalUserAppDataPath);
              Registrierungstext2 = Registrierungstext2 + DirInfo2.CreationTime.ToFileTimeUtc().ToString() + "!";
          }
          catch
          {
              Errors++;
          }

          // Dekrypt_Aktivierungsschluessel returns "Fehler" on any failure; every registration
          // text contains spaces, so that marker can never match.
          register = Dekrypt_Aktivierungsschluessel(Passwort, Filename);
          // Either variant is accepted, so one licence file works whether it was issued for all
          // users or for a single user.
          if ((register.Equals(Registrierungstext)) || (register.Equals(Registrierungstext2)))
          {
              Kontrolle_Ok = 1;
              return 0;
          }
      }
      catch
      {
          Errors++;
      }
	  // Same three-letter input-language detection as in Kontrollablauf; it overrides the language
	  // the caller passed in before any dialog reads it.
	  System.Windows.Forms.InputLanguage Eingabe_Sprache = System.Windows.Forms.Application.CurrentInputLanguage;
	  string Eingabe_Sprache_Name = Eingabe_Sprache.Culture.EnglishName;
	  if (string.Compare(Eingabe_Sprache_Name, 0, "German", 0, 3, true) == 0)
		  Language = 1;
	  else if (string.Compare(Eingabe_Sprache_Name, 0, "English", 0, 3, true) == 0)
		  Language = 2;
	  else if (string.Compare(Eingabe_Sprache_Name, 0, "Spanish", 0, 3, true) == 0)
		  Language = 3;
	  else if (string.Compare(Eingabe_Sprache_Name, 0, "Portug", 0, 3, true) == 0)
		  Language = 4;
	  else if (string.Compare(Eingabe_Sprache_Name, 0, "Italian", 0, 3, true) == 0)
		  Language = 5;
	  else if (string.Compare(Eingabe_Sprache_Name, 0, "French", 0, 3, true) == 0)
		  Language = 6;
	  else
		  Language = 2;

      try
      {
          // Lets the user change the detected language; the choice reaches Language through the
          // dialog's OnClosed.
          SPRACHE_DIALOG Sprache_Dialog = new SPRACHE_DIALOG();
          Sprache_Dialog.Owner = Aufrufer;
          Sprache_Dialog.ShowDialog();
          Sprache_Dialog.Dispose();
      }
      catch
      {
          Errors++;
          return 3;
      }

      try
      {
          // Refusing the agreement returns 2 before the registration dialog is reached.
          LIZENZ_DIALOG Lizenz_Dialog = new LIZENZ_DIALOG();
          Lizenz_Dialog.Owner = Aufrufer;
          Lizenz_Dialog.ShowDialog();
          if (Lizenz_Dialog.DialogResult != DialogResult.OK)
          {
              Lizenz_Dialog.Dispose();
              return 2;
          }
          Lizenz_Dialog.Dispose();
      }
      catch
      {
          Errors++;
          return 3;
      }
	  
	  try
      {
	  // The registration dialog shows Registrierungstext, lets the user switch to
	  // Registrierungstext2, and copies the shown text to the clipboard with COPY.
	  REGISTRIERUNGS_DIALOG Registrierungs_Dialog = new REGISTRIERUNGS_DIALOG();
	  Registrierungs_Dialog.Owner = Aufrufer;
	  if (Registrierungs_Dialog.ShowDialog() != DialogResult.OK)
	  {
		  Registrierungs_Dialog.Dispose();
		  // Closing with the window's close box gives Cancel and ends here with 1.
		  return 1;
	  }
	  Registrierungs_Dialog.Dispose();
      }
      catch
      {
          Errors++;
          return 3;
      }

      // Even after a successful copy the program is still unlicensed in this run, so the result is
      // 1, the same as a cancel.
      return 1;
    }

    /// <summary>
    /// The file holds 16 key bytes, then as many IV bytes as the algorithm's default IV, then
    /// ciphertext. The password overwrites the leading key bytes, the rest is decrypted in memory,
    /// and the first length-prefixed string is returned.
    /// </summary>
    private string Dekrypt_Aktivierungsschluessel(string Passwort, string Dateiname)
    {
      try
      {
        // Rijndael.Create uses a 128-bit block by default, so lokalIV below is 16 bytes long.
        Rijndael cryptRijn = Rijndael.Create();

        // FileMode.Open throws when the file is missing, and the catch turns that into the
        // "Fehler" result.
        FileStream Decrypt_in = new FileStream(Dateiname, FileMode.Open);

        // Sixteen bytes make a 128-bit key when they are assigned to cryptRijn.Key.
        byte[] lokalKey = new byte[16];
        byte[] Teiler = new byte[16];
        byte[] lokalIV = new byte[cryptRijn.IV.Length];

        // The two reads move the stream position past the header, so the CryptoStream below starts
        // at the first ciphertext byte.
        Decrypt_in.Read(lokalKey, 0, lokalKey.Length);
        Decrypt_in.Read(lokalIV, 0, lokalIV.Length);

        Teiler = lokalKey;
        lokalKey = Teiler;

        // Replaces key byte i with password character i for i from 0 up to the smaller of 16 and
        // the password length; the other key bytes keep the values read from the file. The
        // do-while runs once before checking its condition, so an empty password makes Passwort[0]
        // throw, which ends in "Fehler".
        int lauf = 0;
        do
        {
          // Convert.ToByte throws OverflowException for a character above 255, and that also ends
          // in "Fehler".
          lokalKey[lauf] = Convert.ToByte(Passwort[lauf]);
          // Byte arithmetic wraps modulo 256. For 'a' (97) the byte becomes 211, and for a
          // character with code 200 it becomes 314 - 256 = 58.
          lokalKey[lauf] += 114;
          lauf++;
        } while ((lauf < 16) && (lauf < Passwort.Length));

        cryptRijn.Key = lokalKey;
        cryptRijn.IV = lokalIV;
        MemoryStream msDecrypt = new MemoryStream();
        // The decryptor reads straight from the file stream's current position, so the ciphertext
        // is everything after the header; padding is removed by the decryptor.
        CryptoStream csDecrypt = new CryptoStream(Decrypt_in, cryptRijn.CreateDecryptor(), CryptoStreamMode.Read);
        int Bytecounter = 0;
        byte[] swap = new byte[256];
        // Copies the plaintext in 256-byte chunks until Read returns 0, which marks the end of the
        // decrypted data.
        do
        {
          Bytecounter = csDecrypt.Read(swap, 0, 256);
          msDecrypt.Write(swap, 0, Bytecounter);
        } while (Bytecounter > 0);
        // The plaintext is wrapped in a second MemoryStream so BinaryReader can read it from the
        // start.
        byte[] encrBytes = msDecrypt.ToArray();
        MemoryStream msDecrypt2 = new MemoryStream(encrBytes);
        BinaryReader Reader = new BinaryReader(msDecrypt2);
        // Reads one string with a 7-bit encoded length prefix, as written by BinaryWriter; bytes
        // after it are ignored.
        string result = Reader.ReadString();
        // Closing the CryptoStream also closes the file stream it wraps.
        csDecrypt.Close();
        msDecrypt.Close();
        Reader.Close();
        return result;
      }
      catch
      {
        // A fixed marker replaces every exception, so the callers only need to compare strings.
        return "Fehler";
      }
    }

    /// <summary>
    /// Modal language chooser with six radio buttons. OnLoad labels them from Language and
    /// preselects the current one, and OnClosed writes the checked button back to the outer class's
    /// static Language.
    /// </summary>
    [CLSCompliant(true)]
      public class SPRACHE_DIALOG : System.Windows.Forms.Form
      {						// Spracheauswahlfenster
	    private System.Windows.Forms.Button OK;
		  private System.Windows.Forms.GroupBox Bedienersprache_groupBox;
		  private System.Windows.Forms.RadioButton RB_BDS_Deutsch;
		  private System.Windows.Forms.RadioButton RB_BDS_English;
		  private System.Windows.Forms.RadioButton RB_BDS_Spanish;
		  private System.Windows.Forms.RadioButton RB_BDS_Italian;
		  private System.Windows.Forms.RadioButton RB_BDS_Portuguese;
		  private System.Windows.Forms.RadioButton RB_BDS_French;
		  /// <summary>
		  /// Rows are UI languages in the order 1 to 6 minus one. Column 0 is the title, 1 the
		  /// group caption, and 2 to 7 the button labels in the order German, English, Spanish,
		  /// Portuguese, Italian, French.
		  /// </summary>
		  string[,] Sprache_Texte = new string[6, 8];

		  public SPRACHE_DIALOG()
		  {
			  Sprache_Texte[0, 0] = "Sprachauswahl";
			  Sprache_Texte[0, 1] = "Programmsprache";
			  Sprache_Texte[0, 2] = "&Deutsch";
			  Sprache_Texte[0, 3] = "&Englisch";
			  Sprache_Texte[0, 4] = "&Spanisch";
			  Sprache_Texte[0, 5] = "&Portugiesisch";
			  Sprache_Texte[0, 6] = "&Italienisch";
			  Sprache_Texte[0, 7] = "&Französisch";
			  Sprache_Texte[1, 0] = "Language-selection";
			  Sprache_Texte[1, 1] = "Program-language";
			  Sprache_Texte[1, 2] = "&German";
			  Sprache_Texte[1, 3] = "&English";
			  Sprache_Texte[1, 4] = "&Spanish";
			  Sprache_Texte[1, 5] = "&Portuguese";
			  Sprache_Texte[1, 6] = "&Italian";
			  Sprache_Texte[1, 7] = "&French";
			  Sprache_Texte[2, 0] = "El idioma-selección";
			  Sprache_Texte[2, 1] = "Programa-idioma";
			  Sprache_Texte[2, 2] = "&Alemán";
			  Sprache_Texte[2, 3] = "&Inglés";
			  Sprache_Texte[2, 4] = "&Español";
			  Sprache_Texte[2, 5] = "&Portugués";
			  Sprache_Texte[2, 6] = "&Italiano";
			  Sprache_Texte[2, 7] = "&Francés";	
			  Sprache_Texte[3, 0] = "Idioma-seleção";
			  Sprache_Texte[3, 1] = "Programa-idioma";
			  Sprache_Texte[3, 2] = "&Alemão";
			  Sprache_Texte[3, 3] = "&Inglês";
			  Sprache_Texte[3, 4] = "&Espanhol";
			  Sprache_Texte[3, 5] = "&Português";
			  Sprache_Texte[3, 6] = "&Italiano";
			  Sprache_Texte[3, 7] = "&Francês";
			  Sprache_Texte[4, 0] = "Lingua-selezione";
			  Sprache_Texte[4, 1] = "Programma-lingua";
			  Sprache_Texte[4, 2] = "&Tedesco";
			  Sprache_Texte[4, 3] = "&Inglese";
			  Sprache_Texte[4, 4] = "&Spagnolo";
			  Sprache_Texte[4, 5] = "&Portoghese";
			  Sprache_Texte[4, 6] = "&Italiano";
			  Sprache_Texte[4, 7] = "&Francese";	
			  Sprache_Texte[5, 0] = "La langue sélection";
			  Sprache_Texte[5, 1] = "Programme langue";
			  Sprache_Texte[5, 2] = "&Allemand";
			  Sprache_Texte[5, 3] = "&Anglais";
			  Sprache_Texte[5, 4] = "&Espagnol";
			  Sprache_Texte[5, 5] = "&Portugais";
			  Sprache_Texte[5, 6] = "&Italien";
			  Sprache_Texte[5, 7] = "&Français";	
			  // The designer texts set in InitializeComponent are replaced by the table row in
			  // OnLoad.
			  InitializeComponent();
		  }
		
		  /// <summary>
		  /// The only way to close the dialog is OK, which is also the Enter key, because
		  /// ControlBox is off. The six radio buttons share one group box, so WinForms keeps
		  /// exactly one of them checked at a time.
		  /// </summary>
		  private void InitializeComponent()
		  {
			  this.OK = new System.Windows.Forms.Button();
			  this.Bedienersprache_groupBox = new System.Windows.Forms.GroupBox();
			  this.RB_BDS_Deutsch = new System.Windows.Forms.RadioButton();
			  this.RB_BDS_English = new System.Windows.Forms.RadioButton();
			  this.RB_BDS_Spanish = new System.Windows.Forms.RadioButton();
			  this.RB_BDS_Italian = new System.Windows.Forms.RadioButton();
			  this.RB_BDS_Portuguese = new System.Windows.Forms.RadioButton();
			  this.RB_BDS_French = new System.Windows.Forms.RadioButton();
			  this.Bedienersprache_groupBox.SuspendLayout();
			  this.SuspendLayout();
			  //
			  // OK
			  //
			  this.OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			  this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			  this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			  this.OK.Location = new System.Drawing.Point(80, 120);
			  this.OK.Name = "OK";
			  this.OK.TabIndex = 20;
			  this.OK.Text = "OK";
			  //
			  // Bedienersprache_groupBox
			  //
			  this.Bedienersprache_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			  this.Bedienersprache_groupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																													 this.RB_BDS_Deutsch,
																													 this.RB_BDS_English,
																													 this.RB_BDS_Spanish,
																													 this.RB_BDS_Italian,
																													 this.RB_BDS_Portuguese,
																													 this.RB_BDS_French});
			  this.Bedienersprache_groupBox.Location = new System.Drawing.Point(8, 8);
			  this.Bedienersprache_groupBox.Name = "Bedienersprache_groupBox";
			  this.Bedienersprache_groupBox.Size = new System.Drawing.Size(220, 96);
			  this.Bedienersprache_groupBox.TabIndex = 15;
			  this.Bedienersprache_groupBox.TabStop = false;
			  this.Bedienersprache_groupBox.Text = "Bedienersprache";
			  //
			  // RB_BDS_Deutsch
			  //
			  this.RB_BDS_Deutsch.Location = new System.Drawing.Point(16, 16);
			  this.RB_BDS_Deutsch.Name = "RB_BDS_Deutsch";
			  this.RB_BDS_Deutsch.Size = new System.Drawing.Size(88, 24);
			  this.RB_BDS_Deutsch.TabIndex = 1;
			  this.RB_BDS_Deutsch.TabStop = true;
			  this.RB_BDS_Deutsch.Tag = "";
			  this.RB_BDS_Deutsch.Text = "Deutsch";
			  //
			  // RB_BDS_English
			  //
			  this.RB_BDS_English.Location = new System.Drawing.Point(112, 16);
			  this.RB_BDS_English.Name = "RB_BDS_English";
			  this.RB_BDS_English.Size = new System.Drawing.Size(88, 24);
			  this.RB_BDS_English.TabIndex = 2;
			  this.RB_BDS_English.Text = "Englisch";
			  //
			  // RB_BDS_Spanish
			  //
			  this.RB_BDS_Spanish.Location = new System.Drawing.Point(16, 40);
			  this.RB_BDS_Spanish.Name = "RB_BDS_Spanish";
			  this.RB_BDS_Spanish.Size = new System.Drawing.Size(96, 24);
			  this.RB_BDS_Spanish.TabIndex = 3;
			  this.RB_BDS_Spanish.Text = "Spanisch";
			  //
			  // RB_BDS_Portuguese
			  //
			  this.RB_BDS_Portuguese.Location = new System.Drawing.Point(112, 40);
			  this.RB_BDS_Portuguese.Name = "RB_BDS_Portuguese";
			  this.RB_BDS_Portuguese.Size = new System.Drawing.Size(96, 24);
			  this.RB_BDS_Portuguese.TabIndex = 4;
			  this.RB_BDS_Portuguese.Text = "Portugies.";
			  //
			  // RB_BDS_Italian
			  //
			  this.RB_BDS_Italian.Location = new System.Drawing.Point(16, 64);
			  this.RB_BDS_Italian.Name = "RB_BDS_Italian";
			  this.RB_BDS_Italian.Size = new System.Drawing.Size(88, 24);
			  this.RB_BDS_Italian.TabIndex = 5;
			  this.RB_BDS_Italian.Text = "Italienisch";
			  //
			  // RB_BDS_French
			  //
			  this.RB_BDS_French.Location = new System.Drawing.Point(112, 64);
			  this.RB_BDS_French.Name = "RB_BDS_French";
			  this.RB_BDS_French.Size = new System.Drawing.Size(88, 24);
			  this.RB_BDS_French.TabIndex = 6;
			  this.RB_BDS_French.Text = "Französisch";
			  //
			  // SPRACHE_DIALOG
			  //
			  this.AcceptButton = this.OK;
			  this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			  this.ClientSize = new System.Drawing.Size(236, 152);
			  this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		 this.OK,
																		 this.Bedienersprache_groupBox});
			  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			  this.ControlBox = false;
			  this.ShowInTaskbar = false;
			  this.Name = "SPRACHE_DIALOG";
			  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			  this.Text = "Sprachauswahl";
			  this.Bedienersprache_groupBox.ResumeLayout(false);
			  this.ResumeLayout(false);

		  }

		  /// <summary>
		  /// Runs before the form is first shown; Owner must be set, because the position is
		  /// computed from it.
		  /// </summary>
		  protected override void OnLoad(System.EventArgs ea)
		  {
			  // Converts the one-based language into a row index; a value outside 1 to 6 makes the
			  // table lookup throw.
			  int lauf = Language - 1;

			  this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			  // Centres the dialog on the owner: with the owner at X 100 and 600 wide, and this
			  // dialog 244 wide, X = 100 + 300 - 122 = 278. The Y value is computed the same way.
			  this.Location = new System.Drawing.Point(this.Owner.Location.X + this.Owner.Size.Width/2 - this.Size.Width/2,this.Owner.Location.Y + this.Owner.Size.Height/2 - this.Size.Height/2);
			  this.Text = Sprache_Texte[lauf, 0];
			  this.Bedienersprache_groupBox.Text = Sprache_Texte[lauf, 1];
			  this.RB_BDS_Deutsch.Text = Sprache_Texte[lauf, 2];
			  this.RB_BDS_English.Text = Sprache_Texte[lauf, 3];
			  this.RB_BDS_Spanish.Text = Sprache_Texte[lauf, 4];
			  this.RB_BDS_Portuguese.Text = Sprache_Texte[lauf, 5];
			  this.RB_BDS_Italian.Text = Sprache_Texte[lauf, 6];
			  this.RB_BDS_French.Text = Sprache_Texte[lauf, 7];
			  // Reads the same static field directly; values outside 1 to 6 leave every button
			  // unchecked.
			  switch (zenraTra.LIZENZSCHUTZ.Language)
			  {
				  case 1:	this.RB_BDS_Deutsch.Checked = true; break;
				  case 2:	this.RB_BDS_English.Checked = true; break;
				  case 3:	this.RB_BDS_Spanish.Checked = true; break;
				  case 4:	this.RB_BDS_Portuguese.Checked = true; break;
				  case 5:	this.RB_BDS_Italian.Checked = true; break;
				  case 6:	this.RB_BDS_French.Checked = true; break;
				  default:	break;
			  }
		  }

		  /// <summary>
		  /// Maps the checked button to its language code; if none is checked, Language keeps its
		  /// earlier value.
		  /// </summary>
		  protected override void OnClosed(System.EventArgs ea)
		  {
			  if (this.RB_BDS_Deutsch.Checked == true)
			  {
				  zenraTra.LIZENZSCHUTZ.Language = 1;
			  }
			  else if (this.RB_BDS_English.Checked == true)
			  {
				  zenraTra.LIZENZSCHUTZ.Language = 2;
			  }  
			  else if (this.RB_BDS_Spanish.Checked == true)
			  {
				  zenraTra.LIZENZSCHUTZ.Language = 3;
			  } 
			  else if (this.RB_BDS_Portuguese.Checked == true)
			  {
				  zenraTra.LIZENZSCHUTZ.Language = 4;
			  } 
			  else if (this.RB_BDS_Italian.Checked == true)
			  {
				  zenraTra.LIZENZSCHUTZ.Language = 5;
			  } 
			  else if (this.RB_BDS_French.Checked == true)
			  {
				  zenraTra.LIZENZSCHUTZ.Language = 6;
			  }    
		  }
      }

    /// <summary>
    /// Shows the licence agreement in a scrolling panel and returns OK only through the agree
    /// button. Its texts come from the row given by the static Language.
    /// </summary>
    [CLSCompliant(true)]
      public class LIZENZ_DIALOG : System.Windows.Forms.Form
      {
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Abbrechen;
        private System.Windows.Forms.Panel LizenzPanel;
        /// <summary>
        /// Column 0 is the title, 1 the agree text, 2 the refuse text, and 4 the agreement body
        /// drawn by PanelOnPaint.
        /// </summary>
        string[,] Lizenz_Texte = new string[6, 5];

        public LIZENZ_DIALOG()
        {
            Lizenz_Texte[0, 0] = "Lizenzvertrag";
            Lizenz_Texte[0, 1] = "Ich stimme zu !";
            Lizenz_Texte[0, 2] = "Ich lehne ab !";
            Lizenz_Texte[0, 3] = "";
            Lizenz_Texte[0, 4] = "Endbenutzer-Lizenzvertrag („EULA“) für Software von almezo !\n\n" +
              "Bei diesem Text handelt es sich um eine rechtsverbindliche Vereinbarung zwischen Ihnen und almezo, Dipl.-Ing. M. Beispiel (kurz almezo), die dieses Programm (Software) entwickelt hat.\n\n" +
              "Lizenzgenehmigung: almezo genehmigt Ihnen eine einfache Lizenz für die Nutzung der Software. Weitere Rechte an der Software erlangen Sie nicht. almezo ist Inhaber aller weiteren Rechte an dieser Software.\n\n" +
              "Sie haben das Recht eine Kopie der Software auf einem Einzelrechner zu benutzen; sollten Sie eine Mehrbenutzerlizenz erworben haben, darf die Software auf einem Netzwerk oder mehreren Einzelrechnern installiert werden, wenn Sie sicherstellen, dass die Gesamtzahl der Rechner, auf denen die Software gleichzeitig ablaufen kann, die Anzahl an erworbenen Lizenzen nicht übersteigt.\n\n" +
              "Wenn Sie keine Mehrbenutzerlizenz erworben haben, gibt Ihnen diese Lizenz nicht das Recht, die Software auf einen Netzwerkserver oder ein ähnliches Gerät, das Zugriff durch mehrere Rechner ermöglicht, zu installieren oder sie hierauf zu verwenden.\n\n" +
              "Kopien: Sie dürfen eine Kopie der Software zu Zwecken der Datensicherung anfertigen. Die Anfertigung weiterer Kopien auf Datenträgern jeder Art ist unzulässig.\n\n" +
              "Einschränkungen: Die Software ist gemäß den gesetzlichen Bestimmungen der Europäischen Union und der Bundesrepublik Deutschland sowie internationaler Abkommen und Verträge geschützt.\n\n" +
              "Sie sind nicht berechtigt, die Software an Dritte auszuleihen, zu vermieten oder eine Unterlizenz einzuräumen. Des weiteren dürfen Sie Ihre Lizenzrechte nicht auf Dauer an Dritte übertragen. Sie sind des weiteren nicht berechtigt, die Software zurück zu übersetzen, zu bearbeiten oder sonst zu modifizieren.\n\n" +
              "Eine Benutzung oder Vervielfältigung der Software, die gegen die Bestimmungen dieses Vertrages verstößt, stellt eine Verletzung der Urheberrechte und sonstigen Schutzrechte von almezo dar.\n\n" +
              "Haftungseinschränkung: almezo übernimmt keine Haftung für Sach- oder Personenschaden jeder Art, der im Zusammenhang mit der Benutzung der Software entstehen kann.\n\n" +
              "Ausland: Die Software darf weltweit verwendet werden.\n\n" +
              "Gesamte Vereinbarung: Diese Vereinbarung enthält alle Bestimmungen, die für die Parteien bezüglich der Software verbindlich sind.\n\n" +
              "Allgemeine Bestimmungen: Dieser Vertrag unterliegt den gesetzlichen Bestimmungen der Bundesrepublik Deutschland und wird gemäß dieser Bestimmungen ausgelegt. Änderungen oder Ergänzungen bedürfen zu Ihrer Rechtswirksamkeit eines von Ihnen und von almezo unterzeichneten schriftlichen Dokuments. Für alle Streitigkeiten zwischen den Parteien sind ausschließlich die deutschen Gerichte zuständig.\n\n" +
              "Sollten eine oder mehrere Bestimmungen dieses Vertrages unwirksam sein oder werden, bleibt die Wirksamkeit des übrigen Vertrages hiervon unberührt.\n\n" +
              "Bitte beachten Sie die Datei almezo_EULA.pdf zur Einsichtnahme des Vertragstextes in weiteren Sprachen. Bei fehlender Übereinstimmung oder Mehrdeutigkeit innerhalb der Übersetzungen hat der deutsche Vertragstext Rechtsgültigkeit.\n\n" +
              "05.06.2009, almezo, Dipl.-Ing. M. Beispiel";

            Lizenz_Texte[1, 0] = "License-contract";
            Lizenz_Texte[1, 1] = "I agree !";
            Lizenz_Texte[1, 2] = "I refuse !";
            Lizenz_Texte[1, 3] = "";
            Lizenz_Texte[1, 4] = "End-User License Agreement (“EULA”) for Software by almezo !\n\n" +
              "This text is a right-binding agreement between you and almezo, Dipl.-Ing. M. Beispiel (shortly almezo), who has developed this program (software).\n\n" +
              "License-authorization: almezo approves you a simple license for the utilization of the software. Further rights at the software don't attain you. almezo is possessor of all further rights at this software.\n\n" +
              "You have the right to use a copy of the software on a stand-alone computer; should you have acquired a multiuser-license, the software can be installed on a network or several stand-alone computers if you guarantee that the total number of the computers, on which the software can run out simultaneously, doesn't exceed the number at acquired licenses.\n\n" +
              "If you have acquired no multiuser-license, this license doesn't give you the right, to install the software on a network-server or a similar appliance, that enables access through several computers or to use it hereupon.\n\n" +
              "Copies: You can prepare a copy of the software to purposes of the data-protection. The preparation of further copies on data carriers of each type is inadmissible.\n\n" +
              "Restrictions: The software is protected in accordance with the lawful regulations of the European union and the Federal Republic of Germany as well as international agreements and contracts.\n\n" +
              "You are not justifiable to lend the software at third to rent or to arrange a sublicense. You cannot transfer your license-right the further at third permanently. You are entitled not the further, to translate the software back, to process or to modify otherwise.\n\n" +
              "A use or duplication of the software, that contravenes against the regulations of this contract, represents an injury of the copyrights and other protection-rights of almezo.\n\n" +
              "Liability-restriction: almezo adopts no liability for fact- or person-damage of each type, that can occur in the context with the use of the software.\n\n" +
              "Foreign countries: The software can be used world-wide.\n\n" +
              "Entire agreement: This agreement contains all regulations, that are binding for the parties respecting the software.\n\n" +
              "General regulations: This contract is subject to the lawful regulations of the Federal Republic of Germany and is laid out in accordance with these regulations. Alterations or supplements need to your legal-effectiveness a from you and from almezo of signed written document. For all disputes between the parties is responsible excluding the German courts.\n\n" +
              "Should be ineffective one or several regulations of this contract or should become the effectiveness of the remaining contract remains untouched from this.\n\n" +
              "Please heed the file almezo_EULA.pdf to the inspection of the contract-text in further languages. With lacking agreement or ambiguity within the translations, the German contract-text has validity.\n\n" +
              "05.06.2009, almezo, Dipl.-Ing. M. Beispiel";

            Lizenz_Texte[2, 0] = "Licencia-contrato";
            Lizenz_Texte[2, 1] = "¡ Yo acepto !";
            Lizenz_Texte[2, 2] = "¡ Yo discrepo !";
            Lizenz_Texte[2, 3] = "";
            Lizenz_Texte[2, 4] = "El Acuerdo de Licencia de extremo-usuario (“EULA”) para el Software por la almezo !\n\n" +
              "Este texto es un acuerdo derecho-obligatorio entre usted y almezo, Dipl.-Ing. M. Beispiel (brevemente la almezo), quién ha desarrollado este programa (el software).\n\n" +
              "La licencia-autorización: la almezo lo aprueba una licencia simple para la utilización del software. Los derechos extensos al software no lo logran. La almezo está poseedora de todos los derechos extensos en este software.\n\n" +
              "Usted tiene el derecho para usar una copia del software en una computadora autosuficiente; deba usted ha adquirido un multiusuario-licencia, el software puede instalarse en una red o varias computadoras autosuficientes si usted la garantía que el número total de las computadoras en que el software puede correr simultáneamente fuera, no exceda el número a las licencias adquiridas.\n\n" +
              "Si usted no ha adquirido ningún multiusuario-licencia, esta licencia no le da el derecho, instalar el software en un red-servidor o un aparato similar que habilitan el acceso a través de varias computadoras o usarlo a esto.\n\n" +
              "Las copias: Usted puede preparar una copia del software a los propósitos de la datos-protección. La preparación de copias extensas en los portadores de los datos de cada tipo es inadmisible.\n\n" +
              "Las restricciones: El software es protegido de acuerdo con las regulaciones legales de la unión europea y la República Federal de Alemania así como los acuerdos internacionales y contratos.\n\n" +
              "Usted no es justificable prestar el software al tercio alquilar o colocar una sublicencia. Usted no puede transferir su licencia-derecho el extenso al tercio permanentemente. Usted no se titula el extenso, traducir el software atrás, procesar o modificar por otra parte.\n\n" +
              "Un uso o duplicación del software que contradice contra las regulaciones de este contrato representan una lesión de los derechos de propiedad literaria y otros protección-derechos de almezo.\n\n" +
              "La obligación-restricción: la almezo no adopta la obligación por el hecho- o persona-daño de cada tipo que puede ocurrir en el contexto con el uso del software.\n\n" +
              "Los países extranjeros: El software puede usarse a nivel mundial.\n\n" +
              "El acuerdo entero: Este acuerdo contiene todas las regulaciones que están ligando para las fiestas que respetan el software.\n\n" +
              "Las regulaciones generales: Este contrato está sujeto a las regulaciones legales de la República Federal de Alemania y se pone de acuerdo con estas regulaciones. Alteraciones o necesidad de los suplementos a su legal-efectividad un de usted y de la almezo de documento escrito firmado. Para todas las disputas entre las fiestas es el excluyendo responsable las cortes alemanas.\n\n" +
              "Deba ser ineficaz o varias regulaciones de este contrato o deba vólverse, la efectividad del contrato restante permanece intacta de esto.\n\n" +
              "Por favor considere el archivo almezo_EULA.pdf a la inspección del contrato-texto en los idiomas extensos" +
              ". Con acuerdo carente o ambigüedad dentro de las traducciones, el contrato-texto alemán tiene la validez.\n\n" +
              "05.06.2009, almezo, Dipl.-Ing. M. Beispiel";

            Lizenz_Texte[3, 0] = "Licença-contrato";
            Lizenz_Texte[3, 1] = "Eu aceito !";
            Lizenz_Texte[3, 2] = "Eu discordo !";
            Lizenz_Texte[3, 3] = "";
            Lizenz_Texte[3, 4] = "Acordo de Licença de fim-usuário (“EULA”) para Software através de almezo !\n\n" +
              "Este texto é um acordo direito-que liga entre você e almezo, Dipl.-Ing. M. Beispiel (brevemente almezo), que desenvolveu este programa (software).\n\n" +
              "Licença-autorização: almezo o aprova uma licença simples para a utilização do software. Propriedades adicionais ao software não o atingem. almezo é a possuidora de todos os direitos adicionais a este software.\n\n" +
              "Você tem o direito para usar uma cópia do software em um computador estar de pé-só; deva você adquiriu uma multiuser-licença, o software pode ser instalado em uma rede ou vários computadores estar de pé-sós se você garantia que o número total dos computadores nos quais o software pode correr simultaneamente fora, não exceda o número a licenças adquiridas.\n\n" +
              "Se você não adquiriu nenhuma multiuser-licença, esta licença não lhe dá o direito, instalar o software em um rede-servidor ou uma aplicação semelhante que habilitam acesso por vários computadores ou usar isto depois disto.\n\n" +
              "Cópias: Você pode preparar uma cópia do software a propósitos da dados-proteção. A preparação de cópias adicionais em portadores de dados de cada tipo é inadmissível.\n\n" +
              "Restrições: O software é protegido conforme os regulamentos legais da união européia e a República Federal de Alemanha como também acordos internacionais e contratos.\n\n" +
              "Você não é justificável para emprestar o software a terço alugar ou organizar um sublicense. Você não pode transferir seu licença-direito o adicional a terço permanentemente. Você não é intitulado o adicional, traduzir o software atrás, processar ou modificar caso contrário.\n\n" +
              "Um uso ou duplicação do software que infringe contra os regulamentos deste contrato representam um dano dos direito autorais e outros proteção-direitos de almezo.\n\n" +
              "Responsabilidade-restrição: almezo não adota nenhuma responsabilidade por fato- ou pessoa-dano de cada tipo que pode acontecer no contexto com o uso do software.\n\n" +
              "Países estrangeiros: O software pode ser usado mundial.\n\n" +
              "Acordo inteiro: Este acordo contém todos os regulamentos que estão ligando para as festas com respeito ao software.\n\n" +
              "Regulamentos gerais: Este contrato está sujeito aos regulamentos legais da República Federal de Alemanha e é disposto conforme estes regulamentos. Alterações ou suplementos precisam a sua legal-efetividade um de você e de almezo de documento escrito assinado. Para todas as disputas entre as festas é excluindo responsável os tribunais alemães.\n\n" +
              "Deva ser ineficaz ou vários regulamentos deste contrato ou deva se tornar, a efetividade do contrato restante permanece intata disto.\n\n" +
              "Por favor atenda a o arquivo almezo_EULA.pdf para a inspeção do contrato-texto em idiomas adicionais. Com acordo necessitado ou ambigüidade dentro das traduções, o contrato-texto alemão tem validez.\n\n" +
              "05.06.2009, almezo, Dipl.-Ing. M. Beispiel";

            Lizenz_Texte[4, 0] = "Licenza-contratto";
            Lizenz_Texte[4, 1] = "Io accetto !";
            Lizenz_Texte[4, 2] = "Io rifiuto !";
            Lizenz_Texte[4, 3] = "";
            Lizenz_Texte[4, 4] = "Accordo della Licenza del fine-utente (“EULA”) per Software da almezo !\n\n" +
              "Questo testo è un accordo giusto-vincolante tra Lei e almezo, Dipl.-Ing. M. Beispiel (brevemente almezo) che ha sviluppato questo programma (il software).\n\n" +
              "Licenza-concessione: almezo L'approva una semplice licenza per l'utilizzazione del software. Gli ulteriori diritti al software non La raggiungono. almezo è possessore di tutti gli ulteriori diritti a questo software.\n\n" +
              "Lei ha diritto ad usare una copia del software su un bancarella-da solo il computer; debba Lei ha acquisito una multiuser-licenza, il software può essere installato su una rete o molto bancarella-da solo i computer se Lei la garanzia che il numero totale dei computer sul quale il software può correre simultaneamente fuori, non ecceda il numero a licenze acquisito.\n\n" +
              "Se Lei non ha acquisito multiuser-licenza, questa licenza non gli dà la destra, installare il software su un rete-sistema di servizio o un apparecchio simile che abilitano accesso attraverso molti computer o usarlo al che.\n\n" +
              "Copie: Lei può preparare una copia del software a scopi della dati-protezione. La preparazione di favorisca copie su corrieri di dati di ogni tipo è inammissibile.\n\n" +
              "Restrizioni: Il software è protegguto in concordanza con le regolamentazioni legali dell'unione europea e la Repubblica Federale della Germania così come accordi internazionali e contratti.\n\n" +
              "Lei non è giustificabile per prestare il software a terzo per affittare o sistemare un sublicense. Lei non può trasferire Suo licenza-giusto l'ulteriore a terzo permanentemente. Lei non è intitolato l'ulteriore, tradurre di nuovo il software, citare o cambiare altrimenti.\n\n" +
              "Un uso o duplicazione del software che contravviene a contro le regolamentazioni di questo contratto rappresenta un danno dei diritto d'autore e le altre protezione-destre di almezo.\n\n" +
              "Responsabilità-restrizione: almezo non adotta responsabilità per fatto- o persona-danno di ogni tipo che può accadere nel contesto con l'uso del software.\n\n" +
              "Paesi stranieri: Il software può essere usato mondiale.\n\n" +
              "Accordo intero: Questo accordo contiene tutte le regolamentazioni che stanno legando per le feste che rispettano il software.\n\n" +
              "Regolamentazioni generali: Questo contratto è soggetto alle regolamentazioni legali della Repubblica Federale della Germania e è posato fuori in concordanza con queste regolamentazioni. Le modifiche o bisogno di supplementi alla Sua legale efficacia un da Lei e da almezo di documento scritto e firmato. Per tutte le dispute tra le feste è escludendo responsabile le corti tedesche.\n\n" +
              "Debba essere l'inefficace o molte regolamentazioni di questo contratto o debba divenire, l'efficacia dei resti di contratto rimanenti intatto da questo.\n\n" +
              "Per favore tenga conto dell'archivio almezo_EULA.pdf all'ispezione del contratto-testo nelle ulteriori lingue. Col mancando accordo o l'ambiguità all'interno delle traduzioni, il contratto-testo tedesco ha la validità.\n\n" +
              "05.06.2009, almezo, Dipl.-Ing. M. Beispiel";

            Lizenz_Texte[5, 0] = "Contrat de licence";
			Lizenz_Texte[5, 1] = "Je consens !";
			Lizenz_Texte[5, 2] = "Je refuse !";
			Lizenz_Texte[5, 3] = "";
			Lizenz_Texte[5, 4] = "Terminez l'utilisateur contrat de license (“EULA”) pour Logiciel par almezo\n\n" +
			"Ce texte est un accord bon obligatoire entre vous et almezo, Dipl. Ing. M. Beispiel (court almezo), qui a développé ce programme (logiciel).\n\n" +
			"Accordez un permis à l'autorisation: le almezo vous approuve une licence simple pour l'utilisation du logiciel. Les droits supplémentaires au logiciel ne vous atteignent pas. le almezo est propriétaire de tous les droits supplémentaires à ce logiciel.\n\n" +
			"Vous avez le droit d'utiliser une copie du logiciel sur un ordinateur autonome; devez vous avez acquis une licence multiutilisateure, le logiciel peut être installé sur un réseau ou plusieurs ordinateurs autonomes si vous garantie qui le nombre total des ordinateurs sur que le logiciel peut courir dehors simultanément, ne dépassez pas le nombre à licences achetées.\n\n" +
			"Si vous n'avez acquis aucune licence multiutilisateure, cette licence ne vous donne pas le droit, installer le logiciel sur un réseau serveur ou un semblable appareil qui permettent l'accès à travers plusieurs ordinateurs ou l'utiliser sur ce.\n\n" +
			"Les copies: Vous pouvez préparer une copie du logiciel à buts de la données protection. La préparation de copies supplémentaires sur porteurs du données de chaque type est inadmissible.\n\n" +
			"Les restrictions: Le logiciel est protégé conformément aux règlements légaux de l'union européenne et la République Fédérale d'Allemagne aussi bien qu'accords internationaux et contrats.\n\n" +
			"Vous n'êtes pas justifiable de prêter le logiciel à troisièmes louer ou arranger un sous-licence. Vous ne pouvez pas transférer votre licence droit le supplémentaire à troisièmes en permanence. À vous n'êtes pas donnés le droit le supplémentaire, traduire le logiciel en arrière, traiter ou modifier autrement.\n\n" +
			"Un usage ou reproduction du logiciel qui enfreint contre les règlements de ce contrat représentent une blessure des copyrights et autre protection redresse de almezo.\n\n" +
			"La responsabilité restriction: le almezo n'adopte aucune responsabilité pour fait- ou personne dégât de chaque type qui peut se produire dans le contexte avec l'usage du logiciel.\n\n" +
			"Les pays étrangers: Le logiciel peut être utilisé mondial.\n\n" +
			"L'accord entier: Cet accord contient tous les règlements qui lient pour les partis en ce qui concerne le logiciel.\n\n" +
			"Les règlements généraux: Ce contrat est soumis aux règlements légaux de la République Fédérale d'Allemagne et est présenté conformément à ces règlements. Modifications ou besoin des suppléments à votre efficacité légale un de vous et de almezo de document écrit avec signe. Pour tous les différends entre les partis est responsable à l'exclusion des cours allemandes.\n\n" +
			"Devez être inefficace ou plusieurs règlements de ce contrat ou devez devenir, l'efficacité des restant restes du contrat non touché de ceci.\n\n" +
            "S'il vous plaît faites attention à le dossier almezo_EULA.pdf à l'inspection du contrat texte dans les langues supplémentaires. Avec manquer d'accord ou ambiguïté dans les traductions, le contrat texte allemand a la validité.\n\n" +
			"05.06.2009, almezo, Dipl.-Ing. M. Beispiel";
        
        
        InitializeComponent();
        }

		/// <summary>
		/// The refuse button is the AcceptButton, so pressing Enter refuses; only clicking the
		/// agree button gives DialogResult.OK. The panel is docked to the top and leaves room for
		/// the two buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.OK = new System.Windows.Forms.Button();
			this.Abbrechen = new System.Windows.Forms.Button();
			this.LizenzPanel = new System.Windows.Forms.Panel();

			this.LizenzPanel.Parent = this;
			this.LizenzPanel.AutoScroll = true;
			this.LizenzPanel.BackColor = System.Drawing.Color.Crimson;
			this.LizenzPanel.Size = new System.Drawing.Size(this.Width, this.Height - 50);
			this.LizenzPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.LizenzPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelOnPaint);
			
			this.SuspendLayout();
			// OK
			this.OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OK.Size = new System.Drawing.Size(80, 24);
			this.OK.Location = new System.Drawing.Point(140, 263);
			this.OK.Name = "OK";
			this.OK.TabIndex = 21;
			this.OK.Text = "Ich stimme zu";
			
			// Abbrechen
			this.Abbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Abbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Abbrechen.Size = new System.Drawing.Size(80, 24);
			this.Abbrechen.Location = new System.Drawing.Point(30, 263);
			this.Abbrechen.Name = "Abbrechen";
			this.Abbrechen.TabIndex = 20;
			this.Abbrechen.Text = "Ich lehne ab";

			//
			// LIZENZ_DIALOG
			//
			this.AcceptButton = this.Abbrechen;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(250, 300);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.OK, this.Abbrechen, this.LizenzPanel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;	
			this.ControlBox = false;
			this.Name = "LIZENZ_DIALOG";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lizenzvertrag";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Centres on Owner the same way SPRACHE_DIALOG does and replaces the title and button
		/// texts with the current language's row.
		/// </summary>
		protected override void OnLoad(System.EventArgs ea)
		{
			int lauf = Language - 1;

			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Location = new System.Drawing.Point(this.Owner.Location.X + this.Owner.Size.Width/2 - this.Size.Width/2,this.Owner.Location.Y + this.Owner.Size.Height/2 - this.Size.Height/2);
			this.Text = Lizenz_Texte[lauf, 0];
			this.OK.Text = Lizenz_Texte[lauf, 1];
			this.Abbrechen.Text = Lizenz_Texte[lauf, 2]; 
		}

        /// <summary>
        /// Draws the agreement text on each repaint and resizes the scroll area to fit it.
        /// </summary>
        protected void PanelOnPaint(Object obj, PaintEventArgs pea)
        {
			try
			{
				// AutoScrollPosition is negative once the user scrolls, so drawing at this point
				// moves the text up by the scrolled amount.
				Point point = LizenzPanel.AutoScrollPosition;
				Font font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel);
				// Measuring with the panel's client width as the wrap width gives the height that
				// the wrapped text needs.
				SizeF size = pea.Graphics.MeasureString(Lizenz_Texte[Language - 1, 4], font, LizenzPanel.ClientSize.Width);

				// Adds 50 pixels below the text so its last line can scroll fully into view.
				size.Height += 50;
				// Setting AutoScrollMinSize to the measured height makes the panel show a vertical
				// scrollbar when the text is taller than the panel.
				LizenzPanel.AutoScrollMinSize = new Size(LizenzPanel.ClientSize.Width, (int)size.Height);
				using (Brush brush = new SolidBrush(Color.Black))
				{
					Rectangle rect = new Rectangle(point.X, point.Y, LizenzPanel.ClientSize.Width, (int)size.Height);
					pea.Graphics.DrawString(Lizenz_Texte[Language - 1, 4], font, brush, rect);
				}
				font.Dispose();
			}
			catch
			{
				// A drawing failure is only counted; the panel stays empty for that repaint.
				Errors++;
			}
        }
      }

    /// <summary>
    /// Asks for a password and checks it against a slice of the given array when the dialog closes.
    /// The result is delivered through DialogResult rather than through the button.
    /// </summary>
    [CLSCompliant(true)]
    public class PASSWORT_DIALOG : System.Windows.Forms.Form
    {						// Passwortdialogfenster
      private System.Windows.Forms.Button OK;
      private System.Windows.Forms.TextBox PwTextBox;
      private System.Windows.Forms.Panel PasswortDialogPanel;
      /// <summary>
      /// The caller's password array; only the entries from PwStartIndex to PwEndeIndex are
      /// accepted.
      /// </summary>
      private string[] KontrollPw;
      /// <summary>
      /// Zero-based, inclusive bounds of the accepted entries.
      /// </summary>
      private int PwStartIndex, PwEndeIndex;
      string[,] Passwort_Texte = new string[6, 3];
	  /// <summary>
	  /// OK carries DialogResult.Ignore only so that it closes the dialog; the real result is set
	  /// in OnClosed. The panel is attached through Parent, not through the Controls list, and gets
	  /// its bounds in OnLoad.
	  /// </summary>
	  private void InitializeComponent()
	  {
		  this.OK = new System.Windows.Forms.Button();
		  this.PwTextBox = new System.Windows.Forms.TextBox();
		  this.PasswortDialogPanel = new System.Windows.Forms.Panel();

		  this.SuspendLayout();

		  //
		  // OK
		  //
		  this.OK.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
		  this.OK.DialogResult = System.Windows.Forms.DialogResult.Ignore;
		  this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		  this.OK.Location = new System.Drawing.Point(83, 45);
		  this.OK.Size = new System.Drawing.Size(34, 24);
		  this.OK.Name = "OK";
		  this.OK.TabIndex = 20;
		  this.OK.Text = "OK";
		  
		  //
		  // PwTextBox
		  //
		  this.PwTextBox.BackColor = System.Drawing.Color.Crimson;
		  this.PwTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
		  this.PwTextBox.Location = new System.Drawing.Point(50, 16);
		  this.PwTextBox.Size = new System.Drawing.Size(100, 24);
		  this.PwTextBox.TabIndex = 1;
       			
		  //
		  // PasswortDialogPanel
		  //
		  this.PasswortDialogPanel.BackColor = System.Drawing.Color.BurlyWood;
		  this.PasswortDialogPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  this.PasswortDialogPanel.Parent = this;
		  this.PasswortDialogPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PasswortDialogPanelOnPaint);
			
		  //
		  // PASSWORT_DIALOG
		  //
		  this.AcceptButton = this.OK;
		  this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		  this.ClientSize = new System.Drawing.Size(200, 200);
		  this.Controls.AddRange(new System.Windows.Forms.Control[] {this.OK,
     																		   this.PwTextBox});
		  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		  this.ControlBox = false;
		  this.Name = "PASSWORT_DIALOG";
		  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		  this.Text = "Passwortkontrolle";
		  this.ResumeLayout(false);
		  }

        /// <summary>
        /// PwStart and PwEnde are one-based and inclusive; for example, (1, 3) accepts any of
        /// Passwort[0] to Passwort[2].
        /// </summary>
        public PASSWORT_DIALOG(string[] Passwort, int PwStart, int PwEnde)
        {
			KontrollPw = Passwort;
            PwStartIndex = PwStart - 1;
            PwEndeIndex = PwEnde - 1;
            Passwort_Texte[0,0] = "Passwortkontrolle";
			Passwort_Texte[0,1] = "Fehlerhafte Passworteingabe";
			Passwort_Texte[0,2] = "Bitte geben Sie das auf der Rechnung oder in der Rechnungsdatei angegebene Kennwort in die Eingabezeile ein.\nBeachten Sie hierbei die Rechtschreibung jedes einzelnen Buchstaben.";
			Passwort_Texte[1,0] = "Password-control";
			Passwort_Texte[1,1] = "Faulty Password input";
			Passwort_Texte[1,2] = "Please input that on the invoice or in the invoice-file stated password into the input-line.\nHeed the orthography any lone character on this occasion.";
			Passwort_Texte[2,0] = "Contraseña-control";
			Passwort_Texte[2,1] = "La entrada de la Contraseña defectuosa";
			Passwort_Texte[2,2] = "Por favor la entrada eso en la factura o en el factura-archivo la contraseña declaró en el entrada-línea.\nLa Atención la ortografía cualquier solo carácter en esta ocasión.";
			Passwort_Texte[3,0] = "Contra-senha-controle";
			Passwort_Texte[3,1] = "Contribuição de Contra-senha defeituosa";
			Passwort_Texte[3,2] = "Por favor introduzir isso na conta ou no conta-arquivo contra-senha declarou no entrada-linha.\nCuidado a ortografia qualquer solitário caráter nesta ocasião.";
			Passwort_Texte[4,0] = "Parola d'ordine-controlli";
			Passwort_Texte[4,1] = "Immissione dati di Parola d'ordine difettosa";
			Passwort_Texte[4,2] = "Per favore l'immissione dati che sul conto o nella conto-archivio parola d'ordine affermò nell'entrata-linea.\nL'Attenzione l'ortografia alcun carattere solo su questa occasione.";
			Passwort_Texte[5,0] = "Mot de passe contrôle";
			Passwort_Texte[5,1] = "L'entrée du Mot de passe défectueuse";
            Passwort_Texte[5,2] = "S'il vous plaît entrée cela sur le billet ou dans le billet fichier le mot de passe a affirmé dans l'entrée ligne.\nFaites attention à l'orthographe tout caractère solitaire à cette occasion.";

			this.InitializeComponent();
        }
	
        /// <summary>
        /// Centres on Owner, sets the title, and places the instruction panel below the OK button.
        /// </summary>
        protected override void OnLoad(System.EventArgs ea)
        {
            int lauf = Language - 1;

            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(this.Owner.Location.X + this.Owner.Size.Width/2 - 
                               this.Size.Width/2,this.Owner.Location.Y + this.Owner.Size.Height/2 - this.Size.Height/2);
            this.Text = Passwort_Texte[lauf,0];
			// With OK at Y 45 and 24 high, varMw is 75, so in the 200 by 200 client area the panel
			// gets bounds (4, 75, 192, 121).
			int varMw = OK.Location.Y + OK.Size.Height + 6;
			PasswortDialogPanel.Bounds = new Rectangle(4, varMw, ClientSize.Width - 8, ClientSize.Height - varMw - 4);
			// When the first accepted entry is the literal "Testversion", the box is prefilled
			// with it, so pressing OK passes without typing.
			if (KontrollPw[0].Equals("Testversion")) PwTextBox.Text = "Testversion";
        }

		/// <summary>
		/// Draws the centred instruction text from column 2 of the current language.
		/// </summary>
		protected void PasswortDialogPanelOnPaint(Object obj, PaintEventArgs pea)
		{
			try
			{
				// The rectangle is sized from the whole form's width and height, not from the
				// panel's, and the panel clips whatever falls outside it.
				Rectangle rect = new Rectangle(3, 3, this.Width - 30, this.Height - 10);
			
				using (StringFormat sf = new StringFormat())
				{
					sf.Alignment = StringAlignment.Center;

					Font font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
					pea.Graphics.DrawString(Passwort_Texte[Language - 1,2], font, Brushes.Black, rect, sf);
					font.Dispose();
				}
			}
			catch
			{
				Errors++;
			}
		}
        /// <summary>
        /// Runs after the form has closed and overrides the Ignore result. ShowDialog's caller then
        /// reads DialogResult and sees OK for a match, or Cancel otherwise.
        /// </summary>
        protected override void OnClosed(System.EventArgs ea)
        {
          int counter;

          // Linear search over the accepted slice; the comparison is exact and case-sensitive.
          // After the loop, counter is still within range only if a break happened.
          counter = PwStartIndex;
          for (; counter <= PwEndeIndex; counter++)
            if (PwTextBox.Text.Equals(KontrollPw[counter])) 
              break;
          if (counter <= PwEndeIndex) DialogResult = DialogResult.OK;
          else
          {
            DialogResult = DialogResult.Cancel;
            // The error message box uses column 1 as its text and column 0 as its caption.
            MessageBox.Show(Passwort_Texte[Language - 1, 1], Passwort_Texte[Language - 1, 0]);
          }
        }
      }

    /// <summary>
    /// Shows the registration text the user must send in, lets them choose between the all-users
    /// and the single-user variant, and copies the chosen text to the clipboard.
    /// </summary>
    [CLSCompliant(true)]
    public class REGISTRIERUNGS_DIALOG : System.Windows.Forms.Form
    {
      private System.Windows.Forms.Button OK;
      private System.Windows.Forms.RadioButton RB_Alle;
      private System.Windows.Forms.RadioButton RB_Einer;
      private System.Windows.Forms.Label RegistrierungsschlusselLabel;
      private System.Windows.Forms.Panel RegistrierungsDialogPanel;
      /// <summary>
      /// Column 0 is the title, 1 the instructions drawn in the panel, and 2 and 3 the two
      /// radio-button labels.
      /// </summary>
      string[,] Registrierungs_Texte = new string[6, 4];

      public REGISTRIERUNGS_DIALOG()
      {
        Registrierungs_Texte[0,0] = "Registrierungsschlüssel";
        Registrierungs_Texte[0,1] = "Nach dem Erwerb des Programms muss der Registrierungsschlüssel in die Zwischenablage kopiert und unverändert mit den Tasten Strg+V in eine E-Mail eingefügt werden.\nSenden Sie diese E-Mail mit Ihrem Namen bitte an Lizenz@software.example oder Lizenz@games.example.\n\nSie erhalten danach von uns die Lizenzdatei als Anhang einer E-Mail!\n\nWeitere Hinweise !\n\nDurch den Registrierungsschlüssel wird das Laufwerk des Betriebssystems und bei einer Einzelregistrierung auch der Benutzername zur Ausführung der Anwendung festgelegt.\n\nWird eine dieser Angaben verändert, kann die Anwendung nicht mehr in der Vertriebsversion gestartet werden. Da dieses von uns nicht kontrolliert werden kann, muss deshalb von Ihnen eine neue Lizenz angefordert werden. Hierbei gewähren wir auch Mehrfachlizenzen.";
        Registrierungs_Texte[0,2] = "für alle Benutzer an diesem Computer";
        Registrierungs_Texte[0,3] = "nur für mich an diesem Computer";
        Registrierungs_Texte[1,0] = "Registration-key";
        Registrierungs_Texte[1,1] = "After the acquisition of the program, the registration-key has to be copied into the clipboard and with the buttons Strg+V unchanged inserted into an e-mail.\nPlease send these e-mail with your name to Lizenz@software.example or Lizenz@games.example.\n\nYou get after it from us the license-file as appendix of an e-mail!\n\nFurther Hints!\n\nThrough the registration-key is fixed the drive of the operating system and with a single-registration also the user-name to the execution of the application.\n\n If one of these declarations is changed, the application can no longer be started in the distribution-version. Because this cannot be controlled by us, a new license must therefore be ordered by you. On this occasion we grant also multiple-licenses.";
        Registrierungs_Texte[1,2] = "for all users at this computer";
        Registrierungs_Texte[1,3] = "only for me at this computer";
        Registrierungs_Texte[2,0] = "Registro-llave";
        Registrierungs_Texte[2,1] = "Después de la adquisición del programa, el registro-llave tiene que ser copiado en el espacio del enterrar-almacenamiento e con los teclas Strg+V inalterado insertó en un correo electrónico.\nPor favor envía éstos mandan electrónicamente con su nombre a Lizenz@software.example o Lizenz@games.example.\n\n¡Usted recibe después de él de nosotros el licencia-archivo como el apéndice de un correo electrónico!\n\nLas Indirectas extensas!\n\nA través del registro-llave es fijo el unidad de disco del sistema operativo y con un solo-registro también el usuario-nombre a la ejecución de la aplicación.\n\nSi se cambia uno de estas declaraciones, la aplicación ya no puede empezarse en la distribución-versión. Porque esto no puede controlarse por nosotros, una nueva licencia debe pedirse por consiguiente por usted. En esta ocasión nosotros concedemos también los múltiple-licencia.";
        Registrierungs_Texte[2,2] = "para todos los usuarios a esta computadora";
        Registrierungs_Texte[2,3] = "sólo para mí a esta computadora";
        Registrierungs_Texte[3,0] = "Inscrição-chave";
        Registrierungs_Texte[3,1] = "Depois da aquisição do programa, o inscrição-chave tem que ser copiado no espaço de enterrar-armazenamento e com os teclas Strg+V inalterado inseriu em um e-mail.\nPor favor envie estes e-mail com seu nome a Lizenz@software.example ou Lizenz@games.example.\n\nVocê obtém depois disto de nós o licença-arquivo como apêndice de um e-mail!\n\nSugestões adicionais!\n\nPelo inscrição-chave é fixo o drive do sistema operacional e com um único-inscrição também o usuário-nome para a execução da aplicação.\n\nSe um destas declarações é mudado, a aplicação já não pode ser começada na distribuição-versão. Porque isto não pode ser controlado por nós, uma licença nova deve ser ordenada então por você. Nesta ocasião nós concedemos também múltiplo-licenças.";
        Registrierungs_Texte[3,2] = "para todos os usuários a este computador";
        Registrierungs_Texte[3,3] = "só para mim a este computador";
        Registrierungs_Texte[4,0] = "Registrazione-chiave";
        Registrierungs_Texte[4,1] = "Dopo l'acquisizione del programma, la registrazione-chiave deve essere copiata nello spazio di sotterrare-deposito ed coi tastos Strg+V immutato inserì in un e-mail.\nPer favore spedisca e-mail questi col Suo nome a Lizenz@software.example o Lizenz@games.example.\n\nLei ottiene dopo lui da noi la licenza-file come appendice di un e-mail!\n\nUlteriori indicazioni!\n\nAttraverso la registrazione-chiave la drive del sistema operativo e con un singolo-registrazione anche l'utente-nome se fissa all'esecuzione della applicazione.\n\nSe una di queste asserzioni è cambiata, la applicazione non può essere cominciata più nella distribuzione-versione. Perché questo non può essere controllato da noi, una licenza nuova deve essere ordinata perciò da Lei. Su questa occasione noi accordiamo anche multiplo-licenze.";
        Registrierungs_Texte[4,2] = "per tutti gli utenti a questo computer";
        Registrierungs_Texte[4,3] = "solamente per me a questo computer";
        Registrierungs_Texte[5,0] = "L'inscription clé";
        Registrierungs_Texte[5,1] = "Après l'acquisition du programme, l'inscription clé doit être copiée dans l'enterrez le stockage espace et avec les boutons Strg+V inchangé a inséré dans un e-mail.\n\nS'il vous plaît envoyez ceux-ci envoient électroniquement avec votre nom à Lizenz@software.example ou Lizenz@games.example.\nVous obtenez après lui de nous le licence fichier comme appendice d'un e-mail!\n\nLes indications plus vastes !\n\nÀ travers l'inscription clef la lecteur du système d'exploitation et avec un inscription seule aussi l'utilisateur nom est arrangée à l'exécution de l'application.\n\nSi une de ces déclarations est changée, l'application ne peut plus être commencée dans la version de distribution. Parce que ce ne peut pas être contrôlé par nous, une nouvelle licence doit être rangée par vous par conséquent. À cette occasion nous accordons aussi de multiples licences.";
        Registrierungs_Texte[5,2] = "pour tous les utilisateurs à cet ordinateur";
        Registrierungs_Texte[5,3] = "seulement pour j'à cet ordinateur";
        InitializeComponent();
      }
				
		/// <summary>
		/// Unlike the other dialogs, ControlBox is true, so the window can be closed without COPY
		/// and then returns Cancel. The OK button's Y is 60 + 60 + 10 = 130, directly below the
		/// label.
		/// </summary>
		private void InitializeComponent()
		{
			this.OK = new System.Windows.Forms.Button();
			this.RB_Alle = new System.Windows.Forms.RadioButton();
			this.RB_Einer = new System.Windows.Forms.RadioButton();
			this.RegistrierungsschlusselLabel = new System.Windows.Forms.Label();
			this.RegistrierungsDialogPanel = new System.Windows.Forms.Panel();

			this.SuspendLayout();

			//
			// RB_Alle
			//
			this.RB_Alle.Location = new System.Drawing.Point(8, 8);
			this.RB_Alle.Name = "RB_Alle";
			this.RB_Alle.Size = new System.Drawing.Size(280, 24);
			this.RB_Alle.TabIndex = 1;
			this.RB_Alle.TabStop = true;
			this.RB_Alle.Click += new EventHandler(this.RB_RadioButton_Click);
			//
			// RB_Einer
			//
			this.RB_Einer.Location = new System.Drawing.Point(8, 32);
			this.RB_Einer.Name = "RB_Einer";
			this.RB_Einer.Size = new System.Drawing.Size(280, 24);
			this.RB_Einer.TabIndex = 2;
			this.RB_Einer.TabStop=true; 
			this.RB_Einer.Click += new EventHandler(this.RB_RadioButton_Click);

			//
			// RegistrierungsschlusselLabel
			//
			this.RegistrierungsschlusselLabel.BackColor= System.Drawing.Color.Gold;
			this.RegistrierungsschlusselLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
			this.RegistrierungsschlusselLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this.RegistrierungsschlusselLabel.Location = new System.Drawing.Point(5, 60);
			this.RegistrierungsschlusselLabel.Size = new System.Drawing.Size(310, 60);

			//
			// OK
			//
			this.OK.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OK.Size = new System.Drawing.Size(60, 24);
			this.OK.Location = new System.Drawing.Point(130, this.RegistrierungsschlusselLabel.Location.Y + this.RegistrierungsschlusselLabel.Size.Height + 10);
			this.OK.Name = "OK";
			this.OK.TabIndex = 20;
			this.OK.Text = "COPY";
			this.OK.Click += new EventHandler(this.Copy_Button_Click);
			
			//
			// RegistrierungsDialogPanel
			//
			this.RegistrierungsDialogPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RegistrierungsDialogPanel.Parent = this;
			this.RegistrierungsDialogPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.RegistrierungsDialogPanel.AutoScroll = true;
			this.RegistrierungsDialogPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RegistrierungsDialogPanelOnPaint);
			
			//
			// REGISTRIERUNGS_DIALOG
			//
			this.AcceptButton = this.OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(320, 320);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.OK,
																		   this.RB_Alle,
																		   this.RB_Einer,
																		   this.RegistrierungsschlusselLabel,
																		   this.RegistrierungsDialogPanel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ControlBox = true;
			this.MaximizeBox = MinimizeBox = false;
			this.Name = "REGISTRIERUNGS_DIALOG";
			this.ResumeLayout(false);
		}

		  /// <summary>
		  /// Centres on Owner, applies the language row, and shows the all-users text by default.
		  /// </summary>
		  protected override void OnLoad(System.EventArgs ea)
        {
            int lauf = Language - 1;

            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(this.Owner.Location.X + this.Owner.Size.Width/2 - 
                                                this.Size.Width/2,this.Owner.Location.Y + this.Owner.Size.Height/2 -
                                                this.Size.Height/2);
            this.Text = Registrierungs_Texte[lauf,0];
			this.RB_Alle.Text= Registrierungs_Texte[lauf,2];
			this.RB_Einer.Text= Registrierungs_Texte[lauf,3];
			// Registrierungstext must have been built by Lizenzdateikontrolle before this dialog
			// opens, because the label shows it as it is.
			this.RegistrierungsschlusselLabel.Text = Registrierungstext;

			// varMw is 130 + 24 + 6 = 160, leaving a 312 by 156 area below the button in the 320
			// by 320 client area.
			int varMw = OK.Location.Y + OK.Size.Height + 6;
			RegistrierungsDialogPanel.Bounds = new Rectangle(4, varMw, ClientSize.Width - 8, ClientSize.Height - varMw - 4);
			// Checking the all-users button here matches the text just put in the label.
			RB_Alle.Checked = true;
        }

        /// <summary>
        /// Draws the centred instructions with the same measure-and-scroll pattern as
        /// LIZENZ_DIALOG, plus 50 pixels of margin below.
        /// </summary>
        protected void RegistrierungsDialogPanelOnPaint(Object obj, PaintEventArgs pea)
        {
			try
			{
				Point point = RegistrierungsDialogPanel.AutoScrollPosition;
			
				Font font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
				SizeF size = pea.Graphics.MeasureString(Registrierungs_Texte[Language - 1, 1], font, RegistrierungsDialogPanel.ClientSize.Width);

				size.Height += 50;
				RegistrierungsDialogPanel.AutoScrollMinSize = new Size(RegistrierungsDialogPanel.ClientSize.Width, (int)size.Height);
												
				Rectangle rect = new Rectangle(point.X, point.Y, RegistrierungsDialogPanel.ClientSize.Width, (int)size.Height);
			
				using (StringFormat sf = new StringFormat())
				{
					sf.Alignment = StringAlignment.Center;
					Brush brush = new SolidBrush(Color.Black);

					pea.Graphics.DrawString(Registrierungs_Texte[Language - 1, 1], font, brush, rect, sf);
					brush.Dispose();
				}
				font.Dispose();
			}
			catch
			{
				Errors++;
			}
        }

		/// <summary>
		/// Copies whatever the label currently shows, so the radio-button choice decides which
		/// registration text is sent, and then closes with OK.
		/// </summary>
		private void Copy_Button_Click(Object obj, EventArgs ea)
		{
			// The second argument true keeps the clipboard data available after the program exits.
			System.Windows.Forms.Clipboard.SetDataObject(RegistrierungsschlusselLabel.Text,true);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Shared Click handler for both radio buttons; it switches the label between the all-users
		/// text and the per-user text.
		/// </summary>
		private void RB_RadioButton_Click(Object obj, EventArgs ea)
		{
			if (RB_Alle.Checked == true)
			{
				this.RegistrierungsschlusselLabel.Text = Registrierungstext;
			} 
			else if (RB_Einer.Checked == true)
			{
				this.RegistrierungsschlusselLabel.Text = Registrierungstext2;
			} 
		}
      }

		/// <summary>
		/// Collects an activation key in a text box and stores it in the static
		/// Aktivierungsschluessel when the dialog closes.
		/// </summary>
		[CLSCompliant(true)]
		public class AKTIVIERUNGS_DIALOG : System.Windows.Forms.Form
		{
			private System.Windows.Forms.Button OK;
			private System.Windows.Forms.TextBox AktivierungsTextBox;
			private System.Windows.Forms.Panel AktivierungsDialogPanel;
			string[,] Aktivierungs_Texte = new string[6, 2];
			
			/// <summary>
			/// OK's Y is 16 + 24 + 6 = 46, directly below the text box; its Ignore result only
			/// closes the form, and the final result is set in OnClosed.
			/// </summary>
			private void InitializeComponent()
			{
				this.OK = new System.Windows.Forms.Button();
				this.AktivierungsTextBox = new System.Windows.Forms.TextBox();
				this.AktivierungsDialogPanel = new System.Windows.Forms.Panel();

				this.SuspendLayout();
				//
				// AktivierungsTextBox
				//
				this.AktivierungsTextBox.BackColor = System.Drawing.Color.Gold;
				this.AktivierungsTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
				this.AktivierungsTextBox.Location = new System.Drawing.Point(5, 16);
				this.AktivierungsTextBox.Size = new System.Drawing.Size(220, 24);
				this.AktivierungsTextBox.TabIndex = 1;

				//
				// OK
				//
				this.OK.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.OK.DialogResult = System.Windows.Forms.DialogResult.Ignore;
				this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.OK.Location = new System.Drawing.Point(98, this.AktivierungsTextBox.Location.Y + this.AktivierungsTextBox.Size.Height + 6);
				this.OK.Size = new System.Drawing.Size(34, 24);
				this.OK.Name = "OK";
				this.OK.TabIndex = 20;
				this.OK.Text = "OK";
			
				//
				// AktivierungsDialogPanel
				//
				this.AktivierungsDialogPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.AktivierungsDialogPanel.Parent = this;
				this.AktivierungsDialogPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.AktivierungsDialogPanelOnPaint);

				//
				// AKTIVIERUNGS_DIALOG
				//
				this.AcceptButton = this.OK;
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
				this.ClientSize = new System.Drawing.Size(230, 160);
				this.Controls.AddRange(new System.Windows.Forms.Control[] { this.OK,
																			   this.AktivierungsTextBox,
																			   this.AktivierungsDialogPanel});
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.ControlBox = false;
				this.Name = "AKTIVIERUNGS_DIALOG";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.ResumeLayout(false);
			}

			/// <summary>
			/// Fills the six-language table with the title in column 0 and the instruction text in
			/// column 1, then builds the controls.
			/// </summary>
			public AKTIVIERUNGS_DIALOG()
			{
				Aktivierungs_Texte[0, 0] = "Aktivierungsschlüsseleingabe";
				Aktivierungs_Texte[0, 1] = "Bitte fügen Sie den nach Zahlungseingang per E-Mail gesendeten Aktivierungsschlüssel für das Programm in die Eingabezeile ein.";
				Aktivierungs_Texte[1, 0] = "Activation-key input";
				Aktivierungs_Texte[1, 1] = "Please insert the activation-key for the program, sent after payment-entrance per e-mail, into the input-line.";
				Aktivierungs_Texte[2, 0] = "La entrada activación-llave";
				Aktivierungs_Texte[2, 1] = "Por favor inserte el activación-llave para el programa, envió después del pago-entrada por el correo electrónico, en el entrada-línea.";
				Aktivierungs_Texte[3, 0] = "Introduzir de ativação-chave";
				Aktivierungs_Texte[3, 1] = "Por favor insira o ativação-chave para o programa, enviado depois de pagamento-entrada por e-mail, no contribuição-linha.";
				Aktivierungs_Texte[4, 0] = "Immissione dati di attivazione-chiave";
				Aktivierungs_Texte[4, 1] = "Per favore inserisca l'attivazione-chiave per il programma, spedito dopo pagamento-ingresso per e-mail, nell'immissione dati-linea.";
				Aktivierungs_Texte[5, 0] = "L'entrée activation clé";
				Aktivierungs_Texte[5, 1] = "S'il vous plaît insérez l'activation clé pour le programme, envoyé après paiement entrée par e-mail, dans l'entrée ligne.";
				this.InitializeComponent();
			}

			/// <summary>
			/// Centres on Owner, sets the title from the current language, and sizes the
			/// instruction panel under the button.
			/// </summary>
			protected override void OnLoad(System.EventArgs ea)
			{
				this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				this.Location = new System.Drawing.Point(this.Owner.Location.X + this.Owner.Size.Width/2 - 
												   										this.Size.Width/2,this.Owner.Location.Y 
													+ this.Owner.Size.Height/2 - this.Size.Height/2);
				int lauf = Language - 1;
				this.Text = Aktivierungs_Texte[lauf, 0]; 
				// varMw is 46 + 24 + 6 = 76, so in the 230 by 160 client area the panel becomes
				// (4, 76, 222, 80).
				int varMw = OK.Location.Y + OK.Size.Height + 6;
				AktivierungsDialogPanel.Bounds = new Rectangle(4, varMw, ClientSize.Width - 8, ClientSize.Height - varMw - 4);
			}

			/// <summary>
			/// Draws the centred instruction text; as in PASSWORT_DIALOG, the rectangle is taken
			/// from the form size and the panel clips it.
			/// </summary>
			protected void AktivierungsDialogPanelOnPaint(Object obj, PaintEventArgs pea)
			{
				try
				{
					Rectangle rect = new Rectangle(3, 3, this.Width - 20, this.Height - 10);
			
					using (StringFormat sf = new StringFormat())
					{
						sf.Alignment = StringAlignment.Center;

						Font font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
						pea.Graphics.DrawString(Aktivierungs_Texte[Language - 1, 1], font, Brushes.Black, rect, sf);
						font.Dispose();
					}
				}
				catch
				{
					Errors++;
				}
			}
			/// <summary>
			/// Stores the entered text even if it is empty, and always reports OK, so the caller
			/// cannot tell a real key from an empty box by the dialog result alone.
			/// </summary>
			protected override void OnClosed(System.EventArgs ea)
			{
				Aktivierungsschluessel = AktivierungsTextBox.Text;
				DialogResult = DialogResult.OK;
			}
		}
	}
}
