/*
 * Holds the language-dependent menu, project and message texts for application 1, plus the shared
 * state the application reads while drawing. The texts live in static arrays whose first index is
 * the language, in the order German, English, Spanish, Portuguese, Italian, French. The static
 * arrays are filled only when an instance is constructed: building ANW1_GLOBALS runs the
 * ANW1_MENUE_TEXTE constructor first, then the ANW1_TEXTE constructor, then its own. Until then
 * every table entry is null. Each new instance rewrites the same static tables with the same
 * content.
 */
namespace Anw1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Security.Permissions;
	

	/// <summary>
	/// Anwendung_1_Grafikbeispiel mit Grafikplatz innerhalb der .Net-MDI-Anwendung.
	/// Globale Anwendungsdaten und zugehörige Anwenderdefinitionen
	/// </summary>
	[CLSCompliantAttribute(true)] 
	public class ANW1_MENUE_TEXTE
	{
		/// <summary>
		/// Konstruktor der Klasse ANW1_MENUE_TEXTE
		/// </summary>
		public ANW1_MENUE_TEXTE()
		{
		   // Die Kontextmenüpunkte der Pluginprogramme 
		   string[,,] kontextMenue = 
		   {
		     {{"&Raumgrafik", "zeigt die Auswahl der Hintergrundgrafik"},
		      {"&Dialog...", "öffnet das Dialogfenster der Anwendung"},
		      {"-", null}}
		   , {{"&Room-graphic", "shows the selection of the background graphic"},
		      {"&Dialog...", "opens the dialog-window of the application"},
		      {"-", null}}
		   , {{"&Espacio-gráfico", "muestras la selección del gráfico del fondo"},
		      {"&Diálogo...", "abre el diálogo-ventana de la aplicación"},
		      {"-", null}}
		   , {{"&Espaço-gráfico", "visões a seleção do gráfico de fundo"},
		      {"&Diálogo...", "abre o diálogo-janela da aplicação"},
		      {"-", null}}
		   , {{"&Spazio-grafico", "viste la selezione dello sfondo grafico"},
		      {"&Dialogo...", "apre la dialogo-finestra della applicazione"},
		      {"-", null}}
		   , {{"&Espace-graphique", "montrez le choix de graphique d'arrière-plan"},
		      {"&Dialogue...", "ouvrez la fenêtre de dialogue de l'application"},
		      {"-", null}}
		   };
		   // Array.Copy treats both three-dimensional arrays as one row-major sequence, so 6
		   // languages × 3 items × 2 strings = 36 elements land at the same [language, item,
		   // column] positions. Column 0 is the caption, where '&' marks the access key, and
		   // column 1 is the help text, which is null for the "-" row. If rows are added to the
		   // literal without resizing KontextMenueTexte, the copy throws ArgumentException.
		   Array.Copy(kontextMenue, KontextMenueTexte, kontextMenue.Length);
		
		   // die Menütexte für das Anw1-Hauptmenue
		   string[,,] anw1Menue =
		   {
		     {{"&Raumgrafik", "zeigt die Auswahl der Hintergrundgrafik"},
		      {"&Dialog...", "öffnet das Dialogfenster der Anwendung"},
		      {"-", null},
		      {"&Beenden !", "beendet die Anwendung"}}
		   , {{"&Room-graphic", "shows the selection of the background graphic"},
		      {"&Dialog...", "opens the dialog-window of the application"},
		      {"-", null},
		      {"&Close !", "finishes the application"}}
		   , {{"&Espacio-gráfico", "muestras la selección del gráfico del fondo"},
		      {"&Diálogo...", "abre el diálogo-ventana de la aplicación"},
		      {"-", null},
		      {"¡&Cerrar !", "acabados la aplicación"}}
		   , {{"&Espaço-gráfico", "visões a seleção do gráfico de fundo"},
		      {"&Diálogo...", "abre o diálogo-janela da aplicação"},
		      {"-", null},
		      {"&Fim !", "fim a aplicação"}}
		   , {{"&Spazio-grafico", "viste la selezione dello sfondo grafico"},
		      {"&Dialogo...", "apre la dialogo-finestra della applicazione"},
		      {"-", null},
		      {"&Fine !", "finite la applicazione"}}
		   , {{"&Espace-graphique", "montrez le choix de graphique d'arrière-plan"},
		      {"&Dialogue...", "ouvrez la fenêtre de dialogue de l'application"},
		      {"-", null},
		      {"&Fin !", "finissez l'application"}}
		   };
		   // This copies 6 × 4 × 2 = 48 strings into Anw1MenueTexte; the literal and the field
		   // must keep the same shape. The main menu repeats the three context-menu items and adds
		   // a fourth item that ends the application.
		   Array.Copy(anw1Menue, Anw1MenueTexte, anw1Menue.Length);

		   // die Menütexte für das Raumgrafik-Untermenue
		   string[,,] raumgrafikMenue = 
		   {
		     {{"&Pinsel", "zeichnet die Raumgrafik mit Pinselmustern und neuen Farben"},
		      {"&Muster", "zeichnet zusätzlich Muster auf die Wandfarben"},
		      {"&Farben", "zeichnet eine Raumgrafik mit neuen Wandfarben"},
		      {"&durchsichtig", "zeichnet die Raumgrafik auf einem durchsichtigen Hintergrund"},
		      {"&keine", "wählt einen einfarbigen Hintergrund ohne Raumgrafik"}}
		   , {{"&Brush", "draws the room graphic with brush patterns and new colors"},
		      {"&Patterns", "draws in addition patterns on the wall colors"},
		      {"&colors", "draws the room graphic with changed wall colors"},
		      {"&transparent", "draws the room graphic on a transparent background"},
		      {"&none", "selects a monochrom background without room graphic"}}
		   , {{"&Cepillo", "dibuja el gráfico habitación con motivos de pincel y colores nuevos"},
		      {"&Patrones", "dibuja en los patrones de adición en los colores de pared"},
		      {"c&olores", "dibuja un espacio gráfico con los colores cambiados"},
		      {"&transparente", "dibuja el espacio gráfico en un fondo transparente"},
		      {"&ninguno", "selecciona un fondo monocromático sin espacio gráfico"}}
		   , {{"&Escova", "desenha o espaço gráfico com padrões escova e novas cores"},
		      {"&Padrãos", "desenha em padrões de adição sobre as cores da parede"},
		      {"&cores", "desenha um espaço gráfico com cores mudadas"},
		      {"&transparente", "desenha um espaço gráfico em um fundo transparente"},
		      {"&nenhum", "seleciona um fundo monocromático sem espaço gráfico"}}
		   , {{"Spazzola", "disegnate la grafica di spazio con pattern pennello e nuovi colori"},
		      {"&Designi", "richiama in modelli supplementare sui colori di muro"},
		      {"&Colori", "disegnate una grafica di spazio con colori cambiati"},
		      {"&trasparente", "disegnate una grafica di spazio su un sfondo trasparente"},
		      {"&nessuno", "seleziona un sfondo monocromatico senza spazio grafico"}}
		   , {{"Brosse", "dessinez un art graphique d'espace avec modèles de brosse et de nouvelles couleurs"},
		      {"&Motifs", "dessine des motifs additionnel sur les couleurs des murs"},
		      {"&couleurs", "dessinez un art graphique d'espace avec les couleurs changées"},
		      {"&transparent", "dessinez un art graphique d'espace sur une origine transparente"},
		      {"&aucun", "sélectionne une origine monochrome sans espace graphique"}}
		   };
		   // This copies 6 × 5 × 2 = 60 strings, five room-graphic choices per language, into
		   // RaumgrafikMenueTexte. Two item columns differ in form only: some captions, such as
		   // the Italian and French brush entries, have no '&' access key.
		   Array.Copy(raumgrafikMenue, RaumgrafikMenueTexte, raumgrafikMenue.Length);
		} // Konstruktor der Klasse ANW1_MENUE_TEXTE

		// Die Kontextmenüpunkte der Pluginprogramme 
		public static string[,,] KontextMenueTexte = new string[6, 3, 2];
		
		// die Menütexte für das Anw1-Hauptmenue
		public static string[,,] Anw1MenueTexte = new string[6, 4, 2];

		// die Menütexte für das Raumgrafik-Untermenue
		public static string[,,] RaumgrafikMenueTexte = new string[6, 5, 2];

	} // Klasse ANW1_MENUE_TEXTE

	/// <summary>
	/// Anwendung_1_Grafikbeispiel mit Grafikplatz innerhalb der .Net-MDI-Anwendung.
	/// </summary>
	[CLSCompliantAttribute(true)] 
	public class ANW1_TEXTE : ANW1_MENUE_TEXTE
	{
        /// <summary>
        /// The implicit base() call runs the ANW1_MENUE_TEXTE constructor before this body, so the
        /// menu tables are filled before the project and message tables.
        /// </summary>
        public ANW1_TEXTE()
		{
		     // Die Projektbeschreibungstexte
		     string[,] projekt =
		    {
		      {"Anwendung 1", "Grafikbeispiel mit Verwendung des Basisprojekts innerhalb des .Net MDI-Projektworkspace."
		    	   + System.Environment.NewLine + System.Environment.NewLine
		    	   + "Bitte besuchen Sie unsere Seite für Entwickler unter " + System.Environment.NewLine + "http://www.devsite.example/Entwicklung.htm", 
		    	   "Anwendung 1 bereit...", "Anwendung 1 (Testversion)"}
		    , {"Application 1", "Grafic example with use of the Basis-project within the .Net MDI-Projektworkspace."
		    	   + System.Environment.NewLine + System.Environment.NewLine
		    	   + "Please visit our side for developers at " + System.Environment.NewLine + "http://www.devsite.example/English/ Development.htm", 
		    	   "Application 1 ready...", "Application 1 (Test-version)"}
		    , {"Aplicación 1", "El ejemplo de Grafic con el uso del Base-proyecto dentro del .Net MDI-Projektworkspace."
		    	   + System.Environment.NewLine + System.Environment.NewLine
		    	   + "Por favor visite nuestro lado para diseñadores a " + System.Environment.NewLine + "http://www.devsite.example/Spanish/ Development.htm", 
		    	   "Aplicación 1 dispuesto...", "Aplicación 1 (Prueba-versión)"}
		    , {"Aplicação 1", "Exemplo de Grafic com uso do Base-projeto dentro do .Net MDI-Projektworkspace."
		    	   + System.Environment.NewLine + System.Environment.NewLine
		    	   + "Por favor visita nosso lado para fomentador a " + System.Environment.NewLine + "http://www.devsite.example/Portuguese/ Development.htm", 
		    	   "Aplicação 1 disposto...", "Aplicação 1 (Teste-versão)"}
		    , {"Applicazione 1", "Esempio di Grafic con uso del Base-progetto all'interno del .Net MDI-Projektworkspace."
		    	   + System.Environment.NewLine + System.Environment.NewLine
		    	   + "Per favore visiti il nostro lato per sviluppatore a " + System.Environment.NewLine + "http://www.devsite.example/Italian/ Development.htm", 
		    	   "Applicazione 1 disposto...", "Applicazione 1 (Prova-versione)"}
		    , {"Application 1", "Exemple Grafic avec usage du Base projet dans le .Net MDI-Projektworkspace."
		    	   + System.Environment.NewLine + System.Environment.NewLine
		    	   + "S'il vous plaît visite notre côté pour développeurs à " + System.Environment.NewLine + "http://www.devsite.example/French/ Development.htm", 
		    	   "Application 1 prêt...", "Application 1 (Version de test)"}
		    };
		     // This copies 6 languages × 4 strings = 24 elements into ProjektTexte. Per language,
		     // column 0 is the application name and column 1 is a multi-line description built
		     // with Environment.NewLine. Column 2 is a "ready" status line and column 3 is the
		     // title marked as a test version.
		     Array.Copy(projekt, ProjektTexte, projekt.Length);
		
		     // die Ausnahmetexte in MessageBoxen der Anwendung 1
		    string[,] messageBox = 
		    {
		     {"Es steht leider kein Umgebungslichtsensor zur Verfügung.",
		      "Es steht kein Beschleunigungssensor zur Verfügung."}
		    , {"There is unfortunately no ambient light sensor.",
		       "There is no acceleration sensor."}
		    , {"Desafortunadamente no hay sensor de luz ambiental.",
		       "No hay ninguna sensor de aceleración."}
		    , {"Infelizmente não há sensor de luz ambiente.",
		       "Não há nenhum sensor de aceleração."}
		    , {"Sfortunatamente non c'è sensore di luce ambientale.",
		       "Non esiste un sensore di accelerazione."}
		    , {"Il n'y a malheureusement pas de capteur de lumière ambiante.",
		       "Il n'existe pas de capteur d'accélération."}
		    };
		    // This copies 6 × 2 = 12 elements. Per language, column 0 says no ambient light sensor
		    // exists and column 1 says no acceleration sensor exists, so callers pick a row by
		    // language and a column by the missing sensor.
		    Array.Copy(messageBox, MessageBoxTexte, messageBox.Length);
		} // Konstruktor der Klasse ANW1_TEXTE

		// Die Projektbeschreibungstexte
		public static string[,] ProjektTexte = new string[6, 4];

		// die Ausnahmetexte in MessageBoxen der Anwendung 1
		public static string[,] MessageBoxTexte = new string[6, 2];
		
   } // Klasse ANW1_TEXTE

	/// <summary>
	/// Anwendung_1_Grafikbeispiel mit Grafikplatz innerhalb der .Net-MDI-Anwendung.
	/// </summary>
	[CLSCompliantAttribute(true)] 
	public class ANW1_GLOBALS : ANW1_TEXTE 
	{
        /// <summary>
        /// This is the application object passed to the constructor; the globals keep only this
        /// reference to it.
        /// </summary>
        public ANWENDUNG1 Anw1; // interne Zeichenfunktion des Anw1-Programms 1-2-4-5 
		/// <summary>
		/// This is not set in the constructor, so it starts at 0.
		/// </summary>
		public int Anw1DialogSeite; // Im Anw1-Dialog zu zeigende Seite
		/// <summary>
		/// The constructor sets this to false, so no dialog counts as open when the globals are
		/// created.
		/// </summary>
		public bool Anw1Dialog_Init; // Flag nur einen Dialog für Anwendung 1
		/// <summary>
		/// This is not set in the constructor, so it starts at 0.
		/// </summary>
		public int Gr_Init; // Grafikinitialisierung
		/// <summary>
		/// The constructor gives this the start value 2.
		/// </summary>
		public int Raumgrafik; // Art der Raumgrafik
		/// <summary>
		/// This starts at 0, so right after construction it differs from Raumgrafik (2).
		/// </summary>
		public int Raumgrafik_Alt; // Art der Raumgrafik vorher
		/// <summary>
		/// The constructor gives this the start value 100.
		/// </summary>
		public int Umgebungslichtwert; // aktueller Wert des Umgebungslichtsensors
		/// <summary>
		/// This starts at 0, so right after construction it differs from Umgebungslichtwert (100).
		/// </summary>
		public int Umgebungslichtwert_Alt; // vorherger Messwert des Umgebungslichtsensors
		/// <summary>
		/// This defaults to false until a reading sets it.
		/// </summary>
		public bool neuer_Umgebungslichtwert; // Wert = true bei neu gemessenem Umgebungslichtwert 
		/// <summary>
		/// This defaults to false because the constructor does not set it.
		/// </summary>
		public bool Lichtsensor_aktiv; // aktueller Status des Lichtsensors
		/// <summary>
		/// This defaults to false, the same as Lichtsensor_aktiv at start.
		/// </summary>
		public bool Lichtsensor_aktiv_Alt; // frherer Status des Lichtsensors
		/// <summary>
		/// The constructor does not assign this, so both coordinates start at 0.
		/// </summary>
		public Point Raumtiefe; // Wert der Raumtiefe (Faktorfläche) in x- und y-Richtung
		/// <summary>
		/// The constructor sets this to 3 directly instead of computing it from Raumtiefe.
		/// </summary>
		public int Raumfaktor; // = Raumtiefe.x * Raumtiefe.y
		/// <summary>
		/// The constructor does not assign this, so it starts as an empty rectangle at (0,0).
		/// </summary>
		public Rectangle RaumbodenRect; // Flächenwerte des 3-dimensionalen Raumbodens
		/// <summary>
		/// This is a plain int rather than the System.Drawing.Drawing2D.HatchStyle enum, and it
		/// starts at 0.
		/// </summary>
		public int HatchStyle; // Wert für verschiedene Pinselmuster
		/// <summary>
		/// Konstruktur der Klasse ANW1_GLOBALS
		/// </summary>
		public ANW1_GLOBALS(ANWENDUNG1 Anwendung1)
		{
			// The reference is stored before anything else, so code holding these globals can
			// reach the application object.
			Anw1 = Anwendung1;
			// Setting this to false at construction means the first request may open the Anw1
			// dialog.
			Anw1Dialog_Init = false;
			// Raumgrafik starts at 2 while Raumgrafik_Alt stays 0, so the first comparison of
			// current and previous value sees a change.
			Raumgrafik = 2;
			// Raumfaktor starts at 3 regardless of Raumtiefe, which is still (0,0) at this point.
			Raumfaktor = 3;
			// The light value starts at 100 and its previous value at 0, so the two differ from
			// the start.
			Umgebungslichtwert = 100;
		} // Konstruktur der Klasse ANW1_GLOBALS

	} // Klasse ANW1_GLOBALS
}
