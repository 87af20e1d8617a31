/*
 * Fills two static string tables with the program's fixed user texts, one row per language and one
 * column per message. BasisTexte holds four general entries per language and MessageBoxTexte holds
 * eight standard messages per language. Going by the literals, the rows are German, English,
 * Spanish, Portuguese, Italian and French, in that order, and both tables use this same row
 * layout. The tables are static but are filled only inside the instance constructor. Their entries
 * therefore stay null until the first object of this class or a derived class such as
 * BASIS_GLOBALS is created, and every later construction writes the same literals again after the
 * BASIS_MENUE_TEXTE base constructor has run.
 */
using System;

namespace zenraTra {
    /// <summary>TEXTE für BasisProjekt</summary>
    [System.CLSCompliant(true)]
    public class BASIS_TEXTE : BASIS_MENUE_TEXTE {
        /// <summary>Allgemeine globale Basis-Texte (6 Sprachen)</summary>
        public static string[,] BasisTexte = new string[6, 4];

        /// <summary>Standard-Meldungen (6 Sprachen)</summary>
        public static string[,] MessageBoxTexte = new string[6, 8];

        /// <summary>Statische Texte für BasisProjekt</summary>
        public BASIS_TEXTE() {
            // Statische Texte je Sprache ...

            BasisTexte[0, 0] = "Basisprogramm";                         // Titel für MsgBox
            // Column 1 is the About-box text. Its parts are joined with Environment.NewLine, so
            // the breaks follow the platform convention, while the message texts further down
            // embed a literal \n instead.
            BasisTexte[0, 1] = ".Net-Basisprojekt 3.0"                 // Texte für About-Box ...
                               + Environment.NewLine +                  // Zeilenumbruch
                              "Workspace als Basis für weitere Projekte"
                               + Environment.NewLine +
                               Environment.NewLine +
                               "(c) 2014 Musterfirma, Dipl.-Ing. A. Muster" +
                               Environment.NewLine +
                               Environment.NewLine +
                               "Bitte besuchen Sie unsere Seite für Entwickler";
            // Column 2 is the extra status bar text and column 3 the explanation for a menu entry.
            // Every language row fills the same four columns with the same meaning.
            BasisTexte[0, 2] = "Basisprogramm bereit...";                // Zusatzanzeige StatusBar
            BasisTexte[0, 3] = "Erläuterungen zur Menü-Auswahl";         // Info-Text Menü-Eintrag

            // Row 1 holds the English texts. Its columns must mean the same as in row 0, because
            // only the row index changes when the language changes.
            BasisTexte[1, 0] = "Basis-Program";
            BasisTexte[1, 1] = ".Net Basisprojekt 3.0"
                               + Environment.NewLine +
                              "Workspace as basis of further projects"
                               + Environment.NewLine +
                               Environment.NewLine +
                               "(c) 2014 Musterfirma, Dipl.-Ing. A. Muster" +
                               Environment.NewLine +
                               Environment.NewLine +
                               "Please visit our side for developers";
            BasisTexte[1, 2] = "Basis program ready...";
            BasisTexte[1, 3] = "Explanations to the menu-selection";

            // Row 2 holds the Spanish texts. The title in column 0 ends with a trailing space, and
            // that space is part of the string wherever the title is used.
            BasisTexte[2, 0] = "Programa de la base ";
            BasisTexte[2, 1] = ".Net Basisprojekt 3.0"
                               + Environment.NewLine +
                              "Workspace como la base de proyectos extensos"
                               + Environment.NewLine +
                               Environment.NewLine +
                               "(c) 2014 Musterfirma, Dipl.-Ing. A. Muster" +
                               Environment.NewLine +
                               Environment.NewLine +
                               "Por favor visite nuestro lado para diseñadores";
            BasisTexte[2, 2] = "Programa de la base dispuesto...";
            BasisTexte[2, 3] = "Explicaciones al menú-selección";

            // Row 3 holds the Portuguese texts, with the same four columns as the rows above.
            BasisTexte[3, 0] = "Programa de base";
            BasisTexte[3, 1] = ".Net Basisprojekt 3.0"
                               + Environment.NewLine +
                              "Workspace como base de projetos adicionais"
                               + Environment.NewLine +
                               Environment.NewLine +
                               "(c) 2014 Musterfirma, Dipl.-Ing. A. Muster" +
                               Environment.NewLine +
                               Environment.NewLine +
                               "Por favor visita nosso lado para fomentador";
            BasisTexte[3, 2] = "Programa de base disposto...";
            BasisTexte[3, 3] = "Explicações para a cardápio-seleção";

            // Row 4 holds the Italian texts, with the same four columns as the rows above.
            BasisTexte[4, 0] = "Programma di base";
            BasisTexte[4, 1] = ".Net Basisprojekt 3.0"
                               + Environment.NewLine +
                              "Workspace come base di favorisca progetti"
                               + Environment.NewLine +
                               Environment.NewLine +
                               "(c) 2014 Musterfirma, Dipl.-Ing. A. Muster" +
                               Environment.NewLine +
                               Environment.NewLine +
                               "Per favore visiti il nostro lato per sviluppatore";
            BasisTexte[4, 2] = "Programma di base disposto...";
            BasisTexte[4, 3] = "Spiegazioni alla menu-selezione";

            // Row 5 holds the French texts. It is the last row, so 5 is the highest valid first
            // index; any index from 6 up throws IndexOutOfRangeException.
            BasisTexte[5, 0] = "Programme de base";
            BasisTexte[5, 1] = ".Net Basisprojekt 3.0"
                               + Environment.NewLine +
                              "Workspace comme base de projets supplémentaires"
                               + Environment.NewLine +
                               Environment.NewLine +
                               "(c) 2014 Musterfirma, Dipl.-Ing. A. Muster" +
                               Environment.NewLine +
                               Environment.NewLine +
                               "S'il vous plaît visite notre côté pour développeurs";
            BasisTexte[5, 2] = "Programme de base prêt...";
            BasisTexte[5, 3] = "Explications au choix de menu";

            // Standard-Meldungen je Sprache

            MessageBoxTexte[0, 0] = "Die Hintergrundbitmap konnte nicht erzeugt werden !\n" +
                                    "Wahrscheinlicher Grund: Speichermangel.\n" +
                                    "Bitte schließen Sie einige Anwendungen.";
            // Column 1 reports that the file with the program's initialization data could not be
            // opened or created, and that substitute data is used instead. Column 0 above reports
            // that the background bitmap could not be created, most likely because memory is
            // short.
            MessageBoxTexte[0, 1] = "Fehler beim Öffnen oder Erzeugen der Datei\n" +
                                    "für die Initialisierungsdaten des Programms.\n" +
                                    "Es werden die Ersatzdaten verwendet.";
            // Column 2 covers a failure while reading the initialization data, again with
            // substitute data as the fallback.
            MessageBoxTexte[0, 2] = "Fehler beim Lesen der Initialisierungsdaten.\n" +
                                    "Es werden die Ersatzdaten verwendet.";
            // Column 3 covers a failure while writing the initialization data and mentions no
            // fallback.
            MessageBoxTexte[0, 3] = "Fehler beim Schreiben der Initialisierungsdaten.";
            // Column 4 reports an activation key that is wrong or missing.
            MessageBoxTexte[0, 4] = "Falscher oder fehlender Aktivierungsschlüssel !";
            // Column 5 begins with a space and a lowercase word and has no subject of its own. It
            // reads as the tail of a sentence, so a count must be placed in front of it for the
            // message to make sense.
            MessageBoxTexte[0, 5] = " Ausnahmen wurden zusätzlich im Ablauf des Programms gezählt !\n" +
                         "\n" +
                         "Bitte beachten Sie auch die Datei mit dem Ausnahmeprotokoll im Programmverzeichnis.";
            // Column 6 also begins in lowercase and reads as the continuation of a sentence about
            // synchronization not being possible with the existing graphics card. Text placed
            // before it has to supply the start of that sentence.
            MessageBoxTexte[0, 6] = "mit der vorhandenen Grafikkarte\n"
                                    + "ist keine Synchronisation möglich !";
            MessageBoxTexte[0, 7] = "";

            // Row 1 English messages, in the same column order as row 0. The lines are broken with
            // \n inside the literals.
            MessageBoxTexte[1, 0] = "The background-bitmap could not be generated !\n" +
                                    "Likely reason: memory-lack.\n" +
                                    "Please close some applications.";
            MessageBoxTexte[1, 1] = "Error when opening or generating the file\n" +
                                    "for the initialization-data of the program.\n" +
                                    "It will be used the substitute-data.";
            MessageBoxTexte[1, 2] = "Error with the reading of the initialization-data.\n" +
                                    "It will be used the substitute-data.";
            MessageBoxTexte[1, 3] = "Error with the writing of the initialization-data.";
            MessageBoxTexte[1, 4] = "Wrong or lacking activation-key !";
            MessageBoxTexte[1, 5] = " exceptions were counted additionally in the course of the program !\n" +
                         "\n" +
                         "Please heed also the file with the exception-protocol in the program directory.";
            MessageBoxTexte[1, 6] = "with the existing graphic-card,\n"
                                    + "no synchronization is possible !";
            MessageBoxTexte[1, 7] = "";

            // Row 2 Spanish messages, in the same column order as row 0.
            MessageBoxTexte[2, 0] = "El fondo-bitmap no podría generarse !\n" +
                          "La razón Probable: memoria-falte.\n" +
                          "Agrade algunas aplicaciones cerca.";
            MessageBoxTexte[2, 1] = "El error cuando abriendo o generando del archivo\n" +
                          "para los inicialización-datos del programa.\n" +
                          "Se usará los suplente-datos.";
            MessageBoxTexte[2, 2] = "El error con la lectura de los inicialización-datos. " +
                          "Se usará los suplente-datos.";
            MessageBoxTexte[2, 3] = "El error con la escritura de los inicialización-datos.";
            MessageBoxTexte[2, 4] = "¡ Malo o carente activación-llaves !";
            MessageBoxTexte[2, 5] = " contaban Excepciones adicionalmente en el curso del programa !\n" +
                         "\n" +
                         "Por favor también considere el archivo con el excepción-protocolo en el directorio del programa.";
            MessageBoxTexte[2, 6] = "¡con el gráfico-tarjeta existente,\n"
                                    + "ninguna sincronización es posible!";
            MessageBoxTexte[2, 7] = "";

            // Row 3 Portuguese messages, in the same column order as row 0.
            MessageBoxTexte[3, 0] = "O fundo-bitmap não pôde ser gerado !\n" +
                                    "Razão Provável: memória-falta.\n" +
                                    "Por favor íntimo algumas aplicações.";
            MessageBoxTexte[3, 1] = "Erro quando abrindo ou gerando do arquivo\n" +
                                    "para os inicialização-dados do programa.\n" +
                                    "Será usado os substituir-dados.";
            MessageBoxTexte[3, 2] = "Erro com a leitura dos inicialização-dados.\n" +
                                    "Será usado os substituir-dados.";
            MessageBoxTexte[3, 3] = "Erro com a escritura dos inicialização-dados.";
            MessageBoxTexte[3, 4] = "Ativação-chave errado o necessitado !";
            MessageBoxTexte[3, 5] = " contadas exceções adicionalmente no curso do programa !\n" +
              "\n" +
              "Por favor também atenda a o arquivo com o exceção-protocolo no diretório de programa.";
            MessageBoxTexte[3, 6] = "com o gráfico-cartão existente,\n"
                                    + "nenhum sincronização é possível !";
            MessageBoxTexte[3, 7] = "";

            // Row 4 Italian messages, in the same column order as row 0.
            MessageBoxTexte[4, 0] = "Lo sfondo-bitmap non poteva essere generato !\n" +
              "Ragione Probabile: memoria-mancanza.\n" +
              "Accomodi vicino delle applicaziones.";
            MessageBoxTexte[4, 1] = "Errore quando aprendo o generando dell'archivio\n" +
              "per gli inizializzazione-dati del programma.\n" +
              "Si userà i sostituto-dati.";
            MessageBoxTexte[4, 2] = "Errore con la lettura degli inizializzazione-dati.\n" +
              "Si userà i sostituto-dati.";
            MessageBoxTexte[4, 3] = "Errore con la scrittura degli inizializzazione-dati.";
            MessageBoxTexte[4, 4] = "Sbagliato o mancando attivazione-chiave !";
            MessageBoxTexte[4, 5] = " eccezioni furono contate inoltre nel corso del programma !\n" +
              "\n" +
              "Per favore osservi anche il file col verbale di eccezione nell'elenco di programma.";
            MessageBoxTexte[4, 6] = "con la grafico-scheda esistente,\n"
                                    + "nessuna sincronizzazione è possibile !";
            MessageBoxTexte[4, 7] = "";

            // Row 5 French messages. This is the last row of MessageBoxTexte, which matches the
            // six rows of BasisTexte.
            MessageBoxTexte[5, 0] = "Les origine-bitmap ne pourraient pas être produits !\n" +
              "Raison Possible: mémoire manque.\n" +
              "S'il vous plaît proche quelques applications.";
            MessageBoxTexte[5, 1] = "L'erreur quand ouvrir ou produire le fichier pour\n" +
              "l'initialisation données du programme.\n" +
              "Il sera utilisé le remplaçant données.";
            MessageBoxTexte[5, 2] = "Erreur avec la lecture de l'initialisation fichier.\n" +
              "Il sera utilisé le remplaçant données.";
            MessageBoxTexte[5, 3] = "Erreur avec l'écriture de l'initialisation données.";
            MessageBoxTexte[5, 4] = "Lésez ou manquer d'activation clé !";
            MessageBoxTexte[5, 5] = " exceptions ont été comptées au cours du programme en outre !\n" +
              "\n" +
              "S'il vous plaît faites attention à aussi le fichier avec l'exception protocole dans le répertoire du programme.";
            MessageBoxTexte[5, 6] = "avec la carte graphique existante,\n"
                                    + "aucune synchronisation n'est possible !";
            // Column 7 is set in every row, so no entry of the table stays null once the
            // constructor has run.
            MessageBoxTexte[5, 7] = "";
        }
    }
}
