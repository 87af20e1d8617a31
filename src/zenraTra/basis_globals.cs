using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace zenraTra {
    ///<summary>Basis-Projekt: allgemeine globale Variable/Konstante + Texte</summary>
    [CLSCompliant(true)]
    public class BASIS_GLOBALS : BASIS_TEXTE {

        ///<summary>Basis: interner x/y/z-Punkt mit int-Format</summary>
        public struct Point3D {
            ///<summary>x-Wert als int</summary>
            public int X;
            ///<summary>y-Wert als int</summary>
            public int Y;
            ///<summary>z-Wert als int</summary>
            public int Z;
            ///<summary>Variablen bereits bei Deklaration zuweisen</summary>
            public Point3D(int x, int y = 0, int z = 0) { X = x; Y = y; Z = z; }
        }

        ///<summary>Basis: interner x/y-Punkt mit float-Format</summary>
        public struct PointF {
            ///<summary>x-Wert als float</summary>
            public float X;
            ///<summary>y-Wert als float</summary>
            public float Y;
            ///<summary>Variablen bereits bei Deklaration zuweisen</summary>
            public PointF(float x, float y = 0) { X = x; Y = y; }
        }

        ///<summary>Basis: interner x/y/z-Punkt mit float-Format</summary>
        public struct PointF3D {
            ///<summary>x-Wert als float</summary>
            public float X;
            ///<summary>y-Wert als float</summary>
            public float Y;
            ///<summary>z-Wert als float</summary>
            public float Z;
            ///<summary>Variablen bereits bei Deklaration zuweisen</summary>
            public PointF3D(float x, float y = 0, float z = 0) { X = x; Y = y; Z = z; }
        }

        ///<summary>Globale Variable für Basisprojekt</summary>
        public BASISPROJEKT BPrj;             // public, damit BPrjDeklar nicht extra referiert werden muß

        /// <summary>Streamwriter beim Schreiben von Jobdaten</summary>
        public StreamWriter SWriter;

        /// <summary>Ist das Fenster auf Symbolgröße (minimiert) ?</summary>
        public bool SymbolSize;

        /// <summary>Falls die Ausnahmebehandlung wirksam werden soll</summary>
        public int catch_Ausnahmen;

        // Bitmaps und Grafiken

        /// <summary>GDI+-Workspace aus GraphicsObject eines AFormsPanel/AFormsPictureBox</summary>
        public Graphics GDIPlus;

        /// <summary>Größe des GDIPlus-Bereichs</summary>
        public Size GDIPlusClientSize;

        /// <summary>Hintergrund-Bitmap der Oberfläche</summary>
        public Bitmap BasisBitmap;             // Bitmap der Oberfläche zwischenspeichern

        /// <summary>Graphics-Objekect zur Erzeugung der Hintergrund-Bitmaps von BasisBitmap, evtl. nötig, falls
        /// keine Graphics-Eigenschaft vom Formular-Panel (Größe 0) verwendet werden kann.</summary>
        public Graphics BitmapGrafik;

        /// <summary>Glättung der Hintergrundgrafik:  0 = Std.,  1 = hohe Geschw.,  2 = hohe Qualität</summary>
        public int GrafikQualitaet;

        /// <summary>Glättung der Hintergrundgrafik:  0 = Std.,  1 = Kantenglättung</summary>
        public int PixelOffset;

        // Statusbar
        /// <summary>Reihe 2 für StatusBarText Zusätzliche Anzeige</summary>
        private bool StBarAnzeige_Privat;

        /// <summary>StatusBarItem Text für Viewer</summary>
        public StatusBar StBar;

        // Anzeige
        /// <summary>Ist ein Bild als Hintergrund zu sehen ?</summary>
        public bool Image_Anzeige;

        /// <summary>Evtl. vom Benutzer einsehbare Graphic.</summary>
        public bool Grafik_Anzeige;

        /// <summary>Ist das Anwendungsfenster im Bildschirm-Arbeitsbereich & nicht total oder ikonisiert (minimiert) ?</summary>
        private bool Pause_Privat;

        /// <summary>Pausenbehandlung aussetzen</summary>
        public bool Pause_Aussetzen;

        // Panels

        /// <summary>Form-Panel für Oberfläche. Das Form-Panel wird beim Schließen eines Views nicht mit geschlossen !</summary>
        public Panel FormPanel;

        // Threads
        /// <summary>Pausenzeit für den letzten Jobthread</summary>
        public int EreignisAbfrageMax;

        /// <summary>Bisher aufgerufene Filter rechnen mit</summary>
        public int AufrufFilterAnz;

        /// <summary>Zuletzt wirksames Dialog-Steuerkommando</summary>
        public int DialogSeite;

        // Sprachmenu

        /// <summary>Gewünschte Sprachnr. für Hilfe 1 - 5</summary>
        public int Help_Language;

        /// <summary>Verwendete Sprachnr. für Oberfläche 1 - 5</summary>
        public int User_Language;

        // RANDOM-Objekt
        /// <summary>Globales RANDOM-Objekt für Zufallszahlen</summary>
        public Random rand;

        // Position im Datenstream
        /// <summary>Zugriff auf Jobdaten über den File-Stream</summary>
        public long FileStreamPos;

        /// <summary>Zugeordnete Progammnummer</summary>
        public int ProgrammNr;

        // globale Menu-Variablen
        public bool BasisHauptMenueAnzeige = true;

        /// <summary>Statusbarvariable</summary>
        public bool StBarAnzeige {
            get { return StBarAnzeige_Privat; }
            set {
                StBarAnzeige_Privat = value;
                if (BasisHauptMenue != null)
                    BasisHauptMenue.MenuItems[1].MenuItems[5].Checked = value;
            }
        }

        /// <summary>Hauptmenü des Basisprogrammes</summary>
        public System.Windows.Forms.MainMenu BasisHauptMenue;

        /// <summary>Eine globale Kontext-Menü Variable</summary>
        public System.Windows.Forms.ContextMenu BasisKontextMenue;

        /// <summary>Senkrechte Form-Scroll Properties</summary>
        public VScrollProperties VSProps;

        /// <summary>Waagrechte Form-Scroll Properties</summary>
        public HScrollProperties HSProps;

        /// <summary>Beginn der Basismethode</summary>
        /// <param name="BasisProjekt">Referenz zur aktuellen Oberfläche / BARBEITUNG</param>
        public BASIS_GLOBALS(BASISPROJEKT BasisProjekt) {
            BPrj = BasisProjekt;

            // RANDOM-Objekt generieren
            rand = new System.Random();

            EreignisAbfrageMax = 50;

            User_Language = Help_Language = 1;
            StBarAnzeige = true;
        }

        /// <summary>Anwendung für Basisprogramm ist im Pausenmodus und führt Behandlung durch !</summary>
        public bool Pause {
            get { return Pause_Privat; }
            set {
                Pause_Privat = value;
                BPrj.Pause_Methode(value);
            }
        }

        /// <summary>Testversion ?</summary>
        public bool TESTVERSION = true;
    }
}
