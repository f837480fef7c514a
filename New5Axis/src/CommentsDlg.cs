/*
 * Shows the caller's comment text in a scrolling multi-line box with OK and Cancel, and hands back
 * whatever the box holds; it writes nothing itself, so the caller uses the dialog result to decide
 * whether to take GetCommentText.
 */
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Edits the tool's user comments as free text.
    /// </summary>
    public class CommentsDlg : Form
    {
        private TextBox m_txtComments;
        private Button m_btnOK;
        private Button m_btnCancel;

        /// <summary>
        /// comments only seeds the box; a null string leaves the box empty.
        /// </summary>
        public CommentsDlg(string comments)
        {
            m_txtComments = new TextBox();
            m_btnOK = new Button();
            m_btnCancel = new Button();

            m_txtComments.Multiline = true;
            m_txtComments.ScrollBars = ScrollBars.Vertical;
            m_txtComments.SetBounds(12, 12, 300, 120);
            m_txtComments.Text = comments;
            m_btnOK.Text = "OK";
            m_btnOK.DialogResult = DialogResult.OK;
            m_btnOK.SetBounds(156, 142, 75, 23);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.SetBounds(237, 142, 75, 23);

            Text = "Comments";
            ClientSize = new Size(324, 177);
            Controls.AddRange(new Control[] { m_txtComments, m_btnOK, m_btnCancel });
            CancelButton = m_btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Returns the box's current text, so read it after ShowDialog returns, whichever button
        /// closed the dialog.
        /// </summary>
        public string GetCommentText()
        {
            return m_txtComments.Text;
        }
    }
}
