/*
 * Converts between Unix seconds and DateTime, between "h:m" text and minute counts or fractional
 * hours, and from dates to Hijri date and weekday text. Every method is static and independent,
 * with no shared state. Display separators, number formats and names come from StringTable
 * lookups.
 */
using System;
using System.Globalization;

namespace ValdaLor.Classes {
public static class Zaman
	{
		public static long GetUnixTime() {
			// Subtracting the epoch ignores DateTimeKind, so UtcNow is measured against midnight
			// 1970-01-01. The cast to long truncates fractional seconds.
			return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
		}

		public static long GetUnixTime(DateTime dt) {
			// The ticks are relabelled as UTC without any conversion, so a local dt's clock
			// reading is counted as if it were UTC.
			return (long)((new DateTime(dt.Ticks, DateTimeKind.Utc)) - new DateTime(1970, 1, 1)).TotalSeconds;
		}

		public static DateTime UnixTimeToDateTime(long unixTime) {
			DateTime dt = new DateTime(1970, 1, 1, 
				0, 0, 0, DateTimeKind.Utc);
			// The epoch is built as UTC so that ToLocalTime shifts the result into the machine's
			// local zone; the returned value is local, not UTC.
			dt = dt.AddSeconds( unixTime ).ToLocalTime();
			return dt;
		}
		
		/// <summary>
		/// Converts "h:m" to total minutes, e.g. "08:30" gives 8*60+30 = 510. A string without ':'
		/// throws IndexOutOfRangeException, and non-numeric parts throw FormatException.
		/// </summary>
		public static int SetTime(string time) {
			string[] arr = time.Split( ':' );
			int h = int.Parse(arr[0]);
			int m = int.Parse(arr[1]);
			return h*60 + m;
		}
		
		public static string GetTime(int time) {
			// Splits minutes back into hours and remainder, e.g. 510 gives h=8, m=30, and each
			// part is formatted with a looked-up format string.
			int h = time / 60;
			int m = time % 60;
			return h.ToString(StringTable.StringTable.GetString2(1314539880 ^ 1314537784)) + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437700904) + m.ToString(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476879184));
		}
		
		/// <summary>
		/// Only the minute part is parsed and checked against an upper bound of 59; the hour part
		/// is never examined. Any parse or index exception yields false.
		/// </summary>
		public static bool ValidTime(string time) {
			try {
				string[] arr = time.Split( ':' );
				int m = int.Parse(arr[1]);
				if (m>59) return false;
				else return true;
			}
			catch {
				return false;
			}
		}
		
		/// <summary>
		/// Gives fractional hours, e.g. "1:30" gives 1 + 30/60 = 1.5.
		/// </summary>
		public static double SetTimeH(string time) {
			string[] arr = time.Split( ':' );
			double h = double.Parse(arr[0]);
			double m = double.Parse(arr[1]);
			return h+m/60;
		}
		
		public static string GetTimeH(double time) {
			int h = (int)Math.Floor(time);
			// The fractional part times 60 is rounded to whole minutes, e.g. 1.5 gives h=1, m=30.
			int m = (int)Math.Round((time % 1) * 60);
			return h.ToString(StringTable.StringTable.GetString2(1663592410 ^ 1663594378)) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445195274) + m.ToString(StringTable.StringTable.GetString2(740378338 ^ 740380338));
		}
		
		public static bool ValidTimeH(string time) {
			try {
				string[] arr = time.Split( ':' );
				int m = int.Parse(arr[1]);
				if (m > 59) return false;
				else return true;
			}
			catch {
				return false;
			}
		}
		
		/// <summary>
		/// Integer division and remainder split the minutes, e.g. 90 gives 1 + 30/60.0 = 1.5, the
		/// same as 90/60.0.
		/// </summary>
		public static double ConvertMinToHour(int time) {
			int h = time / 60;
			int m = time % 60;
			return h + ((double)m / 60);
		}
		
		public static string GetLongQamariDate(DateTime dt) {
			HijriCalendar hc = new HijriCalendar();
			// HijriAdjustment -1 shifts the computed Hijri date back by one day.
			hc.HijriAdjustment = -1;
			
			string y = hc.GetYear(dt).ToString();
			string m = hc.GetMonth(dt).ToString();
			string d = hc.GetDayOfMonth(dt).ToString();
			// Joins day, month name and year with looked-up separators. The month number is passed
			// as text because GetQamariMonth compares strings.
			return d + StringTable.StringTable.GetString2(1483675461 ^ 1483685671) + GetQamariMonth(m) + StringTable.StringTable.GetString2(443561907 ^ 443555793) + y;
		}
		
		public static string GetQamariMonth(string str) {
			string res = "";
			// Each of the first nine branches accepts either of two looked-up strings, and the
			// last three accept only one. Text that matches no branch returns the empty string.
			if (str == StringTable.StringTable.GetString2(1473887095 ^ 1473882405) || str == StringTable.StringTable.GetString2(2104703635 ^ 2104649211)) {
				res = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635040895);
			}
			else if (str == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148666423) || str == StringTable.StringTable.GetString2(-295551850 ^ -295476266)) {
				res = StringTable.StringTable.GetString2(1257761383 ^ 1258157471);
			}
			else if (str == StringTable.StringTable.GetString2(~1362406075 ^ -1362409010) || str == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101085887)) {
				res = StringTable.StringTable.GetString2(-295551850 ^ -295088962);
			}
			else if (str == StringTable.StringTable.GetString2(-625316183 ^ -625315313) || str == StringTable.StringTable.GetString2(~1362406075 ^ -1362490412)) {
				res = StringTable.StringTable.GetString2(172830038 ^ 172383510);
			}
			else if (str == StringTable.StringTable.GetString2(508958356 << 6 ^ -1786398270) || str == StringTable.StringTable.GetString2(-295551850 ^ -295476274)) {
				res = StringTable.StringTable.GetString2(~1449846254 ^ -1449235893);
			}
			else if (str == StringTable.StringTable.GetString2(718239629 ^ 718236499) || str == StringTable.StringTable.GetString2(872718484 ^ 872808236)) {
				res = StringTable.StringTable.GetString2(~1362406075 ^ -1363139280);
			}
			else if (str == StringTable.StringTable.GetString2(872718484 ^ 872725614) || str == StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355793918)) {
				res = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223278173);
			}
			else if (str == StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110640214) || str == StringTable.StringTable.GetString2(-2104748461 ^ -2104670101)) {
				res = StringTable.StringTable.GetString2(~1967697360 ^ -1967381837);
			}
			else if (str == StringTable.StringTable.GetString2(-1843518062 ^ -1843513184) || str == StringTable.StringTable.GetString2(1139403553 ^ 1139339987)) {
				res = StringTable.StringTable.GetString2(-1843518062 ^ -1844095688);
			}
			else if (str == StringTable.StringTable.GetString2(~1745065628 ^ -1745066373)) {
				res = StringTable.StringTable.GetString2(-426321768 ^ -425875424);
			}
			else if (str == StringTable.StringTable.GetString2(~1449846254 ^ -1449847503)) {
				res = StringTable.StringTable.GetString2(650809123 >> 3 ^ 80879904);
			}
			else if (str == StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580718567)) {
				res = StringTable.StringTable.GetString2(-357058059 ^ -356726495);
			}
			return res;
		}
		
		public static string GetQamariDay(DateTime dt) {
			string res = "";
			// All seven DayOfWeek values have a case, so the empty default is always replaced.
			switch (dt.DayOfWeek) {
				case DayOfWeek.Saturday:
					res = StringTable.StringTable.GetString2(-157420375 ^ -157907893);
					break;
				case DayOfWeek.Sunday:
					res = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174866854);
					break;
				case DayOfWeek.Monday:
					res = StringTable.StringTable.GetString2(~1478348767 ^ -1477885664);
					break;
				case DayOfWeek.Tuesday:
					res = StringTable.StringTable.GetString2(872718484 ^ 873451910);
					break;
				case DayOfWeek.Wednesday:
					res = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -60923273);
					break;
				case DayOfWeek.Thursday:
					res = StringTable.StringTable.GetString2(-1617412706 ^ -1617736540);
					break;
				case DayOfWeek.Friday:
					res = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223278469);
					break;
			}
			return res;
		}
		
		/// <summary>
		/// A null dt counts as in range, and a null bound is not checked. The bounds are inclusive
		/// because only strict &lt; and &gt; fail, e.g. dt equal to from passes.
		/// </summary>
		public static bool IsBetween(DateTime? dt, DateTime? from, DateTime? to) {
			if (dt==null) return true;
			bool valid = true;
			if ((from!=null) && (dt < from)) {
				valid = false;
			}
			if ((to!=null) && (dt > to)) {
				valid = false;
			}
			return valid;
		}
	}
}
