namespace CrystalDecisions.FenraBex.Common
{
	using System;
	using System.Collections.Generic;
	using CrystalDecisions.Java.Util;
	using System.Text;
	using System.Globalization;

	/// <summary>
	/// Static helpers only; the private constructor keeps the class from being instantiated.
	/// </summary>
	public sealed class StringUtil 
	{
		StringUtil() 
		{
		}
		
		
		
		/// <summary>
		/// Get the right string comparator based on caseSensitive and locale
		/// we only store one comparator for each locale in the HashMap
		/// </summary>
		
		private static readonly IDictionary<CultureInfo, IComparer<string>> caseSensitiveComparatorMap = new Dictionary<CultureInfo, IComparer<string>>();
		private static readonly IDictionary<CultureInfo, IComparer<string>> caseInsensitiveComparatorMap = new Dictionary<CultureInfo, IComparer<string>>();
		
		/// <summary>
		/// Returns one shared comparer per locale and case mode, creating it on first request. The
		/// lock guards the check-then-add on the shared map, so concurrent callers for the same
		/// locale never add it twice.
		/// </summary>
		public static IComparer<string> GetStringComparator(CultureInfo locale, bool caseSensitive)
		{
			IDictionary<CultureInfo, IComparer<string>> comparatorMap = caseSensitive ? caseSensitiveComparatorMap : caseInsensitiveComparatorMap;
			IComparer<string> comparator;
			
			lock(comparatorMap)
			{
				if (!comparatorMap.TryGetValue(locale, out comparator)) 
				{
					comparator = new StringComparator(locale, caseSensitive);
					comparatorMap.Add(locale, comparator);
				}
				
				return comparator;
			}
		}		

		public static string Replace(string sourceString, string match, string replace)
		{
			return sourceString.Replace(match, replace);
		}

		public static string[] Split(string line, string separator)
		{
			return Split(line, separator, 0);
		}

		/// <summary>
		/// A limit of zero or less means no limit. With a positive limit the result holds at most
		/// that many tokens, and the last one keeps the rest of the string including any
		/// separators, e.g. "a,b,c" with "," and limit 2 gives "a" and "b,c".
		/// </summary>
		public static string[] Split(string sourceString, string separator, int limit)
		{
			if (sourceString == null)
				throw new System.ArgumentException("line is null");

			if ((separator == null) || (separator.Length == 0))
				throw new System.ArgumentException("separator parameter is invalid");

			// An empty source gives an empty array, not one empty token.
			if (sourceString.Length == 0)
				return new String[0];

			if (limit <= 0)
				limit = int.MaxValue;

			int   sepLength = separator.Length;
			IList<string> tokens = new List<string>();
			int   beginIndex = 0;
			int   endIndex = sourceString.IndexOf(separator);

			while ((endIndex != -1) && (tokens.Count < limit - 1))
			{
				tokens.Add(sourceString.Substring(beginIndex, endIndex - beginIndex));
				beginIndex = endIndex + sepLength;
				endIndex = sourceString.IndexOf(separator, beginIndex);
			}
			
			// The text after the last separator is always added, so "a," gives "a" and "".
			tokens.Add(sourceString.Substring(beginIndex));
			
			string[] result = new String [tokens.Count];
			int loopCount = 0;			
			foreach (string elem in tokens)
			{
				result[loopCount++] = elem;
			}

			return result;
		}

		
		/// <summary>
		/// Returns false when either argument is null, even when both are null.
		/// </summary>
		public static bool EqualsIgnoreCase(string str1, string str2, CultureInfo locale)
		{
		    if (str1 == null || str2 == null)
				return false;

			if (str1 == str2)
				return true;

			if (str1.Length != str2.Length)
				return false;

			for (int n=0; n < str1.Length; n++)
			{
				char ch1 = str1[n];
				char ch2 = str2[n];
				if (ch1 == ch2)
				{
					continue;
				}
				else if ((ToUpperCase(ch1, locale) != ToUpperCase(ch2, locale)) &&
					     (ToLowerCase(ch1, locale) != ToLowerCase(ch2, locale)))
				{
					return false;
				}
			}
			
			return true;
		}

		
		/// <summary>
		/// Only ASCII letters are folded here; any other differing characters make the strings
		/// unequal.
		/// </summary>
		public static bool EqualsIgnoreCaseEng(string str1, string str2)
		{
			if (str1 == null || str2 == null)
				return false;

			if (str1 == str2)
				return true;

			if (str1.Length != str2.Length)
				return false;

			for (int n=0; n < str1.Length; n++)
			{
				char ch1 = str1[n];
				char ch2 = str2[n];
				if (ch1 == ch2)
				{
					continue;
				}
				else if (ToUpperCaseEng(ch1) != ToUpperCaseEng(ch2))
				{
					return false;
				}
			}
			
			return true;
		}

		
		
		private static int FindNewLine(string str)
		{
			return FindNewLine(str, 0);
		}

		/// <summary>
		/// Returns the index just past the next line break, treating "\r\n" and "\n\r" as one
		/// break. Returns -1 when there is no break or the break ends the string, so a trailing
		/// break leaves no empty last token.
		/// </summary>
		private static int FindNewLine(string str, int previousIndex)
		{
			int foundIndex = -1;
			int len = str.Length;
			for (int n = previousIndex; n < len; n++)
			{
				if ('\n' == str[n])
				{
					if ((n + 1 < len) && ('\r' == str[n + 1]))
						foundIndex = n + 2;
					else
						foundIndex = n + 1;

					break;
				}
				else if ('\r' == str[n])
				{
					if ((n + 1 < len) && ('\n' == str[n + 1]))
						foundIndex = n + 2;
					else
						foundIndex = n + 1;

					break;
				}
			}

			if (foundIndex >= len)
				foundIndex = -1;

			return foundIndex;
		}

		/// <summary>
		/// Each token keeps its line break characters, e.g. "a\nb" gives "a\n" and "b".
		/// </summary>
		public static string[] SplitByNewLine(string sourceString)
		{
			if (sourceString == null)
				throw new System.ArgumentException("line is null");

			IList<string> tokens = new List<string>();
			int   beginIndex = 0;
			int   endIndex = FindNewLine(sourceString);

			while (endIndex != -1)
			{
				tokens.Add(sourceString.Substring(beginIndex, endIndex - beginIndex));
				beginIndex = endIndex;
				endIndex = FindNewLine(sourceString, beginIndex);
			}
			
			tokens.Add(sourceString.Substring(beginIndex));

			string[] result = new String [tokens.Count];
			int loopCount = 0;			
			foreach (string elem in tokens)
			{
				result[loopCount++] = elem;
			}
		
			return result;
		}
		
/// <summary>
/// Tab, space, no-break space and ideographic space count as blanks. Other whitespace such as line
/// breaks does not.
/// </summary>
private static bool IsBlank(char ch)
		{
			return ch == '\t' || ch == ' ' || ch == '\u00a0' || ch == '\u3000';
		}

		public static string TrimLeadingBlanks(string str)
		{
			int End = str.Length;
			int Start = 0;

			while ((Start < End) && IsBlank(str[Start]))
				Start++;
			
			return Start > 0 ? str.Substring(Start) : str;
		}

		
		public static string TrimTrailingBlanks(string str)
		{
			int End = str.Length;
			int Start = End;
			
			while ((Start > 0) && IsBlank(str[Start - 1]))
				Start--;
			
			return Start < End ? str.Substring(0, Start) : str;
		}


        public static string CleanNullTerminatedString(string str)
        {
			int nullTermIndex = str.IndexOf('\0');
			if (nullTermIndex == -1)
				return str;
			else if (nullTermIndex == 0)
				return StringUtil.EMPTY_STRING;
			else
				return str.Substring(0, nullTermIndex);
        }
		
        public static readonly string EMPTY_STRING = string.Empty;

		
		
		
		public static string Left(string str, int nCount)
		{
			if (nCount < 0)
				throw new System.ArgumentException("nCount must be non-negative");
			
			return nCount < str.Length ? str.Substring(0, nCount): str;
		}
		
		public static string Right(string str, int nCount)
		{
			if (nCount < 0)
				throw new System.ArgumentException("nCount must be non-negative");

			int nLength = str.Length;
			int nStart = nCount >= nLength ? 0: nLength - nCount;

			return str.Substring(nStart);
		}

		public static string Mid(string str, int beginIndex)
		{
			return beginIndex == 0 ? str : str.Substring(beginIndex);
		}

		/// <summary>
		/// Returns null, not a shorter string, when the requested span runs past the end.
		/// </summary>
		public static string Mid(string str, int beginIndex, int nCount)
		{
			if (beginIndex + nCount > str.Length)
				return null;

			if (beginIndex + nCount == str.Length)
				return Mid(str, beginIndex);

			return str.Substring(beginIndex, (beginIndex + nCount) - beginIndex);
		}

		public static string MakePaddedString(char padChar, int nCount)
		{
			if (nCount < 0)
				throw new System.ArgumentException("nCount must be non-negative");

			StringBuilder str = new StringBuilder(nCount);
		
			if (nCount > 0)
			{
				for (int i = 1; i <= nCount; i++)
					str.Append(padChar);
			}
			return str.ToString();
		}

		
		private const char patternAnyChar = '?';
		private const char patternManyChar = '*';
		private const char patternEscChar = '\\';

		/// <summary>
		/// This function allows for matching of a pattern against a
		/// string.  It returns true if the pattern string is found within
		/// the underlying string value.  There are three wildcard
		/// capabilities.  '?' represents any single character.  '*'
		/// represents a collection of any characters.  It can also match
		/// '\' followed by '*' or '?' which matches to one character, and 
		/// '\' followed by '\' which matches to one '\' character
		/// </summary>
		/// <param name="pattern">The pattern to look for in the string</param>
		/// <param name="caseSensitive">is case significant </param>
		/// <returns>True if the pattern matches, false otherwise</returns>
		public static bool MatchStringPattern(string str, string pattern, bool caseSensitive)
		{
			if (!caseSensitive)
			{
				str = str.ToLower();
				pattern = pattern.ToLower();
			}
			return MatchSPattern(str, pattern, 0, 0);
		}
		
		/// <summary>
		/// Matches from sindex and pindex on. A backslash sets bEsc so the next pattern character
		/// is taken literally. For a '*' the method tries the rest of the pattern at each later
		/// string position, so the cost grows with the number of stars.
		/// </summary>
		private static bool MatchSPattern(string str0, string pattern, int sindex, int pindex)
		{
			bool bEsc = false;

			while (pindex < pattern.Length)
			{
				if (patternEscChar == pattern[pindex] && !bEsc)
				{
					bEsc = true;

					// A backslash in the string is consumed here so that an escaped "\\" in the
					// pattern matches a single backslash in the data.
					if (sindex < str0.Length && patternEscChar == str0[sindex])
					{
						char ptnNextChar = (char)(0);
						char strNextChar = (char)(0);

						if (pindex + 1 < pattern.Length)
							ptnNextChar = pattern[pindex + 1];
						if (sindex + 1 < str0.Length)
							strNextChar = str0[sindex + 1];
					
						if (patternEscChar != ptnNextChar ||
							(patternEscChar == ptnNextChar && patternEscChar == strNextChar))
						{
							sindex++;	// Bypass the "\\" in the string
						}
					}
				}
				else if (patternManyChar == pattern[pindex] && !bEsc)
				{
					while (true)
					{
						//
						// When we get here we have found an '*' in the search
						// pattern.  This will match any characters from
						// this point forward.
						//
						// Bypass the '*'
						//
						
						
						if (pindex + 1 == pattern.Length)
							return true; // nothing after the many, so we are done looking
							
						if (MatchSPattern(str0, pattern, sindex, pindex + 1))
							return true;

						//
						// No match so far, keep going as long as we have plain chars
						//
						
						if (sindex == str0.Length)
							return false; // nothing left

                        sindex++;
					}
				}
				else
				{
					if (sindex == str0.Length)
						return false; // nothing left

					if (patternAnyChar != pattern[pindex] || bEsc)
					{
						if (!(pattern[pindex] == str0[sindex]))
							return false;
					}

					bEsc = false;

                    sindex++;
				}
								
				pindex++;
			}

			//
			// We have satisfied the pattern
			//
			// If the data is gone we are done
			// Else there is more data so we fail
			//
			return sindex == str0.Length;
		}


		/// <summary>
		/// Takes a string and converts it to a double scaled by 100, keeping into account certain characters in the string.
		/// 
		/// Negatation:
		///   - to the front of the string makes the number negative.
		///   
		/// The given decimal point character marks the start of the fraction.
		/// 
		/// Reading stops at the first of the following:
		///		- White space after the number has begun.
		///     eg. "30 is 30hundered." is 3000.0
		///     - A second decimal point.
		///     - A negative symbol after the number has begun.
		///     - Any other character. eg. "20A5" is 2000.0
		/// 
		/// </summary>
		/// <param name="str0">The string to convert to a double.</param>
		/// <param name="decimalPoint">The character that is used as a decimal point.</param>
		public static double StrToScaledDouble(string str0, char decimalPoint)
		{
			// Reading "12.5" with '.' gives 125 and nScale 10, so the result is 125 * 100 / 10 =
			// 1250.
			bool bNegSymbol = false;
			bool bNum       = false;
			bool bScale     = false;
			bool bDone      = false;
			double dResult  = 0;
			int nScale      = 1;

			//
			// Iterate through and pull out the pieces
			//

			for (int i = 0; (i < str0.Length) && (!bDone); i++)
			{
				int j = str0[i]; // catch the case of character comparing with integer.

				switch (j)
				{
					case '-' :

						// Check for the negative symbol

						if (bNegSymbol || bNum || bScale)
							bDone = true; // Negative symbol in the center of a number, we are done
						else
							bNegSymbol = true;

						break;

					case '0' :
					case '1' :
					case '2' :
					case '3' :
					case '4' :
					case '5' :
					case '6' :
					case '7' :
					case '8' :
					case '9' :
						bNum = true;
						dResult = dResult * 10 + (str0[i] - '0');

						// nScale counts only the digits after the decimal point.
						if (bScale) nScale *= 10;

						break;

					default :
						if (char.IsWhiteSpace(str0[i]))
						{
							// if we have found space then end of number.
							if (bNegSymbol || bNum || bScale)
								bDone = true;
						}
						else if (str0[i] == decimalPoint)
						{
							if (bScale)
								bDone = true; // More than one scale in the number, we are done
							else
								bScale = true;
						}
						else
							bDone = true; // Invalid number, we are done
						break;
				}
			}

			// Convert any scales on the number

			dResult *= 100;
			// All digits are kept as one integer, so a long input loses precision in the double.
			if (bScale) dResult /= nScale;

			// Negate the number if need be

			if (bNegSymbol) dResult = -dResult;

			return dResult;
		}

		
		/// <summary>
		/// Will remove negative symbols from the string passed in.  It will
		/// take negative prefix signs, negative end suffix signs, parenthesis
		/// around the value, and remove them.
		/// </summary>
		public static string RemoveNegativeSymbol(string str)
		{
			string strResult;

			strResult = str;

			// Remove any negative signs
			
			if (strResult.Length > 0)
			{
				// A leading '-' wins over a trailing '-' or parentheses. Only one form is
				// stripped, e.g. "-(5)" becomes "(5)".
				if (strResult[0] == '-')
				{
					if (strResult.Length == 1)
						strResult = "";
					else
						strResult = strResult.Substring(1);
				}
				else
				{
					int nLength;
					char lastChar;
					nLength = strResult.Length;
					lastChar = strResult[nLength - 1];
					
					if (lastChar == '-')
					{
						strResult = strResult.Substring(0, (nLength > 1 ? nLength - 1 : 0));
					}
					else if (strResult[0] == '(' && lastChar == ')') 
					{
						// Strips exactly the outer parentheses, e.g. "(12)" becomes "12".
						strResult = strResult.Substring(1, (nLength - 1) - 1);
					}
				}
			}

			return strResult;
		}


				
		/// <summary>
		/// This function will remove a leading or ending currency symbol from the
		/// passed in string.  It will remove currency symbol prefix, currency symbol suffix,
		/// and otherwise a dollar sign prefix or suffix
		/// </summary>
		public static string RemoveCurrencySymbol(string str, string currencySymbol)
		{
			// Only one symbol is removed, the prefix before the suffix. If neither form of the
			// given symbol is present, a '$' prefix or suffix is removed instead.
			if (str.Length <= 0)
				return str;

			int length = currencySymbol.Length;
			if (str.StartsWith(currencySymbol))
			{
				return str.Substring(length);
			}
			if (str.EndsWith(currencySymbol))
			{
				return str.Substring(0, str.Length - length);
			}

			string defaultCurrencySymbol = "$";		// always remove any dollarSign symbols
			if (!currencySymbol.Equals(defaultCurrencySymbol))	// avoid infinite loop
			{
				// remove any other prefix currencySymbol
				return RemoveCurrencySymbol(str, defaultCurrencySymbol);
			}
			
			return str;
		}
		
		

		
		/// <summary>
		/// Accepts a string and determines if its constituents are such that they
		/// form a valid number.  A number can only have 'digit', 'group', 
		/// or 'decimal' characters.
		/// </summary>
		public static bool IsNumeric(string str, char groupingSeparator, char decimalSeparator)
		{
			bool bResult = false;
			int i = 0, l = str.Length;

			while (i < l)
			{
				char c = str[i];
				if (char.IsDigit(c))
				{
					bResult = true;
				}
			    else if (c == groupingSeparator)
				{
					;
				}
				else
				{
					break;
				}
				++i;
			}

			if (i < l)
			{
				if (str[i] == decimalSeparator)
				{
					++i;

					while (i < l)
					{
						char c = str[i];
						if (char.IsDigit(c))
						{
							bResult = true;
						}
						else
						{
							break;
						}
						++i;
					}
				}
			}

			if (i < l)
				bResult = false;
			return (bResult);
		}

	
		/// <summary>
		/// Converts a locale into the Crystal Formula Language locale string.
		/// </summary>
		
		public static string GetLocaleString(CultureInfo locale)
		{
			CultureInfo uLocale = (locale == null) ? CultureInfo.CreateSpecificCulture("en-US") : locale;
			string localeStr = "";
		
			string language = uLocale.TwoLetterISOLanguageName;
			string country = CultureInfoHelper.GetCountry(uLocale);
		
			language = (language == null) ? StringUtil.EMPTY_STRING : language;
			country = (country == null) ? StringUtil.EMPTY_STRING : country;
		
			if (language.Length > 2)
				language = language.Substring(0, 2);
		
			if (country.Length > 2)
				country = country.Substring(0, 2);
		
			if (language.Length > 0)
			{
				localeStr = language;
				if (country.Length > 0)
					localeStr = localeStr + "_" + country;
			}
			else if (country.Length > 0)
			{
				localeStr = country;
			}
		
			return localeStr;
		}

		public static char ToLowerCase(char c, CultureInfo locale)
		{
			//Handle the Turkish i casing issue
			if(locale.TwoLetterISOLanguageName.Equals("tr"))
			{
				if (c == '\u0130')
				{
					return '\u0069';
				}
				else if (c == '\u0049')
				{
					return '\u0131';
				}
			}

			return Char.ToLower(c);
		}
		
		/// <summary>
        /// Use '.ToLowerInvariant()' in place of toLowerCase(String, Locale.US) which is incredibly slow
		/// </summary>
		public static string ToLowerCaseEng(string s)
		{
			return s.ToLowerInvariant();
		}
		
		public static char ToLowerCaseEng(char c)
		{
			return 'A' <= c && c <= 'Z' ? (char)(c - 'A' + 'a') : c;
		}
		
		public static char ToUpperCase(char c, CultureInfo locale)
		{
			//Handle the Turkish i casing issue
			if(locale.TwoLetterISOLanguageName.Equals("tr"))
			{
				if (c == 'i')
				{
					return '\u0130';
				}
				else if (c == '\u0131')
				{
					return 'I';
				}
			}

			return Char.ToUpper(c);
		}
		
		/// <summary>
		/// Use '.ToUpperInvariant()' in place of toUpperCase(String, Locale.US) which is incredibly slow
		/// </summary>
		public static string ToUpperCaseEng(string s)
		{
			return s.ToUpperInvariant();
		}
		
		public static char ToUpperCaseEng(char c)
		{
			return 'a' <= c && c <= 'z' ? (char)(c - 'a' + 'A') : c;
		}
		private const string ALIAS_INVALID_CHARS = ".:{}()@&$#^!*~|%\", \t\r\n-+><\\`";

		/// <summary>
		/// Replace all invalid characters for a table alias with a "_"
		/// All invalid characters that are next to each other or separated by blanks (or other
		/// invalid characters) will only be replaced by one "_"
		/// 
		/// For example "My Table Alias" would be converted to "My_Table_Alias".
		/// "Test II" replaced to "Test_II"  (not "Test__II")
		/// </summary>
		public static String ReplaceInvalidCharactersInAlias(String tableAlias)
		{
			StringBuilder buf = new StringBuilder();
			char c;
			bool bLastCharValid = false;
			bool bLastCharIsInValid = false;
		
			for (int i=0; i < tableAlias.Length; i++)
			{
				c = tableAlias[i];
				if (ALIAS_INVALID_CHARS.IndexOf(c) == -1)
				{
					buf.Append(c);
					bLastCharValid = true;
					bLastCharIsInValid = false;
				}
				else if (bLastCharValid && !bLastCharIsInValid)
				{
					buf.Append('_');
					bLastCharIsInValid = true;
				}
			}

			return buf.ToString();
		}
	
		private sealed class StringComparator : IComparer<string> {
			private CultureInfo m_cultureInfo; 
			private bool m_caseSensitive = false;
			
			public StringComparator(CultureInfo locale, bool caseSensitive)
			{
				m_caseSensitive = caseSensitive;
				m_cultureInfo = locale;
			}
			
			#region Implementation of IComparer<string>
		
			/// <summary>
			/// Uses culture-aware comparison for the comparer's locale, not ordinal order.
			/// </summary>
			public int Compare(string s1, string s2)
			{
				return string.Compare(s1, s2, !m_caseSensitive, m_cultureInfo);
			}
		
			#endregion
		}
   	}	
}
