/*
 * Holds the program-wide state of the MDI application on top of the inherited text tables: the
 * main form, main menu, status bar, a stream writer, language numbers and the current
 * configuration file name. The status-bar flag also keeps its menu checkmark in step, but only
 * while a main menu exists.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Timers;

namespace MDIPrj
{
    [System.CLSCompliant ( true )]
    public class MDIFORM_GLOBALS : MDIFORM_TEXTE
    {
        /// <summary>
        /// Passed below as the starting capacity of the configuration file name builder; a
        /// StringBuilder can still grow past it.
        /// </summary>
        public const int MAXDATEIL = 256;

        public MDI_FORM  MDIForm;
        public StreamWriter SWriter;
        public int catch_Ausnahmen ;
        public int Help_Language;
        public int User_Language;

        public MainMenu HauptMenue;
        public Anw1.ANW1_DIALOG Anw1_Dialog;
        public StatusBar StBar;

        public bool TESTVERSION = true;

        private bool StBarAnzeige_Privat;
        public bool StBarAnzeige
        {
             get
             {
              return StBarAnzeige_Privat;
             }
             set
             {
              StBarAnzeige_Privat = value;
              // HauptMenue has no initializer, so when the constructor sets the flag only the
              // private field is stored and no menu item is touched.
              if ( HauptMenue != null )
                   {
                    HauptMenue.MenuItems [ (int) Haupt_Menue.Formen ].MenuItems [ (int) Formen_Menue.Statuszeile_Toggle ].Checked = value;
                   }
             }
        }


        // Freigabedaten
        public string Anw1_Init_Dateiname = "\\Init_Daten\\Anw1_Daten.bin";

        // die aktuelle Konfiguration

        public System.Text.StringBuilder Konfig_Dateiname = new System.Text.StringBuilder ( MAXDATEIL );
        public int Formen_Anordnung ;


        public MDIFORM_GLOBALS ( MDI_FORM MDI_Form )
        {
            MDIForm = MDI_Form ;
            // Both numbers start at 1, which is the English row in the language order of the
            // inherited text tables.
            User_Language = Help_Language = 1 ;
            StBarAnzeige = true ;           // wie im Basisprojekt: ohne Startdatei mit Statuszeile
        }
    }
}
