using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Remoting.Lifetime;
using System.Drawing.Imaging;
using System.Security.Permissions;

namespace zenraTra
{
	/// <summary>
	/// Summary description for DIRECTSOUND.
	/// </summary>
	[System.CLSCompliant(true)]
	public class DIRECTSOUND
	{
		private BASISPROJEKT BPrj;
		private BASIS_GLOBALS BGlobals;

		public bool DirectSoundOK;		// Das DirectSoundObjekt ist erzeugt worden
		protected bool MMSoundOK;		// Die Multimedia-API ist für WAV File verfügbar
		public bool Sound_Ausg;			// Gibt an, ob der Soundausgang bereit ist.

		protected DIRECTSOUND(BASIS_GLOBALS BasisGlobals, IntPtr Handle)
		{
			BGlobals = BasisGlobals;
			BPrj = BGlobals.BPrj;
		}
	}
}
