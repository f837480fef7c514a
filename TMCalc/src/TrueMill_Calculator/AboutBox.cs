/*
 * Builds, in code, a fixed-size About dialog centred on its parent. It shows the about and version
 * strings from the TMCalcStrings resources above an OK button.
 */
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace TrueMill_Calculator
{
    /// <summary>
    /// The About window: the about and version texts and an OK button.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());

            Label text = new Label();
            // A string missing from the resources comes back null, and concatenation treats it as
            // empty.
            text.Text = rm.GetString("IDS_ABOUT") + "\n\n" + rm.GetString("IDS_VERSION");
            text.SetBounds(12, 12, 296, 80);

            Button ok = new Button();
            ok.Text = "OK";
            // With DialogResult set, a click closes the dialog when it is shown through
            // ShowDialog. AcceptButton lets Enter press it too.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(233, 100, 75, 23);

            Text = "TMCalc";
            ClientSize = new Size(320, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = ok;
            Controls.Add(text);
            Controls.Add(ok);
        }
    }
}
