/*
 * Drives the real form by setting two input lines, clicking Convert and expecting both lines
 * converted in order.
 */
using Xunit;
using WindowsFormsApplication1;

namespace Thoolika2Unicode.Tests
{
	public class FormMainTests
	{
		[Fact]
		public void ConvertButtonConvertsEachLine ()
		{
			using (FormMain form = new FormMain ()) {
				form.Show ();
				form.textBoxInput.Lines = new string[] { "\u00a9J\u00a1 B\u00b5", "\u00a8J" };
				form.buttonConvert.PerformClick ();
				// The space inside the first line is kept.
				Assert.Equal (new string[] { "കോ ആച്ച", "കെ" }, form.textBoxOutput.Lines);
			}
		}
	}
}
