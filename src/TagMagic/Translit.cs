/*
 * Transliterates Cyrillic text into Latin letters and digits, using one scheme for three kinds of
 * input: real Unicode Cyrillic chars, and chars whose codes are raw single-byte values in two
 * layouts. Each method walks the input one char at a time and appends the string its switch gives
 * for a matched case. It appends nothing for four dropped cases and copies any other char
 * unchanged. The methods are static and keep no state between calls.
 */
namespace TagMagic
{
	/// <summary>
	/// Declared with no access modifier, so it is internal: reachable within this assembly and,
	/// through the InternalsVisibleTo attribute, from TagMagic.Tests.
	/// </summary>
	class Translit
	{
        /// <summary>
        /// Matches each char against Unicode Cyrillic literals, so output can grow or shrink:
        /// "Объём" gives O, b, nothing for ъ, "ye" for ё and m, making "Obyem". A null argument
        /// throws at ToCharArray.
        /// </summary>
        public static string TranslitRuString(string ru)
		{
			// Starting empty means an empty input returns an empty string.
			string translit = "";
			char[] _ru = ru.ToCharArray();
			// Chars are handled one at a time, so no result depends on the chars around it.
			for (int i=0; i< _ru.Length; i++)  {
				switch(_ru[i]) {
					// The hard and soft signs in both cases break without appending anything, so
					// they vanish from the output.
					case 'Ъ': break;
					case 'Ь': break;
					case 'ъ': break;
					case 'ь': break;
					case 'а': translit = translit + "a";  break;
					case 'б': translit = translit + "b";  break;
					case 'в': translit = translit + "v";  break;
					case 'г': translit = translit + "g";  break;
					case 'д': translit = translit + "d";  break;
					case 'е': translit = translit + "e";  break;
					case 'ё': translit = translit + "ye"; break;
					case 'ж': translit = translit + "g";  break;
					case 'з': translit = translit + "z";  break;
					case 'и': translit = translit + "i";  break;
					case 'й': translit = translit + "y";  break;
					case 'к': translit = translit + "k";  break;
					case 'л': translit = translit + "l";  break;
					case 'м': translit = translit + "m";  break;
					case 'н': translit = translit + "n";  break;
					case 'о': translit = translit + "o";  break;
					case 'п': translit = translit + "p";  break;
					case 'р': translit = translit + "r";  break;
					case 'с': translit = translit + "s";  break;
					case 'т': translit = translit + "t";  break;
					case 'у': translit = translit + "u";  break;
					case 'ф': translit = translit + "f";  break;
					case 'х': translit = translit + "x";  break;
					case 'ц': translit = translit + "c";  break;
					// Three letters map to digits: ч gives 4, and ш and щ both give 6, so the
					// output can hold digits that were not in the input and those two letters can
					// no longer be told apart.
					case 'ч': translit = translit + "4";  break;
					case 'ш': translit = translit + "6";  break;
					case 'щ': translit = translit + "6";  break;
					case 'ю': translit = translit + "u";  break;
					case 'я': translit = translit + "ya"; break;
					case 'э': translit = translit + "e";  break;
					case 'ы': translit = translit + "y";  break;
					// The Ukrainian letters share outputs with other cases: ї and і give i, є
					// gives e and ґ gives g.
					case 'ї': translit = translit + "i";  break;
					case 'є': translit = translit + "e";  break;
					case 'і': translit = translit + "i";  break;
					case 'ґ': translit = translit + "g";  break;
					//big characters
					case 'А': translit = translit + "A";  break;
					case 'Б': translit = translit + "B";  break;
					case 'В': translit = translit + "V";  break;
					case 'Г': translit = translit + "G";  break;
					case 'Д': translit = translit + "D";  break;
					case 'Е': translit = translit + "E";  break;
					case 'Ё': translit = translit + "Ye"; break;
					case 'Ж': translit = translit + "G";  break;
					case 'З': translit = translit + "Z";  break;
					case 'И': translit = translit + "I";  break;
					case 'Й': translit = translit + "Y";  break;
					case 'К': translit = translit + "K";  break;
					case 'Л': translit = translit + "L";  break;
					case 'М': translit = translit + "M";  break;
					case 'Н': translit = translit + "N";  break;
					case 'О': translit = translit + "O";  break;
					case 'П': translit = translit + "P";  break;
					case 'Р': translit = translit + "R";  break;
					case 'С': translit = translit + "S";  break;
					case 'Т': translit = translit + "T";  break;
					case 'У': translit = translit + "U";  break;
					case 'Ф': translit = translit + "F";  break;
					case 'Х': translit = translit + "X";  break;
					case 'Ц': translit = translit + "C";  break;
					case 'Ч': translit = translit + "4";  break;
					case 'Ш': translit = translit + "6";  break;
					case 'Щ': translit = translit + "6";  break;
					case 'Ю': translit = translit + "U";  break;
					case 'Я': translit = translit + "Ya"; break;
					case 'Э': translit = translit + "E";  break;
					case 'Ы': translit = translit + "Y";  break;
					case 'Ї': translit = translit + "I";  break;
					case 'Є': translit = translit + "E";  break;
					case 'І': translit = translit + "I";  break;
					case 'Ґ': translit = translit + "G";  break;
					// Any char with no case, such as Latin letters, digits, spaces and
					// punctuation, is appended as is, so "Дом 5" gives "Dom 5".
					default: translit = translit + _ru[i]; break;
				}
			}
			return translit;
		}
		
		/// <summary>
		/// Widens each char to its int code and matches codes from 128 to 245, so it expects chars
		/// that carry raw byte values. Real Unicode Cyrillic has codes of 1024 and up, matches no
		/// case and comes back unchanged. For example, a char with code 160 gives "a" and one with
		/// code 128 gives "A".
		/// </summary>
		public static string Translit866String(string ru)
		{
			string translit = "";
			char[] _ru = ru.ToCharArray();
			for (int i=0; i< _ru.Length; i++)  {
				// The char converts to int implicitly, giving its UTF-16 code.
				int curChar = _ru[i];
				
				switch( curChar ) {
					// These four codes break without appending and are dropped.
					case 154: break;//Ъ 			= 
					case 156: break;//Ь			=
					case 234: break;//ъ			= 
					case 236: break;//ь			=
					
					
					case 160: translit = translit + "a";  break;//а	=
					case 161: translit = translit + "b";  break;//б	=
					case 162: translit = translit + "v";  break;//в	=
					case 163: translit = translit + "g";  break;//г	=
					case 164: translit = translit + "d";  break;//д	=
					case 165: translit = translit + "e";  break;//е	=
					case 166: translit = translit + "g";  break;//ж	=
					case 167: translit = translit + "z";  break;//з 	=
					case 168: translit = translit + "i";  break;//и	=
					case 169: translit = translit + "y";  break;//й	=
					case 170: translit = translit + "k";  break;//к	=
					case 171: translit = translit + "l";  break;//л	=
					case 172: translit = translit + "m";  break;//м	=
					case 173: translit = translit + "n";  break;//н	=
					case 174: translit = translit + "o";  break;//о	=
					case 175: translit = translit + "p";  break;//п	=
					// The lower case codes run in two blocks, 160 to 175 and 224 to 239; the codes
					// between them, 176 to 223, have no case and are copied unchanged.
					case 224: translit = translit + "r";  break;//р	=
					case 225: translit = translit + "s";  break;//с	=
					case 226: translit = translit + "t";  break;//т	=
					case 227: translit = translit + "u";  break;//у	=
					case 228: translit = translit + "f";  break;//ф	=
					case 229: translit = translit + "x";  break;//х	=
					case 230: translit = translit + "c";  break;//ц	=
					case 231: translit = translit + "4";  break;//ч	=
					case 232: translit = translit + "6";  break;//ш	=
					case 233: translit = translit + "6";  break;//щ	=
					case 235: translit = translit + "y";  break;//ы	=
					case 237: translit = translit + "e";  break;//э	=
					case 238: translit = translit + "u";  break;//ю	=
					case 239: translit = translit + "ya"; break;//я	=
					// From 240 to 245 the codes alternate: even codes give a capitalized result
					// and odd codes a lower case one, as with 240 giving "Ye" and 241 giving "ye".
					case 240: translit = translit + "Ye"; break;//Ё	=
					case 241: translit = translit + "ye"; break;//ё	=
					case 242: translit = translit + "E";  break;//Є	=
					case 243: translit = translit + "e";  break;//є	=
					case 244: translit = translit + "I";  break;//Ї	=
					case 245: translit = translit + "i";  break;//ї	=

					//big characters
					case 128: translit = translit + "A";  break;//А
					// The upper case codes run from 128 to 159, with 154 and 156 among the dropped
					// codes; 159 gives "Ya", capitalizing only its first letter as the Unicode
					// method does.
					case 129: translit = translit + "B";  break;//Б
					case 130: translit = translit + "V";  break;//В
					case 131: translit = translit + "G";  break;//Г
					case 132: translit = translit + "D";  break;//Д
					case 133: translit = translit + "E";  break;//Е
					case 134: translit = translit + "G";  break;//Ж
					case 135: translit = translit + "Z";  break;//З
					case 136: translit = translit + "I";  break;//И
					case 137: translit = translit + "Y";  break;//Й
					case 138: translit = translit + "K";  break;//К
					case 139: translit = translit + "L";  break;//Л
					case 140: translit = translit + "M";  break;//М
					case 141: translit = translit + "N";  break;//Н
					case 142: translit = translit + "O";  break;//О
					case 143: translit = translit + "P";  break;//П
					case 144: translit = translit + "R";  break;//Р
					case 145: translit = translit + "S";  break;//С
					case 146: translit = translit + "T";  break;//Т
					case 147: translit = translit + "U";  break;//У
					case 148: translit = translit + "F";  break;//Ф
					case 149: translit = translit + "X";  break;//Х
					case 150: translit = translit + "C";  break;//Ц
					case 151: translit = translit + "4";  break;//Ч
					case 152: translit = translit + "6";  break;//Ш
					case 153: translit = translit + "6";  break;//Щ
					case 155: translit = translit + "Y";  break;//Ы
					case 157: translit = translit + "E";  break;//Э
					case 158: translit = translit + "U";  break;//Ю
					case 159: translit = translit + "Ya"; break;//Я


					// Codes below 128 and codes of 246 and above have no case and are appended
					// unchanged, so ASCII text passes through.
					default: translit = translit + _ru[i]; break;
				}
			}
			return translit;
		}

		/// <summary>
		/// Same scheme as Translit866String, but it reads the chars as raw KOI8 byte values. Values
		/// 192 to 223 give lower case output and 224 to 255 give upper case output, and the four
		/// dropped values give no output. Ё, ё and the Ukrainian letters, from 163 to 189, follow
		/// the same scheme. Two-letter results such as 209 giving "ya" and 241 giving
		/// "YA" make the output longer than the input. Values with no case, Unicode Cyrillic among
		/// them, pass through unchanged.
		/// </summary>
		public static string TranslitKOI8UString(string ru)
		{
			string translit = "";
			char[] _ru = ru.ToCharArray();
			for (int i=0; i< _ru.Length; i++)  {
				int curChar = _ru[i];
				
				switch( curChar ) {
					// The dropped codes are 216 and 223 among the lower case values, and 248 and
					// 255 among the upper case ones.
					case 216: break;
					case 223: break;
					case 248: break;
					case 255: break;
					
					
					// The codes are not in the alphabetical order of their output. In most pairs
					// the upper case code is the lower case code plus 32, giving the same letter
					// capitalized, as 193 gives "a" and 225 gives "A". The pair 192 and 224
					// differs: 192 gives "u" while 224 gives "YU".
					case 192: translit = translit + "u";  break;
					case 193: translit = translit + "a";  break;
					case 194: translit = translit + "b";  break;
					case 195: translit = translit + "c";  break;
					case 196: translit = translit + "d";  break;
					case 197: translit = translit + "e";  break;
					case 198: translit = translit + "f";  break;
					case 199: translit = translit + "g";  break;
					case 200: translit = translit + "x";  break;
					case 201: translit = translit + "i";  break;
					// Two pairs of codes share an output: 201 and 202 both give "i", and 219 and
					// 221 both give "6".
					case 202: translit = translit + "i";  break;
					case 203: translit = translit + "k";  break;
					case 204: translit = translit + "l";  break;
					case 205: translit = translit + "m";  break;
					case 206: translit = translit + "n";  break;
					case 207: translit = translit + "o";  break;
					case 208: translit = translit + "p";  break;
					case 209: translit = translit + "ya";  break;
					case 210: translit = translit + "r";  break;
					case 211: translit = translit + "s";  break;
					case 212: translit = translit + "t";  break;
					case 213: translit = translit + "u";  break;
					case 214: translit = translit + "g";  break;
					case 215: translit = translit + "v";  break;
					case 217: translit = translit + "y";  break;
					case 218: translit = translit + "z";  break;
					case 219: translit = translit + "6";  break;
					case 220: translit = translit + "e";  break;
					case 221: translit = translit + "6";  break;
					case 222: translit = translit + "4";  break;
					// Unlike the other two methods, this one writes two-letter upper case results
					// fully in capitals.
					case 224: translit = translit + "YU";  break;

					//big characters
					case 225: translit = translit + "A";  break;
					case 226: translit = translit + "B";  break;
					case 227: translit = translit + "C";  break;
					case 228: translit = translit + "D";  break;
					case 229: translit = translit + "E";  break;
					case 230: translit = translit + "F";  break;
					case 231: translit = translit + "G";  break;
					case 232: translit = translit + "X";  break;
					case 233: translit = translit + "I";  break;
					case 234: translit = translit + "I";  break;
					case 235: translit = translit + "K";  break;
					case 236: translit = translit + "L";  break;
					case 237: translit = translit + "M";  break;
					case 238: translit = translit + "N";  break;
					case 239: translit = translit + "O";  break;
					case 240: translit = translit + "P";  break;
					case 241: translit = translit + "YA";  break;
					case 242: translit = translit + "R";  break;
					case 243: translit = translit + "S";  break;
					case 244: translit = translit + "T";  break;
					case 245: translit = translit + "U";  break;
					case 246: translit = translit + "G";  break;
					case 247: translit = translit + "V";  break;
					case 249: translit = translit + "Y";  break;
					case 250: translit = translit + "Z";  break;
					case 251: translit = translit + "6";  break;
					case 252: translit = translit + "E";  break;
					case 253: translit = translit + "6";  break;
					case 254: translit = translit + "4";  break;

					// Ё, ё and the Ukrainian letters sit below 192.
					case 163: translit = translit + "ye";  break;
					case 164: translit = translit + "e";  break;
					case 166: translit = translit + "i";  break;
					case 167: translit = translit + "i";  break;
					case 173: translit = translit + "g";  break;
					case 179: translit = translit + "YE";  break;
					case 180: translit = translit + "E";  break;
					case 182: translit = translit + "I";  break;
					case 183: translit = translit + "I";  break;
					case 189: translit = translit + "G";  break;

					default: translit = translit + _ru[i]; break;
				}
			}
			return translit;
		}

	}

}
