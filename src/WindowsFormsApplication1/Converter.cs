/*
 * Converts text written as one-character codes into Malayalam Unicode text, one
 * whitespace-separated word at a time. ConvertLine splits the line, and ConvertWord runs each word
 * through Reorder and then ConvertChars. Reorder works on the raw codes: it moves the vowel signs
 * and the ra sign that come before a consonant so they follow it, and it merges some pairs into
 * independent vowels. The consonant it moves is still a raw code. ConvertChars then maps every
 * remaining code to its Unicode letter, sign or conjunct, and copies anything it has no case for
 * unchanged, including what Reorder already produced.
 */
using System;
using System.Windows.Forms;
namespace WindowsFormsApplication1
{
	class Converter
	{
		public Converter()
		{
		}

		/// <summary>
		/// Spacing inside the line is kept, but trailing whitespace is not. For example, "ab  c"
		/// splits into "ab", "" and "c", which builds "X " + " " + "Y " and returns "X  Y". The
		/// line " a " gives " A".
		/// </summary>
		public string ConvertLine (string ConvertSource)
		{
			// Split with no arguments breaks on any whitespace, so tabs and newlines come back as
			// single spaces. Each extra whitespace character yields one empty part.
			string[] parts = ConvertSource.Split();
			string Result = "";
			foreach (string part in parts) {
				// An empty part comes from leading whitespace, trailing whitespace or a run of
				// whitespace, and it adds exactly one space.
				if (part.Length == 0) {
					Result += " ";
				} else {
					// Neither an apostrophe nor a backtick has a case in Reorder or ConvertChars,
					// so every apostrophe in the word reaches the output as a backtick.
					Result += ConvertWord (part.Replace ("'", "`")) + " ";
				}
			}
			// Removes the separator added after the last word, along with any spaces added for
			// trailing whitespace.
			return Result.TrimEnd (' ');
		}
		public string ConvertWord (string ConvertSource)
		{
			// Reorder must run first because it matches the raw sign codes, and ConvertChars would
			// already have turned them into Unicode signs.
			return ConvertChars (Reorder (ConvertSource));
		}
		private string Reorder (string ConvertSource)
		{
			string Result = "";
			char[] Chars = ConvertSource.ToCharArray ();

			// The loop header has no increment, so every case must advance Index or the loop never
			// ends. Cases that consume two or more codes skip them all.
			for (int Index = 0; Index < Chars.Length;) {
				switch (Convert.ToInt32 (Chars [Index])) {
				case 67:
					try {
						// If the word ends here, reading Index + 1 throws, and the empty catch
						// falls through to the single-vowel result. The break inside the try
						// leaves the switch, so a matched pair skips that fallback.
						if (Chars [Index + 1] == 170) {
							Result += "ഈ";
							Index += 2;
							break;
						}
					} catch {
					}

					Result += "ഇ";
					Index++;
					break;
				case 68:
					try {
						if (Chars [Index + 1] == 170) {
							Result += "ഊ";
							Index += 2;
							break;
						}
					} catch {
					}

					Result += "ഉ";
					Index++;
					break;
				case 72:
					try {
						// Code 72 followed by 161 becomes ഓ, and followed by 170 becomes ഔ.
						// Otherwise, or at the end of the word, it stays ഒ and only one code is
						// consumed.
						if (Chars [Index + 1] == 161) {
							Result += "ഓ";
							Index += 2;
						} else if (Chars [Index + 1] == 170) {
							Result += "ഔ";
							Index += 2;
						} else {
							Result += "ഒ";
							Index++;
						}
					} catch {
						Result += "ഒ";
						Index++;
					}
					break;
				case 168:
					try {
						// Code 168 stands before the consonant, and this case writes the consonant
						// first with the sign after it. For example, 168,177,74,161 gives code 74
						// + "്രൊ", which ConvertChars finishes as ക്രൊ.
						if (Chars [Index + 1] == 177) {
							// The bound is checked directly so that a missing fourth code picks
							// the shorter form instead of throwing into the catch.
							if (Index + 3 < Chars.Length && Chars [Index + 3] == 161) {
								Result += Chars [Index + 2] + "്രൊ";
								Index += 4;
							} else {
								Result += Chars [Index + 2] + "്രെ";
								Index += 3;
							}
						} else if (Chars [Index + 1] == 70) {
							// The pair 168,70 is taken as the independent vowel ഐ.
							Result += "ഐ";
							Index += 2;
						} else if (Chars [Index + 1] == 168) {
							// A doubled 168 in front of a consonant gives the consonant followed
							// by ൈ.
							Result += Chars [Index + 2] + "ൈ";
							Index += 3;
						} else if (Chars [Index + 2] == 161) {
							Result += Chars [Index + 1] + "ൊ";
							Index += 3;
						} else {
							Result += Chars [Index + 1] + "െ";
							Index += 2;
						}
					} catch {
						// A word that ends in the sign itself keeps the sign alone.
						if (Index + 1 < Chars.Length) {
							Result += Chars [Index + 1];
						}
						Result += "െ";
						Index += 2;
					}
					break;
				case 169:
					try {
						// Follows the same pattern as code 168, with the long sign േ/ോ instead.
						// There is no ഐ form and no doubled form.
						if (Chars [Index + 1] == 177) {
							if (Index + 3 < Chars.Length && Chars [Index + 3] == 161) {
								Result += Chars [Index + 2] + "്രോ";
								Index += 4;
							} else {
								Result += Chars [Index + 2] + "്രേ";
								Index += 3;
							}
						} else if (Chars [Index + 2] == 161) {
							Result += Chars [Index + 1] + "ോ";
							Index += 3;
						} else {
							Result += Chars [Index + 1] + "േ";
							Index += 2;
						}
					} catch {
						// A word that ends in the sign itself keeps the sign alone.
						if (Index + 1 < Chars.Length) {
							Result += Chars [Index + 1];
						}
						Result += "േ";
						Index += 2;
					}
					break;
				case 177:
					try {
						// The ra sign is moved after the next code. For example, 177,74 gives code
						// 74 + "്ര", which ConvertChars turns into ക്ര.
						Result += Chars [Index + 1] + "്ര";
						Index += 2;
					} catch {
						// At the end of a word the ra sign has no consonant to move after.
						Result += "്ര";
						Index++;
					}
					break;
				default:
					// Everything else, consonants included, is left as a raw code for
					// ConvertChars.
					Result += Chars [Index];
					Index++;
					break;
				}
			}
			return Result;
		}
		/// <summary>
		/// Maps one code at a time. Some codes expand to several Unicode characters, so the output
		/// can be longer than the input.
		/// </summary>
		private string ConvertChars (string ConvertSource)
		{
			string Result = "";
			char[] Chars = ConvertSource.ToCharArray ();
			for (int Index = 0; Index < Chars.Length;) {
				switch (Convert.ToInt32 (Chars [Index])) {
				case 65:
					Result += "അ";
					Index++;
					break;
				case 66:
					Result += "ആ";
					Index++;
					break;
				case 67:
					Result += "ഇ";
					Index++;
					break;
				case 68:
					Result += "ഉ";
					Index++;
					break;
				case 69:
					Result += "ഋ";
					Index++;
					break;
				case 70:
					Result += "എ";
					Index++;
					break;
				case 71:
					Result += "ഏ";
					Index++;
					break;
				case 72:
					Result += "ഒ";
					Index++;
					break;
				case 74:
					Result += "ക";
					Index++;
					break;
				case 75:
					Result += "ഖ";
					Index++;
					break;
				case 76:
					Result += "ഗ";
					Index++;
					break;
				case 77:
					Result += "ഘ";
					Index++;
					break;
				case 78:
					Result += "ങ";
					Index++;
					break;
				case 79:
					Result += "ച";
					Index++;
					break;
				case 80:
					Result += "ഛ";
					Index++;
					break;
				case 81:
					Result += "ജ";
					Index++;
					break;
				case 82:
					Result += "ഝ";
					Index++;
					break;
				case 83:
					Result += "ഞ";
					Index++;
					break;
				case 84:
					Result += "ട";
					Index++;
					break;
				case 85:
					Result += "ഠ";
					Index++;
					break;
				case 86:
					Result += "ഡ";
					Index++;
					break;
				case 87:
					Result += "ഢ";
					Index++;
					break;
				case 88:
					Result += "ണ";
					Index++;
					break;
				case 89:
					Result += "ത";
					Index++;
					break;
				case 90:
					Result += "ഥ";
					Index++;
					break;
				case 97:
					Result += "ദ";
					Index++;
					break;
				case 98:
					Result += "ധ";
					Index++;
					break;
				case 99:
					Result += "ന";
					Index++;
					break;
				case 100:
					Result += "പ";
					Index++;
					break;
				case 101:
					Result += "ഫ";
					Index++;
					break;
				case 102:
					Result += "ബ";
					Index++;
					break;
				case 103:
					Result += "ഭ";
					Index++;
					break;
				case 104:
					Result += "മ";
					Index++;
					break;
				case 105:
					Result += "യ";
					Index++;
					break;
				case 106:
					Result += "ര";
					Index++;
					break;
				case 107:
					Result += "ല";
					Index++;
					break;
				case 108:
					Result += "വ";
					Index++;
					break;
				case 109:
					Result += "ശ";
					Index++;
					break;
				case 110:
					Result += "ഷ";
					Index++;
					break;
				case 111:
					Result += "സ";
					Index++;
					break;
				case 112:
					Result += "ഹ";
					Index++;
					break;
				case 113:
					Result += "ള";
					Index++;
					break;
				case 114:
					Result += "ഴ";
					Index++;
					break;
				case 115:
					Result += "റ";
					Index++;
					break;
				case 116:
					Result += "ർ";
					Index++;
					break;
				case 117:
					Result += "ൻ";
					Index++;
					break;
				case 118:
					Result += "ൽ";
					Index++;
					break;
				case 119:
					Result += "ൾ";
					Index++;
					break;
				case 120:
					Result += "ൺ";
					Index++;
					break;
				case 121:
					// Several codes stand for whole syllables or conjuncts built with the virama
					// ്, such as this one and the codes from 180 on.
					Result += "രു";
					Index++;
					break;
				case 122:
					Result += "ന്ദ";
					Index++;
					break;
				case 126:
					// Codes 126 and 173 both produce a plain hyphen.
					Result += "-";
					Index++;
					break;
				case 161:
					Result += "ാ";
					Index++;
					break;
				case 162:
					Result += "ി";
					Index++;
					break;
				case 163:
					Result += "ീ";
					Index++;
					break;
				case 164:
					Result += "ു";
					Index++;
					break;
				case 165:
					Result += "ൂ";
					Index++;
					break;
				case 166:
					Result += "ൃ";
					Index++;
					break;
				case 167:
					Result += "്വ";
					Index++;
					break;
				case 168:
					Result += "െ";
					Index++;
					break;
				case 169:
					Result += "േ";
					Index++;
					break;
				case 170:
					Result += "ൗ";
					Index++;
					break;
				case 171:
					Result += "ം";
					Index++;
					break;
				case 172:
					Result += "്യ";
					Index++;
					break;
				case 173:
					Result += "-";
					Index++;
					break;
				case 174:
					Result += "്";
					Index++;
					break;
				case 175:
					Result += "ഃ";
					Index++;
					break;
				case 177:
					Result += "്ര";
					Index++;
					break;
				case 180:
					Result += "ക്ക";
					Index++;
					break;
				case 181:
					Result += "ച്ച";
					Index++;
					break;
				case 182:
					Result += "ട്ട";
					Index++;
					break;
				case 183:
					Result += "ത്ത";
					Index++;
					break;
				case 184:
					Result += "പ്പ";
					Index++;
					break;
				case 185:
					Result += "ങ്ങ";
					Index++;
					break;
				case 186:
					Result += "ഞ്ഞ";
					Index++;
					break;
				case 187:
					Result += "ണ്ണ";
					Index++;
					break;
				case 188:
					Result += "ന്ന";
					Index++;
					break;
				case 189:
					Result += "മ്മ";
					Index++;
					break;
				case 190:
					Result += "ള്ള";
					Index++;
					break;
				case 191:
					Result += "ല്ല";
					Index++;
					break;
				case 192:
					Result += "ദ്ദ";
					Index++;
					break;
				case 193:
					Result += "ന്മ";
					Index++;
					break;
				case 194:
					Result += "ഹ്മ";
					Index++;
					break;
				case 195:
					Result += "ണ്മ";
					Index++;
					break;
				case 196:
					Result += "ഗ്മ";
					Index++;
					break;
				case 197:
					Result += "ത്മ";
					Index++;
					break;
				case 198:
					Result += "ങ്ക";
					Index++;
					break;
				case 199:
					Result += "ക്ത";
					Index++;
					break;
				case 200:
					Result += "ക്ഷ";
					Index++;
					break;
				case 201:
					Result += "ന്ത";
					Index++;
					break;
				case 202:
					Result += "ൻറ";
					Index++;
					break;
				case 203:
					Result += "ത്സ";
					Index++;
					break;
				case 204:
					Result += "സ്ഥ";
					Index++;
					break;
				case 205:
					Result += "സ്റ്റ";
					Index++;
					break;
				case 206:
					Result += "ത്ഭ";
					Index++;
					break;
				case 207:
					Result += "ത്ഥ";
					Index++;
					break;
				case 208:
					Result += "ത്ന";
					Index++;
					break;
				case 209:
					Result += "ജ്ഞ";
					Index++;
					break;
				case 210:
					Result += "ജ്ജ";
					Index++;
					break;
				case 211:
					Result += "ഞ്ജ";
					Index++;
					break;
				case 212:
					Result += "ച്ഛ";
					Index++;
					break;
				case 213:
					Result += "ഞ്ച";
					Index++;
					break;
				case 214:
					Result += "ശ്ച";
					Index++;
					break;
				case 215:
					Result += "റ്റ";
					Index++;
					break;
				case 216:
					Result += "മ്പ";
					Index++;
					break;
				case 217:
					Result += "ണ്ട";
					Index++;
					break;
				case 218:
					Result += "ദ്ധ";
					Index++;
					break;
				case 219:
					Result += "ഹ്ന";
					Index++;
					break;
				case 220:
					Result += "ന്ധ";
					Index++;
					break;
				case 221:
					Result += "ന്ഥ";
					Index++;
					break;
				case 222:
					Result += "ഗ്ന";
					Index++;
					break;
				case 223:
					Result += "ണ്ഡ";
					Index++;
					break;
				case 224:
					Result += "യ്യ";
					Index++;
					break;
				case 225:
					Result += "വ്വ";
					Index++;
					break;
				case 226:
					Result += "ബ്ബ";
					Index++;
					break;
				case 227:
					// Codes 227 to 239 each emit a virama followed by a consonant, so they join to
					// the letter written before them.
					Result += "്ശ";
					Index++;
					break;
				case 228:
					Result += "്മ";
					Index++;
					break;
				case 229:
					Result += "്ണ";
					Index++;
					break;
				case 230:
					Result += "്സ";
					Index++;
					break;
				case 231:
					Result += "്പ";
					Index++;
					break;
				case 232:
					Result += "്ധ";
					Index++;
					break;
				case 233:
					Result += "്ട";
					Index++;
					break;
				case 234:
					Result += "്ഗ";
					Index++;
					break;
				case 235:
					Result += "്ള";
					Index++;
					break;
				case 236:
					Result += "്ഡ";
					Index++;
					break;
				case 237:
					Result += "്ത";
					Index++;
					break;
				case 238:
					Result += "്ന";
					Index++;
					break;
				case 239:
					Result += "്ദ";
					Index++;
					break;
				default:
					// Unmapped codes pass through unchanged, for example 73, 176, digits and the
					// Malayalam characters already emitted by Reorder.
					Result += Chars [Index];
					Index++;
					break;
				}
			}
			return Result;
		}
	}
}
