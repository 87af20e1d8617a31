/*
 * Runs a Windows Forms window whose worker thread keeps calling an overridable drawing routine. By
 * default that routine draws random shapes both to the screen and to an off-screen bitmap, which
 * repaints, saving and printing reuse. OnLoad loads a settings file, builds the panel, status bar
 * and menus, then starts the worker; OnClosed saves the settings, stops the loop and waits for the
 * thread before disposing the graphics. UI handlers and sensor callbacks share state with the
 * worker through BGlobals and a counted request: ThreadSynchroStart parks the worker outside Basis
 * and ThreadSynchroEnde releases it.
 */
using Microsoft.WindowsAPICodePack.Sensors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Media;
using System.Windows.Forms;

using BG = zenraTra.BASIS_GLOBALS;
using BT = zenraTra.BASIS_TEXTE;
using BMT = zenraTra.BASIS_MENUE_TEXTE;

namespace zenraTra
{
    /// <summary>
    /// Derived forms override Programm for their own drawing and the virtual handlers for their own
    /// menus. The base class keeps the thread, synchronisation, settings file, scrolling, printing
    /// and sensor plumbing.
    /// </summary>
    [CLSCompliantAttribute(true)]
    public class BASISPROJEKT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in the constructor with a reference to this form and passed on to BASIS_PROCS
        /// and BASIS_DIALOG. All of them read and write the same graphics surfaces, flags and
        /// settings from the UI thread, the worker thread and sensor callbacks.
        /// </summary>
        public BG BGlobals;
        private BASIS_PROCS BasisProcs;
        private BASIS_DIALOG BDialog;

        private System.ComponentModel.Container components;
        /// <summary>
        /// Start of the current one-second window measured in Aufrufkontrolle. Sekunden counts
        /// elapsed windows since the last reset, and AufrufAnz counts Programm passes within the
        /// current window.
        /// </summary>
        public System.DateTime Systemzeit;
        public int Sekunden;
        private int AufrufAnz;
        public string DirectoryPath;

        /// <summary>
        /// The print fields keep the page layout between successive OnPrintPage calls of one print
        /// job or preview. A value of -1 in the counters means the layout still has to be computed
        /// from the bitmap and page size.
        /// </summary>
        PrintDocument PrtDoc;                       // Elemente zum Drucken
        private int SeitenAnzHoriz;
        private int SeitenAnzVert;
        private int DruckerSeitenAnz;
        private int SeitenNrHoriz;
        private int SeitenNrVert;
        PrintDialog PrtDialog;

        /// <summary>
        /// Full path last used by the save or load dialog, reused as the starting folder and name
        /// for the next dialog. It is set after a successful save or a confirmed load.
        /// </summary>
        private string DialogFileName;

        /// <summary>
        /// Created on the first animated image load and then reused, because
        /// ImageAnimator.StopAnimate needs the same handler instance that was passed to Animate.
        /// </summary>
        EventHandler ehAnimBitmap;

        /// <summary>
        /// Relative to Application.StartupPath, which Programm_Init prepends, so it keeps its
        /// leading backslash.
        /// </summary>
        private string Init_Dateiname = @"\Init_Daten\Init_Daten.bin";   // Datei für Programm-Initialisierung

        /// <summary>
        /// Started at the end of OnLoad and joined in OnClosed. It is null until then, which
        /// ThreadSynchroStart checks for events that arrive before the start.
        /// </summary>
        private Thread Arbeitsthread;              // Arbeitsthread des aktuellen Programms
        /// <summary>
        /// Cleared in OnClosed; the worker then leaves its loop after the current pass and runs
        /// Basis once more.
        /// </summary>
        private bool ProgLoop = true;              // Schleifen-Ende des Arbeitsthreads
        /// <summary>
        /// Set while at least one other thread wants exclusive use of the shared state. The worker
        /// reads it at the top of each loop pass and stops calling Basis until it is cleared.
        /// </summary>
        private bool ThreadSynchro;                // für gleichzeitiger Aufruf des Arbeitsthreads und von Events
        /// <summary>
        /// True requests a reset of the timing counters on the next Aufrufkontrolle call. Basis
        /// sets it on every pass that does not run Programm, so counting restarts when drawing
        /// resumes.
        /// </summary>
        private bool InitZeit = true;
        /// <summary>
        /// Number of outstanding ThreadSynchroStart calls. The request flag is cleared only when
        /// ThreadSynchroEnde brings this back to zero, so overlapping requests from several threads
        /// hold the worker until the last one ends.
        /// </summary>
        private int SynchroStarts;
        /// <summary>
        /// Written by the worker: true while it is idle (parked on a request or sleeping in
        /// Arbeitsthread_pausieren), false while it runs Basis. ThreadSynchroStart polls it. It
        /// starts true, so a request made before the worker's first pass does not wait.
        /// </summary>
        private bool SynchroStatus = true;
        /// <summary>
        /// Only the flag and the counter are changed under this lock; SynchroStatus and the drawing
        /// state are read and written without it.
        /// </summary>
        private readonly object SynchroSperre = new object();   // Anfrage und Zähler ändern sich gemeinsam (Aufrufe aus mehreren Threads)

        // Hilfsprogramme
        public Accelerometer3D BSSensor;        // Bewegungssensor
        public AmbientLightSensor Lichtsensor;  // Lichtsensor
        /// <summary>
        /// Written by the sensor handlers inside a synchronisation request, so Programm does not
        /// run while X, Y and Z are being replaced.
        /// </summary>
        public BG.PointF3D Beschleunigung;      // Daten des Bewegungssensors: Beschleunigung in X-, Y- und Z-Richtung
        public float Lichtstaerke;              // Daten des Lichtsensors: aktuelle Lichtstärke

        public bool Neue_Beschleunigung;        // Indikatoren für neuen Daten (wurden in der Applikation noch nicht abgeholt)
        public bool Neue_Lichtstaerke;

        /// <summary>
        /// Signatures for re-posting ErzeugeFormMenues, Pause_Methode and Titeltext to the UI
        /// thread with BeginInvoke when they are called from another thread.
        /// </summary>
        private delegate void ErzeugeFormMenuesDelegate(ref MainMenu BasisHauptMenue, ref ContextMenu BasisKontextMenue, int User_Language);
        private delegate void Pause_MethodeDelegate(bool Pause);
        private delegate void TiteltextDelegate(string Titel, bool Symbol);
        
        /// <summary>
        /// Only the shared state and the helper object are created here. The controls, the settings
        /// load and the worker thread follow in OnLoad, so BGlobals exists before any of them.
        /// </summary>
        public BASISPROJEKT()
        {
            BGlobals = new BG(this);
            BasisProcs = new BASIS_PROCS(BGlobals);
        }

        /// <summary>
        /// Builds the title from the program number and the base text of the current language; for
        /// example, ProgrammNr 2 gives "2. " followed by that text. User_Language is 1-based, hence
        /// the -1 row index.
        /// </summary>
        protected virtual void Titeltext()                                  // Titel der Form setzen
        {
            Text = BGlobals.ProgrammNr.ToString() + ". " + BT.BasisTexte[BGlobals.User_Language - 1, 0];
        }

        /// <summary>
        /// Keeps separate titles for the minimised and the normal window. A title with Symbol true
        /// is applied only while SymbolSize is set, one with Symbol false only while it is not, and
        /// other combinations are ignored. Calls from other threads are posted to the UI thread and
        /// return at once.
        /// </summary>
        public virtual void Titeltext(string Titel, bool Symbol)            // Titel abhängig von der Symbolgröße setzen
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TiteltextDelegate(Titeltext), new object[] { Titel, Symbol });
                return;
            }

            if (Symbol && BGlobals.SymbolSize)
            {
                Text = Titel;
                return;
            }
            if (!Symbol && !BGlobals.SymbolSize) Text = Titel;
        }

        /// <summary>
        /// Called from OnLoad, not from the constructor; the Text set here is replaced right
        /// afterwards by Titeltext.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Bisque;
            this.ClientSize = new System.Drawing.Size(313, 299);
            this.MinimumSize = new System.Drawing.Size(100, 150);
            this.Name = "BASISPROJEKT";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Basisprojekt";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Body of the worker thread. It first polls in 10 ms steps until PanelOnResize on the UI
        /// thread has created both the screen Graphics and the bitmap Graphics, since Programm
        /// draws to both. Each pass then either runs Basis or, while a request is pending, reports
        /// itself idle and sleeps 1 ms.
        /// </summary>
        public void MT_Programmschleife()                   // Endlosschleife im Arbeitsthread
        {
            while (BGlobals.GDIPlus == null || BGlobals.BitmapGrafik == null) Arbeitsthread_pausieren(10);// warten bis Initialisierungsteil vom Hauptthread erledigt ist

            do
            {
                // The request flag is read without the lock. A request that arrives just after
                // this check waits in ThreadSynchroStart until the current pass has finished.
                if (!ThreadSynchro)
                {
                    SynchroStatus = false;                      // keine Synchronisationsanfrage vorliegen
                    Basis();                                    // Programmablauf
                    // While paused without Pause_Aussetzen, Basis draws nothing. This 1 ms sleep
                    // keeps the loop from spinning and marks the worker idle during the sleep.
                    if (BGlobals.Pause && !BGlobals.Pause_Aussetzen) Arbeitsthread_pausieren(1);
                }
                else
                {
                    SynchroStatus = true;                       // im Thread-Wechsel, gleichzeitige Zugriffe durch andere Threads möglich
                    Thread.Sleep(1);
                }
            } while (ProgLoop);

            // After ProgLoop is cleared, Basis runs one more time before the thread returns; the
            // Join in OnClosed also waits for this pass.
            Basis();
        }

        /// <summary>
        /// Called by UI event handlers and sensor callbacks before they touch shared graphics or
        /// data. The flag and counter are raised under the lock. If the worker is running and busy
        /// in Basis, the caller then waits for it to park: after an initial 10 ms it polls every 20
        /// ms, up to 100 times, which is about 2 s. If the worker is still busy, a beep sounds,
        /// Pause is set, the exception is logged without a message box, and the method returns with
        /// the request still counted.
        /// </summary>
        public void ThreadSynchroStart()                    // Synchronisation einleiten
        {
            lock (SynchroSperre)
            {
                ThreadSynchro = true;
                SynchroStarts++;                            // mehrere, gleichzeitige Synchronisationsanfragen möglich
            }
            // Events that arrive before OnLoad starts the worker still count the request, so their
            // matching ThreadSynchroEnde keeps the counter balanced.
            if (Arbeitsthread == null) return;              // Ereignisse vor Start des Arbeitsthreads

            try
            {
                // Waiting is needed only while the worker is alive and inside Basis. If it is
                // already idle or has ended, the request takes effect at once.
                if (!SynchroStatus && Arbeitsthread.IsAlive)
                {
                    Thread.Sleep(10);                   // vom Betriebssystem benötigte Zeit zum Start des Synchronisationsablaufes
                    while (!SynchroStatus)              // warten auf Threadwechsel, bei ungünstiger Thread-Verteilung kann das dauern
                    {
                        for (int i = 0; i < 100; i++)
                        {
                            Thread.Sleep(20);   // benötigtes Zeit-Intervall für Threadwechsel (hier fast 2 Sekunden)
                            if (SynchroStatus) break;
                        }
                        if (!SynchroStatus)             // Programmierfehler
                        {
                            SystemSounds.Beep.Play();           // 2 Sekunden ohne Thread-Wechsel, Fehlermeldung
                            BGlobals.Pause = true;              // Pausenmodus einleiten
                            throw new Exception("keine Synchronisation in ThreadSynchroStart");
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, false);
            }
        }

        /// <summary>
        /// Every ThreadSynchroStart must be paired with one call here, normally in a finally block.
        /// Example: two handlers overlap and the counter goes 1, 2. The first end leaves 1 and the
        /// worker stays parked; the second brings it to 0 and releases it. Surplus calls clamp the
        /// counter at 0 instead of letting it go negative.
        /// </summary>
        public void ThreadSynchroEnde()                 // Synchronisation wird beendet, wenn Anzahl Start-Aufrufe = Anzahl Ende-Aufrufe
        {
            lock (SynchroSperre)
            {
                if (--SynchroStarts <= 0)
                {
                    ThreadSynchro = false;
                    SynchroStarts = 0;
                }
            }
        }

        /// <summary>
        /// Sleeps on the worker thread while marking it idle, so a synchronisation request made
        /// during the sleep does not wait for it. On return the worker counts as busy again.
        /// </summary>
        public void Arbeitsthread_pausieren(int Pausezeit)              // Pausieren des Arbeitsthreads
        {
            SynchroStatus = true;
            Thread.Sleep(Pausezeit);
            SynchroStatus = false;
        }
        
        /// <summary>
        /// Programm runs when the program is not paused, or when it is paused with Pause_Aussetzen
        /// set and no loaded image on display. In every other case InitZeit is set, so the next
        /// Aufrufkontrolle restarts its window and Sekunden stays 0 while paused.
        /// </summary>
        private void Basis()                                            // Rahmenprogramm
        {
            Aufrufkontrolle();
            if (!BGlobals.Pause || (BGlobals.Pause_Aussetzen && !BGlobals.Image_Anzeige))
            {
                Programm();                                             // virtuelle Programm-Methode (Standardablauf)
            }
            else InitZeit = true;
        }

        /// <summary>
        /// Counts passes per second and smooths the rate into BGlobals.AufrufFilterAnz. Ticks
        /// divided by 10000 are milliseconds, so a window closes once at least 1000 ms have passed
        /// since Systemzeit. The new window starts at the current time, not at the old window's
        /// end.
        /// </summary>
        private void Aufrufkontrolle()
        {
            if (InitZeit)
            {
                Systemzeit = DateTime.Now;
                AufrufAnz = 0;
                Sekunden = 0;
                InitZeit = false;
            }
            DateTime JetztZeit = DateTime.Now;
            AufrufAnz++;                        // Aufrufzähler des Programmsatzes "Programm" hochzählen

            if (Systemzeit.Ticks / 10000L + 1000L <= JetztZeit.Ticks / 10000L)
            {
                Systemzeit = JetztZeit;
                Sekunden++;                     // die Sekundenanzähler hochzählen,
                if (!BGlobals.Pause)            // Filterung Aufrufanzahl
                {
                    // Filterung
                    int diff = AufrufAnz - BGlobals.AufrufFilterAnz;
                    // The filter moves by 2 percent of its value per second and jumps to the
                    // measured count when the difference exceeds three steps. Example: a filter of
                    // 500 gives a step of 10. Then 520 calls move it to 510, 600 calls set it to
                    // 600, and 505 calls leave it at 500. Below 50 the step is 0, so any
                    // difference sets the filter to the measured count.
                    int step = BGlobals.AufrufFilterAnz / 50;
                    if (Math.Abs(diff) > step)
                    {
                        if (Math.Abs(diff) > 3 * step)
                            BGlobals.AufrufFilterAnz = AufrufAnz;
                        else if (diff > 0)
                            BGlobals.AufrufFilterAnz += step;
                        else BGlobals.AufrufFilterAnz -= step;
                        if (BGlobals.AufrufFilterAnz < 0) BGlobals.AufrufFilterAnz = 0;
                    }
                }
                AufrufAnz = 0;                  // und Aufrufzähler zurücksetzen.
            }
        }

        // Hauptprogramm
        protected virtual void Programm()
        {
            // Default drawing routine, run on the worker thread and meant to be overridden. Each
            // call draws one random figure twice. It goes to the panel's screen Graphics for
            // immediate display and to the bitmap Graphics, so PanelOnPaint, saving and printing
            // show the same picture. Exceptions are logged without a message box.
            try
            {
                Point StartPoint = new Point(), EndPoint = new Point();
                Rectangle RectPoint = new Rectangle();

                // Both corners lie within half the client size. rand.Next(0) returns 0, so a
                // client area under 2 pixels gives zero coordinates.
                StartPoint.X = BGlobals.rand.Next(BGlobals.GDIPlusClientSize.Width / 2);
                StartPoint.Y = BGlobals.rand.Next(BGlobals.GDIPlusClientSize.Height / 2);
                EndPoint.X = BGlobals.rand.Next(BGlobals.GDIPlusClientSize.Width / 2);
                EndPoint.Y = BGlobals.rand.Next(BGlobals.GDIPlusClientSize.Height / 2);

                RectPoint.X = StartPoint.X;
                RectPoint.Y = StartPoint.Y;
                // The end point is used as width and height, not as a second corner. Start (30,
                // 40) and end (100, 20) give a 100 by 20 rectangle at (30, 40), so a figure can
                // reach up to the full client size.
                RectPoint.Width = EndPoint.X;
                RectPoint.Height = EndPoint.Y;

                int Figure;
                // Picks a random KnownColor value below 168 and a pen width of 1 to 6 pixels. Pen
                // and brush share the colour and are disposed after the draw.
                KnownColor knCol = (KnownColor)BGlobals.rand.Next(168);
                Color Col = Color.FromKnownColor(knCol);
                Pen AktPen = new Pen(Col, BGlobals.rand.Next(6) + 1);
                Brush AktBrush = new SolidBrush(Col);

                // Values 0 to 4 choose a line, rectangle outline, ellipse outline, filled
                // rectangle or filled ellipse.
                Figure = BGlobals.rand.Next(5);

                switch (Figure)             // zufällig gewählte Grafikausgabe
                {
                    case 0:
                        BGlobals.GDIPlus.DrawLine(AktPen, StartPoint, EndPoint);
                        BGlobals.BitmapGrafik.DrawLine(AktPen, StartPoint, EndPoint);
                        break;
                    case 1:
                        BGlobals.GDIPlus.DrawRectangle(AktPen, RectPoint);
                        BGlobals.BitmapGrafik.DrawRectangle(AktPen, RectPoint);
                        break;
                    case 2:
                        BGlobals.GDIPlus.DrawEllipse(AktPen, RectPoint);
                        BGlobals.BitmapGrafik.DrawEllipse(AktPen, RectPoint);
                        break;
                    case 3:
                        BGlobals.GDIPlus.FillRectangle(AktBrush, RectPoint);
                        BGlobals.BitmapGrafik.FillRectangle(AktBrush, RectPoint);
                        break;
                    case 4:
                        BGlobals.GDIPlus.FillEllipse(AktBrush, RectPoint);
                        BGlobals.BitmapGrafik.FillEllipse(AktBrush, RectPoint);
                        break;
                }
                AktPen.Dispose();
                AktBrush.Dispose();
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, false);
            }
        }

        /// <summary>
        /// Keeps the menus and the image display in step with the pause state; calls from other
        /// threads are re-posted to the UI thread. The Pause item is the first entry of the first
        /// main menu and the first context-menu entry, matching the layout built in
        /// ErzeugeFormMenues and ErzeugeKontextMenue.
        /// </summary>
        public void Pause_Methode(bool Pause)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Pause_MethodeDelegate(Pause_Methode), new object[] { Pause });
                    return;
                }

                if (BGlobals.BasisHauptMenue != null && BGlobals.BasisKontextMenue != null)
                {
                    BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[0].Checked = Pause;
                    BGlobals.BasisKontextMenue.MenuItems[0].Checked = Pause;
                }

                // Resuming while a loaded image is shown returns to drawing mode and stops the
                // animation with the stored handler. Then either the image's scroll bars are
                // hidden or, when none are visible, PanelOnResize is called directly. Unless
                // Grafik_Anzeige is set, that call creates a fresh drawing bitmap of panel size.
                if (BGlobals.Image_Anzeige)
                {
                    if (!Pause)
                    {
                        BGlobals.Image_Anzeige = false;
                        if (BGlobals.BasisBitmap != null && ImageAnimator.CanAnimate(BGlobals.BasisBitmap) && ehAnimBitmap != null) ImageAnimator.StopAnimate(BGlobals.BasisBitmap, ehAnimBitmap);
                        if (BGlobals.FormPanel != null)
                        {
                            if (BGlobals.VSProps.Visible || BGlobals.HSProps.Visible)
                            {
                                BGlobals.FormPanel.VerticalScroll.Visible = false;                 // Rollbalken löschen
                                BGlobals.VSProps.Visible = false;
                                BGlobals.FormPanel.HorizontalScroll.Visible = false;
                                BGlobals.HSProps.Visible = false;
                            }
                            else PanelOnResize(BGlobals.FormPanel, EventArgs.Empty);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }
        }
        
        /// <summary>
        /// Every non-null exception raises catch_Ausnahmen, but only the first 25 are written to
        /// the shared log. Each entry is a timestamp line, the message, and the source plus stack
        /// trace; OnClosed reports the total count. A null exception is ignored and not counted.
        /// </summary>
        public void Ausnahmeprotokollierung(Exception exc, bool Messagebox)
        {
            if (exc == null) return;

            BGlobals.catch_Ausnahmen++;

            if (BGlobals.SWriter != null && BGlobals.catch_Ausnahmen <= 25)
            {
                BGlobals.SWriter.WriteLine(DateTime.Now.ToString());

                BGlobals.SWriter.WriteLine(exc.Message);
                BGlobals.SWriter.WriteLine(exc.Source + exc.StackTrace);
            }
        }

        /// <summary>
        /// Reads (Aktion 1) or writes (Aktion 2) the fixed 100-byte settings file and returns its
        /// full path. Layout: three Int32 settings, the user and help language as Int32, four
        /// Booleans, then Boolean padding up to offset 100, which is 24 data bytes plus 76 padding
        /// bytes. Reading skips the two language values and the fourth Boolean, so the languages
        /// are not restored from the file. Any other Aktion only builds and returns the path.
        /// </summary>
        public virtual string Programm_Init(int Aktion, string Filename)
        {
            bool xx = true;

            Filename = System.Windows.Forms.Application.StartupPath + Filename;
            FileStream Datei_Stream = null;
            if (BGlobals.ProgrammNr > 1)
            {
                // Example: ProgrammNr 3 turns ...\Init_Daten\Init_Daten.bin into
                // ...\Init_Daten\Init_Daten3.bin, so each numbered window reads and writes its own
                // file.
                string neuerFilename = Path.GetFileNameWithoutExtension(Filename) + BGlobals.ProgrammNr + Path.GetExtension(Filename);
                Filename = Path.Combine(Path.GetDirectoryName(Filename), neuerFilename);
            }

            try
            {
                if (Aktion == 1) Datei_Stream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
                else if (Aktion == 2) Datei_Stream = new FileStream(Filename, FileMode.Create, FileAccess.Write);
            }
            catch
            {
                // A file that cannot be opened shows a message and returns the path; the settings
                // keep their current values.
                MessageBox.Show(BT.MessageBoxTexte[BGlobals.User_Language - 1, 1], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return Filename;
            }

            BinaryReader Datei_Reader = null;
            BinaryWriter Datei_Writer = null;
            try
            {
                if (Aktion == 1)
                {
                    Datei_Reader = new BinaryReader(Datei_Stream);
                    BGlobals.GrafikQualitaet = Datei_Reader.ReadInt32();
                    BGlobals.PixelOffset = Datei_Reader.ReadInt32();
                    BGlobals.EreignisAbfrageMax = Datei_Reader.ReadInt32();
                    Datei_Reader.ReadInt32();
                    Datei_Reader.ReadInt32();
                    BGlobals.BasisHauptMenueAnzeige = Datei_Reader.ReadBoolean();
                    BGlobals.StBarAnzeige = Datei_Reader.ReadBoolean();
                    BGlobals.Pause = Datei_Reader.ReadBoolean();
                    xx = Datei_Reader.ReadBoolean();
                    while (Datei_Stream.Position < 100) xx = Datei_Reader.ReadBoolean();
                    // Records the stream position after the header, which is 100 for a complete
                    // file.
                    BGlobals.FileStreamPos = Datei_Stream.Position;
                }
                else if (Aktion == 2)
                {
                    Datei_Writer = new BinaryWriter(Datei_Stream);
                    Datei_Writer.Write(BGlobals.GrafikQualitaet);
                    Datei_Writer.Write(BGlobals.PixelOffset);
                    Datei_Writer.Write(BGlobals.EreignisAbfrageMax);
                    Datei_Writer.Write(BGlobals.User_Language);
                    Datei_Writer.Write(BGlobals.Help_Language);
                    Datei_Writer.Write(BGlobals.BasisHauptMenueAnzeige);
                    Datei_Writer.Write(BGlobals.StBarAnzeige);
                    Datei_Writer.Write(BGlobals.Pause);
                    Datei_Writer.Write(BGlobals.TESTVERSION);
                    while (Datei_Stream.Position < 100) Datei_Writer.Write(xx);
                }
            }
            catch
            {
                // A file shorter than 100 bytes ends in an exception from the reader; values read
                // before that point stay applied.
                if (Aktion == 1) MessageBox.Show(BT.MessageBoxTexte[BGlobals.User_Language - 1, 2], Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else if (Aktion == 2) MessageBox.Show(BT.MessageBoxTexte[BGlobals.User_Language - 1, 3], Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Closing the reader or writer also closes the underlying FileStream, which on
                // write flushes the data to disk.
                if (Aktion == 1 && Datei_Reader != null) Datei_Reader.Close();
                else if (Aktion == 2 && Datei_Writer != null) Datei_Writer.Close();
            }
            return Filename;
        }
        /// <summary>
        /// The status bar is created hidden when StBarAnzeige is off, so item 5 in
        /// BasisMenueOnClick can show it later. Its single spring-sized panel, index 0, is the one
        /// every menu Select handler, MenuCompleteHandler and ErzeugeFormMenues write to, so this
        /// must run before ErzeugeFormMenues.
        /// </summary>
        protected void ErzeugeStatusBar(out StatusBar StBar)					// Statuszeile
        {
            StBar = new StatusBar();
            if (!BGlobals.StBarAnzeige) StBar.Hide();				    // wenn nicht angezeigt, erst später anzeigen
            StBar.Parent = this;										// an Form des Projektes angehängt wird
            StBar.ShowPanels = true;
            StBar.Cursor = Cursors.Help;
            StatusBarPanel StBarPan = new StatusBarPanel();
            StBarPan.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            StBarPan.Text = BT.BasisTexte[BGlobals.User_Language - 1, 2];
            StBarPan.AutoSize = StatusBarPanelAutoSize.Spring;
            StBarPan.ToolTipText = BT.BasisTexte[BGlobals.User_Language - 1, 3];
            StBar.Panels.Add(StBarPan);
        }
        /// <summary>
        /// The panel is the drawing surface. PanelOnResize, attached here, creates the screen
        /// Graphics and the bitmap that the worker thread waits for. The scroll-property objects
        /// wrap the panel's own scroll bars, which paint, keys, wheel and image display read and
        /// set. AutoScroll stays off because scrolling is done through these values by hand.
        /// </summary>
        protected void ErzeugeFormPanel(out Panel FormPanel, out VScrollProperties VSProps, out HScrollProperties HSProps)
        {
            FormPanel = new Panel();
            FormPanel.Parent = this;				    	// wo das Panel angehängt wird
            FormPanel.AutoScroll = false;

            VSProps = new VScrollProperties(FormPanel);
            HSProps = new HScrollProperties(FormPanel);

            FormPanel.Resize += PanelOnResize;							// Ereignisse des Panels zuweisen
            // Move belongs to the form, not the panel; FormOnMove is an empty hook.
            Move += FormOnMove;
            FormPanel.Paint += PanelOnPaint;
            FormPanel.MouseDown += PanelOnMouseDown;
            FormPanel.MouseMove += PanelOnMouseMove;
            FormPanel.Scroll += PanelOnScroll;
            FormPanel.Dock = DockStyle.Fill;                // erst nach dem Zuweisen von PanelOnResize, sonst fehlt ohne Statuszeile die Grafikfläche
        }

        /// <summary>
        /// Builds a new main menu from three-dimensional text tables indexed by language, item, and
        /// 0 for the caption or 1 for the status text. Program items go under top item 0, basis
        /// items under 1 and help items under 2. Language items go under help item 0, and help-text
        /// language items under the seventh language entry. Calls from other threads are re-posted.
        /// Afterwards the old menu is disposed, the title and status texts are refreshed and the
        /// context menu is rebuilt, so a language change needs only this call.
        /// </summary>
        public virtual void ErzeugeFormMenues(ref MainMenu BasisHauptMenue, ref ContextMenu BasisKontextMenue, int User_Language)                    // Menüs initialisieren
        {           // Schüler-Methode
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new ErzeugeFormMenuesDelegate(ErzeugeFormMenues), new object[] { BasisHauptMenue, BasisKontextMenue, User_Language });
                    return;
                }

                MainMenu xHMenu = new MainMenu();                                       // Hauptmenü
                int j = User_Language - 1;
                EventHandler MnSel = new EventHandler(HauptMenueOnSelect);

                MenuItem[] MInew = new MenuItem[BMT.HauptMenueTexte.GetLength(1)];
                for (int i = 0; i < BMT.HauptMenueTexte.GetLength(1); i++)
                {
                    MInew[i] = new MenuItem(BMT.HauptMenueTexte[j, i, 0]);
                    MInew[i].Select += MnSel;
                }
                // Top-level items only set a status text on selection; the popup hook is attached
                // to the program menu alone.
                MInew[0].Popup += ProgrammMenueOnPopup;
                xHMenu.MenuItems.AddRange(MInew);

                EventHandler MClkProgrMenue = new EventHandler(ProgrammMenueOnClick);
                EventHandler MSelProgrMenue = new EventHandler(ProgrammMenueOnSelect);

                MenuItem[] ProgrammMenue = new MenuItem[BMT.ProgrammMenueTexte.GetLength(1)];
                for (int i = 0; i < BMT.ProgrammMenueTexte.GetLength(1); i++)
                {
                    ProgrammMenue[i] = new MenuItem(BMT.ProgrammMenueTexte[j, i, 0], MClkProgrMenue);
                    ProgrammMenue[i].Select += MSelProgrMenue;
                }
                // The shortcut indices match the click handlers: F3 toggles pause, and Ctrl+B,
                // Ctrl+P, Ctrl+S and Ctrl+L open the dialog, print, save and load.
                ProgrammMenue[0].Shortcut = Shortcut.F3;
                if (BGlobals.Pause) ProgrammMenue[0].Checked = true;

                xHMenu.MenuItems[0].MenuItems.AddRange(ProgrammMenue);

                EventHandler MClkBsMenue = new EventHandler(BasisMenueOnClick);
                EventHandler MSelBsMenue = new EventHandler(BasisMenueOnSelect);

                MenuItem[] BasisMenue = new MenuItem[BMT.BasisMenueTexte.GetLength(1)];
                for (int i = 0; i < BMT.BasisMenueTexte.GetLength(1); i++)
                {
                    BasisMenue[i] = new MenuItem(BMT.BasisMenueTexte[j, i, 0], MClkBsMenue);
                    BasisMenue[i].Select += MSelBsMenue;
                }
                BasisMenue[0].Shortcut = Shortcut.CtrlB;
                BasisMenue[1].Shortcut = Shortcut.CtrlP;
                BasisMenue[2].Shortcut = Shortcut.CtrlS;
                BasisMenue[3].Shortcut = Shortcut.CtrlL;
                // Item 5 toggles the status bar in BasisMenueOnClick, so its check mark mirrors
                // the stored setting.
                BasisMenue[5].Checked = BGlobals.StBarAnzeige;

                xHMenu.MenuItems[1].MenuItems.AddRange(BasisMenue);

                EventHandler MClkHelpMenue = new EventHandler(HilfeMenueOnClick);
                EventHandler MSelHelpMenue = new EventHandler(HilfeMenueOnSelect);

                MenuItem[] HilfeMenue = new MenuItem[BMT.HilfeMenueTexte.GetLength(1)];
                for (int i = 0; i < BMT.HilfeMenueTexte.GetLength(1); i++)
                {
                    HilfeMenue[i] = new MenuItem(BMT.HilfeMenueTexte[j, i, 0], MClkHelpMenue);
                    HilfeMenue[i].Select += MSelHelpMenue;
                }

                xHMenu.MenuItems[2].MenuItems.AddRange(HilfeMenue);

                EventHandler MClkSpracheMenue = new EventHandler(SpracheMenueOnClick);
                EventHandler MSelSpracheMenue = new EventHandler(SpracheMenueOnSelect);

                MenuItem[] SpracheMenue = new MenuItem[BMT.SpracheMenueTexte.GetLength(1)];
                for (int i = 0; i < BMT.SpracheMenueTexte.GetLength(1); i++)
                {
                    SpracheMenue[i] = new MenuItem(BMT.SpracheMenueTexte[j, i, 0], MClkSpracheMenue);
                    SpracheMenue[i].Select += MSelSpracheMenue;
                    SpracheMenue[i].RadioCheck = true;
                }
                // RadioCheck only changes how the mark looks; the code checks one entry per list
                // itself. Here that is the current language and, below, the help language, so both
                // numbers must lie within the table lengths.
                SpracheMenue[j].Checked = true;
                xHMenu.MenuItems[2].MenuItems[0].MenuItems.AddRange(SpracheMenue);

                EventHandler MClkHelpTextSpracheMenue = new EventHandler(HilfeTextSpracheMenueOnClick);
                EventHandler MSelHelpTextSpracheMenue = new EventHandler(HilfeTextSpracheMenueOnSelect);

                MenuItem[] HelpTextSpracheMenue = new MenuItem[BMT.HtSpracheMenueTexte.GetLength(1)];
                for (int i = 0; i < BMT.HtSpracheMenueTexte.GetLength(1); i++)
                {
                    HelpTextSpracheMenue[i] = new MenuItem(BMT.HtSpracheMenueTexte[j, i, 0], MClkHelpTextSpracheMenue);
                    HelpTextSpracheMenue[i].Select += MSelHelpTextSpracheMenue;
                    HelpTextSpracheMenue[i].RadioCheck = true;
                }
                HelpTextSpracheMenue[BGlobals.Help_Language - 1].Checked = true;
                xHMenu.MenuItems[2].MenuItems[0].MenuItems[6].MenuItems.AddRange(HelpTextSpracheMenue);

                // The new menu is shown only when BasisHauptMenueAnzeige is set. It is stored in
                // the ref field either way, so the next call can dispose and replace it.
                if (BGlobals.BasisHauptMenueAnzeige) Menu = xHMenu;
                if (BasisHauptMenue != null) BasisHauptMenue.Dispose();
                BasisHauptMenue = xHMenu;
                Titeltext();

                // Requires ErzeugeStatusBar to have run first; OnLoad keeps that order.
                StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
                StBarPan.Text = BT.BasisTexte[User_Language - 1, 2];
                StBarPan.ToolTipText = BT.BasisTexte[User_Language - 1, 3];

                ErzeugeKontextMenue(ref BasisKontextMenue, User_Language);
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }
        }

        /// <summary>
        /// Replaces the form's context menu with one built for the given language, disposing the
        /// old one first. Entry 0 carries the pause mark that Pause_Methode updates, and the entry
        /// indices must match the cases in KontextMenueOnClick.
        /// </summary>
        public virtual void ErzeugeKontextMenue(ref ContextMenu BasisKontextMenue, int User_Language)             // Kontextmenü initialisieren
        {
            try
            {
                if (BasisKontextMenue != null) BasisKontextMenue.Dispose();

                BasisKontextMenue = new ContextMenu();
                int i = User_Language - 1;
                EventHandler MClkKontxMenue = new EventHandler(KontextMenueOnClick);
                EventHandler MSelKontxMenue = new EventHandler(KontextMenueOnSelect);

                MenuItem[] KontextMenue = new MenuItem[BMT.KontextMenueTexte.GetLength(1)];

                for (int j = 0; j < BMT.KontextMenueTexte.GetLength(1); j++)
                {
                    KontextMenue[j] = new MenuItem(BMT.KontextMenueTexte[i, j, 0], MClkKontxMenue);
                    KontextMenue[j].Select += MSelKontxMenue;
                    KontextMenue[j].RadioCheck = false;
                }

                if (BGlobals.Pause) KontextMenue[0].Checked = true;
                BasisKontextMenue.MenuItems.AddRange(KontextMenue);
                this.ContextMenu = BasisKontextMenue;
                this.ContextMenu.Popup += KontextMenueOnPopup;
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }
        }

        /// <summary>
        /// Settings are loaded before the panel, status bar and menus are built. PanelOnResize
        /// reads the quality settings, ErzeugeStatusBar reads StBarAnzeige, and the menus read
        /// Pause and BasisHauptMenueAnzeige. The worker starts last, after the panel whose resize
        /// creates the surfaces it waits for. The two try blocks are separate, so a failure in the
        /// first part is logged and the user interface is still built.
        /// </summary>
        protected override void OnLoad(EventArgs ea)						// Initialisierung
        {
            try
            {
                InitializeComponent();                                      // vom System zur Verfügung gestellter Initialisierungsteil für eine Form

                DirectoryPath = Application.StartupPath;

                Titeltext();

                // MDI children share one log writer: the first child that already has one hands it
                // over. Every MDI child must be a BASISPROJEKT, otherwise the cast throws and the
                // rest of this block is skipped.
                if (MdiParent != null) foreach (Form MDIForm in MdiParent.MdiChildren)             // suche nach bestehenden StreamWriter für alle Hauptformen im MDI-Cotainerbereich
                {
                    BASISPROJEKT Basisprojekt = ((BASISPROJEKT)MDIForm);
                    if (Basisprojekt.BGlobals.SWriter != null)
                    {
                        BGlobals.SWriter = Basisprojekt.BGlobals.SWriter;
                        break;
                    }
                }

                if (BGlobals.SWriter == null)   // StreamWriter noch nicht erzeugt, dann jetzt erzeugen
                {
                    string filename = Application.StartupPath + @"\MDIFormen_Exceptions.txt";
                    FileInfo DateiInfo = new FileInfo(filename);
                    // A log over 1,000,000 bytes is started afresh and a smaller one is appended
                    // to. AutoFlush writes each line immediately, so logged entries reach the file
                    // even if the process ends abruptly.
                    if (DateiInfo.Exists && DateiInfo.Length > 1000000) BGlobals.SWriter = new StreamWriter(filename, false); // überschreiben
                    else BGlobals.SWriter = new StreamWriter(filename, true);                                               // aktualisieren
                    BGlobals.SWriter.AutoFlush = true;
                }

                Programm_Init(1, Init_Dateiname);                               // Programm-Initialisierungsdatei laden

                System.ComponentModel.ComponentResourceManager Res = new System.ComponentModel.ComponentResourceManager(typeof(BASISPROJEKT));
                // The icon comes from the form's resources under the key Basis1; if that object is
                // not an Icon, the as-cast yields null.
                Icon = Res.GetObject("Basis1") as System.Drawing.Icon;          // für Hauptform das Icon lade
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }

            try
            {
                MenuComplete += new EventHandler(MenuCompleteHandler);

                ErzeugeFormPanel(out BGlobals.FormPanel, out BGlobals.VSProps, out BGlobals.HSProps);		// Panel, das Formular repräsentiert
                ErzeugeStatusBar(out BGlobals.StBar);						// Statuszeile
                ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);	// Menüs für Hauptform / Thread für Arbeitsablauf starten
                Arbeitsthread = new Thread(new ThreadStart(MT_Programmschleife));       // soll noch erfolgen im OnLoad
                // The thread is named after the window title. As a foreground thread it keeps the
                // process alive until its loop ends, which OnClosed arranges through ProgLoop.
                Arbeitsthread.Name = Text;
                Arbeitsthread.Start();
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }
        }

        /// <summary>
        /// Tracks the minimised state for the two-title logic in Titeltext. Entering or leaving the
        /// minimised state returns before base.OnResize, so the Resize event is not raised for
        /// those two transitions; other size changes go through normally.
        /// </summary>
        protected override void OnResize(EventArgs ea)
        {
            if (FormWindowState.Minimized == this.WindowState)          // Symbolgröße
            {
                BGlobals.SymbolSize = true;
                return;
            }
            else if (BGlobals.SymbolSize)
            {
                BGlobals.SymbolSize = false;
                return;
            }
            base.OnResize(ea);						// Control-OnSize-Methode
        }

        /// <summary>
        /// Runs on the UI thread when the panel changes size, and is also called directly from
        /// Pause_Methode and BasisBitmapLaden. Inside a synchronisation request it replaces the
        /// screen Graphics, records the new client size and applies the quality settings; values
        /// outside 0 to 3 leave the Graphics defaults. In graphic or image mode the existing bitmap
        /// is kept. Otherwise a new blank bitmap of client size is created, so earlier drawing is
        /// lost on each resize.
        /// </summary>
        protected virtual void PanelOnResize(object obj, EventArgs ea)						// virtuelle Methode
        {
            ThreadSynchroStart();                                                           // im Kindthread wird das Panel.Paint_Event ausgelöst

            if (BGlobals.GDIPlus != null)
            {
                BGlobals.GDIPlus.Dispose();
                BGlobals.GDIPlus = null;
            }

            BGlobals.GDIPlus = BGlobals.FormPanel.CreateGraphics();                         // erstellt in Abhängigkeit vom Formular eine neue Grafikoberfläche,
            BGlobals.GDIPlusClientSize = BGlobals.FormPanel.ClientSize;                     // merke den Clientbereich
            if (BGlobals.GrafikQualitaet == 0) BGlobals.GDIPlus.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            else if (BGlobals.GrafikQualitaet == 1) BGlobals.GDIPlus.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            else if (BGlobals.GrafikQualitaet == 2) BGlobals.GDIPlus.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            else if (BGlobals.GrafikQualitaet == 3) BGlobals.GDIPlus.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            if (BGlobals.PixelOffset == 0) BGlobals.GDIPlus.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
            else if (BGlobals.PixelOffset == 1) BGlobals.GDIPlus.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            else if (BGlobals.PixelOffset == 2) BGlobals.GDIPlus.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            else if (BGlobals.PixelOffset == 3) BGlobals.GDIPlus.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;

            if (BGlobals.Grafik_Anzeige || BGlobals.Image_Anzeige)                          // Animation oder Bildanzeige, keine BasisBitmap, die wird angezeigt
            {
                // Only image mode recomputes the scroll bars here. The request is ended before the
                // early return, matching the finally block below.
                if (BGlobals.Image_Anzeige) BasisProcs.Rollbalkenverw();
                ThreadSynchroEnde();
                return;
            }

            if (BGlobals.BitmapGrafik != null)
            {
                BGlobals.BitmapGrafik.Dispose();
                BGlobals.BitmapGrafik = null;
            }

            if (BGlobals.BasisBitmap != null)
            {
                BGlobals.BasisBitmap.Dispose();
                BGlobals.BasisBitmap = null;
            }

            try
            {
                // The Graphics argument gives the bitmap the screen's resolution. A zero width or
                // height makes the Bitmap constructor throw; the catch then shows a message and
                // leaves both bitmap fields null.
                BGlobals.BasisBitmap = new Bitmap(BGlobals.GDIPlusClientSize.Width, BGlobals.GDIPlusClientSize.Height, BGlobals.GDIPlus);
                BGlobals.BitmapGrafik = Graphics.FromImage(BGlobals.BasisBitmap);
                if (BGlobals.GrafikQualitaet == 0) BGlobals.BitmapGrafik.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;    // für eigene Grafikausgabe
                else if (BGlobals.GrafikQualitaet == 1) BGlobals.BitmapGrafik.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                else if (BGlobals.GrafikQualitaet == 2) BGlobals.BitmapGrafik.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                else if (BGlobals.GrafikQualitaet == 3) BGlobals.BitmapGrafik.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                if (BGlobals.PixelOffset == 0) BGlobals.BitmapGrafik.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
                else if (BGlobals.PixelOffset == 1) BGlobals.BitmapGrafik.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                else if (BGlobals.PixelOffset == 2) BGlobals.BitmapGrafik.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                else if (BGlobals.PixelOffset == 3) BGlobals.BitmapGrafik.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            }
            catch
            {
                MessageBox.Show(BT.MessageBoxTexte[BGlobals.User_Language - 1, 0], Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (BGlobals.BitmapGrafik != null)
                {
                    BGlobals.BitmapGrafik.Dispose();
                    BGlobals.BitmapGrafik = null;
                }
                if (BGlobals.BasisBitmap != null)
                {
                    BGlobals.BasisBitmap.Dispose();
                    BGlobals.BasisBitmap = null;
                }
            }
            finally
            {
                ThreadSynchroEnde();
            }
        }

        protected virtual void FormOnMove(object obj, EventArgs ea)
        {
            // das Verschieben soll nicht beachtet werden - MDI-Parent-Form
        }

        // Methode des Paint-Events
        protected virtual void PanelOnPaint(object obj, System.Windows.Forms.PaintEventArgs pea)     
        {
            // Repaints from the bitmap under a synchronisation request, so the worker is not
            // drawing into it while it is copied. In graphic or image mode the bitmap is shifted
            // by the scroll values: horizontal 120 and vertical 40 draw it at (-120, -40).
            // Otherwise it is drawn at the origin. With no bitmap the panel is left as it is.
            try
            {
                ThreadSynchroStart();

                if (BGlobals.BasisBitmap != null)
                {
                    if (BGlobals.Grafik_Anzeige || BGlobals.Image_Anzeige)
                    {
                        Point ptPosition = new Point(-BGlobals.HSProps.Value, -BGlobals.VSProps.Value);
                        Rectangle DestRect = new Rectangle(ptPosition, BGlobals.BasisBitmap.Size);
                        BGlobals.GDIPlus.DrawImage(BGlobals.BasisBitmap, DestRect);
                    }
                    else BGlobals.GDIPlus.DrawImage(BGlobals.BasisBitmap, 0, 0); // Bitmap anzeigen
                }
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }
            finally
            {
                ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// The upper half of the client area scrolls vertically and the lower half horizontally. A
        /// forward notch has a positive Delta, commonly 120, so the value drops by 120; a vertical
        /// value of 50 becomes -70 and is clamped to the minimum. The panel is invalidated only
        /// when a value actually changed.
        /// </summary>
        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs mea)
        {
            int iValueVc = BGlobals.VSProps.Value, iValueVc_old = iValueVc;
            int iValueHz = BGlobals.HSProps.Value, iValueHz_old = iValueHz;

            if (mea.Y <= BGlobals.GDIPlusClientSize.Height / 2) iValueVc = iValueVc - mea.Delta;    // Rad vorwärts (Delta > 0) rollt nach oben bzw. links
            else iValueHz = iValueHz - mea.Delta;

            if (iValueVc < BGlobals.VSProps.Minimum) iValueVc = BGlobals.VSProps.Minimum;
            if (iValueVc > BGlobals.VSProps.Maximum) iValueVc = BGlobals.VSProps.Maximum;
            if (iValueHz < BGlobals.HSProps.Minimum) iValueHz = BGlobals.HSProps.Minimum;
            if (iValueHz > BGlobals.HSProps.Maximum) iValueHz = BGlobals.HSProps.Maximum;

            if (iValueVc != BGlobals.VSProps.Value || iValueHz != BGlobals.HSProps.Value)
            {
                BGlobals.VSProps.Value = iValueVc;
                BGlobals.HSProps.Value = iValueHz;
                BGlobals.FormPanel.Invalidate();
            }
        }

        protected virtual void PanelOnMouseDown(object obj, System.Windows.Forms.MouseEventArgs mea)
        {
            if (mea.Button == MouseButtons.Right) BGlobals.Pause = true;                         // MenuItem "Pause" aktualisiert sich durch Pause_Methode
        }

        protected virtual void PanelOnMouseMove(object obj, System.Windows.Forms.MouseEventArgs mea)
        {
            // hier kein Handlercode enthalten
        }

        /// <summary>
        /// BASIS_PROCS updates the scroll position and reports through xRegenFlag whether the view
        /// must be redrawn. Other orientations leave the flag false.
        /// </summary>
        protected virtual void PanelOnScroll(object obj, ScrollEventArgs sea)								// Rollbalken anzeigen
        {
            bool xRegenFlag = false;

            if (sea.ScrollOrientation == ScrollOrientation.VerticalScroll) BasisProcs.VertRollbalken(sea, out xRegenFlag);
            else if (sea.ScrollOrientation == ScrollOrientation.HorizontalScroll) BasisProcs.HorzRollbalken(sea, out xRegenFlag);

            if (xRegenFlag) BGlobals.FormPanel.Invalidate();
        }

        /// <summary>
        /// Scroll keys act on a bar only while it is visible. Arrows and NumPad 2, 4, 6 and 8 move
        /// by SmallChange with Ctrl and by LargeChange without; with no visible bar they move the
        /// mouse cursor by 5 or 20 pixels instead. Home and End jump to the minimum or maximum,
        /// PageUp and PageDown move by LargeChange, Pause sets the pause flag, and other keys
        /// change nothing.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs kea)
        {
            int iValueVc = BGlobals.VSProps.Value, iValueVc_old = iValueVc;
            int iValueHz = BGlobals.HSProps.Value, iValueHz_old = iValueHz;
            Point CursorPos = System.Windows.Forms.Cursor.Position, CursorMoveVec = Point.Empty;
            int CursorStep = kea.Control ? 5 : 20;

            CursorMoveVec.X = kea.Control ? BGlobals.HSProps.SmallChange : BGlobals.HSProps.LargeChange;
            CursorMoveVec.Y = kea.Control ? BGlobals.VSProps.SmallChange : BGlobals.VSProps.LargeChange;

            switch (kea.KeyCode)
            {
                case Keys.Pause: BGlobals.Pause = true; break;                                    // MenuItem "Pause" aktualisiert sich durch Pause_Methode
                case Keys.Home: if (BGlobals.HSProps.Visible) iValueHz = BGlobals.HSProps.Minimum;
                    if (BGlobals.VSProps.Visible) iValueVc = BGlobals.VSProps.Minimum; break;
                case Keys.End: if (BGlobals.HSProps.Visible) iValueHz = BGlobals.HSProps.Maximum;
                    if (BGlobals.VSProps.Visible) iValueVc = BGlobals.VSProps.Maximum; break;
                case Keys.PageDown: if (BGlobals.VSProps.Visible) iValueVc = Math.Min(BGlobals.VSProps.Maximum, iValueVc + BGlobals.VSProps.LargeChange); break;
                case Keys.PageUp: if (BGlobals.VSProps.Visible) iValueVc = Math.Max(BGlobals.VSProps.Minimum, iValueVc - BGlobals.VSProps.LargeChange); break;
                case Keys.Right:
                case Keys.NumPad6: if (BGlobals.HSProps.Visible) iValueHz = Math.Min(BGlobals.HSProps.Maximum, iValueHz + CursorMoveVec.X);
                    else CursorPos.X += CursorStep; break;
                case Keys.Left:
                case Keys.NumPad4: if (BGlobals.HSProps.Visible) iValueHz = Math.Max(BGlobals.HSProps.Minimum, iValueHz - CursorMoveVec.X);
                    else CursorPos.X -= CursorStep; break;
                case Keys.Down:
                case Keys.NumPad2: if (BGlobals.VSProps.Visible) iValueVc = Math.Min(BGlobals.VSProps.Maximum, iValueVc + CursorMoveVec.Y);
                    else CursorPos.Y += CursorStep; break;
                case Keys.Up:
                case Keys.NumPad8: if (BGlobals.VSProps.Visible) iValueVc = Math.Max(BGlobals.VSProps.Minimum, iValueVc - CursorMoveVec.Y);
                    else CursorPos.Y -= CursorStep; break;
                case Keys.NumPad3:
                case Keys.NumPad5:
                case Keys.NumPad7:
                    break;                                              // Taste nicht beachten
            }

            if (iValueVc < BGlobals.VSProps.Minimum) iValueVc = BGlobals.VSProps.Minimum;
            if (iValueVc > BGlobals.VSProps.Maximum) iValueVc = BGlobals.VSProps.Maximum;
            if (iValueHz < BGlobals.HSProps.Minimum) iValueHz = BGlobals.HSProps.Minimum;
            if (iValueHz > BGlobals.HSProps.Maximum) iValueHz = BGlobals.HSProps.Maximum;

            if (iValueVc != BGlobals.VSProps.Value || iValueHz != BGlobals.HSProps.Value)
            {
                BGlobals.VSProps.Value = iValueVc;
                BGlobals.HSProps.Value = iValueHz;
                BGlobals.FormPanel.Invalidate();
            }
            // The cursor position is written back on every key press and is unchanged unless an
            // arrow key moved it.
            System.Windows.Forms.Cursor.Position = CursorPos;					// wenn Cursor bewegt werden soll
        }

        // Methode des Closed-Events
        protected override void OnClosed(EventArgs ea)						// Endearbeit
        {
            // Settings are saved first, while all values are still set. The worker is then asked
            // to stop and given up to 3 seconds. Graphics, panel, status bar and menus are
            // disposed only if it has ended, since otherwise it may still be drawing into them.
            // Exceptions in this shutdown part are swallowed.
            Programm_Init(2, Init_Dateiname);                               // Programm-Initialisierungsdatei speichern

            ProgLoop = false;                                         		// Thread von Hauptprogramm aufgefordert, zu ende zu gehen
            try
            {
                bool Arbeitsthread_beendet = Arbeitsthread.Join(3000);					// Thread soll von Hauptprogramm auf Beendigung untersucht werden max. 3 Sekunden
                // Shows the total of logged exceptions once at close, including those beyond the
                // 25 written to the log.
                if (BGlobals.catch_Ausnahmen > 0) MessageBox.Show(BGlobals.catch_Ausnahmen + BT.MessageBoxTexte[BGlobals.User_Language - 1, 5], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (Arbeitsthread_beendet)
                {
                    BGlobals.GDIPlus.Dispose();
                    BGlobals.GDIPlus = null;
                    if (ImageAnimator.CanAnimate(BGlobals.BasisBitmap) && ehAnimBitmap != null) ImageAnimator.StopAnimate(BGlobals.BasisBitmap, ehAnimBitmap);
                    BGlobals.BitmapGrafik.Dispose();
                    BGlobals.BitmapGrafik = null;
                    BGlobals.BasisBitmap.Dispose();
                    BGlobals.BasisBitmap = null;
                    BGlobals.FormPanel.Dispose();
                    BGlobals.FormPanel = null;
                    BGlobals.StBar.Dispose();
                    BGlobals.StBar = null;
                    BGlobals.BasisHauptMenue.Dispose();
                    BGlobals.BasisHauptMenue = null;
                    BGlobals.BasisKontextMenue.Dispose();
                    BGlobals.BasisKontextMenue = null;

                    // The shared log writer is closed only by the last remaining MDI child or by a
                    // window outside a container, so other children can keep logging.
                    if ((MdiParent == null || MdiParent.MdiChildren.Length <= 1) && BGlobals.SWriter != null)       // Hauptform des MDI-Containers
                    {
                        BGlobals.SWriter.Close();
                        BGlobals.SWriter.Dispose();
                        BGlobals.SWriter = null;
                    }
                }
            }
            catch { /* nichts zu tun */ }
        }

        protected override void Dispose(bool disposing)						// Endearbeit
        {
            // Disposes the designer container if one exists, then lets the form dispose its own
            // resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        // Methode des Menüs
        public virtual void MenuCompleteHandler(object obj, EventArgs ea)			// nach Menüaktion soll die Statusleiste wieder gelöscht werden
        {
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];						// Statusleiste des Projektes löschen
            StBarPan.Text = BT.BasisTexte[BGlobals.User_Language - 1, 2];
        }

        /// <summary>
        /// Maps the item's position to the text table. When this form's top items stand at the end
        /// of a longer merged menu, subtracting the merged count and adding the table length gives
        /// the local index: with 6 merged items and 4 table entries, index 3 yields 3 - 6 + 4 = 1.
        /// Without merging, the count equals the table length and the index is used as it is.
        /// </summary>
        protected virtual void HauptMenueOnSelect(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
            StBarPan.Text = BMT.HauptMenueTexte[BGlobals.User_Language - 1, mi.Index - mi.Parent.MenuItems.Count + BMT.HauptMenueTexte.GetLength(1), 1];	// Texte bei Menüauswahl anzeigen; im MDI-Menü stehen die eigenen Menüs zuletzt
        }

        // Methoden des Programm-Menüs
        public virtual void ProgrammMenueOnClick(object obj, EventArgs ea)
        {
            // Only item 0, Pause, has an action in this class; derived forms can override the
            // handler for further items.
            MenuItem mi = (MenuItem)obj;
            if (mi.Index == 0) BGlobals.Pause = !BGlobals.Pause;												// kein Item "BASIS.Pause" vorhanden, deshalb Programm.Pause
        }

        /// <summary>
        /// Empty virtual hook attached to the program menu's popup in ErzeugeFormMenues.
        /// </summary>
        protected virtual void ProgrammMenueOnPopup(object obj, System.EventArgs ea)
        {
        }

        protected virtual void ProgrammMenueOnSelect(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
            StBarPan.Text = BMT.ProgrammMenueTexte[BGlobals.User_Language - 1, mi.Index, 1];					// Texte bei Menüauswahl anzeigen
        }

        // Methoden des Kontext-Menüs
        protected virtual void KontextMenueOnClick(object obj, EventArgs ea)
        {
            // Index 0 toggles pause, 2 opens the modal BASIS_DIALOG, 3 prints and 4 saves the
            // bitmap; other indices do nothing here. The dialog is disposed right after it closes
            // and the field is cleared, so each click gets a fresh instance.
            MenuItem mi = (MenuItem)obj;

            switch (mi.Index)
            {
                case 0: BGlobals.Pause = !BGlobals.Pause; break;								// Kein Item "BASIS_MENUE.Pause" vorhanden, deshalb Programm.Pause
                case 2: BDialog = new BASIS_DIALOG(BGlobals);
                    BDialog.Owner = this;
                    BDialog.ShowDialog();
                    BDialog.Dispose();
                    BDialog = null; break;
                case 3: BasisBitmapDrucken(); break;
                case 4: BasisBitmapSpeichern(); break;
            }
        }

        /// <summary>
        /// Empty virtual hook attached to the context menu's popup in ErzeugeKontextMenue.
        /// </summary>
        protected virtual void KontextMenueOnPopup(object obj, System.EventArgs ea)
        {
        }

        protected virtual void KontextMenueOnSelect(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
            StBarPan.Text = BMT.KontextMenueTexte[BGlobals.User_Language - 1, mi.Index, 1];					// Texte bei Menüauswahl anzeigen
        }

        // Methoden des Basis-Menüs
        protected virtual void BasisMenueOnClick(object obj, EventArgs ea)
        {
            // Indices follow the shortcuts set in ErzeugeFormMenues, and index 4 has no action.
            // Item 5 flips the status bar and stores the new state in StBarAnzeige, which
            // Programm_Init writes to the settings file on close.
            MenuItem mi = (MenuItem)obj;
            switch (mi.Index)
            {
                case 0: BDialog = new BASIS_DIALOG(BGlobals);
                    BDialog.Owner = this;
                    BDialog.ShowDialog();
                    BDialog.Dispose();
                    BDialog = null; break;
                case 1: BasisBitmapDrucken(); break;
                case 2: BasisBitmapSpeichern(); break;
                case 3: BasisBitmapLaden(); break;
                case 5: BGlobals.StBar.Visible = !BGlobals.StBar.Visible;
                    BGlobals.StBarAnzeige = BGlobals.StBar.Visible; break;
            }
        }

        protected virtual void BasisMenueOnSelect(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
            StBarPan.Text = BMT.BasisMenueTexte[BGlobals.User_Language - 1, mi.Index, 1];					// Texte bei Menüauswahl anzeigen
        }

        // Methoden des Hilfe-Menüs
        public virtual void HilfeMenueOnClick(object obj, EventArgs ea)
        {
            // Help_Language 1 to 7 selects one of seven help files by relative name, and other
            // values open nothing. Item 2 opens the file's table of contents, item 3 a fixed page
            // inside it, and item 5 the about dialog.
            MenuItem mi = (MenuItem)obj;
            switch (mi.Index)
            {
                case 2:     // HilfeDatei
                    switch (BGlobals.Help_Language)
                    {
                        case 1: Help.ShowHelp(this, @"Basis3_0_Deutsch.chm", HelpNavigator.TableOfContents); break;
                        case 2: Help.ShowHelp(this, @"Basis3_0_English.chm", HelpNavigator.TableOfContents); break;
                        case 3: Help.ShowHelp(this, @"Basis3_0_Spanish.chm", HelpNavigator.TableOfContents); break;
                        case 4: Help.ShowHelp(this, @"Basis3_0_Portuguese.chm", HelpNavigator.TableOfContents); break;
                        case 5: Help.ShowHelp(this, @"Basis3_0_Italian.chm", HelpNavigator.TableOfContents); break;
                        case 6: Help.ShowHelp(this, @"Basis3_0_French.chm", HelpNavigator.TableOfContents); break;
                        case 7: Help.ShowHelp(this, @"Basis3_0_other.chm", HelpNavigator.TableOfContents); break;
                    }
                    break;
                case 3:     // Basis-Hilfe
                    switch (BGlobals.Help_Language)
                    {
                        case 1: Help.ShowHelp(this, @"Basis3_0_Deutsch.chm", @"html/Menue.htm"); break;
                        case 2: Help.ShowHelp(this, @"Basis3_0_English.chm", @"html/Menue.htm"); break;
                        case 3: Help.ShowHelp(this, @"Basis3_0_Spanish.chm", @"html/Menue.htm"); break;
                        case 4: Help.ShowHelp(this, @"Basis3_0_Portuguese.chm", @"html/Menue.htm"); break;
                        case 5: Help.ShowHelp(this, @"Basis3_0_Italian.chm", @"html/Menue.htm"); break;
                        case 6: Help.ShowHelp(this, @"Basis3_0_French.chm", @"html/Menue.htm"); break;
                        case 7: Help.ShowHelp(this, @"Basis3_0_other.chm", @"html/Menue.htm"); break;
                    }
                    break;
                case 5:     // Über Info
                    UEBERDIALOG pUeberDialog = new UEBERDIALOG(BGlobals.User_Language);
                    pUeberDialog.Owner = this;
                    pUeberDialog.Text = this.Text;
                    // The about text lists the base text, the assembly's full name, the runtime
                    // version, the OS version and the process bitness, computed as IntPtr.Size
                    // times 8, which is 32 or 64.
                    Assembly ass = Assembly.GetExecutingAssembly();
                    pUeberDialog.Ueber_TextBox.Text = BT.BasisTexte[BGlobals.User_Language - 1, 1] + Environment.NewLine + Environment.NewLine +
                        ass.GetName().ToString() + Environment.NewLine + Environment.NewLine +
                        "CLR " + Environment.Version.ToString() + Environment.NewLine +
                        Environment.OSVersion.ToString() + Environment.NewLine +
                        ".Net-Platform: " + IntPtr.Size * 8 + " Bit" + Environment.NewLine;
                    pUeberDialog.ShowDialog();
                    pUeberDialog.Dispose(); break;
            }
        }

        protected virtual void HilfeMenueOnSelect(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
            StBarPan.Text = BMT.HilfeMenueTexte[BGlobals.User_Language - 1, mi.Index, 1];					// Texte bei Menüauswahl anzeigen
        }

        /// <summary>
        /// Item positions map to language numbers 1, 2 and so on, so the order of SpracheMenueTexte
        /// must match the language rows of the text tables. Choosing a user language also resets
        /// the help language, and the menus are then rebuilt in the new language.
        /// </summary>
        protected virtual void SpracheMenueOnClick(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            BGlobals.User_Language = BGlobals.Help_Language = mi.Index + 1;
            ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);		// Menüs neu erstellen	
        }

        protected virtual void SpracheMenueOnSelect(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
            StBarPan.Text = BMT.SpracheMenueTexte[BGlobals.User_Language - 1, mi.Index, 1];					// Texte bei Menüauswahl anzeigen
        }

        /// <summary>
        /// Changes only the help language; the rebuild moves the radio mark to the new
        /// help-language entry.
        /// </summary>
        protected virtual void HilfeTextSpracheMenueOnClick(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            BGlobals.Help_Language = mi.Index + 1;
            ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);		// Menüs neu erstellen	
        }

        protected virtual void HilfeTextSpracheMenueOnSelect(object obj, EventArgs ea)
        {
            MenuItem mi = (MenuItem)obj;
            StatusBarPanel StBarPan = BGlobals.StBar.Panels[0];
            StBarPan.Text = BMT.HtSpracheMenueTexte[BGlobals.User_Language - 1, mi.Index, 1];					// Texte bei Menüauswahl anzeigen
        }

        // Behandlung der Menüpunkte "Sichern" und "Laden"
        protected virtual void BasisBitmapSpeichern()
        {
            // Pauses drawing so the bitmap does not change while it is saved. The format follows
            // the extension, compared case-sensitively, so ".PNG" or any unlisted extension falls
            // through to Save without an explicit format. A failed save shows the message and
            // leaves DialogFileName unchanged.
            BGlobals.Pause = true;								// Programmanimation wird unterbrochen

            SaveFileDialog SPicDlg = new SaveFileDialog();			// Dialog "Datei auslagern"
            // Path.GetDirectoryName and Path.GetFileNameWithoutExtension return null for the
            // initial null DialogFileName, so the first dialog starts without a remembered folder
            // or name.
            SPicDlg.InitialDirectory = Path.GetDirectoryName(DialogFileName);
            SPicDlg.FileName = Path.GetFileNameWithoutExtension(DialogFileName);
            SPicDlg.AddExtension = true;
            SPicDlg.Filter = "Windows Bitmap (*.bmp)|*.bmp|Portable Network Graphics (*.png)|*.png|" +
                "Graphics Interchange Format (*.gif)|*.gif|JPEG File Interchange Format (*.jpg)|*.jpg;*.jpeg;*.jfif|" +
                "Tagged Imaged File Format (*.tif)|*.tif;*.tiff";
            if (SPicDlg.ShowDialog() == DialogResult.OK)
            {
                string ext = Path.GetExtension(SPicDlg.FileName);
                try
                {
                    switch (ext)
                    {
                        case ".bmp": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Bmp); break;
                        case ".png": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Png); break;
                        case ".gif": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Gif); break;
                        case ".jpg": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Jpeg); break;
                        case ".jpeg": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Jpeg); break;
                        case ".jfif": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Jpeg); break;
                        case ".tif": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Tiff); break;
                        case ".tiff": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Tiff); break;
                        case ".exif": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Exif); break;
                        case ".wmf": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Wmf); break;
                        case ".emf": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Emf); break;
                        case ".mbmp": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.MemoryBmp); break;
                        case ".ico": BGlobals.BasisBitmap.Save(SPicDlg.FileName, ImageFormat.Icon); break;
                        default: BGlobals.BasisBitmap.Save(SPicDlg.FileName); break;
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, this.Text);
                    return;
                }
                DialogFileName = SPicDlg.FileName;                      // zuletzt verwendeten Dateinamen merken
            }
        }

        protected virtual void BasisBitmapLaden()
        {
            // Loads an image file into BasisBitmap and switches to image mode, in which
            // PanelOnPaint scrolls the image and Programm is not run while paused, even with
            // Pause_Aussetzen. The old surfaces are disposed and a running animation is stopped
            // before the new file is opened.
            BGlobals.Pause = true;								// Programmanimation wird unterbrochen

            // Dialog zum Laden
            OpenFileDialog MPicDlg = new OpenFileDialog();
            MPicDlg.FileName = Path.GetFileNameWithoutExtension(DialogFileName);
            MPicDlg.InitialDirectory = Path.GetDirectoryName(DialogFileName);
            MPicDlg.Filter = "All Image Files|*.bmp;*.ico;*.gif;*.jpeg;*.jpg;*.jfif;*.png;*.tif;*.tiff;*.wmf;*.emf" +
                "|Windows Bitmap (*.bmp)|*.bmp|Windows Icon (*.ico)|*.ico" +
                "|Graphics Interchange Format (*.gif)|*.gif|JPEG File Interchange Format (*.jpg)|*.jpg;*.jpeg;*.jfif" +
                "|Portable Network Graphics (*.png)|*.png|Tag Image File Format (*.tif)|*.tif;*.tiff" +
                "|Windows Metafile (*.wmf)|*.wmf|Enhanced Metafile (*.emf)|*.emf|All Files (*.*)|*.*";

            if (MPicDlg.ShowDialog() == DialogResult.OK)
            {
                DialogFileName = MPicDlg.FileName;              // zuletzt verwendeten Dateinamen merken

                if (BGlobals.BitmapGrafik != null)
                {
                    BGlobals.BitmapGrafik.Dispose();
                    BGlobals.BitmapGrafik = null;
                }

                if (BGlobals.BasisBitmap != null)
                {
                    if (ImageAnimator.CanAnimate(BGlobals.BasisBitmap) && ehAnimBitmap != null) ImageAnimator.StopAnimate(BGlobals.BasisBitmap, ehAnimBitmap);
                    BGlobals.BasisBitmap.Dispose();
                    BGlobals.BasisBitmap = null;
                }

                try
                {
                    BGlobals.BasisBitmap = new Bitmap(MPicDlg.FileName);
                    // Multi-frame images such as animated GIFs stay bound to the loaded Bitmap and
                    // are animated through ImageAnimator, with no bitmap Graphics. Other images
                    // are reloaded with Image.FromFile and copied into a new Bitmap. The copy has
                    // a non-indexed pixel format that Graphics.FromImage accepts, and disposing
                    // the loaded Image releases it.
                    if (ImageAnimator.CanAnimate(BGlobals.BasisBitmap))
                    {
                        if (ehAnimBitmap == null) ehAnimBitmap = new EventHandler(Animated_Bitmap);
                        ImageAnimator.Animate(BGlobals.BasisBitmap, ehAnimBitmap);
                    }
                    else
                    {
                        if (BGlobals.BasisBitmap != null)
                        {
                            BGlobals.BasisBitmap.Dispose();
                            BGlobals.BasisBitmap = null;
                        }
                        Image image = Image.FromFile(MPicDlg.FileName);
                        BGlobals.BasisBitmap = new Bitmap(image);
                        image.Dispose();
                        BGlobals.BitmapGrafik = Graphics.FromImage(BGlobals.BasisBitmap);
                    }

                    BGlobals.Image_Anzeige = true;
                    // Scroll bars are computed for the image size, and Refresh repaints at once.
                    BasisProcs.Rollbalkenverw();
                    Refresh();

                }
                catch (Exception exc)
                {
                    // On failure the error is logged and shown and all image state is cleared.
                    // PanelOnResize then recreates a blank drawing bitmap of panel size.
                    Ausnahmeprotokollierung(exc, true);
                    MessageBox.Show(BT.MessageBoxTexte[BGlobals.User_Language - 1, 0], Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (BGlobals.BitmapGrafik != null)
                    {
                        BGlobals.BitmapGrafik.Dispose();
                        BGlobals.BitmapGrafik = null;
                    }
                    if (BGlobals.BasisBitmap != null)
                    {
                        if (ImageAnimator.CanAnimate(BGlobals.BasisBitmap) && ehAnimBitmap != null) ImageAnimator.StopAnimate(BGlobals.BasisBitmap, ehAnimBitmap);            // falls Handler vorhanden, animierte Grafikanzeige abstellen
                        BGlobals.BasisBitmap.Dispose();
                        BGlobals.BasisBitmap = null;
                    }
                    BGlobals.Image_Anzeige = false;
                    PanelOnResize(BGlobals.FormPanel, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// ImageAnimator calls this from its own thread whenever a frame is due, hence the re-post
        /// to the UI thread. Each call advances the frame, clears the panel to the form's back
        /// colour and draws the image at the origin, without the scroll offset that PanelOnPaint
        /// applies.
        /// </summary>
        protected virtual void Animated_Bitmap(object obj, System.EventArgs ea)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(Animated_Bitmap), new object[] { obj, ea });
                return;
            }
            ImageAnimator.UpdateFrames(BGlobals.BasisBitmap);
            BGlobals.GDIPlus.Clear(BackColor);
            BGlobals.GDIPlus.DrawImage(BGlobals.BasisBitmap, 0, 0);
        }

        protected virtual void BasisBitmapDrucken()
        {
            // Pauses drawing and resets the page counters to -1, so the first OnPrintPage call
            // lays out the pages. OK in the print dialog prints directly. Cancelling offers page
            // setup and, if that is confirmed, a preview, which renders the same pages through
            // OnPrintPage. The print dialog instance is kept between calls, and FromPage and
            // ToPage are reset to 1 each time.
            BGlobals.Pause = true;                                             // Programmanimation wird unterbrochen
            SeitenAnzHoriz = SeitenAnzVert = DruckerSeitenAnz = -1;

            try
            {
                // Dokument erstellen
                PrtDoc = new PrintDocument();
                PrtDoc.DocumentName = Text;
                // StandardPrintController prints without the progress dialog that the default
                // controller shows.
                PrtDoc.PrintController = new StandardPrintController();
                PrtDoc.PrintPage += new PrintPageEventHandler(OnPrintPage);

                // Printer Dialog erstellen
                if (PrtDialog == null) PrtDialog = new PrintDialog();
                PrtDialog.Document = PrtDoc;
                PrtDialog.PrinterSettings.FromPage = 1;
                PrtDialog.PrinterSettings.ToPage = 1;
                PrtDialog.AllowSomePages = PrtDialog.AllowPrintToFile = true;
                PrtDialog.UseEXDialog = true;
                DialogResult PrtDlgRes = PrtDialog.ShowDialog();
                if (PrtDlgRes == DialogResult.OK)				// Bitmap drucken
                {
                    PrtDoc.Print();
                }
                else											// Druckvorschau anzeigen
                {
                    PageSetupDialog pgDlg = new PageSetupDialog();
                    pgDlg.Document = PrtDoc;
                    pgDlg.AllowMargins = false;
                    DialogResult xRes = pgDlg.ShowDialog();
                    if (xRes == DialogResult.OK)
                    {
                        PrintPreviewDialog preview = new PrintPreviewDialog();
                        preview.Owner = this;
                        preview.Document = PrtDoc;
                        preview.ShowDialog();
                    }
                }
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }
        }

        protected virtual void OnPrintPage(Object obj, PrintPageEventArgs ppea)
        {
            // Tiles the bitmap over as many pages as needed, left to right, then top to bottom. On
            // the first page the counts are width / page width + 1 and height / page height + 1: a
            // 1000 by 500 bitmap on a 400 by 600 area gives 3 by 1, so three pages. A bitmap
            // smaller than the page is centred; a larger one starts at the page's top-left corner,
            // and each page copies a page-sized block of the source.
            RectangleF Seite = ppea.Graphics.VisibleClipBounds;                 // Druckbereich der Seite
            if (Seite.Width <= 0 || Seite.Height <= 0) Seite = ppea.PageBounds;  // Mono (libgdiplus) liefert beim Drucken keinen sichtbaren Bereich
            if (SeitenAnzHoriz == -1)
            {
                SeitenAnzHoriz = BGlobals.BasisBitmap.Width / (int)Seite.Width + 1;
                SeitenAnzVert = BGlobals.BasisBitmap.Height / (int)Seite.Height + 1;
                DruckerSeitenAnz = SeitenAnzHoriz * SeitenAnzVert;

                // Seiten-Nr. berechnen
                SeitenNrHoriz = SeitenNrVert = 0;
                // For a page range, FromPage is converted to a column and a row, and the remaining
                // counts shrink to match. With 3 columns, FromPage 2 gives column 1, row 0 and 2
                // columns left. The number of pages printed is ToPage - FromPage + 1.
                if (PrtDialog.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    SeitenNrHoriz = (PrtDialog.PrinterSettings.FromPage - 1) % SeitenAnzHoriz;
                    SeitenNrVert = (PrtDialog.PrinterSettings.FromPage - 1) / SeitenAnzHoriz;
                    SeitenAnzHoriz -= SeitenNrHoriz;
                    SeitenAnzVert -= SeitenNrVert;

                    DruckerSeitenAnz = PrtDialog.PrinterSettings.ToPage - PrtDialog.PrinterSettings.FromPage + 1;
                }
            }

            // Bitmap-Seite auf eine Druckerseite positionieren
            PointF ptPosition = new PointF(Seite.Width / 2 - BGlobals.BasisBitmap.Width / 2,
                Seite.Height / 2 - BGlobals.BasisBitmap.Height / 2);
            // Centring example: a 300 by 200 bitmap on a 400 by 600 area is placed at (200 - 150,
            // 300 - 100) = (50, 200), with size 300 % 400 = 300 by 200 % 600 = 200. Where the
            // bitmap is larger than the page in a direction, the position there is negative; it is
            // reset to 0 and the full page extent is used.
            SizeF SeitenBreite = new SizeF(BGlobals.BasisBitmap.Width % Seite.Width, BGlobals.BasisBitmap.Height % Seite.Height);

            if (ptPosition.X < 0)
            {
                ptPosition.X = 0;
                SeitenBreite.Width = Seite.Width;
            }
            if (ptPosition.Y < 0)
            {
                ptPosition.Y = 0;
                SeitenBreite.Height = Seite.Height;
            }

            RectangleF DestRect = new RectangleF(ptPosition, SeitenBreite);
            RectangleF SrcRect = new RectangleF(SeitenNrHoriz * Seite.Width, SeitenNrVert * Seite.Height, SeitenBreite.Width, SeitenBreite.Height);
            try
            {
                ppea.Graphics.DrawImage(BGlobals.BasisBitmap, DestRect, SrcRect, GraphicsUnit.Pixel);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, this.Text);
            }
            // Advances one column. At the end of a row it restarts at column 0 with the full
            // column count and moves down one row.
            if (SeitenAnzHoriz > 1)
            {
                --SeitenAnzHoriz;
                ++SeitenNrHoriz;
            }
            else if (SeitenAnzVert > 1)
            {
                SeitenNrHoriz = 0;
                SeitenAnzHoriz = BGlobals.BasisBitmap.Width / (int)Seite.Width + 1;
                --SeitenAnzVert;
                ++SeitenNrVert;
            }

            // HasMorePages keeps the print job or preview asking for pages until the counter runs
            // out. The last page resets all counters to -1 for the next job.
            if (--DruckerSeitenAnz > 0) ppea.HasMorePages = true;
            else { ppea.HasMorePages = false; SeitenAnzHoriz = SeitenAnzVert = DruckerSeitenAnz = -1; }
        }

        // Neue Methoden für die Unterstützung der Kontrolle des verschiedenen Sensoren
        public virtual bool BSSensor_Init()     // Initialisierung des Bewegungssensors
        {
            // Uses the first 3D accelerometer the Windows sensor API reports, with automatic
            // reports at its fastest interval, and requests a first reading. The method also
            // returns true when no sensor is present, leaving BSSensor unchanged. It returns false
            // only when the sensor API throws, which also clears BSSensor.
            try
            {
                SensorList<Accelerometer3D> xBSSensors = SensorManager.GetSensorsByTypeId<Accelerometer3D>();
                if (xBSSensors.Count > 0)
                {
                    BSSensor = xBSSensors[0];
                    BSSensor.AutoUpdateDataReport = true;
                    BSSensor.ReportInterval = BSSensor.MinimumReportInterval;
                    BSSensor.DataReportChanged += BSSensor_Handler;
                    BSSensor.TryUpdateData();
                }
            }
            catch
            {
                BSSensor = null;
                return false;
            }
            return true;
        }

        public virtual void BSSensor_Handler(object sender, EventArgs ea)   // Behandlungsmethode des Bewegungssensors
        {
            // Runs on the sensor's event thread. The synchronisation request keeps the worker out
            // of Basis while the three components are replaced, and Neue_Beschleunigung is then
            // set so the application can pick up the values. Errors are logged, and the request is
            // ended in finally.
            try
            {
                ThreadSynchroStart();

                // Synchronisation wird im MT_Schleife unterbrochen, wenn Synchrosignal von einem anderen Thread ansteht

                if (BSSensor != null)
                {
                    SensorReport xReport = BSSensor.DataReport;
                    if (xReport != null)
                    {
                        Beschleunigung.X = (float)((double)xReport.Values[SensorPropertyKeys.SensorDataTypeAccelerationXG.FormatId][0]);
                        Beschleunigung.Y = (float)((double)xReport.Values[SensorPropertyKeys.SensorDataTypeAccelerationYG.FormatId][1]);
                        Beschleunigung.Z = (float)((double)xReport.Values[SensorPropertyKeys.SensorDataTypeAccelerationZG.FormatId][2]);
                        Neue_Beschleunigung = true;
                    }
                }
            }
            catch (Exception exc)
            {
                Ausnahmeprotokollierung(exc, true);
            }
            finally
            {
                ThreadSynchroEnde();
            }
        }

        public virtual void BSSensor_Exit()                                 // Deinitialisierung des Bewegungssensors
        {
            // Unsubscribes the handler and drops the reference; the handler's null check turns a
            // late event after this into a no-op.
            if (BSSensor != null)
            {
                BSSensor.DataReportChanged -= BSSensor_Handler;
                BSSensor = null;
            }
        }

        public virtual bool Lichtsensor_Init()      // Initialisierung des Lichtsensors
        {
            // Mirrors BSSensor_Init for the first ambient light sensor: it returns true also when
            // none is found, and false with Lichtsensor cleared when the sensor API throws.
            try
            {
                SensorList<AmbientLightSensor> xLsens = SensorManager.GetSensorsByTypeId<AmbientLightSensor>();
                if (xLsens.Count > 0)
                {
                    Lichtsensor = xLsens[0];
                    Lichtsensor.AutoUpdateDataReport = true;
                    Lichtsensor.ReportInterval = Lichtsensor.MinimumReportInterval;
                    Lichtsensor.DataReportChanged += Lichtsensor_Handler;
                    Lichtsensor.TryUpdateData();
                }
            }
            catch
            {
                Lichtsensor = null;
                return false;
            }
            return true;
        }

        public virtual void Lichtsensor_Handler(object sender, EventArgs ea)                // Behandlungsmethode des Lichtsensors
        {
            // Same pattern as BSSensor_Handler: the new intensity is stored under a
            // synchronisation request and flagged in Neue_Lichtstaerke.
            try
            {
                ThreadSynchroStart();

                // Synchronisation wird im MT_Schleife unterbrochen, wenn Synchrosignal von einem anderen Thread ansteht

                if (Lichtsensor != null)
                {
                    Lichtstaerke = Lichtsensor.CurrentLuminousIntensity.Intensity;
                    Neue_Lichtstaerke = true;
                }
            }
            catch (Exception exc)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(exc, true);
            }
            finally
            {
                ThreadSynchroEnde();
            }
        }

        public virtual void Lichtsensor_Exit()                                             // Deinitialisierung des Lichtsensors
        {
            // Counterpart of Lichtsensor_Init: it detaches the handler and drops the reference.
            if (Lichtsensor != null)
            {
                Lichtsensor.DataReportChanged -= Lichtsensor_Handler;
                Lichtsensor = null;
            }
        }
    }
}
