/*
 * Checks ConvertLine on fixed source and expected Malayalam pairs, with a new Converter for each
 * case.
 */
using Xunit;
using WindowsFormsApplication1;

namespace Thoolika2Unicode.Tests
{
	public class ConverterTests
	{
		[Theory]
		[InlineData ("\u00a8J", "കെ")]
		[InlineData ("\u00a9J\u00a1", "കോ")]
		[InlineData ("\u00b1J", "ക്ര")]
		[InlineData ("\u00a8\u00b1J", "ക്രെ")]
		[InlineData ("\u00a9\u00b1J", "ക്രേ")]
		[InlineData ("\u00a8\u00a8J", "കൈ")]
		[InlineData ("J\u00a8", "കെ")]
		[InlineData ("J\u00a9", "കേ")]
		[InlineData ("J\u00b1", "ക്ര")]
		[InlineData ("\u00a8F", "ഐ")]
		[InlineData ("C\u00aa", "ഈ")]
		[InlineData ("H\u00a1", "ഓ")]
		[InlineData ("\u00b4", "ക്ക")]
		[InlineData ("J  J", "ക  ക")]
		public void ConvertLineFollowsTheRules (string source, string expected)
		{
			Assert.Equal (expected, new Converter ().ConvertLine (source));
		}
	}
}
