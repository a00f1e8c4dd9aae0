// Stand-in for the UnityScript runtime's built-in functions (UnityScript.Lang.UnityBuiltins).
using System.Globalization;

namespace UnityScript.Lang {
	public static class UnityBuiltins {
		// Like JavaScript's parseInt: leading blanks, a sign, then the leading decimal digits; 0 when there are none.
		public static int parseInt (string s)
		{
			if ( s == null ) return 0;
			int i = SkipBlanks (s, 0);
			bool negative = false;
			if ( i < s.Length && (s[i] == '+' || s[i] == '-') ) negative = s[i++] == '-';
			long value = 0;
			for ( ; i < s.Length && s[i] >= '0' && s[i] <= '9'; i++ ) if ( value <= int.MaxValue ) value = value * 10 + (s[i] - '0');
			if ( negative ) value = -value;
			if ( value > int.MaxValue ) return int.MaxValue;
			if ( value < int.MinValue ) return int.MinValue;
			return (int)value;
		}

		// Like JavaScript's parseFloat: the longest leading decimal number (sign, digits, point, exponent); 0 when none.
		public static float parseFloat (string s)
		{
			if ( s == null ) return 0;
			int start = SkipBlanks (s, 0), i = start;
			if ( i < s.Length && (s[i] == '+' || s[i] == '-') ) i++;
			int digits = 0;
			for ( ; i < s.Length && char.IsAsciiDigit (s[i]); i++ ) digits++;
			if ( i < s.Length && s[i] == '.' ) for ( i++; i < s.Length && char.IsAsciiDigit (s[i]); i++ ) digits++;
			if ( digits == 0 ) return 0;
			int end = i;
			if ( i < s.Length && (s[i] == 'e' || s[i] == 'E') ) {
				int j = i + 1;
				if ( j < s.Length && (s[j] == '+' || s[j] == '-') ) j++;
				if ( j < s.Length && char.IsAsciiDigit (s[j]) ) {
					while ( j < s.Length && char.IsAsciiDigit (s[j]) ) j++;
					end = j;
				}
			}
			return float.Parse (s.Substring (start, end - start), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		static int SkipBlanks (string s, int i)
		{
			while ( i < s.Length && char.IsWhiteSpace (s[i]) ) i++;
			return i;
		}
	}
}
