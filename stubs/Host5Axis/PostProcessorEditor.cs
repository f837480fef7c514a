// Stand-in for the host's post-processor insert editor: a small modal form that edits the text of a tool's IText blocks.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace New5Axis
{
	internal unsafe class PostProcessorEditor : Form
	{
		// The host's text behind each IText block it handed out, by block address.
		static readonly Dictionary<IntPtr, string> s_text = new Dictionary<IntPtr, string>();

		static readonly string[] s_titles = { "Before tool change", "After tool change", "After toolpath" };

		readonly TextBox[] m_txtText = new TextBox[3];

		PostProcessorEditor(string[] text, bool[] enabled)
		{
			Text = "Post-processor commands";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(400, 330);
			for (int i = 0; i < 3; i++)
			{
				Controls.Add(new Label { Text = s_titles[i], Left = 10, Top = 10 + i * 95, Width = 380 });
				m_txtText[i] = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Left = 10, Top = 30 + i * 95, Width = 380, Height = 70, Text = text[i], Enabled = enabled[i] };
				Controls.Add(m_txtText[i]);
			}
			Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 230, Top = 295 };
			Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 315, Top = 295 };
			Controls.Add(btnOk);
			Controls.Add(btnCancel);
			AcceptButton = btnOk;
			CancelButton = btnCancel;
		}

		/// <summary>
		/// Shows the text of the three blocks and keeps the edited text on OK. A null block has no
		/// text to edit, so its box is disabled.
		/// </summary>
		internal static DialogResult Edit(IWin32Window owner, StringArray* preTC, StringArray* postTC, StringArray* postTP)
		{
			IntPtr[] blocks = { (IntPtr)preTC, (IntPtr)postTC, (IntPtr)postTP };
			string[] text = new string[3];
			bool[] enabled = new bool[3];
			for (int i = 0; i < 3; i++)
			{
				enabled[i] = blocks[i] != IntPtr.Zero;
				s_text.TryGetValue(blocks[i], out text[i]);
			}
			using (PostProcessorEditor dlg = new PostProcessorEditor(text, enabled))
			{
				DialogResult res = dlg.ShowDialog(owner);
				if (res == DialogResult.OK)
					for (int i = 0; i < 3; i++)
						if (enabled[i])
							s_text[blocks[i]] = dlg.m_txtText[i].Text;
				return res;
			}
		}
	}
}
