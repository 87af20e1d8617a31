/*
 * Lays out a fixed-size dialog with an image area on the left, a product-name label and a
 * read-only multi-line text box on the right, and one OK button. The three display fields are
 * public and left empty here, so the code that opens the box has to fill them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MDIPrj
{
    /// <summary>
    /// Info-Box mit Produktname, Logo und Beschreibung; die Aufrufer füllen sie.
    /// </summary>
    [System.CLSCompliant(true)]
    public class ABOUTBOX : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Label labelProductName;
        public System.Windows.Forms.TextBox textBoxDescription;
        public System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Button okButton;

        public ABOUTBOX()
        {
            logoPictureBox = new PictureBox();
            // The picture is stretched to fill 120 × 200, so an image with other proportions is
            // distorted.
            logoPictureBox.SetBounds(12, 12, 120, 200);
            logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            labelProductName = new Label();
            labelProductName.SetBounds(144, 12, 300, 20);
            textBoxDescription = new TextBox();
            textBoxDescription.SetBounds(144, 40, 300, 172);
            textBoxDescription.Multiline = textBoxDescription.ReadOnly = true;
            okButton = new Button();
            okButton.SetBounds(369, 222, 75, 23);
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { logoPictureBox, labelProductName, textBoxDescription, okButton });
            // OK answers both Enter and Esc, and its DialogResult.OK closes the box when it is
            // shown with ShowDialog.
            AcceptButton = CancelButton = okButton;
            ClientSize = new Size(456, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
