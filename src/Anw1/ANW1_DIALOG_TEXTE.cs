/*
 * Holds every caption and help string for a three-page settings dialog in six languages, as public
 * multidimensional string arrays whose first index is the language: 0 German, 1 English, 2
 * Spanish, 3 Portuguese, 4 Italian, 5 French. The constructor fills the arrays one language block
 * at a time, so an instance is complete as soon as it is built. Dialogtexte holds the dialog
 * title, the page titles and a general help fallback. Basistexte holds the three shared buttons,
 * and Seite_1_Texte and Seite_2_Texte hold per-control texts for the first two pages. Slots the
 * constructor never assigns keep the default null of a new string array, while some slots are set
 * to empty strings, so callers must treat null and "" as separate cases.
 */
using System;

namespace Anw1
{
    /// <summary>
    /// Declares the type CLS-compliant, so its public members, which here are all string arrays,
    /// are meant to be usable from any CLS language.
    /// </summary>
    [CLSCompliant(true)]
    public class ANW1_DIALOG_TEXTE
    {
        /// <summary>
        /// Sized 6 by 5: a language index of 6 or more throws IndexOutOfRangeException instead of
        /// falling back to a default language, so callers must keep the language number within 0 to
        /// 5 before indexing any of the four arrays.
        /// </summary>
        public String[,] Dialogtexte = new string[6, 5];
        // language, text-numbers (0=page title, 1=pge 1 title, 2=pge 2 title, 3=pge 3 title, help-text)

        public String[,,] Basistexte = new string[6, 3, 2];
        // language, text-number, help-develop-number (0 Button Bezeichner, 1 Kontexhilfetext)

        public String[,,] Seite_1_Texte = new string[6, 6, 3];
        // language, control-number, address (short-name, help-text, extended-help-text)

        public String[,,] Seite_2_Texte = new string[6, 4, 3];
        // language, control-number, address (short-name, help-text, extended-help-text)


        public ANW1_DIALOG_TEXTE()
        {
            // Page titles
            Dialogtexte[0, 0] = "Einstellungen ";
            // Entry 0, set just above, ends with a trailing space in all six languages, so any
            // text appended to it is already separated by one space; entries 1 to 3 are the short
            // titles for pages 1, 2 and 3.
            Dialogtexte[0, 1] = "Programm";
            Dialogtexte[0, 2] = "Grafik";
            Dialogtexte[0, 3] = "Grafik 2";
            // Verbatim literal: the line breaks inside the quotes become part of the string
            // exactly as stored in the source file, so their form (CR LF or LF) depends on that
            // file's line endings, unlike an escaped \n.
            Dialogtexte[0, 4] = @"für diese Dialogauswahl steht kein
erweiterter Hilfetext zur Verfügung.

Bitte verwenden Sie die Kontexthilfe
mit dem Mauszeiger.";


            // The English block uses the same five slots in the same order; every language block
            // must fill slots 0 to 4, since any slot that is skipped stays null.
            Dialogtexte[1, 0] = "Adjustments ";
            Dialogtexte[1, 1] = "Program";
            Dialogtexte[1, 2] = "Graphic";
            Dialogtexte[1, 3] = "Graphic 2";
            Dialogtexte[1, 4] = @"no extended help-text is available
for this dialog-selection.

Please use the context-help
with the mouse-pointer.";


            Dialogtexte[2, 0] = "Los ajustes de la ";
            Dialogtexte[2, 1] = "Programa";
            Dialogtexte[2, 2] = "Gráfico";
            Dialogtexte[2, 3] = "Gráfico 2";
            Dialogtexte[2, 4] = @"ningún ayuda-texto extendido está disponible
para este diálogo-selección.

Por favor use el contexto-ayuda
con el ratón-indicador.";


            Dialogtexte[3, 0] = "Ajustes de ";
            Dialogtexte[3, 1] = "Programa";
            Dialogtexte[3, 2] = "Gráfico";
            Dialogtexte[3, 3] = "Gráfico 2";
            Dialogtexte[3, 4] = @"nenhum ajuda-texto estendido está disponível
para esta diálogo-seleção.

Por favor use o contexto-ajuda
com o rato-ponteiro.";


            Dialogtexte[4, 0] = "Rettifiche di ";
            Dialogtexte[4, 1] = "Programma";
            Dialogtexte[4, 2] = "Grafico";
            Dialogtexte[4, 3] = "Grafico 2";
            Dialogtexte[4, 4] = @"nessun aiutare-testo steso è disponibile
per questa dialogo-selezione.

Per favore usi la contesto-aiuto
con la topo-cursore.";
            

            // Language 5 is the highest index the first dimension allows; adding a seventh
            // language means enlarging all four array declarations, not just adding another block
            // here.
            Dialogtexte[5, 0] = "Les ajustements de la ";
            Dialogtexte[5, 1] = "Programme";
            Dialogtexte[5, 2] = "Graphique";
            Dialogtexte[5, 3] = "Graphique 2";
            Dialogtexte[5, 4] = @"aucun aide texte étendu n'est disponible
pour cette dialogue sélection.

S'il vous plaît utilisez la contexte aide
avec le souris chien d'arrêt.";



            // texts filled common to all pages
            Basistexte[0, 0, 0] = "OK";
            // Basistexte[language, button, kind]: button 0 closes and keeps changes, 1 closes and
            // discards them, and 2 opens help; kind 0 is the caption and kind 1 the context-help
            // text, so Basistexte[1, 1, 0] is "Cancel" and Basistexte[1, 1, 1] is its help text.
            Basistexte[0, 0, 1] = "schließt den Dialog und behält alle Änderungen";
            Basistexte[0, 1, 0] = "Abbrechen";
            Basistexte[0, 1, 1] = "schließt den Dialog und verwirft alle Änderungen";
            Basistexte[0, 2, 0] = "Hilfe";
            Basistexte[0, 2, 1] = "aktiviert den Hilfetext für diese Dialogseite";

            // The OK caption is the same string in all six languages, while the Cancel and Help
            // captions are translated.
            Basistexte[1, 0, 0] = "OK";
            Basistexte[1, 0, 1] = "closes the dialog and keeps all alterations";
            Basistexte[1, 1, 0] = "Cancel";
            Basistexte[1, 1, 1] = "closes the dialog and discards all alterations";
            Basistexte[1, 2, 0] = "Help";
            Basistexte[1, 2, 1] = "activates the help-text for this dialog-side";

            Basistexte[2, 0, 0] = "OK";
            Basistexte[2, 0, 1] = "los cierres el diálogo y guarda todas las alteraciones";
            Basistexte[2, 1, 0] = "Cancelación";
            Basistexte[2, 1, 1] = "los cierres el diálogo y desechos todas las alteraciones";
            Basistexte[2, 2, 0] = "Ayuda";
            Basistexte[2, 2, 1] = "activa el ayuda-texto para este diálogo-lado";

            Basistexte[3, 0, 0] = "OK";
            Basistexte[3, 0, 1] = "fins o diálogo e guardar todas as alterações";
            Basistexte[3, 1, 0] = "Cancelar";
            Basistexte[3, 1, 1] = "fins o diálogo e descarta todas as alterações";
            Basistexte[3, 2, 0] = "Ajuda";
            Basistexte[3, 2, 1] = "ativa o ajuda-texto para este diálogo-lado";

            Basistexte[4, 0, 0] = "OK";
            Basistexte[4, 0, 1] = "chiude il dialogo e tiene tutte le modifiche";
            Basistexte[4, 1, 0] = "Annulli";
            Basistexte[4, 1, 1] = "chiude il dialogo e scarta tutte le modifiche";
            Basistexte[4, 2, 0] = "Aiuto";
            Basistexte[4, 2, 1] = "attiva l'aiutare-testo per questo dialogo-lato";

            Basistexte[5, 0, 0] = "OK";
            Basistexte[5, 0, 1] = "les fins le dialogue et conserver toutes les modifications";
            Basistexte[5, 1, 0] = "Annulez";
            Basistexte[5, 1, 1] = "les fins le dialogue et abandonne toutes les modifications";
            Basistexte[5, 2, 0] = "Aide";
            Basistexte[5, 2, 1] = "active l'aide texte pour ce dialogue côté";


            // Seite 1
            // language 0: German
            Seite_1_Texte[0, 0, 0] = "&Pause / Start";
            // Seite_1_Texte[language, control, address]: control 0 is the pause/start entry, 1 the
            // calls-per-second entry, 2 to 4 hold filler values, and 5 the about entry. Address 2
            // is assigned only for control 1, so Seite_1_Texte[0, 0, 2], for example, stays null.
            Seite_1_Texte[0, 0, 1] = "unterbricht oder startet den Ablauf der Anwendung";
            Seite_1_Texte[0, 1, 0] = "Aufrufe / s";
            // The escaped \n gives a bare line feed inside the help text; the Italian and French
            // versions of this same text use verbatim line breaks instead.
            Seite_1_Texte[0, 1, 1] = "zeigt die Anzahl der Aufrufe der Anwendung\ninnerhalb einer Sekunde (-> ?-Hilfe)";
            // The only extended-help text on page 1, stored at address 2 of control 1; this class
            // only holds the wording, and no filtering of any value happens here.
            Seite_1_Texte[0, 1, 2] = @"es wird ein gefilterten Wert der Anwendungsaufrufe
innerhalb einer Sekunde angezeigt.
Der Wert vernachlässigt Schwankungen, wenn diese
kleiner als 2% des letzten Wertes sind.";
            // Controls 2, 3 and 4 get the same two strings, "&" and "-", in every language, so a
            // lookup on them never returns null for addresses 0 and 1.
            Seite_1_Texte[0, 2, 0] = "&";
            Seite_1_Texte[0, 2, 1] = "-";
            Seite_1_Texte[0, 3, 0] = "&";
            Seite_1_Texte[0, 3, 1] = "-";
            Seite_1_Texte[0, 4, 0] = "&";
            Seite_1_Texte[0, 4, 1] = "-";
            // The caption of control 5 keeps its leading '&' and trailing dots as part of the
            // stored text in each language.
            Seite_1_Texte[0, 5, 0] = "&über...";
            Seite_1_Texte[0, 5, 1] = "zeigt Informationen über die Anwendung 1";

            // language 1: English
            Seite_1_Texte[1, 0, 0] = "&Pause / Start";
            Seite_1_Texte[1, 0, 1] = "interrupts or starts the course of the application";
            Seite_1_Texte[1, 1, 0] = "Calls / s";
            Seite_1_Texte[1, 1, 1] = "shows the number of the calls of the\napplication within a second (-> ?-Help)";
            Seite_1_Texte[1, 1, 2] = @"it is shown a filtered value of the
application-calls within a second.
The value neglects fluctuations if these
are smaller than 2% of the last value.";
            Seite_1_Texte[1, 2, 0] = "&";
            Seite_1_Texte[1, 2, 1] = "-";
            Seite_1_Texte[1, 3, 0] = "&";
            Seite_1_Texte[1, 3, 1] = "-";
            Seite_1_Texte[1, 4, 0] = "&";
            Seite_1_Texte[1, 4, 1] = "-";
            Seite_1_Texte[1, 5, 0] = "&about...";
            Seite_1_Texte[1, 5, 1] = "displays informations about the Application 1";

            // language 2: Spanien
            Seite_1_Texte[2, 0, 0] = "&Pausa / Salida";
            Seite_1_Texte[2, 0, 1] = "interrupciones o salidas el curso de la aplicación";
            Seite_1_Texte[2, 1, 0] = "Llamamientos/s";
            Seite_1_Texte[2, 1, 1] = "las vistas el número de las llamamientos de la\naplicación dentro de un segundo (-> ?-Ayuda)";
            Seite_1_Texte[2, 1, 2] = @"se muestra un valor filtrado de los
aplicación-llamamientos dentro de un segundo.
El valor descuida las fluctuaciones si éstos
son más pequeños que 2% del último valor.";
            Seite_1_Texte[2, 2, 0] = "&";
            Seite_1_Texte[2, 2, 1] = "-";
            Seite_1_Texte[2, 3, 0] = "&";
            Seite_1_Texte[2, 3, 1] = "-";
            Seite_1_Texte[2, 4, 0] = "&";
            Seite_1_Texte[2, 4, 1] = "-";
            Seite_1_Texte[2, 5, 0] = "&sobre...";
            Seite_1_Texte[2, 5, 1] = "las informaciones de los despliegues sobre la Aplicación 1";

            // language 3: Portugal-Portugues
            Seite_1_Texte[3, 0, 0] = "&Pausa / Começo";
            Seite_1_Texte[3, 0, 1] = "interrompe ou começa o curso da aplicação";
            Seite_1_Texte[3, 1, 0] = "Chamadas / s";
            Seite_1_Texte[3, 1, 1] = "visões o número das chamadas da aplicação\ndentro de um segundo (-> ?-Ajuda)";
            Seite_1_Texte[3, 1, 2] = @"é mostrado um valor filtrado dos aplicação-
chamada dentro de um segundo.
O valor negligencia flutuações se estes
forem menores que 2% do último valor.";
            Seite_1_Texte[3, 2, 0] = "&";
            Seite_1_Texte[3, 2, 1] = "-";
            Seite_1_Texte[3, 3, 0] = "&";
            Seite_1_Texte[3, 3, 1] = "-";
            Seite_1_Texte[3, 4, 0] = "&";
            Seite_1_Texte[3, 4, 1] = "-";
            Seite_1_Texte[3, 5, 0] = "&sobre...";
            Seite_1_Texte[3, 5, 1] = "informations de exibições sobre a Aplicação 1";

            // language 4: Italian
            Seite_1_Texte[4, 0, 0] = "&Pausa / Start";
            Seite_1_Texte[4, 0, 1] = "interruzioni o avvia il corso della Applicazione";
            Seite_1_Texte[4, 1, 0] = "Chiamate / s";
            // A verbatim literal spanning two source lines, so the embedded break follows the
            // file's line endings and may differ from the \n used in the German, English, Spanish
            // and Portuguese versions of this text.
            Seite_1_Texte[4, 1, 1] = @"viste il numero delle chiamate della applicazione
all'interno di un secondo (-> ?-Aiuto)";
            Seite_1_Texte[4, 1, 2] = @"è mostrato un valore filtrato delle applicazione-
chiamate all'interno di un secondo.
Il valore trascura le fluttuazioni se questi sono
più piccoli che 2% dell'ultimo valore.";
            Seite_1_Texte[4, 2, 0] = "&";
            Seite_1_Texte[4, 2, 1] = "-";
            Seite_1_Texte[4, 3, 0] = "&";
            Seite_1_Texte[4, 3, 1] = "-";
            Seite_1_Texte[4, 4, 0] = "&";
            Seite_1_Texte[4, 4, 1] = "-";
            Seite_1_Texte[4, 5, 0] = "&circa...";
            Seite_1_Texte[4, 5, 1] = "informations delle mostre sulla Applicazione 1";

            // language 5: Frank
            Seite_1_Texte[5, 0, 0] = "&Pause / Départ";
            Seite_1_Texte[5, 0, 1] = "interruptions ou débuts le cours de la application";
            Seite_1_Texte[5, 1, 0] = "Les appels / s";
            Seite_1_Texte[5, 1, 1] = @"les vues le nombre des appels de la application
dans une seconde (-> ?-Aide)";
            // The leading space on the fourth line of this verbatim literal is kept in the stored
            // string.
            Seite_1_Texte[5, 1, 2] = @"il est montré une valeur filtrée de la
application appelle dans une seconde.
La valeur néglige des variations si ce sont
 plus petits que 2% de la dernière valeur.";

            Seite_1_Texte[5, 2, 0] = "&";
            Seite_1_Texte[5, 2, 1] = "-";
            Seite_1_Texte[5, 3, 0] = "&";
            Seite_1_Texte[5, 3, 1] = "-";
            Seite_1_Texte[5, 4, 0] = "&";
            Seite_1_Texte[5, 4, 1] = "-";
            Seite_1_Texte[5, 5, 0] = "&au sujet de...";
            Seite_1_Texte[5, 5, 1] = "informations des expositions au sujet de la Application 1";


            // Seite 2
            // language 0: German
            Seite_2_Texte[0, 0, 0] = "Raumgrafik";
            // Seite_2_Texte[language, control, address] has four controls: 0 is the room graphic
            // choice, 1 is blank, 2 is ambient light and 3 is the sensor. No address 2 is assigned
            // on this page, so every Seite_2_Texte[x, y, 2] stays null.
            Seite_2_Texte[0, 0, 1] = "bestimmt die Auswahl der Hintergrundgrafik";
            // Control 1 is set to empty strings rather than left null, so a caller can assign it
            // to a label or help text directly but must test for "" to detect it.
            Seite_2_Texte[0, 1, 0] = "";
            Seite_2_Texte[0, 1, 1] = "";
            Seite_2_Texte[0, 2, 0] = "Umgebungslicht";
            Seite_2_Texte[0, 2, 1] = "diese Einstellung bestimmt die Lichtstärke für den Raum";
            // Control 3 is the sensor option; its help text says it applies only when a sensor
            // exists, but this class does not check whether one does.
            Seite_2_Texte[0, 3, 0] = "&Sensor";
            Seite_2_Texte[0, 3, 1] = "wenn vorhanden, bestimmt ein Sensor die Lichtstärke für den Raum";

            // language 1: English
            Seite_2_Texte[1, 0, 0] = "Room-graphic";
            Seite_2_Texte[1, 0, 1] = "determines the selection of the background graphic";
            Seite_2_Texte[1, 1, 0] = "";
            Seite_2_Texte[1, 1, 1] = "";
            Seite_2_Texte[1, 2, 0] = "Ambient light";
            Seite_2_Texte[1, 2, 1] = "this setting determines the light intensity for the room";
            Seite_2_Texte[1, 3, 0] = "&Sensor";
            Seite_2_Texte[1, 3, 1] = "if available, a sensor determines the light intensity for the room";

            // language 2: Spanien
            Seite_2_Texte[2, 0, 0] = "Espacio-gráfico";
            Seite_2_Texte[2, 0, 1] = "determina la selección del gráfico del fondo";
            Seite_2_Texte[2, 1, 0] = "";
            Seite_2_Texte[2, 1, 1] = "";
            Seite_2_Texte[2, 2, 0] = "Luz ambiental";
            Seite_2_Texte[2, 2, 1] = "este ajuste determina la intensidad de la luz para el espacio";
            Seite_2_Texte[2, 3, 0] = "&Sensor";
            Seite_2_Texte[2, 3, 1] = "si está disponible, un sensor determina la intensidad de la luz para el espacio";

            // language 3: Portugal-Portugues
            Seite_2_Texte[3, 0, 0] = "Espaço-gráfico";
            Seite_2_Texte[3, 0, 1] = "determina a seleção do gráfico de fundo";
            Seite_2_Texte[3, 1, 0] = "";
            Seite_2_Texte[3, 1, 1] = "";
            Seite_2_Texte[3, 2, 0] = "Luz ambiental";
            Seite_2_Texte[3, 2, 1] = "essa configuração determina a intensidade da luz para o espaço";
            Seite_2_Texte[3, 3, 0] = "&Sensor";
            Seite_2_Texte[3, 3, 1] = "se estiver disponível, um sensor para determinar a intensidade de luz para o espaço";

            // language 4: Italian
            Seite_2_Texte[4, 0, 0] = "Spazio-grafico";
            Seite_2_Texte[4, 0, 1] = "determina la selezione dello sfondo grafico";
            Seite_2_Texte[4, 1, 0] = "";
            Seite_2_Texte[4, 1, 1] = "";
            Seite_2_Texte[4, 2, 0] = "Luce ambientale";
            Seite_2_Texte[4, 2, 1] = "Questa impostazione determina l'intensità della luce per lo spazio";
            Seite_2_Texte[4, 3, 0] = "&Sensor";
            Seite_2_Texte[4, 3, 1] = "se disponibile, un sensore determina l'intensità della luce per lo spazio";

            // language 5: Frank
            Seite_2_Texte[5, 0, 0] = "Espace-graphique";
            Seite_2_Texte[5, 0, 1] = "détermine le choix de graphique d'arrière-plan";
            Seite_2_Texte[5, 1, 0] = "";
            Seite_2_Texte[5, 1, 1] = "";
            Seite_2_Texte[5, 2, 0] = "Lumière ambiante";
            Seite_2_Texte[5, 2, 1] = "ce réglage détermine l'intensité lumineuse de l'espace";
            Seite_2_Texte[5, 3, 0] = "Capteur";
            Seite_2_Texte[5, 3, 1] = "si disponible, un capteur détermine l'intensité lumineuse de l'espace";
        }
    }
}
