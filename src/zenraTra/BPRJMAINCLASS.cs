namespace zenraTra
{

	using System;
	using System.Security.Permissions;
	using System.Windows.Forms;

	/// <summary>
	/// Erste Projektunterstützungseinheit (Template) für .Net
	/// Basisprojekt für .Net Main-Anwendungsklasse
	/// </summary>
	[CLSCompliantAttribute(true)] 
	public class BPRJMAINCLASS /* :  System.Object - implicitly */
	{
		private static BASISPROJEKT BPrj; // Das Basisprojekt
		public BPRJMAINCLASS () : base ()
		{
		} // BPRJMAINCLASS

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main()
		{
			try
			{
				AppDomain.CurrentDomain.UnhandledException +=
				  new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
				
				Application.ThreadException +=
				  new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
				
				BPrj = new BASISPROJEKT();
				
				Application.Run(BPrj);
			}
			catch(Exception e)
			{
				if (BPrj == null) throw;		// Hauptform nicht erzeugt: Ausnahme unverdeckt weitergeben
				BPrj.Ausnahmeprotokollierung(e, true);
			}
		} // Main

		static private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs uexcea)
		{
			Exception e = uexcea.ExceptionObject as Exception; // as cast Null Operator
			if (BPrj != null) BPrj.Ausnahmeprotokollierung(e, true);
		} // CurrentDomain_UnhandledException

		static private void Application_ThreadException(object sender,
				System.Threading.ThreadExceptionEventArgs thexcea)
		{
			Exception e = thexcea.Exception;
			BPrj.Ausnahmeprotokollierung(e, true);
		} // Application_ThreadException

	} // class BPRJMAINCLASS
} // namespace zenraTra
