using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using zenraTra;
using MDIPrj;

namespace Anw1
{
	/// <summary>
	/// Summary Description for MainClass.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ANW1MAINCLASS
	{
		static  ANWENDUNG1 Appl1;

		// Das Folgende Attribut nicht entfernen, sonst lässt sich das Programm auch im 'Debug'-Modus nicht starten.
		[STAThread]
		static void Main() 
		{
			try
			{
				// Aufbau eines globalen Exceptionhandlers
				AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
				Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

				Appl1 = new ANWENDUNG1();
				System.Windows.Forms.Application.Run(Appl1);
			}
			catch(Exception ex)
			{
				if (Appl1 == null) throw;	// Fenster nicht erzeugt: Ausnahme unverdeckt weitergeben
				Appl1.Ausnahmeprotokollierung(ex,true);
			}
		}

		/*
		 *  Behandlung von Ausnahmen im 'Run'-Thread
		 */

		static void CurrentDomain_UnhandledException(object sender,
			UnhandledExceptionEventArgs uexcea)
		{
			Exception ex = uexcea.ExceptionObject as Exception;
			if (Appl1 != null) Appl1.Ausnahmeprotokollierung(ex, true);
		}

		/*
		 *  Behandlung von Ausnahmen in einem 'Forms'-Thread
		 */

		static void Application_ThreadException(object sender, 
			ThreadExceptionEventArgs thexcea)
		{
			System.Exception ex = thexcea.Exception;
			Appl1.Ausnahmeprotokollierung(ex, true);
		}
 
	}
}
