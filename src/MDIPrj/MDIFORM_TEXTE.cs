/*
 * Fills two fixed tables of user-facing strings when the object is built, indexed first by
 * language and then by message. BasisTexte holds program titles, an about-text, a ready text and a
 * menu-help caption. MessageBoxTexte holds dialog texts for closing all forms, init-data file
 * errors, the activation key, the exception count, folder selection and the configuration folder.
 * Both tables use the same language order, so one language number picks matching rows in each. As
 * the base of MDIFORM_GLOBALS, this constructor has filled every cell before the derived
 * constructor body runs.
 */
using System;
using System.Windows.Forms;

using System.Timers;

namespace MDIPrj
{
    [System.CLSCompliant ( true )]
    public class MDIFORM_TEXTE : MDIFORM_MENUE_TEXTE
    {
        /// <summary>
        /// Six language rows by five text columns; all 30 cells are assigned in the constructor, so
        /// none is left null.
        /// </summary>
        public string[,] BasisTexte = new string[ 6, 5 ];
        /// <summary>
        /// Six language rows by nine message columns; all 54 cells are assigned below, and column 8
        /// holds the same word in every row.
        /// </summary>
        public string[,] MessageBoxTexte = new string[ 6, 9 ];

        /// <summary>
        /// Every entry is a fixed literal except the about-texts, which insert Environment.NewLine
        /// and so follow the platform's line ending. Reading a row outside 0 to 5, or a column past
        /// the last one, throws IndexOutOfRangeException.
        /// </summary>
        public MDIFORM_TEXTE ()
        {
          // Column 0 is the plain program title; column 4 is the same title with a test-version
          // mark appended.
          BasisTexte [ 0 , 0 ] = "Formen-Verwaltungsprogramm";
          // Column 1 places two NewLine values in a row, which leaves an empty line between the
          // headline and the second sentence.
          BasisTexte [ 0 , 1 ] = "MDI-Formenverwaltung für .Net !" + System.Environment.NewLine +
                                 System.Environment.NewLine +
                                 "Bitte besuchen Sie unseren Download-Shop und unsere Seite für Entwickler auf www.devshop.example";
          // Column 2 is a short ready message ending in an ellipsis.
          BasisTexte [ 0 , 2 ] = "Formenverwaltung bereit...";
          // Column 3 is a caption for explanations of the menu choices.
          BasisTexte [ 0 , 3 ] = "Erläuterungen zur Menü-Auswahl";
          // Column 4 is the test-version title; for example, BasisTexte[0,4] extends
          // BasisTexte[0,0] with "(Testversion)".
          BasisTexte [ 0 , 4 ] = "Formen-Verwaltungsprogramm (Testversion)";

          // Row 1 is English and keeps the same five column meanings, so BasisTexte[1,2] yields
          // "Forms management ready...".
          BasisTexte [ 1 , 0 ] = "Forms Management-Program";
          BasisTexte [ 1 , 1 ] = ".Net MDI-Forms Management !" + System.Environment.NewLine +
                                 System.Environment.NewLine +
                                 "Please visit our Download-Shop and our side for developers on www.devshop.example";
          BasisTexte [ 1 , 2 ] = "Forms management ready...";
          BasisTexte [ 1 , 3 ] = "Explanations to the menu-selection";
          BasisTexte [ 1 , 4 ] = "Forms Management-Program (Test-version)";

          // Row 2 is Spanish, with the columns in the same order.
          BasisTexte [ 2 , 0 ] = "Formas Dirección-Programa";
          BasisTexte [ 2 , 1 ] = ".Net MDI-Formas Dirección !" + System.Environment.NewLine +
                                 System.Environment.NewLine +
                                 "Por favor visite nuestro Descargar-tienda y nuestro lado para diseñadores en www.devshop.example";
          BasisTexte [ 2 , 2 ] = "Formas dirección dispuesto...";
          BasisTexte [ 2 , 3 ] = "Explicaciones al menú-selección";
          BasisTexte [ 2 , 4 ] = "Formas Dirección-Programa (Prueba-versión)";

          // Row 3 is Portuguese, with the columns in the same order.
          BasisTexte [ 3 , 0 ] = "Formas Administração-Programa";
          BasisTexte [ 3 , 1 ] = ".Net MDI-Formas Administração !" + System.Environment.NewLine +
                                 System.Environment.NewLine +
                                 "Por favor visita nosso Baixar-loja e nosso lado para fomentador em www.devshop.example";
          BasisTexte [ 3 , 2 ] = "Formas administração disposto...";
          BasisTexte [ 3 , 3 ] = "Explicações para a cardápio-seleção";
          BasisTexte [ 3 , 4 ] = "Formas Administração-Programa (Teste-versão)";

          // Row 4 is Italian, with the columns in the same order.
          BasisTexte [ 4 , 0 ] = "Forme Gestione-Programma";
          BasisTexte [ 4 , 1 ] = ".Net MDI-Forme Gestione !" + System.Environment.NewLine +
                                 System.Environment.NewLine +
                                 "Per favore visiti nostro Scarica-negozio e nostro lato per sviluppatore su www.devshop.example";
          BasisTexte [ 4 , 2 ] = "Forme gestione disposto...";
          BasisTexte [ 4 , 3 ] = "Spiegazioni alla menu-selezione";
          BasisTexte [ 4 , 4 ] = "Forme Gestione-Programma (Prova-versione)";

          // Row 5 is French and is the last valid row index of BasisTexte.
          BasisTexte [ 5 , 0 ] = "Formes Gestion Programme";
          BasisTexte [ 5 , 1 ] = ".Net MDI-Formes Gestion !" + System.Environment.NewLine +
                                 System.Environment.NewLine +
                                 "S'il vous plaît visite notre Téléchargez le magasin et notre côté pour développeurs sur www.devshop.example";
          BasisTexte [ 5 , 2 ] = "Formes gestion prêt...";
          BasisTexte [ 5 , 3 ] = "Explications au choix de menu";
          BasisTexte [ 5 , 4 ] = "Formes Gestion Programme (Version de test)";

        //
        // Nachrichten in den verschiedenen Sprachen

        // 0  Deutsch
        // 1  Englisch
        // 2  Spanisch
        // 3  Portugiesisch
        // 4  Italienisch
        // 5  Franzoesisch
        //

        MessageBoxTexte [ 0 , 0 ] = "Auf Bestätigung mit der OK-Taste\n" +
                                    "werden alle Programmformen geschlossen.\n" +
                                    "\n" +
                                    "Wenn dieser Aufbau als Konfiguration abspeichert\n" +
                                    "werden soll, können Sie diesen Vorgang\n" +
                                    "jetzt mit der Cancel-Taste abbrechen.";

        // Column 1 reports a failure to open or create the init-data file and announces that
        // substitute data will be used instead.
        MessageBoxTexte [ 0 , 1 ] = "Fehler beim Öffnen oder Erzeugen der Datei\n" +
                                    "für die Initialisierungsdaten des Programms.\n" +
                                    "Es werden die Ersatzdaten verwendet.";

        // Column 2 covers a failed read of the init data and also announces the substitute data.
        MessageBoxTexte [ 0 , 2 ] = "Fehler beim Lesen der Initialisierungsdaten.\n" +
                                    "Es werden die Ersatzdaten verwendet.";

        // Column 3 reports a failed write of the init data and names no fallback.
        MessageBoxTexte [ 0 , 3 ] = "Fehler beim Schreiben der Initialisierungsdaten.";

        // Column 4 is the message for a wrong or missing activation key.
        MessageBoxTexte [ 0 , 4 ] = "Falscher oder fehlender Aktivierungsschlüssel !";

        // Column 5 starts with a space and contains no number of its own, so it reads as the tail
        // of a sentence whose count stands in front of it; a leading 3 gives "3 Ausnahmen wurden
        // zusätzlich...". Its second paragraph points to the exception log file in the program
        // directory.
        MessageBoxTexte [ 0 , 5 ] = " Ausnahmen wurden zusätzlich im Ablauf" +
                                    " des Programms gezählt !" +
                                    "\n\n" +
                                    "Bitte beachten Sie auch die Datei mit dem Ausnahmeprotokoll" +
                                    " im Programmverzeichnis.";

        // Column 6 rejects a chosen folder and states the rule that it must lie below the program
        // folder.
        MessageBoxTexte [ 0 , 6 ] = "unkorrekte Auswahl des Dateiordners!" +
                                    "\n\n" +
                                    "Der Dateiordner muss unterhalb des Programmordners liegen.";

        // Column 7 is a single-line description of the folder that holds the current MDI
        // configuration.
        MessageBoxTexte [ 0 , 7 ] = "Der Dateiordner mit der aktuellen MDI-Konfiguration.";

        // Column 8 holds the same word "frei" in all six rows.
        MessageBoxTexte [ 0 , 8 ] = "frei";


        // Row 1 is English. Like every column 0 entry, it breaks lines with "\n" rather than
        // Environment.NewLine.
        MessageBoxTexte [ 1 , 0 ] = "On confirmation with the OK-button\n" +
                                    "all program-forms will be closed.\n" +
                                    "\n" +
                                    "If this setup should be saved as configuration, you\n" +
                                    "can now break off this process with the Cancel-Button.";

        // Same meaning as German column 1: open or create failure, followed by the substitute-data
        // notice.
        MessageBoxTexte [ 1 , 1 ] = "Error when opening or generating the file\n" +
                                    "for the initialization-data of the program.\n" +
                                    "It will be used the substitute-data.";

        MessageBoxTexte [ 1 , 2 ] = "Error with the reading of the initialization-data.\n" +
                                    "It will be used the substitute-data.";

        MessageBoxTexte [ 1 , 3 ] = "Error with the writing of the initialization-data.";

        // English column 4; the leading space and the count rule of column 5 apply to every row,
        // English included.
        MessageBoxTexte [ 1 , 4 ] = "Wrong or lacking activation-key !";

        // Starts with a space, so a count placed in front reads "5 exceptions were counted
        // additionally...".
        MessageBoxTexte [ 1 , 5 ] = " exceptions were counted additionally" +
                                    " in the course of the program !" +
                                    "\n\n" +
                                    "Please heed also the file with the exception-protocol" +
                                    " in the program directory.";

        // English form of the folder rule from column 6.
        MessageBoxTexte [ 1 , 6 ] = "wrong selection of the file-directory!" +
                                    "\n\n" +
                                    "The file-directory must lie below the program-directory.";

        MessageBoxTexte [ 1 , 7 ] = "The file-directory with the current MDI-configuration.";

        MessageBoxTexte [ 1 , 8 ] = "frei";

        // Row 2 is Spanish; all nine columns follow the German order.
        MessageBoxTexte [ 2 , 0 ] = "En la confirmación con el OK-botón\n" +
                                    "todos los programa-formas se cerrarán.\n" +
                                    "\n" +
                                    "Si este arreglo debe memorizare como la\n" +
                                    "configuración, usted puede romper este\n" +
                                    "proceso ahora con el Cancelación-botón.";

        MessageBoxTexte [ 2 , 1 ] = "El error cuando abriendo o generando del archivo\n" +
                                    "para los inicialización-datos del programa.\n" +
                                    "Se usará los suplente-datos.";

        // In this row the two sentences are joined by a leading space instead of "\n", so the
        // message shows on one line.
        MessageBoxTexte [ 2 , 2 ] = "El error con la lectura de los inicialización-datos." +
                                    " Se usará los suplente-datos.";

        MessageBoxTexte [ 2 , 3 ] = "El error con la escritura de los inicialización-datos.";

        MessageBoxTexte [ 2 , 4 ] = "¡ Malo o carente activación-llaves !";

        // Also begins with a space, so a preceding count joins it as one sentence.
        MessageBoxTexte [ 2 , 5 ] = " contaban Excepciones adicionalmente" +
                                    " en el curso del programa !" +
                                    "\n\n" +
                                    "Por favor también considere el archivo con" +
                                    " el excepción-protocolo en el directorio del programa.";

        MessageBoxTexte [ 2 , 6 ] = "la selección mala del archivo-directorio!" +
                                    "\n\n" +
                                    "El archivo-directorio debe quedar debajo del programa-directorio.";

        MessageBoxTexte [ 2 , 7 ] = "El archivo-directorio con la MDI-configuración actual.";

        MessageBoxTexte [ 2 , 8 ] = "frei";

        // Row 3 is Portuguese. Its column 0 splits one sentence over several literals, with line
        // breaks only where "\n" appears.
        MessageBoxTexte [ 3 , 0 ] = "Em confirmação com o OK-botão serão\n" +
                                    "fechados todos os programa-formas.\n" +
                                    "\n" +
                                    "Se esta organização deveria ser armazenare" +
                                    " como configuração,\n" +
                                    "você pode romper este processo agora" +
                                    " com o Cancelar-botão.";

        MessageBoxTexte [ 3 , 1 ] = "Erro quando abrindo ou gerando do arquivo\n" +
                                    "para os inicialização-dados do programa.\n" +
                                    "Será usado os substituir-dados.";

        MessageBoxTexte [ 3 , 2 ] = "Erro com a leitura dos inicialização-dados.\n" +
                                    "Será usado os substituir-dados.";

        MessageBoxTexte [ 3 , 3 ] = "Erro com a escritura dos inicialização-dados.";

        MessageBoxTexte [ 3 , 4 ] = "Ativação-chave errado o necessitado !";

        // The Portuguese count text keeps the leading space like every other row.
        MessageBoxTexte [ 3 , 5 ] = " contadas exceções adicionalmente" +
                                    " no curso do programa !" +
                                    "\n\n" +
                                    "Por favor também atenda a o arquivo com" +
                                    " o exceção-protocolo no diretório de programa.";

        MessageBoxTexte [ 3 , 6 ] = "seleção ruim do arquivo-diretório!" +
                                    "\n\n" +
                                    "O arquivo-diretório tem que mentir debaixo do programa-diretório.";

        MessageBoxTexte [ 3 , 7 ] = "O arquivo-diretório com a MDI-configuração atual.";

        MessageBoxTexte [ 3 , 8 ] = "frei";

        // Row 4 is Italian; column 0 again uses "\n" for its line breaks.
        MessageBoxTexte [ 4 , 0 ] = "Su conferma con l'OK-bottone\n" +
                                    "tutte le programma-forme saranno chiuse.\n" +
                                    "\n" +
                                    "Se questa sistemazione dovesse essere memorizzare\n" +
                                    "come configurazione," +
                                    " Lei ora può rompere via\n" +
                                    "questo processo con l'Annullare-bottone.";

        MessageBoxTexte [ 4 , 1 ] = "Errore quando aprendo o generando dell'archivio\n" +
                                    "per gli inizializzazione-dati del programma.\n" +
                                    "Si userà i sostituto-dati.";

        MessageBoxTexte [ 4 , 2 ] = "Errore con la lettura degli inizializzazione-dati.\n" +
                                    "Si userà i sostituto-dati.";

        MessageBoxTexte [ 4 , 3 ] = "Errore con la scrittura degli inizializzazione-dati.";

        MessageBoxTexte [ 4 , 4 ] = "Sbagliato o mancando attivazione-chiave !";

        // Italian count text; a preceding number gives, for example, "2 eccezioni furono
        // contate...".
        MessageBoxTexte [ 4 , 5 ] = " eccezioni furono contate inoltre" +
                                    " nel corso del programma !" +
                                    "\n\n" +
                                    "Per favore osservi anche il file col verbale" +
                                    " di eccezione nell'elenco di programma.";

        MessageBoxTexte [ 4 , 6 ] = "cattiva selezione dell'archivio-elenco!" +
                                    "\n\n" +
                                    "L'archivio-elenco deve giacere sotto" +
                                    " il programma-elenco.";

        MessageBoxTexte [ 4 , 7 ] = "L'archivio-elenco con la MDI-configurazione attuale.";

        MessageBoxTexte [ 4 , 8 ] = "frei";

        // Row 5 is French and is the last valid row index of MessageBoxTexte.
        MessageBoxTexte [ 5 , 0 ] = "Sur la confirmation avec le bouton OK\n" +
                                    "est fermé toutes les formes de programme.\n" +
                                    "\n" +
                                    "Si ce coup monté devrait être sauvegarde comme\n" +
                                    "configuration, vous pouvez casser maintenant\n" +
                                    "fermé ce processus avec l'Annulez-bouton.";

        MessageBoxTexte [ 5 , 1 ] = "L'erreur quand ouvrir ou produire le fichier pour\n" +
                                    "l'initialisation données du programme.\n" +
                                    "Il sera utilisé le remplaçant données.";

        MessageBoxTexte [ 5 , 2 ] = "Erreur avec la lecture de l'initialisation fichier.\n" +
                                    "Il sera utilisé le remplaçant données.";

        MessageBoxTexte [ 5 , 3 ] = "Erreur avec l'écriture de l'initialisation données.";

        MessageBoxTexte [ 5 , 4 ] = "Lésez ou manquer d'activation clé !";

        // Unlike the other rows, the French column 5 places both paragraph breaks inside its first
        // literal, but it still starts with a space.
        MessageBoxTexte [ 5 , 5 ] = " exceptions ont été comptées au cours du programme en outre !\n\n" +
                                    "S'il vous plaît faites attention à aussi" +
                                    " le fichier avec l'exception protocole dans" +
                                    " le répertoire du programme.";

        MessageBoxTexte [ 5 , 6 ] = "mauvaise sélection du fichier répertoire!" +
                                    "\n\n" +
                                    "Le fichier répertoire doit se trouver" +
                                    " au-dessous le programme répertoire.";

        MessageBoxTexte [ 5 , 7 ] = "Le fichier répertoire avec la configuration de théâtre actuel.";

        // Last assignment; from here on every cell of both tables holds a string.
        MessageBoxTexte [ 5 , 8 ] = "frei";
        }
    }
}
