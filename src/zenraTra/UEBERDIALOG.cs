using System;
using System.Windows.Forms;

namespace zenraTra
{
	/// <summary>
	/// Über-Dialog: zeigt den vom Aufrufer in Ueber_TextBox eingetragenen Text.
	/// </summary>
	[CLSCompliant(true)]
	public class UEBERDIALOG : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox Ueber_TextBox;
		private System.Windows.Forms.Button OK;

		public UEBERDIALOG(int User_Language)
		{	// Konstruktor; "OK" lautet in allen sechs Sprachen gleich
			Ueber_TextBox = new TextBox();
			Ueber_TextBox.Multiline = Ueber_TextBox.ReadOnly = true;
			Ueber_TextBox.ScrollBars = ScrollBars.Vertical;
			Ueber_TextBox.Dock = DockStyle.Fill;
			OK = new Button();
			OK.Text = "OK";
			OK.DialogResult = DialogResult.OK;
			OK.Dock = DockStyle.Bottom;
			Controls.Add(Ueber_TextBox);
			Controls.Add(OK);
			AcceptButton = CancelButton = OK;
			ClientSize = new System.Drawing.Size(360, 240);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
