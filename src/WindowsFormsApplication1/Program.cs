/*
 * Starts the Windows Forms application with visual styles, running FormMain as its window.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	static class Program
	{
		[STAThread]
		static void Main ()
		{
			Application.EnableVisualStyles ();
			Application.SetCompatibleTextRenderingDefault (false);
			Application.Run (new FormMain ());
		}
	}
}
