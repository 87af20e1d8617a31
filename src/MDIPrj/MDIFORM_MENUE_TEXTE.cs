/*
 * Fills per-language text tables for the menus of the MDI form. Four tables are allocated and
 * written here, and three are read from BASIS_MENUE_TEXTE after an instance of it is constructed.
 * Every table is indexed [language, menu item, slot]. The language runs 0 to 5 in the order
 * German, English, Spanish, Portuguese, Italian, French. The item index is the int value of the
 * matching enum declared above, and slot 0 is the caption while slot 1 is a short description. All
 * filling happens in the constructor, so the tables of an instance are complete only once
 * construction has finished.
 */
using System;
using zenraTra;

namespace MDIPrj
{
  // Reihenfolge der Menüpunkte; sie muss zu den Texttabellen passen.
  public enum Haupt_Menue { Programm, Formen, Hilfe }
  /// <summary>
  /// Each value is the row of ProgrammMenueTexte with that meaning: Formular_Neu is 0,
  /// Konfigurationen is 4, separator2 is 5 and holds the "-" row, and
  /// Alle_Formen_schliessen_und_beenden is 6. There are seven values for the seven rows, so a new
  /// item needs a value here and a new row, with a larger second dimension, in all six language
  /// blocks.
  /// </summary>
  public enum Programm_Menue { Formular_Neu, Beispielprojekt_1, Formular_schliessen, Formular_schliessen_alle, Konfigurationen, separator2, Alle_Formen_schliessen_und_beenden }
  /// <summary>
  /// Eight values for the eight rows of KonfigurationsMenueTexte; separator1 is 1, so
  /// Wiederherstellen is 2 and Exportieren is 7, the last row.
  /// </summary>
  public enum Konfiguration { Laden, separator1, Wiederherstellen, justered, zweier, einer, Importieren, Exportieren }
  /// <summary>
  /// Ten values for the ten rows of FormenMenueTexte; the separators sit at 3 and 5, which puts
  /// Statuszeile_Toggle at 4 and Fenster_schliessen_alle at 9.
  /// </summary>
  public enum Formen_Menue { Cascade, Tile_vertical, Tile_horizontal, separator1, Statuszeile_Toggle, separator2, Minim_alle, Restore_alle, Fenster_schliessen, Fenster_schliessen_alle }
  /// <summary>
  /// Six values, 0 to 5, for the rows of HilfeMenueTexte; that table is not sized here but read
  /// from BASIS_MENUE_TEXTE, so its row count is set there.
  /// </summary>
  public enum Hilfe_Menue { Einstellungen, separator1, Alle_Inhalte, Tipps, separator2, Inhalt }
  /// <summary>
  /// The first six values follow the same order as the language index of every table here, Deutsch
  /// 0 through Franzoesisch 5, so such a value cast to int picks the first index. Hilfesprache is 6
  /// and has no language block in these tables.
  /// </summary>
  public enum Einst_Menue { Deutsch, Englisch, Spanisch, Portugiesisch, Italienisch, Franzoesisch, Hilfesprache }

  /// <summary>
  /// Holds the text tables and nothing else: every field is a public, writable array reference,
  /// nothing here chooses a language, and the reader picks [language, item, slot] itself.
  /// </summary>
  [System.CLSCompliant(true)]
  public class MDIFORM_MENUE_TEXTE
  {
    /// <summary>
    /// Three dimensions: 6 languages, 3 main menu entries, 2 slots. For example, English is
    /// language 1 and Hilfe is Haupt_Menue value 2, so HauptMenueTexte[1, 2, 0] is "&amp;Help" and
    /// [1, 2, 1] is its description.
    /// </summary>
    public string[,,] HauptMenueTexte = new string[6, 3, 2];
    /// <summary>
    /// Seven rows per language, one per Programm_Menue value; the description slot of the separator
    /// row is never written and stays null.
    /// </summary>
    public string[,,] ProgrammMenueTexte = new string[6, 7, 2];
    /// <summary>
    /// Eight rows per language, one per Konfiguration value; row 1 is a separator whose description
    /// stays null.
    /// </summary>
    public string[,,] KonfigurationsMenueTexte = new string[6, 8, 2];
    /// <summary>
    /// Ten rows per language, one per Formen_Menue value; rows 3 and 5 are separators whose
    /// descriptions stay null.
    /// </summary>
    public string[,,] FormenMenueTexte = new string[6, 10, 2];
    // Hilfe-, Sprach- und Hilfetextsprachmenü wie im Basisprojekt
    public string[,,] HilfeMenueTexte;
    public string[,,] SpracheMenueTexte;
    public string[,,] HtSpracheMenueTexte;

    /// <summary>
    /// Each instance gets its own four arrays for the main, program, configuration and forms menus,
    /// while the other three fields are read from BASIS_MENUE_TEXTE.
    /// </summary>
    public MDIFORM_MENUE_TEXTE()
    {
      // The new object is not kept; only its construction matters, and that has to come before the
      // three reads below so that, as its comment says, the tables they read are filled.
      new BASIS_MENUE_TEXTE();      // füllt die Tabellen des Basisprojekts
      // The three tables are read through the class name, so they are static members of
      // BASIS_MENUE_TEXTE, not members of the discarded instance.
      HilfeMenueTexte = BASIS_MENUE_TEXTE.HilfeMenueTexte;
      SpracheMenueTexte = BASIS_MENUE_TEXTE.SpracheMenueTexte;
      HtSpracheMenueTexte = BASIS_MENUE_TEXTE.HtSpracheMenueTexte;

      // Hauptmenuetexte ersetzen
      HauptMenueTexte[0, 0, 0] = "&Programm";
      // German, language 0: slot 0 holds the caption and slot 1 the description that goes with it.
      HauptMenueTexte[0, 0, 1] = "zeigt die Menüpunkte des Programms";
      HauptMenueTexte[0, 1, 0] = "&Formen";
      HauptMenueTexte[0, 1, 1] = "zeigt die Befehle zur Anordnung der Formen";
      HauptMenueTexte[0, 2, 0] = "&Hilfe";
      HauptMenueTexte[0, 2, 1] = "zeigt die Hilfe-Menüpunkte";

      // English, language 1, with the same three rows in the same order as Haupt_Menue.
      HauptMenueTexte[1, 0, 0] = "&Program";
      HauptMenueTexte[1, 0, 1] = "shows the menu items of the program";
      HauptMenueTexte[1, 1, 0] = "&Forms";
      HauptMenueTexte[1, 1, 1] = "shows the commands for arranging the forms";
      HauptMenueTexte[1, 2, 0] = "&Help";
      HauptMenueTexte[1, 2, 1] = "shows the Help menu items";

      // Spanish, language 2; Programa, Formas and Ayuda keep the access keys P, F and A distinct.
      HauptMenueTexte[2, 0, 0] = "&Programa";
      HauptMenueTexte[2, 0, 1] = "muestras los puntos del menú del programa";
      HauptMenueTexte[2, 1, 0] = "&Formas";
      HauptMenueTexte[2, 1, 1] = "muestras las órdenes para ordenar las formas";
      HauptMenueTexte[2, 2, 0] = "&Ayuda";
      HauptMenueTexte[2, 2, 1] = "muestras los menú-puntos de la ayuda";

      // Portuguese, language 3, in the same row order.
      HauptMenueTexte[3, 0, 0] = "&Programa";
      HauptMenueTexte[3, 0, 1] = "visões os pontos de cardápio do programa";
      HauptMenueTexte[3, 1, 0] = "&Formas";
      HauptMenueTexte[3, 1, 1] = "visões os comandos para arrumar as formas";
      HauptMenueTexte[3, 2, 0] = "&Ajuda";
      HauptMenueTexte[3, 2, 1] = "mostrar os cardápio-pontos de ajuda";

      // Italian, language 4.
      HauptMenueTexte[4, 0, 0] = "&Programma";
      HauptMenueTexte[4, 0, 1] = "viste i punti di menu del programma";
      HauptMenueTexte[4, 1, 0] = "&Forme";
      HauptMenueTexte[4, 1, 1] = "mostrate i comandi per disporre le forme";
      HauptMenueTexte[4, 2, 0] = "&Aiuto";
      HauptMenueTexte[4, 2, 1] = "mostrate i punti di menu di aiuto";

      // French, language 5, the last language index that the first dimension of 6 allows.
      HauptMenueTexte[5, 0, 0] = "&Programme";
      HauptMenueTexte[5, 0, 1] = "montrez les points de menu du programme";
      HauptMenueTexte[5, 1, 0] = "&Formes";
      HauptMenueTexte[5, 1, 1] = "montrez les commandes pour arranger les formes";
      HauptMenueTexte[5, 2, 0] = "&Aide";
      HauptMenueTexte[5, 2, 1] = "montrez les points de menu de aide";

      // Programmmenuetexte ersetzen
      ProgrammMenueTexte[0, 0, 0] = "&Neue Anwendung 1";
      // Row 0 is Programm_Menue.Formular_Neu, the first entry of the program menu.
      ProgrammMenueTexte[0, 0, 1] = "öffnet ein neues Fenster der Anwendung 1";
      // The & marks the following letter as the access key that a Windows Forms menu shows
      // underlined; here it is B.
      ProgrammMenueTexte[0, 1, 0] = "neues &Beispielprojekt";
      ProgrammMenueTexte[0, 1, 1] = "öffnet ein neues Fenster des Beispielprojekts";
      ProgrammMenueTexte[0, 2, 0] = "Formular &schließen";
      ProgrammMenueTexte[0, 2, 1] = "schließt die geöffneten Formulare";
      ProgrammMenueTexte[0, 3, 0] = "&alle schließen";
      ProgrammMenueTexte[0, 3, 1] = "schließt alle Formulare nach einer Rückfrage";
      ProgrammMenueTexte[0, 4, 0] = "&Konfigurationen";
      ProgrammMenueTexte[0, 4, 1] = "zeigt die Befehle für die Konfigurationen";
      // Windows Forms draws a MenuItem whose text is a single "-" as a separator. No [0, 5, 1] is
      // written for it, so that slot stays null, and code that reads descriptions has to allow
      // null at separator rows.
      ProgrammMenueTexte[0, 5, 0] = "-";             // Trennlinie
      // Row 6, Alle_Formen_schliessen_und_beenden, is the last of the seven rows.
      ProgrammMenueTexte[0, 6, 0] = "&Beenden";
      ProgrammMenueTexte[0, 6, 1] = "schließt alle Formulare und beendet das Programm";

      // English program menu; its access keys N, e, C, a, o and x are all different.
      ProgrammMenueTexte[1, 0, 0] = "&New application 1";
      ProgrammMenueTexte[1, 0, 1] = "opens a new window of application 1";
      ProgrammMenueTexte[1, 1, 0] = "new &example project";
      ProgrammMenueTexte[1, 1, 1] = "opens a new window of the example project";
      ProgrammMenueTexte[1, 2, 0] = "&Close form";
      ProgrammMenueTexte[1, 2, 1] = "closes the open forms";
      ProgrammMenueTexte[1, 3, 0] = "close &all";
      ProgrammMenueTexte[1, 3, 1] = "closes all forms after a query";
      // The access key is o rather than C, because "&Close form" in row 2 already uses C.
      ProgrammMenueTexte[1, 4, 0] = "C&onfigurations";
      ProgrammMenueTexte[1, 4, 1] = "shows the commands for the configurations";
      ProgrammMenueTexte[1, 5, 0] = "-";             // Trennlinie
      ProgrammMenueTexte[1, 6, 0] = "E&xit";
      ProgrammMenueTexte[1, 6, 1] = "closes all forms and ends the program";

      // Spanish program menu, language 2, with rows 0 to 6 as in Programm_Menue.
      ProgrammMenueTexte[2, 0, 0] = "&Nueva aplicación 1";
      ProgrammMenueTexte[2, 0, 1] = "abre una ventana nueva de la aplicación 1";
      ProgrammMenueTexte[2, 1, 0] = "nuevo &proyecto ejemplo";
      ProgrammMenueTexte[2, 1, 1] = "abre una ventana nueva del proyecto ejemplo";
      ProgrammMenueTexte[2, 2, 0] = "&Cerrar formulario";
      ProgrammMenueTexte[2, 2, 1] = "cierra los formularios abiertos";
      ProgrammMenueTexte[2, 3, 0] = "cerrar &todos";
      ProgrammMenueTexte[2, 3, 1] = "cierra todos los formularios tras una pregunta";
      // The key is o again, since C belongs to "&Cerrar formulario" in row 2.
      ProgrammMenueTexte[2, 4, 0] = "C&onfiguraciones";
      ProgrammMenueTexte[2, 4, 1] = "muestras las órdenes para las configuraciones";
      ProgrammMenueTexte[2, 5, 0] = "-";             // Trennlinie
      ProgrammMenueTexte[2, 6, 0] = "&Terminar";
      ProgrammMenueTexte[2, 6, 1] = "cierra todos los formularios y termina el programa";

      // Portuguese program menu, language 3.
      ProgrammMenueTexte[3, 0, 0] = "&Nova aplicação 1";
      ProgrammMenueTexte[3, 0, 1] = "abre uma janela nova da aplicação 1";
      ProgrammMenueTexte[3, 1, 0] = "novo &projeto exemplo";
      ProgrammMenueTexte[3, 1, 1] = "abre uma janela nova do projeto exemplo";
      ProgrammMenueTexte[3, 2, 0] = "&Fechar formulário";
      ProgrammMenueTexte[3, 2, 1] = "fecha os formulários abertos";
      ProgrammMenueTexte[3, 3, 0] = "fechar &todos";
      ProgrammMenueTexte[3, 3, 1] = "fecha todos os formulários após uma pergunta";
      ProgrammMenueTexte[3, 4, 0] = "C&onfigurações";
      ProgrammMenueTexte[3, 4, 1] = "visões os comandos para as configurações";
      ProgrammMenueTexte[3, 5, 0] = "-";             // Trennlinie
      ProgrammMenueTexte[3, 6, 0] = "&Terminar";
      ProgrammMenueTexte[3, 6, 1] = "fecha todos os formulários e termina o programa";

      // Italian program menu, language 4.
      ProgrammMenueTexte[4, 0, 0] = "&Nuova applicazione 1";
      ProgrammMenueTexte[4, 0, 1] = "apre una finestra nuova dell'applicazione 1";
      ProgrammMenueTexte[4, 1, 0] = "nuovo &progetto esempio";
      ProgrammMenueTexte[4, 1, 1] = "apre una finestra nuova del progetto esempio";
      ProgrammMenueTexte[4, 2, 0] = "&Chiudere modulo";
      ProgrammMenueTexte[4, 2, 1] = "chiude i moduli aperti";
      ProgrammMenueTexte[4, 3, 0] = "chiudere &tutti";
      ProgrammMenueTexte[4, 3, 1] = "chiude tutti i moduli dopo una domanda";
      ProgrammMenueTexte[4, 4, 0] = "C&onfigurazioni";
      ProgrammMenueTexte[4, 4, 1] = "mostrate i comandi per le configurazioni";
      ProgrammMenueTexte[4, 5, 0] = "-";             // Trennlinie
      ProgrammMenueTexte[4, 6, 0] = "&Terminare";
      ProgrammMenueTexte[4, 6, 1] = "chiude tutti i moduli e termina il programma";

      // French program menu, language 5.
      ProgrammMenueTexte[5, 0, 0] = "&Nouvelle application 1";
      ProgrammMenueTexte[5, 0, 1] = "ouvre une nouvelle fenêtre de l'application 1";
      ProgrammMenueTexte[5, 1, 0] = "nouveau &projet exemple";
      ProgrammMenueTexte[5, 1, 1] = "ouvre une nouvelle fenêtre du projet exemple";
      ProgrammMenueTexte[5, 2, 0] = "&Fermer formulaire";
      ProgrammMenueTexte[5, 2, 1] = "ferme les formulaires ouverts";
      ProgrammMenueTexte[5, 3, 0] = "fermer &tous";
      ProgrammMenueTexte[5, 3, 1] = "ferme tous les formulaires après une question";
      ProgrammMenueTexte[5, 4, 0] = "C&onfigurations";
      ProgrammMenueTexte[5, 4, 1] = "montrez les commandes pour les configurations";
      ProgrammMenueTexte[5, 5, 0] = "-";             // Trennlinie
      ProgrammMenueTexte[5, 6, 0] = "&Terminer";
      ProgrammMenueTexte[5, 6, 1] = "ferme tous les formulaires et termine le programme";

      // Konfigurationsmenuetexte ersetzen
      KonfigurationsMenueTexte[0, 0, 0] = "&Laden";
      // Row 0 is Konfiguration.Laden, and this German block is language 0, as in every other
      // table.
      KonfigurationsMenueTexte[0, 0, 1] = "öffnet je gespeicherter Arbeitsdatei eine Anwendung 1";
      // Row 1 is separator1; as in the other tables, its description slot is left null.
      KonfigurationsMenueTexte[0, 1, 0] = "-";             // Trennlinie
      // Row 2 is Wiederherstellen.
      KonfigurationsMenueTexte[0, 2, 0] = "&Wiederherstellen";
      KonfigurationsMenueTexte[0, 2, 1] = "schließt alle Formen und öffnet je eine Anwendung 1 und ein Beispielprojekt";
      // Row 3 belongs to the enum value justered; caption and enum name are independent of each
      // other, and only the index links them.
      KonfigurationsMenueTexte[0, 3, 0] = "&justiert";
      KonfigurationsMenueTexte[0, 3, 1] = "öffnet je zwei Anwendungen 1 und Beispielprojekte";
      // Rows 4 and 5 belong to the values zweier and einer.
      KonfigurationsMenueTexte[0, 4, 0] = "&zweier";
      KonfigurationsMenueTexte[0, 4, 1] = "öffnet vier Anwendungen 1";
      KonfigurationsMenueTexte[0, 5, 0] = "&einer";
      KonfigurationsMenueTexte[0, 5, 1] = "öffnet vier Beispielprojekte";
      // Rows 6 and 7, Importieren and Exportieren, close the table; the third dimension is 8, so a
      // ninth row would need a larger array.
      KonfigurationsMenueTexte[0, 6, 0] = "&Importieren...";
      KonfigurationsMenueTexte[0, 6, 1] = "lädt die Konfiguration aus einem Ordner";
      KonfigurationsMenueTexte[0, 7, 0] = "&Exportieren...";
      KonfigurationsMenueTexte[0, 7, 1] = "speichert die Konfiguration in einen Ordner";

      // English configuration menu, language 1.
      KonfigurationsMenueTexte[1, 0, 0] = "&Load";
      KonfigurationsMenueTexte[1, 0, 1] = "opens one application 1 per saved working file";
      KonfigurationsMenueTexte[1, 1, 0] = "-";             // Trennlinie
      KonfigurationsMenueTexte[1, 2, 0] = "&Restore";
      KonfigurationsMenueTexte[1, 2, 1] = "closes all forms and opens one application 1 and one example project";
      KonfigurationsMenueTexte[1, 3, 0] = "&adjusted";
      KonfigurationsMenueTexte[1, 3, 1] = "opens two applications 1 and two example projects";
      KonfigurationsMenueTexte[1, 4, 0] = "&twos";
      KonfigurationsMenueTexte[1, 4, 1] = "opens four applications 1";
      KonfigurationsMenueTexte[1, 5, 0] = "&ones";
      KonfigurationsMenueTexte[1, 5, 1] = "opens four example projects";
      KonfigurationsMenueTexte[1, 6, 0] = "&Import...";
      KonfigurationsMenueTexte[1, 6, 1] = "loads the configuration from a folder";
      KonfigurationsMenueTexte[1, 7, 0] = "&Export...";
      KonfigurationsMenueTexte[1, 7, 1] = "saves the configuration into a folder";

      // Spanish configuration menu, language 2.
      KonfigurationsMenueTexte[2, 0, 0] = "&Cargar";
      KonfigurationsMenueTexte[2, 0, 1] = "abre una aplicación 1 por cada fichero de trabajo";
      KonfigurationsMenueTexte[2, 1, 0] = "-";             // Trennlinie
      KonfigurationsMenueTexte[2, 2, 0] = "&Restaurar";
      KonfigurationsMenueTexte[2, 2, 1] = "cierra todas las formas y abre una aplicación 1 y un proyecto ejemplo";
      KonfigurationsMenueTexte[2, 3, 0] = "&ajustado";
      KonfigurationsMenueTexte[2, 3, 1] = "abre dos aplicaciones 1 y dos proyectos ejemplo";
      KonfigurationsMenueTexte[2, 4, 0] = "&dobles";
      KonfigurationsMenueTexte[2, 4, 1] = "abre cuatro aplicaciones 1";
      KonfigurationsMenueTexte[2, 5, 0] = "&simples";
      KonfigurationsMenueTexte[2, 5, 1] = "abre cuatro proyectos ejemplo";
      KonfigurationsMenueTexte[2, 6, 0] = "&Importar...";
      KonfigurationsMenueTexte[2, 6, 1] = "carga la configuración de una carpeta";
      KonfigurationsMenueTexte[2, 7, 0] = "&Exportar...";
      KonfigurationsMenueTexte[2, 7, 1] = "memoriza la configuración en una carpeta";

      // Portuguese configuration menu, language 3.
      KonfigurationsMenueTexte[3, 0, 0] = "&Carregar";
      KonfigurationsMenueTexte[3, 0, 1] = "abre uma aplicação 1 por cada arquivo de trabalho";
      KonfigurationsMenueTexte[3, 1, 0] = "-";             // Trennlinie
      KonfigurationsMenueTexte[3, 2, 0] = "&Restaurar";
      KonfigurationsMenueTexte[3, 2, 1] = "fecha todas as formas e abre uma aplicação 1 e um projeto exemplo";
      KonfigurationsMenueTexte[3, 3, 0] = "&ajustado";
      KonfigurationsMenueTexte[3, 3, 1] = "abre duas aplicações 1 e dois projetos exemplo";
      KonfigurationsMenueTexte[3, 4, 0] = "&duplos";
      KonfigurationsMenueTexte[3, 4, 1] = "abre quatro aplicações 1";
      KonfigurationsMenueTexte[3, 5, 0] = "&simples";
      KonfigurationsMenueTexte[3, 5, 1] = "abre quatro projetos exemplo";
      KonfigurationsMenueTexte[3, 6, 0] = "&Importar...";
      KonfigurationsMenueTexte[3, 6, 1] = "carrega a configuração de uma pasta";
      KonfigurationsMenueTexte[3, 7, 0] = "&Exportar...";
      KonfigurationsMenueTexte[3, 7, 1] = "armazena a configuração numa pasta";

      // Italian configuration menu, language 4.
      KonfigurationsMenueTexte[4, 0, 0] = "&Caricare";
      KonfigurationsMenueTexte[4, 0, 1] = "apre un'applicazione 1 per ogni file di lavoro";
      KonfigurationsMenueTexte[4, 1, 0] = "-";             // Trennlinie
      KonfigurationsMenueTexte[4, 2, 0] = "&Ripristinare";
      KonfigurationsMenueTexte[4, 2, 1] = "chiude tutte le forme e apre un'applicazione 1 e un progetto esempio";
      KonfigurationsMenueTexte[4, 3, 0] = "&aggiustato";
      KonfigurationsMenueTexte[4, 3, 1] = "apre due applicazioni 1 e due progetti esempio";
      KonfigurationsMenueTexte[4, 4, 0] = "&doppi";
      KonfigurationsMenueTexte[4, 4, 1] = "apre quattro applicazioni 1";
      KonfigurationsMenueTexte[4, 5, 0] = "&singoli";
      KonfigurationsMenueTexte[4, 5, 1] = "apre quattro progetti esempio";
      KonfigurationsMenueTexte[4, 6, 0] = "&Importare...";
      KonfigurationsMenueTexte[4, 6, 1] = "carica la configurazione da una cartella";
      KonfigurationsMenueTexte[4, 7, 0] = "&Esportare...";
      KonfigurationsMenueTexte[4, 7, 1] = "memorizza la configurazione in una cartella";

      // French configuration menu, language 5; its last row, [5, 7, *], fills the array to its
      // end.
      KonfigurationsMenueTexte[5, 0, 0] = "&Charger";
      KonfigurationsMenueTexte[5, 0, 1] = "ouvre une application 1 par fichier de travail";
      KonfigurationsMenueTexte[5, 1, 0] = "-";             // Trennlinie
      KonfigurationsMenueTexte[5, 2, 0] = "&Restaurer";
      KonfigurationsMenueTexte[5, 2, 1] = "ferme toutes les formes et ouvre une application 1 et un projet exemple";
      KonfigurationsMenueTexte[5, 3, 0] = "&ajusté";
      KonfigurationsMenueTexte[5, 3, 1] = "ouvre deux applications 1 et deux projets exemple";
      KonfigurationsMenueTexte[5, 4, 0] = "&doubles";
      KonfigurationsMenueTexte[5, 4, 1] = "ouvre quatre applications 1";
      KonfigurationsMenueTexte[5, 5, 0] = "&simples";
      KonfigurationsMenueTexte[5, 5, 1] = "ouvre quatre projets exemple";
      KonfigurationsMenueTexte[5, 6, 0] = "&Importer...";
      KonfigurationsMenueTexte[5, 6, 1] = "charge la configuration d'un dossier";
      KonfigurationsMenueTexte[5, 7, 0] = "&Exporter...";
      KonfigurationsMenueTexte[5, 7, 1] = "sauvegarde la configuration dans un dossier";

      // Formenmenuetexte ersetzen
      FormenMenueTexte[0, 0, 0] = "&Überlappend";
      // Rows 0 to 2 are Cascade, Tile_vertical and Tile_horizontal. In German, Tile_vertical reads
      // Nebeneinander (side by side) and Tile_horizontal reads Untereinander (one below the
      // other).
      FormenMenueTexte[0, 0, 1] = "ordnet die Formen überlappend an";
      FormenMenueTexte[0, 1, 0] = "&Nebeneinander";
      FormenMenueTexte[0, 1, 1] = "ordnet die Formen nebeneinander an";
      FormenMenueTexte[0, 2, 0] = "&Untereinander";
      FormenMenueTexte[0, 2, 1] = "ordnet die Formen untereinander an";
      FormenMenueTexte[0, 3, 0] = "-";             // Trennlinie
      // Row 4, Statuszeile_Toggle: one entry both shows and hides the status line, so its caption
      // names no direction.
      FormenMenueTexte[0, 4, 0] = "&Statuszeile";
      FormenMenueTexte[0, 4, 1] = "zeigt oder verbirgt die Statuszeile";
      FormenMenueTexte[0, 5, 0] = "-";             // Trennlinie
      // Rows 6 and 7 belong to Minim_alle and Restore_alle.
      FormenMenueTexte[0, 6, 0] = "alle &minimieren";
      FormenMenueTexte[0, 6, 1] = "minimiert alle Formen";
      FormenMenueTexte[0, 7, 0] = "alle &wiederherstellen";
      FormenMenueTexte[0, 7, 1] = "stellt alle Formen wieder her";
      // By their descriptions, row 8 closes only the active form, while row 9 closes all forms
      // after asking first.
      FormenMenueTexte[0, 8, 0] = "Fenster &schließen";
      FormenMenueTexte[0, 8, 1] = "schließt die aktive Form";
      FormenMenueTexte[0, 9, 0] = "&alle Fenster schließen";
      FormenMenueTexte[0, 9, 1] = "schließt alle Formen nach einer Rückfrage";

      // English forms menu, language 1; the captions follow the enum names Cascade, Tile_vertical
      // and Tile_horizontal.
      FormenMenueTexte[1, 0, 0] = "&Cascade";
      FormenMenueTexte[1, 0, 1] = "arranges the forms overlapping";
      FormenMenueTexte[1, 1, 0] = "Tile &vertical";
      FormenMenueTexte[1, 1, 1] = "arranges the forms side by side";
      FormenMenueTexte[1, 2, 0] = "Tile &horizontal";
      FormenMenueTexte[1, 2, 1] = "arranges the forms one below the other";
      FormenMenueTexte[1, 3, 0] = "-";             // Trennlinie
      FormenMenueTexte[1, 4, 0] = "&Status bar";
      FormenMenueTexte[1, 4, 1] = "shows or hides the status bar";
      FormenMenueTexte[1, 5, 0] = "-";             // Trennlinie
      FormenMenueTexte[1, 6, 0] = "&minimize all";
      FormenMenueTexte[1, 6, 1] = "minimizes all forms";
      FormenMenueTexte[1, 7, 0] = "&restore all";
      FormenMenueTexte[1, 7, 1] = "restores all forms";
      FormenMenueTexte[1, 8, 0] = "&close window";
      FormenMenueTexte[1, 8, 1] = "closes the active form";
      FormenMenueTexte[1, 9, 0] = "close &all windows";
      FormenMenueTexte[1, 9, 1] = "closes all forms after a query";

      // Spanish forms menu, language 2.
      FormenMenueTexte[2, 0, 0] = "&Cascada";
      FormenMenueTexte[2, 0, 1] = "ordena las formas en cascada";
      FormenMenueTexte[2, 1, 0] = "&Lado a lado";
      FormenMenueTexte[2, 1, 1] = "ordena las formas lado a lado";
      FormenMenueTexte[2, 2, 0] = "&Uno bajo otro";
      FormenMenueTexte[2, 2, 1] = "ordena las formas uno bajo otro";
      FormenMenueTexte[2, 3, 0] = "-";             // Trennlinie
      FormenMenueTexte[2, 4, 0] = "&Línea de estado";
      FormenMenueTexte[2, 4, 1] = "muestras o ocultas la línea de estado";
      FormenMenueTexte[2, 5, 0] = "-";             // Trennlinie
      FormenMenueTexte[2, 6, 0] = "&minimizar todas";
      FormenMenueTexte[2, 6, 1] = "minimiza todas las formas";
      FormenMenueTexte[2, 7, 0] = "&restaurar todas";
      FormenMenueTexte[2, 7, 1] = "restaura todas las formas";
      FormenMenueTexte[2, 8, 0] = "&cerrar ventana";
      FormenMenueTexte[2, 8, 1] = "cierra la forma activa";
      FormenMenueTexte[2, 9, 0] = "cerrar &todas";
      FormenMenueTexte[2, 9, 1] = "cierra todas las formas tras una pregunta";

      // Portuguese forms menu, language 3.
      FormenMenueTexte[3, 0, 0] = "&Cascata";
      FormenMenueTexte[3, 0, 1] = "arruma as formas em cascata";
      FormenMenueTexte[3, 1, 0] = "&Lado a lado";
      FormenMenueTexte[3, 1, 1] = "arruma as formas lado a lado";
      FormenMenueTexte[3, 2, 0] = "&Um sob outro";
      FormenMenueTexte[3, 2, 1] = "arruma as formas um sob outro";
      FormenMenueTexte[3, 3, 0] = "-";             // Trennlinie
      FormenMenueTexte[3, 4, 0] = "&Linha de estado";
      FormenMenueTexte[3, 4, 1] = "mostrar ou esconder a linha de estado";
      FormenMenueTexte[3, 5, 0] = "-";             // Trennlinie
      FormenMenueTexte[3, 6, 0] = "&minimizar todas";
      FormenMenueTexte[3, 6, 1] = "minimiza todas as formas";
      FormenMenueTexte[3, 7, 0] = "&restaurar todas";
      FormenMenueTexte[3, 7, 1] = "restaura todas as formas";
      FormenMenueTexte[3, 8, 0] = "&fechar janela";
      FormenMenueTexte[3, 8, 1] = "fecha a forma ativa";
      FormenMenueTexte[3, 9, 0] = "fechar &todas";
      FormenMenueTexte[3, 9, 1] = "fecha todas as formas após uma pergunta";

      // Italian forms menu, language 4; Affiancate stands for Tile_vertical and Sovrapposte for
      // Tile_horizontal.
      FormenMenueTexte[4, 0, 0] = "&Cascata";
      FormenMenueTexte[4, 0, 1] = "dispone le forme a cascata";
      FormenMenueTexte[4, 1, 0] = "&Affiancate";
      FormenMenueTexte[4, 1, 1] = "dispone le forme affiancate";
      FormenMenueTexte[4, 2, 0] = "&Sovrapposte";
      FormenMenueTexte[4, 2, 1] = "dispone le forme una sotto l'altra";
      FormenMenueTexte[4, 3, 0] = "-";             // Trennlinie
      FormenMenueTexte[4, 4, 0] = "&Riga di stato";
      FormenMenueTexte[4, 4, 1] = "mostra o nasconde la riga di stato";
      FormenMenueTexte[4, 5, 0] = "-";             // Trennlinie
      FormenMenueTexte[4, 6, 0] = "&minimizzare tutte";
      FormenMenueTexte[4, 6, 1] = "minimizza tutte le forme";
      FormenMenueTexte[4, 7, 0] = "&ripristinare tutte";
      FormenMenueTexte[4, 7, 1] = "ripristina tutte le forme";
      FormenMenueTexte[4, 8, 0] = "&chiudere finestra";
      FormenMenueTexte[4, 8, 1] = "chiude la forma attiva";
      FormenMenueTexte[4, 9, 0] = "chiudere &tutte";
      FormenMenueTexte[4, 9, 1] = "chiude tutte le forme dopo una domanda";

      // French forms menu, language 5.
      FormenMenueTexte[5, 0, 0] = "&Cascade";
      FormenMenueTexte[5, 0, 1] = "arrange les formes en cascade";
      FormenMenueTexte[5, 1, 0] = "&Côte à côte";
      FormenMenueTexte[5, 1, 1] = "arrange les formes côte à côte";
      FormenMenueTexte[5, 2, 0] = "&L'une sous l'autre";
      FormenMenueTexte[5, 2, 1] = "arrange les formes l'une sous l'autre";
      FormenMenueTexte[5, 3, 0] = "-";             // Trennlinie
      FormenMenueTexte[5, 4, 0] = "&Ligne d'état";
      FormenMenueTexte[5, 4, 1] = "montre ou cache la ligne d'état";
      FormenMenueTexte[5, 5, 0] = "-";             // Trennlinie
      FormenMenueTexte[5, 6, 0] = "&réduire toutes";
      FormenMenueTexte[5, 6, 1] = "réduit toutes les formes";
      FormenMenueTexte[5, 7, 0] = "&restaurer toutes";
      FormenMenueTexte[5, 7, 1] = "restaure toutes les formes";
      FormenMenueTexte[5, 8, 0] = "&fermer fenêtre";
      FormenMenueTexte[5, 8, 1] = "ferme la forme active";
      // Row 9 of language 5 is the last element of the 6 × 10 × 2 array; an item index of 10 or a
      // language of 6 would throw IndexOutOfRangeException.
      FormenMenueTexte[5, 9, 0] = "fermer &toutes";
      FormenMenueTexte[5, 9, 1] = "ferme toutes les formes après une question";
    }
  }
}
