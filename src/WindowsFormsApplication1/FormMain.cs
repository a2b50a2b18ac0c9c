/*
 * Clicking Convert passes each input line through one Converter and shows the converted lines in
 * the output box.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class FormMain : Form
	{
		public FormMain ()
		{
			InitializeComponent ();
		}

		private void buttonConvert_Click (object sender, EventArgs e)
		{
			Converter converter = new Converter ();
			string[] lines = textBoxInput.Lines;
			for (int Index = 0; Index < lines.Length; Index++) {
				// Lines keep their count and order.
				lines [Index] = converter.ConvertLine (lines [Index]);
			}
			textBoxOutput.Lines = lines;
		}
	}
}
