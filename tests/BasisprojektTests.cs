/*
 * Drives the BASISPROJEKT window of zenraTra the way a user would, through its menus, its context
 * menu, its dialogs and its protected event methods, and then checks the results in BGlobals, in
 * files in the startup folder and in Bediener.Meldungen. Each GUI test runs inside
 * Bediener.Ausfuehren, on an STA thread whose timer answers modal windows with the actions queued
 * by Bediener.Antwort. A test first calls Aufraeumen, so that no start values or logs from earlier
 * runs remain, and then calls Starten. Answers have to be queued before the click that opens the
 * modal window, because PerformClick returns only after that window closes. Reflection reaches
 * private fields and methods of the program and of the print dialog.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zenraTra;

/// <summary>Das Basisprojekt-Fenster</summary>
public class BasisprojektTests
{
    /// <summary>
    /// Binding flags for reflection on private instance members: InitZeit, AufrufAnz,
    /// Aufrufkontrolle and the print dialog's owner and control fields.
    /// </summary>
    const BindingFlags Intern = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Show returns at once, so the window's bitmap graphics and status bar may not exist yet; this
    /// waits for them, with Bediener.Warten's default limit of 10 s, while it pumps messages.
    /// </summary>
    static BASISPROJEKT Starten()
    {
        BASISPROJEKT b = new BASISPROJEKT();
        b.Show();
        // On timeout, the failure text shows which of GDIPlus, BasisBitmap and StBar exist,
        // together with any messages that arrived unanswered.
        Assert.True(Bediener.Warten(() => b.BGlobals.BitmapGrafik != null && b.BGlobals.StBar != null), "GDI " + (b.BGlobals.GDIPlus != null) + " Bitmap " + (b.BGlobals.BasisBitmap != null) + " StBar " + (b.BGlobals.StBar != null) + " " + string.Join("|", Bediener.Meldungen));
        return b;
    }

    // legt ein 1500 x 1200 Bild an und lädt es über Basis > Laden (Strg+L)
    static void GrossesBildLaden(BASISPROJEKT b)
    {
        // The red fill makes every sampled pixel non-zero, so Farbpunkte on the loaded image gives
        // 375 * 300 = 112500.
        string Datei = Path.Combine(Bediener.Ordner, "gross.png");
        using (Bitmap gross = new Bitmap(1500, 1200)) { using (Graphics g = Graphics.FromImage(gross)) g.Clear(Color.Red); gross.Save(Datei); }
        // Queued before the click: the file dialog opens modally inside PerformClick, and
        // Bediener's timer then types the path and confirms it.
        Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Datei));
        Menue(b, 1, 3).PerformClick();
    }

    /// <summary>
    /// Haupt picks the top-level menu and Punkt picks the entry under it; for example, (1, 3) is
    /// the entry with Ctrl+L.
    /// </summary>
    static MenuItem Menue(BASISPROJEKT b, int Haupt, int Punkt) { return b.BGlobals.BasisHauptMenue.MenuItems[Haupt].MenuItems[Punkt]; }

    /// <summary>
    /// Samples every fourth pixel in both directions and counts those whose ARGB value is not 0. A
    /// 1500 x 1200 bitmap gives 375 * 300 samples. The lock serializes with any code that locks the
    /// same Bitmap object while it draws.
    /// </summary>
    static int Farbpunkte(Bitmap bmp)
    {
        lock (bmp) return Enumerable.Range(0, bmp.Width / 4).Sum(x => Enumerable.Range(0, bmp.Height / 4).Count(y => bmp.GetPixel(x * 4, y * 4).ToArgb() != 0));
    }

    /// <summary>
    /// Starts the program through its real Main method, which runs its own message loop and blocks.
    /// The timer, started beforehand, therefore takes the readings after 2 s and closes the window,
    /// which lets Main return.
    /// </summary>
    [Fact]
    public void Basisprojekt_startet_allein_zeichnet_und_schliesst_ohne_Ausnahme()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            // Ausnahmen starts at -1, so if the tick never runs, the assertion on it fails instead
            // of passing with the default value.
            string Titel = null; int Punkte = 0; int Ausnahmen = -1;
            Timer Pruefung = new Timer { Interval = 2000 };
            Pruefung.Tick += (s, e) =>
            {
                Pruefung.Stop();
                BASISPROJEKT b = (BASISPROJEKT)Application.OpenForms.Cast<Form>().First(f => f is BASISPROJEKT);
                Titel = b.Text; Punkte = Farbpunkte(b.BGlobals.BasisBitmap); Ausnahmen = b.BGlobals.catch_Ausnahmen;
                b.Close();
            };
            Pruefung.Start();
            // Main is private and static and has no parameters, so it is invoked with null for
            // both the target and the arguments.
            typeof(BPRJMAINCLASS).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal("0. Basisprogramm", Titel);
            Assert.True(Punkte > 0);
            Assert.Equal(0, Ausnahmen);
            // Closing the window has written the exception log and an init-data file of exactly
            // 100 bytes.
            Assert.True(File.Exists(Path.Combine(Bediener.Ordner, "MDIFormen_Exceptions.txt")));
            Assert.Equal(100, new FileInfo(Path.Combine(Bediener.Ordner, "Init_Daten", "Init_Daten.bin")).Length);
            // The test of exception counting shows that MessageBoxTexte[0, 5] follows the count in
            // the message shown on closing; with no exceptions that message must not appear.
            Assert.DoesNotContain(Bediener.Meldungen, m => m.Contains(BASIS_TEXTE.MessageBoxTexte[0, 5]));
        });

        // ohne Bildschirm scheitert schon das Fenster: die eigentliche Ausnahme bleibt sichtbar
        ProcessStartInfo OhneBildschirm = new ProcessStartInfo("mono", "zenraTra.exe") { WorkingDirectory = Bediener.Ordner, UseShellExecute = false, RedirectStandardError = true };
        // Without DISPLAY, the child process fails to open its window, and its stderr must show
        // the display error rather than a follow-on NullReferenceException.
        OhneBildschirm.EnvironmentVariables.Remove("DISPLAY");
        using (Process p = Process.Start(OhneBildschirm))
        {
            // Stderr is read to its end before WaitForExit, so the child cannot block on a full
            // pipe while the test waits for it to exit.
            string Fehler = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.Contains("Could not open display", Fehler);
            Assert.DoesNotContain("NullReferenceException", Fehler);
        }
    }

    [Fact]
    public void Animation_zaehlt_Aufrufe_und_Pause_ueber_Menue_Kontextmenue_Maus_und_Taste()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            // AufrufFilterAnz becomes positive only once the animation has counted calls, which
            // shows that the worker is running.
            Assert.True(Bediener.Warten(() => b.BGlobals.AufrufFilterAnz > 0, 5000));
            Assert.True(Farbpunkte(b.BGlobals.BasisBitmap) > 0);
            MenuItem Pause = Menue(b, 0, 0);
            Assert.Equal(Shortcut.F3, Pause.Shortcut);

            Pause.PerformClick();
            Bediener.Warten(100);
            Assert.True(b.BGlobals.Pause && Pause.Checked && b.BGlobals.BasisKontextMenue.MenuItems[0].Checked);
            // While paused, the sampled pixel count has to stay the same across 300 ms, so nothing
            // is drawn.
            int Stand = Farbpunkte(b.BGlobals.BasisBitmap);
            Bediener.Warten(300);
            Assert.Equal(Stand, Farbpunkte(b.BGlobals.BasisBitmap));

            // Context menu entry 0 toggles the same Pause flag and clears both check marks.
            b.BGlobals.BasisKontextMenue.MenuItems[0].PerformClick();
            Bediener.Warten(100);
            Assert.False(b.BGlobals.Pause || Pause.Checked);

            // A right mouse click on the panel sets Pause at once, without a message round trip,
            // so no wait is needed before the assertion.
            Bediener.Ereignis(b.BGlobals.FormPanel, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
            Assert.True(b.BGlobals.Pause);
            Pause.PerformClick();
            Assert.False(b.BGlobals.Pause);
            // The Pause key turns the pause on again from the running state that the menu click
            // left.
            Bediener.Ereignis(b, "OnKeyDown", new KeyEventArgs(Keys.Pause));
            Bediener.Warten(100);
            Assert.True(b.BGlobals.Pause && Pause.Checked);
        });
    }

    [Fact]
    public void Basisdialog_OK_uebernimmt_Abbrechen_nicht()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            Assert.Equal(Shortcut.CtrlB, Menue(b, 1, 0).Shortcut);
            string Ueber = null;
            // Runs on the dialog's own thread while it is shown; OK at the end applies all the
            // changes.
            Bediener.Antwort("BASIS_DIALOG", d =>
            {
                Bediener.Klicken(d, "checkBoxStatusBar");
                Bediener.Klicken(d, "checkBoxHauptMenue");
                Bediener.Element<NumericUpDown>(d, "OpacityNumericUpDown").Value = 80;
                Bediener.Klicken(d, "HgrTransparentCheckBox");
                Bediener.Klicken(d, "QualitaethochRadioButton");
                Bediener.Klicken(d, "POhalbRadioButton");
                Bediener.Klicken(d, "RB_BDS_English");
                // F1 is sent with this control active; the resulting help message is the second of
                // the two Meldungen counted below.
                d.ActiveControl = Bediener.Element<Control>(d, "HgrTransparentCheckBox");
                Bediener.Ereignis(d, "OnHelpRequested", new HelpEventArgs(Point.Empty));       // F1
                // Queued inside the handler: InfoButton opens the about dialog modally, and
                // because the handler runs through BeginInvoke, the timer can still answer that
                // nested dialog.
                Bediener.Antwort("UEBERDIALOG", u => { Ueber = ((UEBERDIALOG)u).Ueber_TextBox.Text; u.Close(); });
                Bediener.Klicken(d, "InfoButton");
                Bediener.Klicken(d, "OK");
            });
            Menue(b, 1, 0).PerformClick();
            // With English chosen, both languages become 2 and the title changes. The half pixel
            // offset gives PixelOffset 1, and high quality gives GrafikQualitaet 2.
            Assert.False(b.BGlobals.StBar.Visible || b.BGlobals.StBarAnzeige);
            Assert.Null(b.Menu);
            Assert.Equal(0.8, b.Opacity, 2);
            Assert.Equal(b.BackColor, b.TransparencyKey);
            Assert.Equal(2, b.BGlobals.GrafikQualitaet);
            Assert.Equal(1, b.BGlobals.PixelOffset);
            Assert.Equal(2, b.BGlobals.User_Language);
            Assert.Equal(2, b.BGlobals.Help_Language);
            Assert.Equal("0. Basis-Program", b.Text);
            Assert.Equal(2, Bediener.Meldungen.Count);      // Startwerte fehlen, dann die F1-Hilfe
            Assert.StartsWith(".Net-Basisprojekt 3.0", Ueber);

            // Context menu entry 2 opens the same dialog. With Abbrechen, neither the status-bar
            // toggle nor French is applied.
            Bediener.Antwort("BASIS_DIALOG", d =>
            {
                Bediener.Klicken(d, "checkBoxStatusBar");
                Bediener.Klicken(d, "RB_BDS_French");
                Bediener.Klicken(d, "Abbrechen");
            });
            b.BGlobals.BasisKontextMenue.MenuItems[2].PerformClick();
            Assert.False(b.BGlobals.StBar.Visible);
            Assert.Equal(2, b.BGlobals.User_Language);
        });
    }

    [Theory]
    [InlineData(".png", "89504E47")]
    [InlineData(".bmp", "424D")]
    [InlineData(".gif", "47494638")]
    [InlineData(".jpg", "FFD8FF")]
    [InlineData(".tif", "49492A00")]
    public void Bild_speichern_im_Format_der_Endung(string Endung, string Kennung)
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            string Datei = Path.Combine(Bediener.Ordner, "Bild" + Endung);
            // The file is deleted first, so a file left by an earlier run cannot satisfy the
            // header check.
            File.Delete(Datei);
            Assert.Equal(Shortcut.CtrlS, Menue(b, 1, 2).Shortcut);
            Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Datei));
            Menue(b, 1, 2).PerformClick();
            // Saving through the menu leaves the animation paused.
            Assert.True(b.BGlobals.Pause);
            // Kennung holds two hex digits per byte, so for example "424D" reads 2 bytes.
            // BitConverter gives "42-4D", and the dashes are removed before the comparison.
            byte[] Kopf = File.ReadAllBytes(Datei).Take(Kennung.Length / 2).ToArray();
            Assert.Equal(Kennung, BitConverter.ToString(Kopf).Replace("-", ""));
        });
    }

    [Fact]
    public void Bild_laden_mit_Rollbalken_Rad_und_Tasten_animiertes_GIF_und_Fehlermeldung()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            Assert.Equal(Shortcut.CtrlL, Menue(b, 1, 3).Shortcut);
            GrossesBildLaden(b);
            Assert.True(b.BGlobals.Image_Anzeige);
            Assert.Equal(new Size(1500, 1200), b.BGlobals.BasisBitmap.Size);
            Assert.True(b.BGlobals.VSProps.Maximum > 0 && b.BGlobals.HSProps.Maximum > 0);

            // From 0, a small increment moves the vertical value to 1.
            Bediener.Ereignis(b.BGlobals.FormPanel, "OnScroll", new ScrollEventArgs(ScrollEventType.SmallIncrement, 0, ScrollOrientation.VerticalScroll));
            Assert.Equal(1, b.BGlobals.VSProps.Value);
            // A wheel delta of -120 moves the value down by 120, from 1 to 121.
            Bediener.Ereignis(b, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120));      // Rad zurück rollt nach unten
            Assert.Equal(121, b.BGlobals.VSProps.Value);

            // Rollbalken bleiben in ihren Grenzen
            Bediener.Ereignis(b.BGlobals.FormPanel, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbTrack, 5000, ScrollOrientation.HorizontalScroll));
            Assert.Equal(b.BGlobals.HSProps.Maximum, b.BGlobals.HSProps.Value);
            // Two large decrements from 121 end at 0, not below it.
            Bediener.Ereignis(b.BGlobals.FormPanel, "OnScroll", new ScrollEventArgs(ScrollEventType.LargeDecrement, 0, ScrollOrientation.VerticalScroll));
            Bediener.Ereignis(b.BGlobals.FormPanel, "OnScroll", new ScrollEventArgs(ScrollEventType.LargeDecrement, 0, ScrollOrientation.VerticalScroll));
            Assert.Equal(0, b.BGlobals.VSProps.Value);
            // Last jumps straight to Maximum.
            Bediener.Ereignis(b.BGlobals.FormPanel, "OnScroll", new ScrollEventArgs(ScrollEventType.Last, 0, ScrollOrientation.VerticalScroll));
            Assert.Equal(b.BGlobals.VSProps.Maximum, b.BGlobals.VSProps.Value);

            // ein GIF mit zwei Bildern (rot, blau) wird gezeigt und wechselt seine Bilder
            FileInfo Protokoll = new FileInfo(Path.Combine(Bediener.Ordner, "MDIFormen_Exceptions.txt"));
            long Laenge = Protokoll.Length;
            // The GIF is read from the startup folder as it stands; the test does not create it.
            Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Path.Combine(Bediener.Ordner, "animiert.gif")));
            Menue(b, 1, 3).PerformClick();
            Assert.True(b.BGlobals.Image_Anzeige);
            Assert.DoesNotContain(BASIS_TEXTE.MessageBoxTexte[0, 0], Bediener.Meldungen);
            Protokoll.Refresh();
            Assert.Equal(Laenge, Protokoll.Length);
            // The one-pixel bitmap is reused for each screen sample. Reading the screen at panel
            // point (8, 8) checks what is actually shown; turning blue within 3 s means the
            // displayed frame has changed.
            Bitmap Punkt = new Bitmap(1, 1);
            Func<Color> Panelfarbe = () =>
            {
                using (Graphics g = Graphics.FromImage(Punkt)) g.CopyFromScreen(b.BGlobals.FormPanel.PointToScreen(new Point(8, 8)), Point.Empty, new Size(1, 1));
                return Punkt.GetPixel(0, 0);
            };
            Assert.True(Bediener.Warten(() => Panelfarbe().ToArgb() == Color.Blue.ToArgb(), 3000));

            // A text file with a .png name makes loading fail: message MessageBoxTexte[0, 0]
            // appears and Image_Anzeige is cleared.
            string Text = Path.Combine(Bediener.Ordner, "kein_Bild.png");
            File.WriteAllText(Text, "kein Bild");
            Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Text));
            Menue(b, 1, 3).PerformClick();
            Assert.Contains(BASIS_TEXTE.MessageBoxTexte[0, 0], Bediener.Meldungen);
            Assert.False(b.BGlobals.Image_Anzeige);
        });
    }

    [Fact]
    public void Statuszeile_Sprachen_Hilfesprachen_und_Ueber()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            // Menu entry (1, 5) toggles the status bar and its check mark together, so two clicks
            // restore the original state.
            Menue(b, 1, 5).PerformClick();
            Assert.False(b.BGlobals.StBar.Visible || Menue(b, 1, 5).Checked);
            Menue(b, 1, 5).PerformClick();
            Assert.True(b.BGlobals.StBar.Visible && Menue(b, 1, 5).Checked);

            // Title, menu text and status panel must all come from the tables at language index 5.
            Menue(b, 2, 0).MenuItems[5].PerformClick();                    // Französisch
            Assert.Equal("0. " + BASIS_TEXTE.BasisTexte[5, 0], b.Text);
            Assert.Equal(BASIS_MENUE_TEXTE.HauptMenueTexte[5, 2, 0], b.BGlobals.BasisHauptMenue.MenuItems[2].Text);
            Assert.Equal(BASIS_TEXTE.BasisTexte[5, 2], b.BGlobals.StBar.Panels[0].Text);
            // This entry sets User_Language to 6 and Help_Language to 7, and its check mark is
            // shown.
            Menue(b, 2, 0).MenuItems[6].MenuItems[6].PerformClick();       // Hilfetext: andere
            Assert.Equal(6, b.BGlobals.User_Language);
            Assert.Equal(7, b.BGlobals.Help_Language);
            Assert.True(Menue(b, 2, 0).MenuItems[6].MenuItems[6].Checked);

            string Ueber = null;
            Bediener.Antwort("UEBERDIALOG", u => { Ueber = ((UEBERDIALOG)u).Ueber_TextBox.Text; u.Close(); });
            Menue(b, 2, 5).PerformClick();
            Assert.StartsWith(BASIS_TEXTE.BasisTexte[5, 1], Ueber);
            Assert.Contains("zenraTra", Ueber);
            Assert.Contains("CLR " + Environment.Version, Ueber);
            // IntPtr.Size * 8 gives the process bitness, for example 64 in a 64-bit process.
            Assert.Contains(".Net-Platform: " + IntPtr.Size * 8 + " Bit", Ueber);
        });
    }

    [Fact]
    public void Startwerte_beim_Schliessen_geschrieben_und_beim_Laden_gelesen()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            // Aufraeumen removed the start values, so the first start reports MessageBoxTexte[0,
            // 1].
            Assert.Contains(BASIS_TEXTE.MessageBoxTexte[0, 1], Bediener.Meldungen);     // noch keine Startwerte
            b.BGlobals.GrafikQualitaet = 3;
            b.BGlobals.PixelOffset = 2;
            Menue(b, 0, 0).PerformClick();                                             // Pause
            Menue(b, 1, 5).PerformClick();                                             // Statuszeile aus
            b.Close();
            // Messages are cleared, so only those of the second start are checked; loading the
            // saved values produces none.
            Bediener.Meldungen.Clear();
            BASISPROJEKT c = Starten();
            Assert.Empty(Bediener.Meldungen);
            Assert.Equal(3, c.BGlobals.GrafikQualitaet);
            Assert.Equal(2, c.BGlobals.PixelOffset);
            Assert.True(c.BGlobals.Pause && Menue(c, 0, 0).Checked);
            Assert.False(c.BGlobals.StBarAnzeige || c.BGlobals.StBar.Visible);
            // über Fenster 1 wird die Datei nach der Fensternummer benannt
            c.BGlobals.ProgrammNr = 3;
            string Datei = c.Programm_Init(2, @"\Init_Daten\Init_Daten.bin");
            Assert.Equal("Init_Daten3.bin", Path.GetFileName(Datei));
            Assert.Equal(100, new FileInfo(Path.Combine(Bediener.Ordner, "Init_Daten", "Init_Daten3.bin")).Length);
        });
    }

    [Fact]
    public void Ausnahmen_in_die_Datei_und_ihre_Zahl_beim_Schliessen()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            string Text = Path.Combine(Bediener.Ordner, "kein_Bild.bmp");
            File.WriteAllText(Text, "kein Bild");
            Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Text));
            Menue(b, 1, 3).PerformClick();
            // Loading a text file named .bmp is caught and counted once.
            Assert.Equal(1, b.BGlobals.catch_Ausnahmen);
            b.Close();
            // On closing, the count is shown directly before MessageBoxTexte[0, 5], here as "1"
            // followed by that text.
            Assert.Contains("1" + BASIS_TEXTE.MessageBoxTexte[0, 5], Bediener.Meldungen);
            string[] Zeilen = File.ReadAllLines(Path.Combine(Bediener.Ordner, "MDIFormen_Exceptions.txt"));
            Assert.True(Zeilen.Length >= 3);
        });
    }

    [Fact]
    public void Beschleunigungssensor_liefert_Messwerte_oder_fehlt()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            // Measurements come from this process-wide variable; while it is unset, Init fails and
            // no new value is reported.
            Environment.SetEnvironmentVariable("MDI_BESCHLEUNIGUNG_G", null);
            Assert.False(b.BSSensor_Init());
            Assert.False(b.Neue_Beschleunigung);
            try
            {
                // The three numbers are read as X, Y and Z.
                Environment.SetEnvironmentVariable("MDI_BESCHLEUNIGUNG_G", "0.5 -0.25 1");
                Assert.True(b.BSSensor_Init());
                Assert.True(b.Neue_Beschleunigung);
                Assert.Equal(0.5f, b.Beschleunigung.X);
                Assert.Equal(-0.25f, b.Beschleunigung.Y);
                Assert.Equal(1f, b.Beschleunigung.Z);
                b.BSSensor_Exit();
                Assert.Null(b.BSSensor);
            }
            finally { Environment.SetEnvironmentVariable("MDI_BESCHLEUNIGUNG_G", null); }
        });
    }

    /// <summary>
    /// With a filter value of 1000, one step is 1000 / 50 = 20. A count of 1040 lies two steps
    /// above and moves one step to 1020; 960 moves to 980; 1010 lies within one step and stays;
    /// 1100 lies five steps away and is taken over directly.
    /// </summary>
    [Theory]
    [InlineData(1100, false, 1100)]     // mehr als drei Schritte daneben: springt
    [InlineData(1040, false, 1020)]     // ein bis drei Schritte: ein Schritt (1/50) hin
    [InlineData(960, false, 980)]
    [InlineData(1010, false, 1000)]     // innerhalb eines Schritts: bleibt
    [InlineData(1100, true, 1000)]      // in der Pause: bleibt
    public void Aufrufkontrolle_filtert_die_Aufrufe_je_Sekunde(int Aufrufe, bool Pause, int Erwartet)
    {
        // The window is never shown, so the private method is called directly.
        BASISPROJEKT b = new BASISPROJEKT();                    // ohne Fenster, also ohne Arbeitsthread
        b.BGlobals.AufrufFilterAnz = 1000;
        b.BGlobals.Pause = Pause;
        typeof(BASISPROJEKT).GetField("InitZeit", Intern).SetValue(b, false);
        // The call itself adds to AufrufAnz, so setting it one lower makes the expected values
        // match Aufrufe.
        typeof(BASISPROJEKT).GetField("AufrufAnz", Intern).SetValue(b, Aufrufe - 1);
        // 1.5 s elapsed counts as one whole second.
        b.Systemzeit = DateTime.Now.AddSeconds(-1.5);
        typeof(BASISPROJEKT).GetMethod("Aufrufkontrolle", Intern).Invoke(b, null);
        Assert.Equal(Erwartet, b.BGlobals.AufrufFilterAnz);
        Assert.Equal(1, b.Sekunden);
    }

    // Seitenzahl der neuesten PDF-Datei des Ersatzdruckers (cups-pdf legt sie in $HOME/PDF ab)
    static int Seiten(string Ablage, int Vorher)
    {
        // If the folder does not exist, this yields an empty list, so the wait below simply
        // continues.
        Func<string[]> Dateien = () => Directory.Exists(Ablage) ? Directory.GetFiles(Ablage, "*.pdf") : new string[0];
        Assert.True(Bediener.Warten(() => Dateien().Length > Vorher, 30000));
        // The newest file by write time is the one just printed.
        string Datei = Dateien().OrderBy(File.GetLastWriteTime).Last();
        // Waits until the end marker is written; a locked file counts as not yet ready.
        Bediener.Warten(() => { try { return System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Datei)).Contains("%%EOF"); } catch (IOException) { return false; } }, 10000);
        // Takes the first /Count number in the file as the page count.
        System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Datei)), @"/Count (\d+)");
        return int.Parse(m.Groups[1].Value);
    }

    static T Druckfeld<T>(Form Dialog, string Feld)
    {
        // The modal window keeps its dialog object in the field owner, and the requested control
        // is read from that object.
        object d = Dialog.GetType().GetField("owner", Intern).GetValue(Dialog);
        return (T)d.GetType().GetField(Feld, Intern).GetValue(d);
    }

    [Fact]
    public void Drucken_teilt_das_Bild_auf_Seiten_Seitenbereich_Abbrechen_zur_Vorschau_danach_neues_Bild()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            BASISPROJEKT b = Starten();
            GrossesBildLaden(b);
            string Ablage = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            int Vorher = Directory.Exists(Ablage) ? Directory.GetFiles(Ablage, "*.pdf").Length : 0;

            Assert.Equal(Shortcut.CtrlP, Menue(b, 1, 1).Shortcut);
            Bediener.Antwort("DialogForm", d => Druckfeld<Button>(d, "accept_button").PerformClick());
            Menue(b, 1, 1).PerformClick();
            // Printing all pages of the 1500 x 1200 image gives four pages.
            Assert.Equal(4, Seiten(Ablage, Vorher));                 // 1500 x 1200 Punkte auf A4: zwei mal zwei Seiten

            Bediener.Antwort("DialogForm", d =>
            {
                Druckfeld<RadioButton>(d, "radio_pages").Checked = true;
                Druckfeld<TextBox>(d, "txtFrom").Text = "2";
                Druckfeld<TextBox>(d, "txtTo").Text = "3";
                Druckfeld<Button>(d, "accept_button").PerformClick();
            });
            // Context menu entry 3 prints as well; pages 2 to 3 give two pages, counted after the
            // file from the first print.
            b.BGlobals.BasisKontextMenue.MenuItems[3].PerformClick();
            Assert.Equal(2, Seiten(Ablage, Vorher + 1));

            bool Vorschau = false;
            // The three answers are taken in queue order: the print dialog is cancelled, the next
            // DialogForm (page setup) is accepted, and then the preview is closed.
            Bediener.Antwort("DialogForm", d => Druckfeld<Button>(d, "cancel_button").PerformClick());
            Bediener.Antwort("DialogForm", d => ((IButtonControl)d.AcceptButton).PerformClick());      // Seite einrichten
            Bediener.Antwort("PrintPreviewDialog", d => { Vorschau = true; d.Close(); });
            Menue(b, 1, 1).PerformClick();
            Assert.True(Vorschau);
            Assert.Equal(0, b.BGlobals.catch_Ausnahmen);

            // Loading works again after printing and replaces the bitmap.
            GrossesBildLaden(b);                                         // nach dem Drucken wird das Bild ersetzt
            Assert.True(b.BGlobals.Image_Anzeige && b.BGlobals.BasisBitmap.Size == new Size(1500, 1200));
        });
    }
}
