/*
 * Holds the menu captions and hover descriptions for six interface languages in seven static
 * string tables, one per menu. Every table is indexed [language, item, kind]: language 0 to 5 runs
 * German, English, Spanish, Portuguese, Italian, French; item follows the menu's top-to-bottom
 * order; kind 0 is the caption and kind 1 its description. The arrays are allocated when the type
 * is initialized but stay full of nulls until the constructor runs, so an instance has to be
 * created before any table is read for text. Because the fields are static, all instances share
 * one copy, and every construction writes the same strings over them again.
 */
using System;

namespace zenraTra
{
  /// <summary>
  /// Declares the class CLS-compliant; its public members are string arrays and a parameterless
  /// constructor, which fits that claim.
  /// </summary>
  [System.CLSCompliant(true)]
  public class BASIS_MENUE_TEXTE
  {
    /// <summary>
    /// Top-level menu bar, three items per language: 0 program menu, 1 Basis menu, 2 Help. For
    /// example [1, 2, 0] is "&amp;Help" and [1, 2, 1] its English hint. No separators here, so
    /// every entry is set after construction.
    /// </summary>
    public static string[,,] HauptMenueTexte = new string[6, 3, 2];
    /// <summary>
    /// Context menu, six items: 0 pause toggle, 1 separator, 2 Basis dialog, 3 print, 4 save, 5
    /// separator. Items 0 and 2 to 4 repeat the strings of ProgrammMenueTexte item 0 and
    /// BasisMenueTexte items 0 to 2 word for word, so a text change in one table has to be copied
    /// to the other to keep the menus alike.
    /// </summary>
    public static string[,,] KontextMenueTexte = new string[6, 6, 2];
    /// <summary>
    /// Program menu, two items per language: 0 the pause toggle and 1 a separator.
    /// </summary>
    public static string[,,] ProgrammMenueTexte = new string[6, 2, 2];
    /// <summary>
    /// Basis menu, six items: 0 Basis dialog, 1 print, 2 save, 3 load, 4 separator, 5 status bar
    /// toggle.
    /// </summary>
    public static string[,,] BasisMenueTexte = new string[6, 6, 2];
    /// <summary>
    /// Help menu, six items: 0 languages, 1 separator, 2 introduction, 3 menu commands, 4
    /// separator, 5 about.
    /// </summary>
    public static string[,,] HilfeMenueTexte = new string[6, 6, 2];
    /// <summary>
    /// Language menu, seven items: 0 to 5 name the languages in the same order as the first index,
    /// and 6 is the entry for choosing the help text language. Every slot of both kinds is filled,
    /// so this table holds no nulls after construction.
    /// </summary>
    public static string[,,] SpracheMenueTexte = new string[6, 7, 2];
    /// <summary>
    /// Help-file language menu, seven items: 0 to 5 follow the first-index language order and 6 is
    /// "other". Its descriptions name the help file by a .chm suffix; like SpracheMenueTexte it has
    /// no null entries after construction.
    /// </summary>
    public static string[,,] HtSpracheMenueTexte = new string[6, 7, 2];

    /// <summary>
    /// Fills all seven tables for all six languages, table by table in the order the fields are
    /// declared. It reads no input and no state, so calling it again rewrites identical values.
    /// Slots it never assigns stay null: that is kind 1 of every "-" separator entry. Indices are
    /// fixed literals; enlarging a table means changing its declared dimensions, because writing
    /// past them throws IndexOutOfRangeException.
    /// </summary>
    public BASIS_MENUE_TEXTE()
    {
      // Hauptmenuetexte ersetzen
      HauptMenueTexte[0, 0, 0] = "&Programm";
      // Language 0, German. Within each block an item's caption is set before its description. The
      // '&' sits in front of the letter meant as the access key, and every caption in this class
      // other than a separator contains exactly one.
      HauptMenueTexte[0, 0, 1] = "zeigt die Menüpunkte des Programms";
      HauptMenueTexte[0, 1, 0] = "&Basis";
      HauptMenueTexte[0, 1, 1] = "zeigt die Basis-Menüpunkte";
      HauptMenueTexte[0, 2, 0] = "&Hilfe";
      HauptMenueTexte[0, 2, 1] = "zeigt die Hilfe-Menüpunkte";

      // Language 1, English. Each language block keeps the item order of block 0, so one item
      // index stands for the same menu command in every language.
      HauptMenueTexte[1, 0, 0] = "&Program";
      HauptMenueTexte[1, 0, 1] = "shows the menu items of the program";
      HauptMenueTexte[1, 1, 0] = "&Basis";
      HauptMenueTexte[1, 1, 1] = "shows the Basis menu items";
      HauptMenueTexte[1, 2, 0] = "&Help";
      HauptMenueTexte[1, 2, 1] = "shows the Help menu items";

      // Language 2, Spanish. Captions may differ in length and access letter between languages;
      // only the item index ties them to a command.
      HauptMenueTexte[2, 0, 0] = "&Programa";
      HauptMenueTexte[2, 0, 1] = "muestras los puntos del menú del programa";
      HauptMenueTexte[2, 1, 0] = "&Base";
      HauptMenueTexte[2, 1, 1] = "muestras los menú-puntos de la base";
      HauptMenueTexte[2, 2, 0] = "&Ayuda";
      HauptMenueTexte[2, 2, 1] = "muestras los menú-puntos de la ayuda";

      // Language 3, Portuguese. Its item 0 caption equals the Spanish one, yet the two are
      // separate slots and can be changed independently.
      HauptMenueTexte[3, 0, 0] = "&Programa";
      HauptMenueTexte[3, 0, 1] = "visões os pontos de cardápio do programa";
      HauptMenueTexte[3, 1, 0] = "&Base";
      HauptMenueTexte[3, 1, 1] = "visões os pontos de cardápio de base";
      HauptMenueTexte[3, 2, 0] = "&Ajuda";
      HauptMenueTexte[3, 2, 1] = "mostrar os cardápio-pontos de ajuda";

      // Language 4, Italian.
      HauptMenueTexte[4, 0, 0] = "&Programma";
      HauptMenueTexte[4, 0, 1] = "viste i punti di menu del programma";
      HauptMenueTexte[4, 1, 0] = "&Base";
      HauptMenueTexte[4, 1, 1] = "mostrate i punti di menu di base";
      HauptMenueTexte[4, 2, 0] = "&Aiuto";
      HauptMenueTexte[4, 2, 1] = "mostrate i punti di menu di aiuto";

      // Language 5, French, the last valid first index; the first dimension is 6, so index 6 would
      // throw.
      HauptMenueTexte[5, 0, 0] = "&Programme";
      HauptMenueTexte[5, 0, 1] = "montrez les points de menu du programme";
      HauptMenueTexte[5, 1, 0] = "&Base";
      HauptMenueTexte[5, 1, 1] = "montrez les points de menu de base";
      HauptMenueTexte[5, 2, 0] = "&Aide";
      HauptMenueTexte[5, 2, 1] = "montrez les points de menu de aide";

      // Kontextmenuetexte ersetzen
      KontextMenueTexte[0, 0, 0] = "&Pause !";
      // German context menu. Item 0 is the pause toggle with the same caption and hint as
      // ProgrammMenueTexte[0, 0, *].
      KontextMenueTexte[0, 0, 1] = "startet oder unterbricht den Programmablauf";
      // Kind 1 is never set for separators, so KontextMenueTexte[l, 1, 1] and [l, 5, 1] read as
      // null for every language l; anything that shows descriptions has to allow for that.
      KontextMenueTexte[0, 1, 0] = "-";             // Trennlinie
      // Items 2 to 4 end in "...", and their descriptions each say a dialog window opens; they
      // repeat BasisMenueTexte items 0 to 2.
      KontextMenueTexte[0, 2, 0] = "&Basis...";
      KontextMenueTexte[0, 2, 1] = "öffnet ein Dialogfenster mit weiteren Basis-Einstellungen";
      KontextMenueTexte[0, 3, 0] = "&Drucken...";
      KontextMenueTexte[0, 3, 1] = "öffnet das Dialogfenster zum Drucken der Form-Grafik";
      KontextMenueTexte[0, 4, 0] = "&Speichern...";
      KontextMenueTexte[0, 4, 1] = "öffnet das Dialogfenster zum Speichern der Form-Grafik";
      // Item 5 is the last slot of the second dimension (size 6), so the context menu ends on a
      // separator.
      KontextMenueTexte[0, 5, 0] = "-";             // Trennlinie

      // English context block; same layout, separators again at items 1 and 5.
      KontextMenueTexte[1, 0, 0] = "&Pause !";
      KontextMenueTexte[1, 0, 1] = "starts or interrupts the program-course";
      KontextMenueTexte[1, 1, 0] = "-";             // Trennlinie
      KontextMenueTexte[1, 2, 0] = "&Basis...";
      KontextMenueTexte[1, 2, 1] = "opens a dialog window with further basis adjustments";
      KontextMenueTexte[1, 3, 0] = "&Print...";
      KontextMenueTexte[1, 3, 1] = "opens the dialog window to the printing of the form-graphic";
      KontextMenueTexte[1, 4, 0] = "&Save...";
      KontextMenueTexte[1, 4, 1] = "opens the dialog window for saving the form-graphic";
      KontextMenueTexte[1, 5, 0] = "-";             // Trennlinie

      // The Spanish caption starts with '¡', so '&' is the second character and still marks the
      // 'P' as access key.
      KontextMenueTexte[2, 0, 0] = "¡&Pausa !";
      KontextMenueTexte[2, 0, 1] = "salidas o interrupciones el programa-curso";
      KontextMenueTexte[2, 1, 0] = "-";             // Trennlinie
      KontextMenueTexte[2, 2, 0] = "&Base...";
      KontextMenueTexte[2, 2, 1] = "abre una dialogo ventana con los ajustes de la base extensos";
      KontextMenueTexte[2, 3, 0] = "&Imprimir...";
      KontextMenueTexte[2, 3, 1] = "abre la ventana del diálogo a la impresión del forma-gráfico";
      KontextMenueTexte[2, 4, 0] = "&Memorizar...";
      KontextMenueTexte[2, 4, 1] = "abre la ventana del diálogo por memorizar el forma-gráfico";
      KontextMenueTexte[2, 5, 0] = "-";             // Trennlinie

      // Portuguese context block.
      KontextMenueTexte[3, 0, 0] = "&Pausa !";
      KontextMenueTexte[3, 0, 1] = "começos ou interrompe o programa-curso";
      KontextMenueTexte[3, 1, 0] = "-";             // Trennlinie
      KontextMenueTexte[3, 2, 0] = "&Base...";
      KontextMenueTexte[3, 2, 1] = "abre uma janela de diálogo com ajustes de base adicionais";
      KontextMenueTexte[3, 3, 0] = "&Imprima...";
      KontextMenueTexte[3, 3, 1] = "abre a janela de diálogo à impressão do forma-gráfico";
      KontextMenueTexte[3, 4, 0] = "&Armazenar...";
      KontextMenueTexte[3, 4, 1] = "abre a janela de diálogo por armazenar o forma-gráfico";
      KontextMenueTexte[3, 5, 0] = "-";             // Trennlinie

      // Italian context block.
      KontextMenueTexte[4, 0, 0] = "&Pausa !";
      KontextMenueTexte[4, 0, 1] = "avviate o interrompe il corso di programma";
      KontextMenueTexte[4, 1, 0] = "-";             // Trennlinie
      KontextMenueTexte[4, 2, 0] = "&Base...";
      KontextMenueTexte[4, 2, 1] = "aprite una finestra di dialogo con ulteriori collocazioni di base";
      KontextMenueTexte[4, 3, 0] = "&Stampa...";
      KontextMenueTexte[4, 3, 1] = "aprite la finestra di dialogo agli stampare la grafica di forma";
      KontextMenueTexte[4, 4, 0] = "&Memorizzare...";
      KontextMenueTexte[4, 4, 1] = "aprite la finestra di dialogo agli memorizzare la grafica di forma";
      KontextMenueTexte[4, 5, 0] = "-";             // Trennlinie

      // French context block; its captions for items 2 to 4 equal the French BasisMenueTexte items
      // 0 to 2.
      KontextMenueTexte[5, 0, 0] = "&Pause !";
      KontextMenueTexte[5, 0, 1] = "démarrez ou interrompt le déroulement de programme";
      KontextMenueTexte[5, 1, 0] = "-";             // Trennlinie
      KontextMenueTexte[5, 2, 0] = "&Base...";
      KontextMenueTexte[5, 2, 1] = "ouvrez une fenêtre de dialogue avec les attitudes de base plus vastes";
      KontextMenueTexte[5, 3, 0] = "&Imprimer...";
      KontextMenueTexte[5, 3, 1] = "ouvrez la fenêtre du dialogue à l'impression du forme graphique";
      KontextMenueTexte[5, 4, 0] = "&Sauvegarde...";
      KontextMenueTexte[5, 4, 1] = "ouvrez la fenêtre du dialogue pour sauvegarde le forme graphique";
      KontextMenueTexte[5, 5, 0] = "-";             // Trennlinie

      // Programmmenuetexte ersetzen
      ProgrammMenueTexte[0, 0, 0] = "&Pause !";
      // German program menu: only the pause toggle and, at index 1, a separator filling the last
      // slot of the second dimension (size 2).
      ProgrammMenueTexte[0, 0, 1] = "startet oder unterbricht den Programmablauf";
      ProgrammMenueTexte[0, 1, 0] = "-";             // Trennlinie

      // English; item 1 kind 1 stays null here as in every language.
      ProgrammMenueTexte[1, 0, 0] = "&Pause !";
      ProgrammMenueTexte[1, 0, 1] = "starts or interrupts the program-course";
      ProgrammMenueTexte[1, 1, 0] = "-";             // Trennlinie

      // Spanish caption again leads with '¡' before the marked letter.
      ProgrammMenueTexte[2, 0, 0] = "¡&Pausa !";
      ProgrammMenueTexte[2, 0, 1] = "salidas o interrupciones el programa-curso";
      ProgrammMenueTexte[2, 1, 0] = "-";             // Trennlinie

      ProgrammMenueTexte[3, 0, 0] = "&Pausa !";
      ProgrammMenueTexte[3, 0, 1] = "começos ou interrompe o programa-curso";
      ProgrammMenueTexte[3, 1, 0] = "-";             // Trennlinie

      // Italian and Portuguese use the same caption "&Pausa !" in separate slots.
      ProgrammMenueTexte[4, 0, 0] = "&Pausa !";
      ProgrammMenueTexte[4, 0, 1] = "avviate o interrompe il corso di programma";
      ProgrammMenueTexte[4, 1, 0] = "-";             // Trennlinie

      // French program block, language index 5.
      ProgrammMenueTexte[5, 0, 0] = "&Pause !";
      ProgrammMenueTexte[5, 0, 1] = "démarrez ou interrompt le déroulement de programme";
      ProgrammMenueTexte[5, 1, 0] = "-";             // Trennlinie


      // Basismenuetexte ersetzen
      BasisMenueTexte[0, 0, 0] = "&Basis...";
      // German Basis menu. Item 3, load, has no counterpart in KontextMenueTexte, so from index 3
      // on the item indices of the two tables no longer line up: Basis item 5 is the status bar
      // while Kontext item 5 is a separator.
      BasisMenueTexte[0, 0, 1] = "öffnet ein Dialogfenster mit weiteren Basis-Einstellungen";
      BasisMenueTexte[0, 1, 0] = "&Drucken...";
      BasisMenueTexte[0, 1, 1] = "öffnet das Dialogfenster zum Drucken der Form-Grafik";
      BasisMenueTexte[0, 2, 0] = "&Speichern...";
      BasisMenueTexte[0, 2, 1] = "öffnet das Dialogfenster zum Speichern der Form-Grafik";
      BasisMenueTexte[0, 3, 0] = "&Laden...";
      BasisMenueTexte[0, 3, 1] = "öffnet das Dialogfenster zum Laden der Form-Grafik";
      // Separator at item 4; its kind 1 stays null.
      BasisMenueTexte[0, 4, 0] = "-";          // Trennlinie
      // Item 5, a status bar toggle; the hint says it shows or removes the bar.
      BasisMenueTexte[0, 5, 0] = "&Statusleiste";
      BasisMenueTexte[0, 5, 1] = "zeigt oder entfernt die Statusleiste";

      // English Basis block.
      BasisMenueTexte[1, 0, 0] = "&Basis...";
      BasisMenueTexte[1, 0, 1] = "opens a dialog window with further basis adjustments";
      BasisMenueTexte[1, 1, 0] = "&Print...";
      BasisMenueTexte[1, 1, 1] = "opens the dialog window to the printing of the form-graphic";
      BasisMenueTexte[1, 2, 0] = "&Save...";
      BasisMenueTexte[1, 2, 1] = "opens the dialog window for saving the form-graphic";
      BasisMenueTexte[1, 3, 0] = "&Load...";
      BasisMenueTexte[1, 3, 1] = "opens the dialog window for loading the form-graphic";
      BasisMenueTexte[1, 4, 0] = "-";       // Trennlinie
      // The access key here is 't', since '&' follows the 'S'.
      BasisMenueTexte[1, 5, 0] = "S&tatus bar";
      BasisMenueTexte[1, 5, 1] = "shows or removes the status bar";

      // Spanish Basis block.
      BasisMenueTexte[2, 0, 0] = "&Base...";
      BasisMenueTexte[2, 0, 1] = "abre una dialogo ventana con los ajustes de la base extensos";
      BasisMenueTexte[2, 1, 0] = "&Imprimir...";
      BasisMenueTexte[2, 1, 1] = "abre la ventana del diálogo a la impresión del forma-gráfico";
      BasisMenueTexte[2, 2, 0] = "&Memorizar...";
      BasisMenueTexte[2, 2, 1] = "abre la ventana del diálogo por memorizar el forma-gráfico";
      BasisMenueTexte[2, 3, 0] = "&Cargar...";
      BasisMenueTexte[2, 3, 1] = "abre la ventana del diálogo por cargar el forma-gráfico";
      BasisMenueTexte[2, 4, 0] = "-";   // Trennlinie
      BasisMenueTexte[2, 5, 0] = "&Estados listón";
      BasisMenueTexte[2, 5, 1] = "muestras o quita los estados listón";

      // Portuguese Basis block.
      BasisMenueTexte[3, 0, 0] = "&Base...";
      BasisMenueTexte[3, 0, 1] = "abre uma janela de diálogo com ajustes de base adicionais";
      BasisMenueTexte[3, 1, 0] = "&Imprima...";
      BasisMenueTexte[3, 1, 1] = "abre a janela de diálogo à impressão do forma-gráfico";
      BasisMenueTexte[3, 2, 0] = "&Armazenar...";
      BasisMenueTexte[3, 2, 1] = "abre a janela de diálogo por armazenar o forma-gráfico";
      BasisMenueTexte[3, 3, 0] = "&Carregar...";
      BasisMenueTexte[3, 3, 1] = "abre a janela de diálogo por carregar o forma-gráfico";
      BasisMenueTexte[3, 4, 0] = "-";     // Trennlinie
      BasisMenueTexte[3, 5, 0] = "&Estados trancam";
      BasisMenueTexte[3, 5, 1] = "mostrar ou removem os estados trancam";

      // Italian Basis block.
      BasisMenueTexte[4, 0, 0] = "&Base...";
      BasisMenueTexte[4, 0, 1] = "aprite una finestra di dialogo con ulteriori collocazioni di base";
      BasisMenueTexte[4, 1, 0] = "&Stampa...";
      BasisMenueTexte[4, 1, 1] = "aprite la finestra di dialogo agli stampare la grafica di forma";
      BasisMenueTexte[4, 2, 0] = "&Memorizzare...";
      BasisMenueTexte[4, 2, 1] = "aprite la finestra di dialogo agli memorizzare la grafica di forma";
      BasisMenueTexte[4, 3, 0] = "&Caricare...";
      BasisMenueTexte[4, 3, 1] = "aprite la finestra di dialogo agli caricare la grafica di forma";
      BasisMenueTexte[4, 4, 0] = "-";           // Trennlinie
      // Access key 'l' of the second word, since '&' stands before "lista".
      BasisMenueTexte[4, 5, 0] = "Status &lista";
      BasisMenueTexte[4, 5, 1] = "indica o lontanamente la lista di status";

      // French Basis block.
      BasisMenueTexte[5, 0, 0] = "&Base...";
      BasisMenueTexte[5, 0, 1] = "ouvrez une fenêtre de dialogue avec les attitudes de base plus vastes";
      BasisMenueTexte[5, 1, 0] = "&Imprimer...";
      BasisMenueTexte[5, 1, 1] = "ouvrez la fenêtre du dialogue à l'impression du forme graphique";
      BasisMenueTexte[5, 2, 0] = "&Sauvegarde...";
      BasisMenueTexte[5, 2, 1] = "ouvrez la fenêtre du dialogue pour sauvegarde le forme graphique";
      BasisMenueTexte[5, 3, 0] = "&Ramène...";
      BasisMenueTexte[5, 3, 1] = "ouvrez la fenêtre du dialogue pour ramène le forme graphique";
      BasisMenueTexte[5, 4, 0] = "-";     // Trennlinie
      // Access key 'o', the second letter of "Bordure".
      BasisMenueTexte[5, 5, 0] = "B&ordure de statut";
      BasisMenueTexte[5, 5, 1] = "montrez ou éloigne la bordure de statut";


      // Hilfemenuetexte ersetzen
      HilfeMenueTexte[0, 0, 0] = "&Sprachen";
      // German help menu. Of its six slots only items 0, 2, 3 and 5 get a description; the
      // separators at 1 and 4 leave kind 1 null.
      HilfeMenueTexte[0, 0, 1] = "zeigt die Sprachen für die Programmbedienung";
      HilfeMenueTexte[0, 1, 0] = "-";             // Trennlinie

      HilfeMenueTexte[0, 2, 0] = "&Einführung";
      HilfeMenueTexte[0, 2, 1] = "zeigt den Einführungstext des Programms";
      HilfeMenueTexte[0, 3, 0] = "&Menübefehle";
      HilfeMenueTexte[0, 3, 1] = "erläutert die Menübefehle des Programms";

      HilfeMenueTexte[0, 4, 0] = "-";             // Trennlinie
      // Item 5, the about entry, the only help caption ending in "..." besides none other in this
      // table.
      HilfeMenueTexte[0, 5, 0] = "&über...";
      HilfeMenueTexte[0, 5, 1] = "zeigt Informationen zum Programm";

      // English help block.
      HilfeMenueTexte[1, 0, 0] = "&Languages";
      HilfeMenueTexte[1, 0, 1] = "shows the user languages of the programm";
      HilfeMenueTexte[1, 1, 0] = "-";             // Trennlinie

      HilfeMenueTexte[1, 2, 0] = "&Introduction";
      HilfeMenueTexte[1, 2, 1] = "shows the introductory-text of the program";
      HilfeMenueTexte[1, 3, 0] = "&Menu commands"; 
      HilfeMenueTexte[1, 3, 1] = "expounds the menu-commands of the program";

      HilfeMenueTexte[1, 4, 0] = "-";             // Trennlinie
      // English about entry, lowercase like the German one.
      HilfeMenueTexte[1, 5, 0] = "&about...";
      HilfeMenueTexte[1, 5, 1] = "shows information to the program";

      // Spanish help block.
      HilfeMenueTexte[2, 0, 0] = "&Lenguas";
      HilfeMenueTexte[2, 0, 1] = "muestras los idiomas del usuario del programa";
      HilfeMenueTexte[2, 1, 0] = "-";             // Trennlinie

      HilfeMenueTexte[2, 2, 0] = "&Introducción";
      HilfeMenueTexte[2, 2, 1] = "muestras el introductorio-texto del programa";
      HilfeMenueTexte[2, 3, 0] = "&Menú órdenes";
      HilfeMenueTexte[2, 3, 1] = "expone los menú órdenes del programa";

      HilfeMenueTexte[2, 4, 0] = "-";             // Trennlinie
      HilfeMenueTexte[2, 5, 0] = "&sobre...";
      HilfeMenueTexte[2, 5, 1] = "muestras la información al programa";

      // Portuguese help block.
      HilfeMenueTexte[3, 0, 0] = "&Línguas";
      HilfeMenueTexte[3, 0, 1] = "mostrar os idiomas de usuário do programa";
      HilfeMenueTexte[3, 1, 0] = "-";             // Trennlinie

      HilfeMenueTexte[3, 2, 0] = "&Introdução";
      HilfeMenueTexte[3, 2, 1] = "mostrar o introdutório-texto do programa";
      HilfeMenueTexte[3, 3, 0] = "&Cardápio seleção";
      HilfeMenueTexte[3, 3, 1] = "expõe os cardápio comandos do programa";

      HilfeMenueTexte[3, 4, 0] = "-";             // Trennlinie
      HilfeMenueTexte[3, 5, 0] = "&sobre...";
      HilfeMenueTexte[3, 5, 1] = "mostrar informação para o programa";

      // Italian help block.
      HilfeMenueTexte[4, 0, 0] = "&Lingue";
      HilfeMenueTexte[4, 0, 1] = "mostrate le lingue per il servizio di programma";
      HilfeMenueTexte[4, 1, 0] = "-";             // Trennlinie

      HilfeMenueTexte[4, 2, 0] = "&Introduzione";
      HilfeMenueTexte[4, 2, 1] = "mostrate il testo introduttivo del programma";
      HilfeMenueTexte[4, 3, 0] = "&Ordini di menu";
      HilfeMenueTexte[4, 3, 1] = "espone le menu-comando del programma";

      HilfeMenueTexte[4, 4, 0] = "-";             // Trennlinie
      HilfeMenueTexte[4, 5, 0] = "&su...";
      HilfeMenueTexte[4, 5, 1] = "mostrate le informazioni sul programma";

      // French help block.
      HilfeMenueTexte[5, 0, 0] = "&Langues";
      HilfeMenueTexte[5, 0, 1] = "montrez les langues pour le service de programme";
      HilfeMenueTexte[5, 1, 0] = "-";             // Trennlinie

      HilfeMenueTexte[5, 2, 0] = "&Introduction";
      HilfeMenueTexte[5, 2, 1] = "montrez le texte d'introduction du programme";
      HilfeMenueTexte[5, 3, 0] = "&Ordres de menu";
      HilfeMenueTexte[5, 3, 1] = "expose les ordres minuscules du programme";

      HilfeMenueTexte[5, 4, 0] = "-";             // Trennlinie
      // Last help entry for the last language; HilfeMenueTexte[5, 5, *] is the highest index pair
      // this table uses.
      HilfeMenueTexte[5, 5, 0] = "&sur...";
      HilfeMenueTexte[5, 5, 1] = "montrez des informations au programme";


      // Sprachenmenuetexte ersetzen
      SpracheMenueTexte[0, 0, 0] = "&Deutsch";
      // German language menu. SpracheMenueTexte[l, k, 0] is the name of language k written in
      // language l; for example [0, 1, 0] is "&Englisch" and [1, 0, 0] is "&German".
      SpracheMenueTexte[0, 0, 1] = "wählt deutsch als Bedienersprache";
      SpracheMenueTexte[0, 1, 0] = "&Englisch";
      SpracheMenueTexte[0, 1, 1] = "wählt englisch als Bedienersprache";
      SpracheMenueTexte[0, 2, 0] = "&Spanisch";
      SpracheMenueTexte[0, 2, 1] = "wählt spanisch als Bedienersprache";
      SpracheMenueTexte[0, 3, 0] = "&Portugiesisch";
      SpracheMenueTexte[0, 3, 1] = "wählt portugiesisch als Bedienersprache";
      SpracheMenueTexte[0, 4, 0] = "&Italienisch";
      SpracheMenueTexte[0, 4, 1] = "wählt italienisch als Bedienersprache";
      SpracheMenueTexte[0, 5, 0] = "&Französisch";
      SpracheMenueTexte[0, 5, 1] = "wählt französisch als Bedienersprache";
      // Item 6 follows item 5 directly with no separator, and it carries a description like the
      // six language items.
      SpracheMenueTexte[0, 6, 0] = "&Hilfetext";
      SpracheMenueTexte[0, 6, 1] = "zeigt die Sprachauswahl für den Hilfetext";

      // English language menu block.
      SpracheMenueTexte[1, 0, 0] = "&German";
      SpracheMenueTexte[1, 0, 1] = "selects german as user language";
      SpracheMenueTexte[1, 1, 0] = "&English";
      SpracheMenueTexte[1, 1, 1] = "selects english as user language";
      SpracheMenueTexte[1, 2, 0] = "&Spanish";
      SpracheMenueTexte[1, 2, 1] = "selects spanish as user language";
      SpracheMenueTexte[1, 3, 0] = "&Portuguese";
      SpracheMenueTexte[1, 3, 1] = "selects portuguese as user language";
      SpracheMenueTexte[1, 4, 0] = "&Italian";
      SpracheMenueTexte[1, 4, 1] = "selects italian as user language";
      SpracheMenueTexte[1, 5, 0] = "&French";
      SpracheMenueTexte[1, 5, 1] = "selects french as user language";
      SpracheMenueTexte[1, 6, 0] = "&Help text";
      SpracheMenueTexte[1, 6, 1] = "shows the selection of the Help text languages";

      // Spanish language menu block.
      SpracheMenueTexte[2, 0, 0] = "&Alemán";
      SpracheMenueTexte[2, 0, 1] = "selecciona alemán como el idioma del usuario";
      SpracheMenueTexte[2, 1, 0] = "&Inglés";
      SpracheMenueTexte[2, 1, 1] = "selecciona inglés como el idioma del usuario";
      SpracheMenueTexte[2, 2, 0] = "&Español";
      SpracheMenueTexte[2, 2, 1] = "selecciona español como el idioma del usuario";
      SpracheMenueTexte[2, 3, 0] = "&Portugués";
      SpracheMenueTexte[2, 3, 1] = "selecciona portugués como el idioma del usuario";
      SpracheMenueTexte[2, 4, 0] = "&Italiano";
      SpracheMenueTexte[2, 4, 1] = "selecciona italiano como el idioma del usuario";
      SpracheMenueTexte[2, 5, 0] = "&Francés";
      SpracheMenueTexte[2, 5, 1] = "selecciona francés como el idioma del usuario";
      // Access key 'y', since '&' follows the 'A'.
      SpracheMenueTexte[2, 6, 0] = "A&yude el texto";
      SpracheMenueTexte[2, 6, 1] = "muestras la selección del idiomas de texto de ayuda";

      // Portuguese language menu block.
      SpracheMenueTexte[3, 0, 0] = "&Alemão";
      SpracheMenueTexte[3, 0, 1] = "seleciona o alemão como idioma de usuário";
      SpracheMenueTexte[3, 1, 0] = "&Inglês";
      SpracheMenueTexte[3, 1, 1] = "seleciona o inglês como idioma de usuário";
      SpracheMenueTexte[3, 2, 0] = "&Espanhol";
      SpracheMenueTexte[3, 2, 1] = "seleciona o espanhol como idioma de usuário";
      SpracheMenueTexte[3, 3, 0] = "&Português";
      SpracheMenueTexte[3, 3, 1] = "seleciona o português como idioma de usuário";
      // Access key 't' rather than 'I', since "&Inglês" in this block already takes 'I'.
      SpracheMenueTexte[3, 4, 0] = "I&taliano";
      SpracheMenueTexte[3, 4, 1] = "seleciona o italiano como idioma de usuário";
      SpracheMenueTexte[3, 5, 0] = "&Francês";
      SpracheMenueTexte[3, 5, 1] = "seleciona o francês como idioma de usuário";
      SpracheMenueTexte[3, 6, 0] = "A&jude texto";
      SpracheMenueTexte[3, 6, 1] = "mostrar a seleção do idiomas de texto de ajuda";

      // Italian language menu block.
      SpracheMenueTexte[4, 0, 0] = "&Tedesco";
      SpracheMenueTexte[4, 0, 1] = "seleziona tedesco come lingua di utente";
      SpracheMenueTexte[4, 1, 0] = "&Inglese";
      SpracheMenueTexte[4, 1, 1] = "seleziona inglese come lingua di utente";
      SpracheMenueTexte[4, 2, 0] = "&Spagnolo";
      SpracheMenueTexte[4, 2, 1] = "seleziona spagnolo come lingua di utente";
      SpracheMenueTexte[4, 3, 0] = "&Portoghese";
      SpracheMenueTexte[4, 3, 1] = "seleziona portoghese come lingua di utente";
      SpracheMenueTexte[4, 4, 0] = "&Italiano";
      SpracheMenueTexte[4, 4, 1] = "seleziona italiano come lingua di utente";
      SpracheMenueTexte[4, 5, 0] = "&Francese";
      SpracheMenueTexte[4, 5, 1] = "seleziona francese come lingua di utente";
      SpracheMenueTexte[4, 6, 0] = "&Testo di aiuto";
      SpracheMenueTexte[4, 6, 1] = "mostrate la scelta lingue per il testo di aiuto";

      // French language menu block.
      SpracheMenueTexte[5, 0, 0] = "&Allemand";
      SpracheMenueTexte[5, 0, 1] = "choisissez allemand comme la langue d'utilisateur";
      // Access key 'n', since "&Allemand" in this block already takes 'A'.
      SpracheMenueTexte[5, 1, 0] = "A&nglais";
      SpracheMenueTexte[5, 1, 1] = "choisissez anglais comme la langue d'utilisateur";
      SpracheMenueTexte[5, 2, 0] = "&Espagnol";
      SpracheMenueTexte[5, 2, 1] = "choisissez espagnol comme la langue d'utilisateur";
      SpracheMenueTexte[5, 3, 0] = "&Portugais";
      SpracheMenueTexte[5, 3, 1] = "choisissez portugais comme la langue d'utilisateur";
      SpracheMenueTexte[5, 4, 0] = "&Italien";
      SpracheMenueTexte[5, 4, 1] = "choisissez italian comme la langue d'utilisateur";
      SpracheMenueTexte[5, 5, 0] = "&Français";
      SpracheMenueTexte[5, 5, 1] = "choisissez français comme la langue d'utilisateur";
      // Access key 't' of "texte", placed inside the caption rather than at its start.
      SpracheMenueTexte[5, 6, 0] = "Aidez le &texte";
      SpracheMenueTexte[5, 6, 1] = "montrez le choix de langues pour le texte d'aideles";


      // Hilfe-Sprachenmenuetexte ersetzen:
      HtSpracheMenueTexte[0, 0, 0] = "&Deutsch";
      // German help-file menu. Each hint names a .chm file only by the part after "...", and these
      // suffixes are identical in every language row, whatever the row's language.
      HtSpracheMenueTexte[0, 0, 1] = "zeigt den Hilfetext aus der Datei '..._Deutsch.chm' an";
      HtSpracheMenueTexte[0, 1, 0] = "&Englisch";
      HtSpracheMenueTexte[0, 1, 1] = "zeigt den Hilfetext aus der Datei '..._English.chm' an";
      HtSpracheMenueTexte[0, 2, 0] = "&Spanisch";
      HtSpracheMenueTexte[0, 2, 1] = "zeigt den Hilfetext aus der Datei '..._Spanish.chm' an";
      HtSpracheMenueTexte[0, 3, 0] = "&Portugiesisch";
      HtSpracheMenueTexte[0, 3, 1] = "zeigt den Hilfetext aus der Datei '..._Portuguese.chm' an";
      HtSpracheMenueTexte[0, 4, 0] = "&Italienisch";
      HtSpracheMenueTexte[0, 4, 1] = "zeigt den Hilfetext aus der Datei '..._Italian.chm' an";
      HtSpracheMenueTexte[0, 5, 0] = "&Französisch";
      HtSpracheMenueTexte[0, 5, 1] = "zeigt den Hilfetext aus der Datei '..._French.chm' an";
      // Item 6, "other", refers to the "_other.chm" suffix, a seventh file beside the six language
      // files.
      HtSpracheMenueTexte[0, 6, 0] = "&andere";
      HtSpracheMenueTexte[0, 6, 1] = "zeigt den Hilfetext aus der Datei '..._other.chm' an";

      // English help-file block; items 0 to 5 follow the first-index language order.
      HtSpracheMenueTexte[1, 0, 0] = "&German";
      HtSpracheMenueTexte[1, 0, 1] = "views the help-text from the file '..._Deutsch.chm'";
      HtSpracheMenueTexte[1, 1, 0] = "&English";
      HtSpracheMenueTexte[1, 1, 1] = "views the help-text from the file '..._English.chm'";
      HtSpracheMenueTexte[1, 2, 0] = "&Spanish";
      HtSpracheMenueTexte[1, 2, 1] = "views the help-text from the file '..._Spanish.chm'";
      HtSpracheMenueTexte[1, 3, 0] = "&Portuguese";
      HtSpracheMenueTexte[1, 3, 1] = "views the help-text from the file '..._Portuguese.chm'";
      HtSpracheMenueTexte[1, 4, 0] = "&Italian";
      HtSpracheMenueTexte[1, 4, 1] = "views the help-text from the file '..._Italian.chm'";
      HtSpracheMenueTexte[1, 5, 0] = "&French";
      HtSpracheMenueTexte[1, 5, 1] = "views the help-text from the file '..._French.chm'";
      HtSpracheMenueTexte[1, 6, 0] = "&other";
      HtSpracheMenueTexte[1, 6, 1] = "views the help-text from the file '..._other.chm'";

      // Spanish help-file block.
      HtSpracheMenueTexte[2, 0, 0] = "&Alemán";
      HtSpracheMenueTexte[2, 0, 1] = "visões o ajuda-texto do arquivo '..._Deutsch.chm'";
      HtSpracheMenueTexte[2, 1, 0] = "&Inglés";
      HtSpracheMenueTexte[2, 1, 1] = "visões o ajuda-texto do arquivo '..._English.chm'";
      HtSpracheMenueTexte[2, 2, 0] = "&Español";
      HtSpracheMenueTexte[2, 2, 1] = "visões o ajuda-texto do arquivo '..._Spanish.chm'";
      HtSpracheMenueTexte[2, 3, 0] = "&Portugués";
      HtSpracheMenueTexte[2, 3, 1] = "visões o ajuda-texto do arquivo '..._Portuguese.chm'";
      HtSpracheMenueTexte[2, 4, 0] = "&Italiano";
      HtSpracheMenueTexte[2, 4, 1] = "visões o ajuda-texto do arquivo '..._Italian.chm'";
      HtSpracheMenueTexte[2, 5, 0] = "&Francés";
      HtSpracheMenueTexte[2, 5, 1] = "visões o ajuda-texto do arquivo '..._French.chm'";
      HtSpracheMenueTexte[2, 6, 0] = "&otro";
      HtSpracheMenueTexte[2, 6, 1] = "visões o ajuda-texto do arquivo '..._other.chm'";

      // Portuguese help-file block.
      HtSpracheMenueTexte[3, 0, 0] = "&Alemão";
      HtSpracheMenueTexte[3, 0, 1] = "visões o ajuda-texto do arquivo '..._Deutsch.chm'";
      HtSpracheMenueTexte[3, 1, 0] = "&Inglês";
      HtSpracheMenueTexte[3, 1, 1] = "visões o ajuda-texto do arquivo '..._English.chm'";
      HtSpracheMenueTexte[3, 2, 0] = "&Espanhol";
      HtSpracheMenueTexte[3, 2, 1] = "visões o ajuda-texto do arquivo '..._Spanish.chm'";
      HtSpracheMenueTexte[3, 3, 0] = "&Português";
      HtSpracheMenueTexte[3, 3, 1] = "visões o ajuda-texto do arquivo '..._Portuguese.chm'";
      // Access key 't', since "&Inglês" in this block already takes 'I', as in
      // SpracheMenueTexte[3, 4, 0].
      HtSpracheMenueTexte[3, 4, 0] = "I&taliano";
      HtSpracheMenueTexte[3, 4, 1] = "visões o ajuda-texto do arquivo '..._Italian.chm'";
      HtSpracheMenueTexte[3, 5, 0] = "&Francês";
      HtSpracheMenueTexte[3, 5, 1] = "visões o ajuda-texto do arquivo '..._French.chm'";
      HtSpracheMenueTexte[3, 6, 0] = "&outro";
      HtSpracheMenueTexte[3, 6, 1] = "visões o ajuda-texto do arquivo '..._other.chm'";

      // Italian help-file block.
      HtSpracheMenueTexte[4, 0, 0] = "&Tedesco";
      HtSpracheMenueTexte[4, 0, 1] = "viste l'aiutare-testo dall'archivio '..._Deutsch.chm'";
      HtSpracheMenueTexte[4, 1, 0] = "&Inglese";
      HtSpracheMenueTexte[4, 1, 1] = "viste l'aiutare-testo dall'archivio '..._English.chm'";
      HtSpracheMenueTexte[4, 2, 0] = "&Spagnolo";
      HtSpracheMenueTexte[4, 2, 1] = "viste l'aiutare-testo dall'archivio '..._Spanish.chm'";
      HtSpracheMenueTexte[4, 3, 0] = "&Portoghese";
      HtSpracheMenueTexte[4, 3, 1] = "viste l'aiutare-testo dall'archivio '..._Portuguese.chm'";
      HtSpracheMenueTexte[4, 4, 0] = "&Italiano";
      HtSpracheMenueTexte[4, 4, 1] = "viste l'aiutare-testo dall'archivio '..._Italian.chm'";
      HtSpracheMenueTexte[4, 5, 0] = "&Francese";
      HtSpracheMenueTexte[4, 5, 1] = "viste l'aiutare-testo dall'archivio '..._French.chm'";
      HtSpracheMenueTexte[4, 6, 0] = "&altro";
      HtSpracheMenueTexte[4, 6, 1] = "viste l'aiutare-testo dall'archivio '..._other.chm'";

      // French help-file block.
      HtSpracheMenueTexte[5, 0, 0] = "&Allemand";
      HtSpracheMenueTexte[5, 0, 1] = "montrez le texte d'aide du fichier '..._Deutsch.chm'";
      // Access key 'n', since "&Allemand" already takes 'A', matching SpracheMenueTexte[5, 1, 0].
      HtSpracheMenueTexte[5, 1, 0] = "A&nglais";
      HtSpracheMenueTexte[5, 1, 1] = "montrez le texte d'aide du fichier '..._English.chm'";
      HtSpracheMenueTexte[5, 2, 0] = "&Espagnol";
      HtSpracheMenueTexte[5, 2, 1] = "montrez le texte d'aide du fichier '..._Spanish.chm'";
      HtSpracheMenueTexte[5, 3, 0] = "&Portugais";
      HtSpracheMenueTexte[5, 3, 1] = "montrez le texte d'aide du fichier '..._Portuguese.chm'";
      HtSpracheMenueTexte[5, 4, 0] = "&Italien";
      HtSpracheMenueTexte[5, 4, 1] = "montrez le texte d'aide du fichier '..._Italian.chm'";
      HtSpracheMenueTexte[5, 5, 0] = "&Français";
      HtSpracheMenueTexte[5, 5, 1] = "montrez le texte d'aide du fichier '..._French.chm'";
      // Last assignment: HtSpracheMenueTexte[5, 6, *] fills the final slot of the [6, 7, 2] table.
      HtSpracheMenueTexte[5, 6, 0] = "&autre";
      HtSpracheMenueTexte[5, 6, 1] = "montrez le texte d'aide du fichier '..._other.chm'";
    }
  }
}
