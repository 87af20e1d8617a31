using System;
using System.Windows.Forms;

namespace MDIPrj
{
    /// <summary>
    /// Info-Dialog der Formverwaltung: der Über-Dialog des Basisprojekts, sein Textfeld heißt hier Info_TextBox.
    /// </summary>
    [System.CLSCompliant(true)]
    public class INFODIALOG : zenraTra.UEBERDIALOG
    {
        public TextBox Info_TextBox { get { return Ueber_TextBox; } }

        public INFODIALOG(int User_Language) : base(User_Language)
        {
        }
    }
}
