/*
 * Exercises the Anwendung 1 window through Bediener, each test running inside Bediener.Ausfuehren
 * after Bediener.Aufraeumen. The window runs once as a standalone program started through its
 * private Main, once as an MDI child opened from the MDI form's menu, and once shown on its own to
 * check the light and pattern rules. Menu entries are reached by position, so the indexes depend
 * on the order of the menus the program builds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Anw1;
using MDIPrj;
using Xunit;

/// <summary>Das Anwendung-1-Fenster allein und in der MDI-Formverwaltung</summary>
public class Anwendung1Tests
{
    /// <summary>
    /// Entry i of the submenu at position 2 of the first main menu entry; clicking entry i sets
    /// AGlobals.Raumgrafik to i, as the tests check for 1 and 4.
    /// </summary>
    static MenuItem Raum(ANWENDUNG1 a, int i) { return a.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[i]; }

    [Fact]
    public void Anwendung1_allein_Dialog_OK_behaelt_Abbrechen_stellt_her()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            string Titel = null; int ModusAbbruch = -1, LichtAbbruch = -1, ModusOK = -1, LichtOK = -1; bool Offen = true;
            // Main blocks in its message loop, so all clicks run from a timer tick inside that
            // loop, once the window has had 1500 ms to come up.
            Timer Pruefung = new Timer { Interval = 1500 };
            Pruefung.Tick += (s, e) =>
            {
                Pruefung.Stop();
                ANWENDUNG1 a = (ANWENDUNG1)Application.OpenForms.Cast<Form>().First(f => f is ANWENDUNG1);
                Titel = a.Text;
                a.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[3].PerformClick();          // Dialog (Strg+D)
                ANW1_DIALOG d = a.A1Dialog;
                Bediener.Element<TabControl>(d, "tabControl1").SelectedIndex = 1;
                Bediener.Klicken(d, "RGkeineRadioButton");
                Bediener.Element<VScrollBar>(d, "Umgebungslicht_ScrollBar").Value = 30;
                // Abbrechen must discard both choices: the asserts expect Raumgrafik 2 and light
                // 100, not the values chosen in the dialog.
                Bediener.Klicken(d, "Abbrechen");
                ModusAbbruch = a.AGlobals.Raumgrafik; LichtAbbruch = a.AGlobals.Umgebungslichtwert;
                Offen = a.OwnedForms.Any(f => f.Visible);

                a.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[3].PerformClick();
                d = a.A1Dialog;
                Bediener.Element<TabControl>(d, "tabControl1").SelectedIndex = 1;
                Bediener.Klicken(d, "RGMuster1RadioButton");
                Bediener.Element<VScrollBar>(d, "Umgebungslicht_ScrollBar").Value = 40;
                Bediener.Klicken(d, "OK");
                ModusOK = a.AGlobals.Raumgrafik; LichtOK = a.AGlobals.Umgebungslichtwert;
                // Beenden closes the window, which ends Main and lets the Invoke below return, so
                // the asserts run only after that.
                a.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[5].PerformClick();          // Beenden
            };
            Pruefung.Start();
            // Main is private and static, hence the NonPublic | Static lookup and the call with no
            // arguments.
            typeof(ANW1MAINCLASS).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal("0. Anwendung 1 (Testversion)", Titel);
            Assert.Equal(2, ModusAbbruch);
            Assert.Equal(100, LichtAbbruch);
            Assert.False(Offen);
            Assert.Equal(0, ModusOK);
            Assert.Equal(40, LichtOK);
            Assert.True(File.Exists(Path.Combine(Bediener.Ordner, "Init_Daten", "Anw1_Daten.bin")));
        });
    }

    [Fact]
    public void Raumgrafik_Dialog_Lichtsensor_Beenden_Startwerte_im_MDI()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            MDI_FORM m = MDITests.Starten();
            // Row 0 of the MDI program menu, Formular_Neu, opens an Anwendung 1 window as the
            // first MDI child.
            m.MDIGlobals.HauptMenue.MenuItems[0].MenuItems[0].PerformClick();
            ANWENDUNG1 a = (ANWENDUNG1)m.MdiChildren[0];
            Assert.True(Bediener.Warten(() => a.BGlobals.BitmapGrafik != null));

            // Raumgrafik über Menü und Kontextmenü, Radiomarken in beiden
            Raum(a, 4).PerformClick();
            Assert.Equal(4, a.AGlobals.Raumgrafik);
            Assert.True(Raum(a, 4).Checked && a.BGlobals.BasisKontextMenue.MenuItems[6].MenuItems[4].Checked && !Raum(a, 2).Checked);
            a.BGlobals.BasisKontextMenue.MenuItems[6].MenuItems[1].PerformClick();
            Assert.Equal(1, a.AGlobals.Raumgrafik);
            Assert.True(Raum(a, 1).Checked && !Raum(a, 4).Checked);

            // ein Dialog für alle Anwendung-1-Fenster; Lichtsensor
            a.BGlobals.BasisKontextMenue.MenuItems[7].PerformClick();
            ANW1_DIALOG d = m.MDIGlobals.Anw1_Dialog;
            Assert.NotNull(d);
            Bediener.Element<TabControl>(d, "tabControl1").SelectedIndex = 1;
            // With the variable unset there is no light sensor, so clicking the box must show the
            // first message text and leave both the box and Lichtsensor_aktiv off.
            Environment.SetEnvironmentVariable("MDI_LICHTSENSOR_LUX", null);
            CheckBox Sensor = Bediener.Element<CheckBox>(d, "Umgebungslicht_CheckBox");
            // OnClick is protected, so Bediener.Ereignis raises it by name.
            Bediener.Ereignis(Sensor, "OnClick", EventArgs.Empty);
            Assert.Contains(ANW1_TEXTE.MessageBoxTexte[0, 0], Bediener.Meldungen);
            Assert.False(Sensor.Checked || a.AGlobals.Lichtsensor_aktiv);
            try
            {
                Environment.SetEnvironmentVariable("MDI_LICHTSENSOR_LUX", "55");
                Bediener.Ereignis(Sensor, "OnClick", EventArgs.Empty);
                Assert.True(Sensor.Checked && a.AGlobals.Lichtsensor_aktiv);
                Assert.Equal(55, a.AGlobals.Umgebungslichtwert);
                Assert.Equal("55", Bediener.Element<TextBox>(d, "Umgebungslicht_TextBox").Text);
            }
            finally { Environment.SetEnvironmentVariable("MDI_LICHTSENSOR_LUX", null); }
            Bediener.Klicken(d, "OK");

            // Info-Box mit Logo; Beenden schließt das Fenster; Startwerte geschrieben
            bool Logo = false;
            // The answer for a form named ABOUTBOX is set before the click that opens the box; it
            // records whether a logo image is set and then closes the box.
            Bediener.Antwort("ABOUTBOX", b => { Logo = ((ABOUTBOX)b).logoPictureBox.Image != null; b.Close(); });
            a.BGlobals.BasisHauptMenue.MenuItems[2].MenuItems[5].PerformClick();
            Assert.True(Logo);
            a.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[5].PerformClick();
            Assert.Empty(m.MdiChildren);
            // More than 100 bytes shows that start values were written, not an empty file.
            byte[] Daten = File.ReadAllBytes(Path.Combine(Bediener.Ordner, "Init_Daten", "Anw1_Daten.bin"));
            Assert.True(Daten.Length > 100);
        });
    }

    [Fact]
    public void Raumgrafik_Regeln_Abdunkeln_und_Musterfolge()
    {
        Bediener.Ausfuehren(() =>
        {
            Bediener.Aufraeumen();
            ANWENDUNG1 a = new ANWENDUNG1();
            a.Show();
            Assert.True(Bediener.Warten(() => a.BGlobals.BitmapGrafik != null));

            // Diffuse_Reflexion: Abstand 10 bei Licht 100 teilt durch 5, doppeltes Licht halbiert den Abstand, kein Licht ist schwarz
            System.Drawing.Color Farbe = System.Drawing.Color.White;
            // White is 255 per channel, and 255 / 5 = 51 gives the expected grey.
            a.AGlobals.Umgebungslichtwert = 100;
            a.EProcs.Diffuse_Reflexion(ref Farbe, 10);
            Assert.Equal(System.Drawing.Color.FromArgb(51, 51, 51).ToArgb(), Farbe.ToArgb());
            Farbe = System.Drawing.Color.White;
            a.AGlobals.Umgebungslichtwert = 200;
            a.EProcs.Diffuse_Reflexion(ref Farbe, 10);
            Assert.Equal(113, Farbe.R);
            Farbe = System.Drawing.Color.White;
            a.AGlobals.Umgebungslichtwert = 0;
            a.EProcs.Diffuse_Reflexion(ref Farbe, 10);
            Assert.Equal(System.Drawing.Color.Black.ToArgb(), Farbe.ToArgb());
            // Reset to 100 so the clicks below run with the light value the window starts with.
            a.AGlobals.Umgebungslichtwert = 100;

            // Hatchmuster: jede Wahl von "Muster" schaltet das Muster weiter, nach 52 wieder 6
            a.AGlobals.HatchStyle = 51;
            Raum(a, 1).PerformClick();
            Assert.Equal(52, a.AGlobals.HatchStyle);
            Raum(a, 1).PerformClick();
            Assert.Equal(6, a.AGlobals.HatchStyle);
        });
    }
}
