using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Testhilfe: bedient die Programme wie ein Benutzer und beantwortet ihre modalen Fenster.</summary>
public static class Bediener
{
    const BindingFlags Intern = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
    static readonly List<KeyValuePair<string, Action<Form>>> Antworten = new List<KeyValuePair<string, Action<Form>>>();
    static readonly HashSet<Form> Beantwortet = new HashSet<Form>();
    static readonly Dictionary<Form, DateTime> Gesehen = new Dictionary<Form, DateTime>();

    /// <summary>Texte der Meldungen und Namen der Fenster, die ohne vorbereitete Antwort kamen</summary>
    public static readonly List<string> Meldungen = new List<string>();

    public static string Ordner { get { return Application.StartupPath; } }

    /// <summary>Das nächste modale Fenster dieser Klasse (z.B. "MessageBoxForm", "DialogForm", "LIZENZ_DIALOG") bekommt diese Antwort.</summary>
    public static void Antwort(string Fensterklasse, Action<Form> antwort)
    {
        Antworten.Add(new KeyValuePair<string, Action<Form>>(Fensterklasse, antwort));
    }

    /// <summary>Führt den Test auf einem eigenen STA-Thread aus, wie der Hauptthread eines Programms.</summary>
    public static void Ausfuehren(Action Test)
    {
        Exception Fehler = null;
        Thread t = new Thread(() =>
        {
            Antworten.Clear(); Beantwortet.Clear(); Gesehen.Clear(); Meldungen.Clear();
            System.Windows.Forms.Timer Uhr = new System.Windows.Forms.Timer { Interval = 50 };
            Uhr.Tick += (s, e) => { try { Beantworten(); } catch (Exception ex) { Console.WriteLine("Beantworten: " + ex); } };
            Uhr.Start();
            try { Test(); }
            catch (Exception ex) { Fehler = ex; }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) { try { f.Close(); } catch { } }
                Warten(100);
                Uhr.Stop();
            }
        });
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        if (!t.Join(45000)) throw new TimeoutException("Test hängt");
        if (Fehler != null) ExceptionDispatchInfo.Capture(Fehler).Throw();
    }

    static void Beantworten()
    {
        Beantwortet.RemoveWhere(f => !f.Visible);                  // ein Dialog kann wieder gezeigt werden
        foreach (Form f in Gesehen.Keys.Where(f => !f.Visible).ToArray()) Gesehen.Remove(f);
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
        {
            if (!f.Modal || !f.Visible || Beantwortet.Contains(f)) continue;
            if (!Gesehen.ContainsKey(f)) Gesehen[f] = DateTime.Now;
            if (DateTime.Now < Gesehen[f].AddMilliseconds(300)) continue;      // erst antworten, wenn das Fenster fertig aufgebaut ist
            Beantwortet.Add(f);
            string Klasse = f.GetType().Name;
            if (Environment.GetEnvironmentVariable("BEDIENER_PROTOKOLL") != null) Console.WriteLine("modal: " + Klasse + " " + f.Text);
            int i = Antworten.FindIndex(a => a.Key == Klasse);
            if (i >= 0)
            {
                Action<Form> a = Antworten[i].Value;
                Antworten.RemoveAt(i);
                f.BeginInvoke(a, f);        // nach dem Tick, damit weitere modale Fenster beantwortet werden
            }
            else if (Klasse == "MessageBoxForm")
            {
                Meldungen.Add(Meldungstext(f));
                Knopf(f, DialogResult.OK);
            }
            else
            {
                Meldungen.Add(Klasse);
                f.Close();
            }
        }
    }

    /// <summary>Wartet die Zeit ab und verarbeitet dabei die Nachrichten des Fensters.</summary>
    public static void Warten(int ms)
    {
        DateTime Ende = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < Ende) { Application.DoEvents(); Thread.Sleep(5); }
    }

    /// <summary>Wartet, bis die Bedingung gilt (höchstens ms Millisekunden).</summary>
    public static bool Warten(Func<bool> Bedingung, int ms = 10000)
    {
        DateTime Ende = DateTime.Now.AddMilliseconds(ms);
        while (!Bedingung()) { if (DateTime.Now > Ende) return false; Application.DoEvents(); Thread.Sleep(5); }
        return true;
    }

    public static string Meldungstext(Form Meldung)
    {
        return (string)Meldung.GetType().GetField("msgbox_text", Intern).GetValue(Meldung);
    }

    /// <summary>Beantwortet eine Meldung mit diesem Knopf.</summary>
    public static void Knopf(Form Meldung, DialogResult Ergebnis)
    {
        Meldung.DialogResult = Ergebnis;
    }

    /// <summary>Sucht ein Steuerelement nach Namen (oder Feldnamen) im Fenster.</summary>
    public static T Element<T>(Control Fenster, string Name) where T : Control
    {
        FieldInfo fi = Fenster.GetType().GetField(Name, Intern);
        if (fi != null) return (T)fi.GetValue(Fenster);
        foreach (Control c in Fenster.Controls)
        {
            if (c.Name == Name) return (T)c;
            T t = Element<T>(c, Name);
            if (t != null) return t;
        }
        return null;
    }

    /// <summary>Klickt einen Knopf oder ein Optionsfeld des Fensters.</summary>
    public static void Klicken(Control Fenster, string Name)
    {
        Control c = Element<Control>(Fenster, Name);
        if (c is Button) ((Button)c).PerformClick();
        else if (c is RadioButton) ((RadioButton)c).PerformClick();
        else ((CheckBox)c).Checked = !((CheckBox)c).Checked;
    }

    /// <summary>Gibt im Datei-Dialog den Dateinamen ein und bestätigt.</summary>
    public static void Datei(Form DateiDialog, string Pfad)
    {
        object Dialog = DateiDialog.GetType().GetField("owner", Intern).GetValue(DateiDialog);
        Type fd = typeof(FileDialog);
        ((ComboBox)fd.GetField("fileNameComboBox", Intern).GetValue(Dialog)).Text = Pfad;
        ((Button)fd.GetField("openSaveButton", Intern).GetValue(Dialog)).PerformClick();
    }

    /// <summary>Ruft eine geschützte Methode auf, wie das Fenster sie bei einem Ereignis aufruft (OnKeyDown, OnMouseDown ...).</summary>
    public static void Ereignis(object Ziel, string Methode, EventArgs ea)
    {
        MethodInfo m = null;
        for (Type t = Ziel.GetType(); m == null && t != null; t = t.BaseType)
            m = t.GetMethods(Intern).FirstOrDefault(x => x.Name == Methode && x.GetParameters().Length == 1 && x.DeclaringType == t);
        m.Invoke(Ziel, new object[] { ea });
    }

    /// <summary>Startdateien und Protokolle der vorigen Tests entfernen.</summary>
    public static void Aufraeumen()
    {
        foreach (string d in new[] { "Init_Daten", "Konfigurationen" })
        {
            string Pfad = Path.Combine(Ordner, d);
            if (Directory.Exists(Pfad)) Directory.Delete(Pfad, true);
            Directory.CreateDirectory(Pfad);
        }
        foreach (string f in new[] { "MDIInit_Daten.bin", "MDIFormen_Exceptions.txt", "MDIProgramm_Exceptions.txt" })
            File.Delete(Path.Combine(Ordner, f));
    }
}
