/*
 * Drives the MDI main form through its menus the way a user would, and checks captions, status bar
 * texts, the files written to the program folder and the set of child windows. Each test runs its
 * body inside Bediener.Ausfuehren and clears earlier state with Bediener.Aufraeumen. It then calls
 * Starten, which answers the start-up dialogs and waits until the form is idle. Menu items are
 * reached by index paths through Menue and its enum-based wrappers. Dialogs opened later, such as
 * message boxes, file dialogs and the about box, get their answer from Bediener.Antwort before the
 * click that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Anw1;
using MDIPrj;
using Xunit;
using zenraTra;

/// <summary>Die MDI-Formverwaltung mit ihren Fenstern, hinter der Lizenzprüfung</summary>
public class MDITests
{
    /// <summary>
    /// Holds the text read from the info dialog during start-up. Starten resets it first, so null
    /// afterwards means that dialog did not appear.
    /// </summary>
    static string Info;

    /// <summary>Startet das Programm und beantwortet die Lizenzprüfung wie ein Benutzer ohne Schlüssel.</summary>
    internal static MDI_FORM Starten(bool EulaZustimmen = true)
    {
        // Cleared before the handlers are registered, so a value from an earlier start cannot
        // satisfy a later assertion.
        Info = null;
        Bediener.Antwort("SPRACHE_DIALOG", d => { Bediener.Klicken(d, "RB_BDS_Deutsch"); Bediener.Klicken(d, "OK"); });
        // EulaZustimmen chooses between OK and Abbrechen; the first test declines on its second
        // start and expects Info to stay null.
        Bediener.Antwort("LIZENZ_DIALOG", d => Bediener.Klicken(d, EulaZustimmen ? "OK" : "Abbrechen"));
        Bediener.Antwort("REGISTRIERUNGS_DIALOG", d => d.Close());
        // The text is copied before Close because the dialog's controls are no longer needed
        // afterwards.
        Bediener.Antwort("INFODIALOG", d => { Info = ((INFODIALOG)d).Info_TextBox.Text; d.Close(); });
        MDI_FORM m = new MDI_FORM();
        m.Show();
        // Start-up counts as done when the caption equals the base text in column 4 of language
        // row 0 and no modal form is open. The result of Warten is asserted, so a stalled start
        // fails here rather than later.
        Assert.True(Bediener.Warten(() => m.Text == m.MDIGlobals.BasisTexte[0, 4] && !Application.OpenForms.Cast<Form>().Any(f => f.Modal)));
        Bediener.Warten(200);
        return m;
    }

    /// <summary>
    /// Each index picks an item from the current collection and then descends into that item's
    /// sub-items, so Menue(m, 0, 3) returns item 3 under top-level item 0. An empty path returns
    /// null.
    /// </summary>
    static MenuItem Menue(MDI_FORM m, params int[] Pfad)
    {
        Menu.MenuItemCollection Punkte = m.MDIGlobals.HauptMenue.MenuItems;
        MenuItem p = null;
        foreach (int i in Pfad) { p = Punkte[i]; Punkte = p.MenuItems; }
        return p;
    }

    /// <summary>
    /// The wrappers cast an enum value to a position, so each enum must match the item order.
    /// Programm sits under top-level item 0, Formen under 1, and the configuration items sit under
    /// Konfigurationen in the program menu.
    /// </summary>
    static MenuItem Programm(MDI_FORM m, Programm_Menue p) { return Menue(m, 0, (int)p); }
    static MenuItem Formen(MDI_FORM m, Formen_Menue p) { return Menue(m, 1, (int)p); }
    static MenuItem Konfig(MDI_FORM m, Konfiguration k) { return Menue(m, 0, (int)Programm_Menue.Konfigurationen, (int)k); }
    /// <summary>
    /// Titles are sorted so the expected arrays do not depend on the order of MdiChildren.
    /// </summary>
    static string[] Titel(MDI_FORM m) { return m.MdiChildren.Select(f => f.Text).OrderBy(t => t).ToArray(); }

    [Fact]
    public void Start_als_Testversion_und_Beenden_speichert()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            MDI_FORM m = Starten();
            // Aufraeumen leaves no start file, so the first start must report message text [0, 1]
            // and run as a trial version.
            Assert.Contains(m.MDIGlobals.MessageBoxTexte[0, 1], Bediener.Meldungen);       // MDIInit_Daten.bin fehlt
            Assert.Equal(m.MDIGlobals.MessageBoxTexte[0, 4], Info);
            Assert.True(m.MDIGlobals.TESTVERSION);
            Assert.Equal("&Programm", m.MDIGlobals.HauptMenue.MenuItems[0].Text);
            Assert.Equal(m.MDIGlobals.BasisTexte[0, 2], m.MDIGlobals.StBar.Panels[0].Text);
            Assert.True(m.MDIGlobals.StBar.Visible && Formen(m, Formen_Menue.Statuszeile_Toggle).Checked);
            Assert.True(File.Exists(Path.Combine(Bediener.Ordner, "MDIProgramm_Exceptions.txt")));
            Programm(m, Programm_Menue.Alle_Formen_schliessen_und_beenden).PerformClick();
            string Startdatei = Path.Combine(Bediener.Ordner, "MDIInit_Daten.bin");
            // Closing through the program menu writes the start file, and the test expects exactly
            // 100 bytes.
            Assert.Equal(100, new FileInfo(Startdatei).Length);

            // Keeping only 13 bytes makes the next start fail to read the file. Closing that
            // instance must write a full 100-byte file again.
            File.WriteAllBytes(Startdatei, File.ReadAllBytes(Startdatei).Take(13).ToArray());      // zu kurz: Lesefehler
            MDI_FORM n = Starten(EulaZustimmen: false);                                     // EULA abgelehnt
            Assert.Null(Info);
            Assert.Equal(n.MDIGlobals.BasisTexte[0, 4], n.Text);
            Programm(n, Programm_Menue.Alle_Formen_schliessen_und_beenden).PerformClick();   // die Datei ist wieder frei
            Assert.Equal(100, new FileInfo(Startdatei).Length);
        });
    }

    [Fact]
    public void Fenster_nummeriert_niedrigste_freie_Nummer_und_Schliessen()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            MDI_FORM m = Starten();
            Programm(m, Programm_Menue.Formular_Neu).PerformClick();
            Programm(m, Programm_Menue.Formular_Neu).PerformClick();
            Programm(m, Programm_Menue.Beispielprojekt_1).PerformClick();
            // Two Formular_Neu clicks and one Beispielprojekt_1 click give three windows, numbered
            // per kind.
            Assert.Equal(new[] { "1. Anwendung 1 (Testversion)", "1. Basisprogramm", "2. Anwendung 1 (Testversion)" }, Titel(m));

            // die Hauptmenüs des aktiven Fensters stehen im MDI-Menü hinter den eigenen und zeigen ihre Statuszeilentexte
            foreach (Form f in new[] { m.MdiChildren.First(x => x is ANWENDUNG1), m.MdiChildren.First(x => !(x is ANWENDUNG1)) })
            {
                f.Activate();
                Bediener.Warten(100);
                Menu.MenuItemCollection Leiste = f.MergedMenu.MenuItems;             // die Menüleiste, die das MDI-Fenster zeigt
                int Eigene = BASIS_MENUE_TEXTE.HauptMenueTexte.GetLength(1);
                // Three items of the MDI form come first, and the child's own items follow from
                // index 3, so the count is Eigene + 3.
                Assert.Equal(Eigene + 3, Leiste.Count);
                for (int i = 0; i < Eigene; i++)
                {
                    // Selecting each of the child's items must put column 1 of its row 0 text into
                    // the child's own status bar.
                    Leiste[3 + i].PerformSelect();
                    Assert.Equal(BASIS_MENUE_TEXTE.HauptMenueTexte[0, i, 1], ((BASISPROJEKT)f).BGlobals.StBar.Panels[0].Text);
                }
            }
            // The exception log must not mention HauptMenueOnSelect, which shows the selects above
            // logged no exception.
            Assert.DoesNotContain("HauptMenueOnSelect", File.ReadAllText(Path.Combine(Bediener.Ordner, "MDIProgramm_Exceptions.txt")));
            m.MdiChildren.First(f => f.Text.StartsWith("1. Anwendung")).Close();
            Programm(m, Programm_Menue.Beispielprojekt_1).PerformClick();
            Programm(m, Programm_Menue.Formular_Neu).PerformClick();
            // After number 1 of Anwendung 1 is closed and reopened, the expected titles show the
            // freed number taken again rather than a 3.
            Assert.Equal(new[] { "1. Anwendung 1 (Testversion)", "1. Basisprogramm", "2. Anwendung 1 (Testversion)", "2. Basisprogramm" }, Titel(m));

            // Raising OnPopup on the program menu refreshes the enabled state of the close items,
            // and both must be enabled while children exist.
            Bediener.Ereignis(Menue(m, 0), "OnPopup", EventArgs.Empty);
            Assert.True(Programm(m, Programm_Menue.Formular_schliessen).Enabled && Programm(m, Programm_Menue.Formular_schliessen_alle).Enabled);
            // The confirmation is answered with Cancel, so all four windows must remain.
            Bediener.Antwort("MessageBoxForm", d => Bediener.Knopf(d, DialogResult.Cancel));
            Programm(m, Programm_Menue.Formular_schliessen_alle).PerformClick();           // Rückfrage abgebrochen
            Assert.Equal(4, m.MdiChildren.Length);
            // After Formular_schliessen the test expects no child left.
            Programm(m, Programm_Menue.Formular_schliessen).PerformClick();
            Assert.Empty(m.MdiChildren);
            Bediener.Ereignis(Menue(m, 0), "OnPopup", EventArgs.Empty);
            // With no children, the next popup must disable both close items.
            Assert.False(Programm(m, Programm_Menue.Formular_schliessen).Enabled || Programm(m, Programm_Menue.Formular_schliessen_alle).Enabled);
        });
    }

    [Fact]
    public void Konfigurationen_oeffnen_exportieren_und_importieren()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            MDI_FORM m = Starten();
            Konfig(m, Konfiguration.Wiederherstellen).PerformClick();
            Assert.Equal(new[] { "1. Anwendung 1 (Testversion)", "1. Basisprogramm" }, Titel(m));
            // Starting from Wiederherstellen's two windows, justered leads to six children.
            Konfig(m, Konfiguration.justered).PerformClick();
            Assert.Equal(6, m.MdiChildren.Length);
            // OK answers the confirmation that Wiederherstellen now shows, because windows are
            // open.
            Bediener.Antwort("MessageBoxForm", d => Bediener.Knopf(d, DialogResult.OK));
            Konfig(m, Konfiguration.Wiederherstellen).PerformClick();
            Konfig(m, Konfiguration.zweier).PerformClick();
            Assert.Equal(5, m.MdiChildren.Count(f => f is ANWENDUNG1));
            Konfig(m, Konfiguration.einer).PerformClick();
            // After zweier, five children are Anwendung 1, and einer adds five of the other kind.
            Assert.Equal(5, m.MdiChildren.Count(f => !(f is ANWENDUNG1)));

            // Export nach Konfigurationen\Satz: Startwerte und je Anwendung 1 eine Datei
            string Satz = Path.Combine(Bediener.Ordner, "Konfigurationen", "Satz");
            Directory.CreateDirectory(Satz);
            // The file dialog is answered with a path inside Satz, so the export targets that
            // folder.
            Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Path.Combine(Satz, "MDIInit_Daten.bin")));
            Konfig(m, Konfiguration.Exportieren).PerformClick();
            // OnMenuComplete is raised by hand after the click, and the status text is checked
            // after it.
            Bediener.Ereignis(m, "OnMenuComplete", EventArgs.Empty);
            Assert.True(File.Exists(Path.Combine(Satz, "MDIInit_Daten.bin")));
            // Five Anw1 files are expected, one per Anwendung 1 window still open from zweier.
            Assert.Equal(5, Directory.GetFiles(Satz, "Anw1_Daten*.bin").Length);
            // The status bar shows the target folder relative to the program folder, starting with
            // the separator, for example \Konfigurationen\Satz.
            Assert.Equal(Path.DirectorySeparatorChar + Path.Combine("Konfigurationen", "Satz"), m.MDIGlobals.StBar.Panels[0].Text);

            // ein Ordner außerhalb des Programmordners wird abgewiesen
            string Fremd = Path.Combine(Path.GetTempPath(), "MDIInit_Daten.bin");
            Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Fremd));
            Konfig(m, Konfiguration.Exportieren).PerformClick();
            // A target in the temp folder lies outside the program folder and must raise message
            // text [0, 6].
            Assert.Contains(m.MDIGlobals.MessageBoxTexte[0, 6], Bediener.Meldungen);

            // Import: schließt alle, kopiert die Dateien des Ordners und öffnet je Datei eine Anwendung 1
            File.Copy(Path.Combine(Satz, "Anw1_Daten.bin"), Path.Combine(Satz, "Anw1_Daten7.bin"));
            File.Copy(Path.Combine(Satz, "Anw1_Daten.bin"), Path.Combine(Satz, "Anw1_Daten8.bin"));
            Bediener.Antwort("MessageBoxForm", d => Bediener.Knopf(d, DialogResult.OK));
            Bediener.Antwort("DialogForm", d => Bediener.Datei(d, Path.Combine(Satz, "MDIInit_Daten.bin")));
            // OK confirms closing the open windows, and the file dialog points at the exported
            // start file in Satz.
            Konfig(m, Konfiguration.Importieren).PerformClick();
            Bediener.Ereignis(m, "OnMenuComplete", EventArgs.Empty);
            Assert.Equal(7, m.MdiChildren.Length);                      // fünf exportierte und zwei kopierte Dateien
            Assert.True(m.MdiChildren.All(f => f is ANWENDUNG1));
            // Imported files land in Init_Daten under the program folder, checked here with one of
            // the copies.
            Assert.True(File.Exists(Path.Combine(Bediener.Ordner, "Init_Daten", "Anw1_Daten7.bin")));
            // After the import, the status bar shows the configuration file name.
            Assert.Equal(m.MDIGlobals.Konfig_Dateiname.ToString(), m.MDIGlobals.StBar.Panels[0].Text);

            // Laden öffnet je Arbeitsdatei eine Anwendung 1
            Bediener.Antwort("MessageBoxForm", d => Bediener.Knopf(d, DialogResult.OK));
            Konfig(m, Konfiguration.Laden).PerformClick();
            // Laden reopens the same seven files after the confirmation.
            Assert.Equal(7, m.MdiChildren.Length);
        });
    }

    [Fact]
    public void Formen_anordnen_Statuszeile_minimieren_schliessen()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            MDI_FORM m = Starten();
            Konfig(m, Konfiguration.Wiederherstellen).PerformClick();
            Formen(m, Formen_Menue.Tile_vertical).PerformClick();
            // The chosen arrangement is stored as the enum's integer value.
            Assert.Equal((int)Formen_Menue.Tile_vertical, m.MDIGlobals.Formen_Anordnung);
            // The array is taken once, so the later checks look at the same two windows.
            Form[] f = m.MdiChildren;
            // Vertical tiling puts the windows side by side, so their tops match. Horizontal
            // tiling stacks them, so their lefts match.
            Assert.Equal(f[0].Top, f[1].Top);
            Formen(m, Formen_Menue.Tile_horizontal).PerformClick();
            Assert.Equal(f[0].Left, f[1].Left);

            bool Sichtbar = m.MDIGlobals.StBar.Visible;
            // The toggle must invert both the visibility and the check mark, whatever the starting
            // state.
            Formen(m, Formen_Menue.Statuszeile_Toggle).PerformClick();
            Assert.Equal(!Sichtbar, m.MDIGlobals.StBar.Visible);
            Assert.Equal(!Sichtbar, Formen(m, Formen_Menue.Statuszeile_Toggle).Checked);

            Formen(m, Formen_Menue.Minim_alle).PerformClick();
            Assert.True(f.All(x => x.WindowState == FormWindowState.Minimized));
            Formen(m, Formen_Menue.Restore_alle).PerformClick();
            Assert.True(f.All(x => x.WindowState == FormWindowState.Normal));
            // The Formen menu lists the open children.
            Assert.True(Menue(m, 1).MdiList);
            Formen(m, Formen_Menue.Fenster_schliessen).PerformClick();
            // Fenster_schliessen closes one of the two windows, and Fenster_schliessen_alle closes
            // the rest.
            Assert.Single(m.MdiChildren);
            Formen(m, Formen_Menue.Fenster_schliessen_alle).PerformClick();
            Assert.Empty(m.MdiChildren);
        });
    }

    [Fact]
    public void Sprachen_Hilfesprache_Infobox_und_Statuszeilentexte()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            MDI_FORM m = Starten();
            Menue(m, 2, (int)Hilfe_Menue.Einstellungen, (int)Einst_Menue.Englisch).PerformClick();
            // Englisch switches to row 1 of each text table, for the caption, the menu and the
            // status bar.
            Assert.Equal(m.MDIGlobals.BasisTexte[1, 4], m.Text);
            Assert.Equal("&Forms", Menue(m, 1).Text);
            Assert.Equal(m.MDIGlobals.BasisTexte[1, 2], m.MDIGlobals.StBar.Panels[0].Text);
            // Item 6 under Hilfesprache is expected to set Help_Language to 7, leave User_Language
            // at 2 and become checked.
            Menue(m, 2, (int)Hilfe_Menue.Einstellungen, (int)Einst_Menue.Hilfesprache, 6).PerformClick();
            Assert.Equal(2, m.MDIGlobals.User_Language);
            Assert.Equal(7, m.MDIGlobals.Help_Language);
            Assert.True(Menue(m, 2, (int)Hilfe_Menue.Einstellungen, (int)Einst_Menue.Hilfesprache, 6).Checked);

            int Links = 0; string Produkt = null;
            // The handler reads the product label and the link count of the description's first
            // control, then closes the box.
            Bediener.Antwort("ABOUTBOX", d => { ABOUTBOX a = (ABOUTBOX)d; Produkt = a.labelProductName.Text; Links = ((LinkLabel)a.textBoxDescription.Controls[0]).Links.Count; d.Close(); });
            Menue(m, 2, (int)Hilfe_Menue.Inhalt).PerformClick();
            Assert.Equal(m.Text, Produkt);
            Assert.Equal(3, Links);

            // PerformSelect writes column 1 of the item's row in the current language, row 0 for
            // Cascade and row 7 for Exportieren.
            Formen(m, Formen_Menue.Cascade).PerformSelect();
            Assert.Equal(m.MDIGlobals.FormenMenueTexte[1, 0, 1], m.MDIGlobals.StBar.Panels[0].Text);
            Konfig(m, Konfiguration.Exportieren).PerformSelect();
            Assert.Equal(m.MDIGlobals.KonfigurationsMenueTexte[1, 7, 1], m.MDIGlobals.StBar.Panels[0].Text);
            // OnMenuComplete must restore the base status text [1, 2].
            Bediener.Ereignis(m, "OnMenuComplete", EventArgs.Empty);
            Assert.Equal(m.MDIGlobals.BasisTexte[1, 2], m.MDIGlobals.StBar.Panels[0].Text);
        });
    }
}
