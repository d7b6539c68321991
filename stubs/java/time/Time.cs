// Stand-in for the Java class library (java.time as IKVM exposes it): only the members the
// library calls, with Java's ISO-8601 text forms, done over .NET's date types.
using global::System.Globalization;
using global::System.Text;
using global::System.Text.RegularExpressions;

namespace java.time
{
	// An amount of time: whole seconds plus 0..999,999,999 nanoseconds.
	public sealed class Duration : global::java.lang.Object, global::java.lang.Comparable
	{
		private const long NanosPerSecond = 1000000000L;

		public static readonly Duration ZERO = new Duration(0, 0);

		private readonly long seconds;
		private readonly int nanos;

		private Duration(long seconds, int nanos)
		{
			this.seconds = seconds;
			this.nanos = nanos;
		}

		private static Duration create(long seconds, long nanoAdjustment)
		{
			long secs = checked(seconds + global::System.Math.DivRem(nanoAdjustment, NanosPerSecond, out long rem));
			if (rem < 0)
			{
				rem += NanosPerSecond;
				secs = checked(secs - 1);
			}
			return secs == 0 && rem == 0 ? ZERO : new Duration(secs, (int)rem);
		}

		public static Duration ofDays(long days) { return create(checked(days * 86400), 0); }

		public static Duration ofHours(long hours) { return create(checked(hours * 3600), 0); }

		public static Duration ofMinutes(long minutes) { return create(checked(minutes * 60), 0); }

		public static Duration ofSeconds(long seconds) { return create(seconds, 0); }

		public static Duration ofSeconds(long seconds, long nanoAdjustment) { return create(seconds, nanoAdjustment); }

		public static Duration ofMillis(long millis)
		{
			long secs = global::System.Math.DivRem(millis, 1000, out long ms);
			return create(secs, ms * 1000000);
		}

		public long getSeconds() { return seconds; }

		public int getNano() { return nanos; }

		public bool isZero() { return seconds == 0 && nanos == 0; }

		public bool isNegative() { return seconds < 0; }

		public long toMillis()
		{
			return checked(seconds * 1000 + nanos / 1000000);
		}

		public long toMinutes() { return seconds / 60; }

		public Duration plus(Duration other)
		{
			return create(checked(seconds + other.seconds), (long)nanos + other.nanos);
		}

		public Duration minus(Duration other)
		{
			return create(checked(seconds - other.seconds), (long)nanos - other.nanos);
		}

		private Duration negated() { return create(checked(-seconds), -(long)nanos); }

		public int compareTo(object o)
		{
			var other = (Duration)o;
			int c = seconds.CompareTo(other.seconds);
			return c != 0 ? c : nanos - other.nanos;
		}

		public override bool equals(object obj)
		{
			return obj is Duration d && d.seconds == seconds && d.nanos == nanos;
		}

		public override int hashCode()
		{
			return global::java.lang.Long.hashCode(seconds) + 51 * nanos;
		}

		// ISO-8601 as Java writes it: PT8H6M12.345S, PT0S, PT-1.5S, PT-1H-30M (days as hours).
		public override string toString()
		{
			if (isZero()) return "PT0S";
			bool negative = seconds < 0;
			// Magnitude as whole seconds plus nanoseconds.
			long magSeconds = seconds, magNanos = nanos;
			if (negative)
			{
				magSeconds = -seconds;
				if (magNanos > 0)
				{
					magSeconds -= 1;
					magNanos = NanosPerSecond - magNanos;
				}
			}
			string sign = negative ? "-" : "";
			long hours = magSeconds / 3600, minutes = magSeconds % 3600 / 60, secs = magSeconds % 60;
			var sb = new StringBuilder("PT");
			if (hours != 0) sb.Append(sign).Append(hours.ToString(CultureInfo.InvariantCulture)).Append('H');
			if (minutes != 0) sb.Append(sign).Append(minutes.ToString(CultureInfo.InvariantCulture)).Append('M');
			if (secs == 0 && magNanos == 0) return sb.ToString();
			sb.Append(sign).Append(secs.ToString(CultureInfo.InvariantCulture));
			if (magNanos > 0) sb.Append('.').Append(magNanos.ToString("D9", CultureInfo.InvariantCulture).TrimEnd('0'));
			return sb.Append('S').ToString();
		}

		private static readonly Regex Pattern = new Regex(
			@"^([-+]?)P(?:([-+]?[0-9]+)D)?(T(?:([-+]?[0-9]+)H)?(?:([-+]?[0-9]+)M)?(?:([-+]?[0-9]+)(?:[.,]([0-9]{0,9}))?S)?)?$",
			RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

		// Reads PnDTnHnMn.nS, each part optional and signed, with an optional sign in front.
		public static Duration parse(string text)
		{
			if (text == null) throw new global::java.lang.NullPointerException("text");
			Match m = Pattern.Match(text);
			bool valid = m.Success && !(m.Groups[3].Success && m.Groups[3].Value.Length == 1)
				&& (m.Groups[2].Success || m.Groups[4].Success || m.Groups[5].Success || m.Groups[6].Success);
			if (!valid) throw new global::java.time.format.DateTimeParseException("Text cannot be parsed to a Duration", text, 0);
			try
			{
				long days = m.Groups[2].Success ? long.Parse(m.Groups[2].Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) : 0;
				long hours = m.Groups[4].Success ? long.Parse(m.Groups[4].Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) : 0;
				long minutes = m.Groups[5].Success ? long.Parse(m.Groups[5].Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) : 0;
				long secs = m.Groups[6].Success ? long.Parse(m.Groups[6].Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) : 0;
				long fraction = 0;
				if (m.Groups[7].Success && m.Groups[7].Value.Length > 0)
				{
					fraction = long.Parse(m.Groups[7].Value.PadRight(9, '0'), CultureInfo.InvariantCulture);
					if (m.Groups[6].Value.StartsWith("-")) fraction = -fraction;
				}
				long total = checked(days * 86400 + hours * 3600 + minutes * 60 + secs);
				Duration d = create(total, fraction);
				return m.Groups[1].Value == "-" ? d.negated() : d;
			}
			catch (global::System.OverflowException)
			{
				throw new global::java.time.format.DateTimeParseException("Text cannot be parsed to a Duration: overflow", text, 0);
			}
		}
	}

	// A point on the UTC time line: seconds since 1970-01-01T00:00:00Z plus nanoseconds.
	public sealed class Instant : global::java.lang.Object, global::java.lang.Comparable
	{
		public static readonly Instant EPOCH = new Instant(0, 0);

		private readonly long seconds;
		private readonly int nanos;

		private Instant(long seconds, int nanos)
		{
			this.seconds = seconds;
			this.nanos = nanos;
		}

		public static Instant ofEpochSecond(long epochSecond) { return ofEpochSecond(epochSecond, 0); }

		/// <summary>
		/// No range check is made here, so any epoch second that fits a long after the nanosecond
		/// carry gives an Instant; Java's Instant throws DateTimeException beyond years
		/// -1,000,000,000 and 1,000,000,000.
		/// </summary>
		public static Instant ofEpochSecond(long epochSecond, long nanoAdjustment)
		{
			long secs = checked(epochSecond + global::System.Math.DivRem(nanoAdjustment, 1000000000L, out long rem));
			if (rem < 0)
			{
				rem += 1000000000L;
				secs = checked(secs - 1);
			}
			return new Instant(secs, (int)rem);
		}

		public static Instant ofEpochMilli(long epochMilli)
		{
			long secs = global::System.Math.DivRem(epochMilli, 1000, out long ms);
			return ofEpochSecond(secs, ms * 1000000);
		}

		public long getEpochSecond() { return seconds; }

		public int getNano() { return nanos; }

		public long toEpochMilli()
		{
			if (seconds < 0 && nanos > 0)
			{
				return checked((seconds + 1) * 1000 + nanos / 1000000 - 1000);
			}
			return checked(seconds * 1000 + nanos / 1000000);
		}

		public Instant plus(Duration d)
		{
			return ofEpochSecond(checked(seconds + d.getSeconds()), (long)nanos + d.getNano());
		}

		public Instant minus(Duration d)
		{
			return ofEpochSecond(checked(seconds - d.getSeconds()), (long)nanos - d.getNano());
		}

		public bool isBefore(Instant other) { return compareTo(other) < 0; }

		public bool isAfter(Instant other) { return compareTo(other) > 0; }

		public int compareTo(object o)
		{
			var other = (Instant)o;
			int c = seconds.CompareTo(other.seconds);
			return c != 0 ? c : nanos - other.nanos;
		}

		public override bool equals(object obj)
		{
			return obj is Instant i && i.seconds == seconds && i.nanos == nanos;
		}

		public override int hashCode()
		{
			return global::java.lang.Long.hashCode(seconds) + 51 * nanos;
		}

		// ISO-8601 in UTC as Java writes it: 2026-01-05T08:00:00Z, fractions in groups of three digits.
		public override string toString()
		{
			// DateTime covers only years 1 to 9999, so an Instant outside them throws
			// ArgumentOutOfRangeException here, while Java writes such years with a sign, as in
			// +10000-01-01T00:00:00Z.
			var dt = global::System.DateTime.UnixEpoch.AddSeconds(seconds);
			var sb = new StringBuilder(dt.ToString("yyyy-MM-dd'T'HH:mm", CultureInfo.InvariantCulture));
			sb.Append(':').Append(dt.Second.ToString("D2", CultureInfo.InvariantCulture));
			if (nanos > 0)
			{
				if (nanos % 1000000 == 0) sb.Append('.').Append((nanos / 1000000).ToString("D3", CultureInfo.InvariantCulture));
				else if (nanos % 1000 == 0) sb.Append('.').Append((nanos / 1000).ToString("D6", CultureInfo.InvariantCulture));
				else sb.Append('.').Append(nanos.ToString("D9", CultureInfo.InvariantCulture));
			}
			return sb.Append('Z').ToString();
		}

		private static readonly Regex Pattern = new Regex(
			@"^([0-9]{4})-([0-9]{2})-([0-9]{2})T([0-9]{2}):([0-9]{2})(?::([0-9]{2})(?:\.([0-9]{1,9}))?)?(Z|[+-][0-9]{2}:[0-9]{2}(?::[0-9]{2})?)$",
			RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

		// Reads ISO-8601 instants such as 2026-01-05T08:00:00Z or 2026-01-05T09:00:00.5+01:00.
		public static Instant parse(string text)
		{
			if (text == null) throw new global::java.lang.NullPointerException("text");
			Match m = Pattern.Match(text);
			if (!m.Success) throw new global::java.time.format.DateTimeParseException("Text '" + text + "' could not be parsed", text, 0);
			try
			{
				var dt = new global::System.DateTime(int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture),
					int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture), int.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture),
					int.Parse(m.Groups[5].Value, CultureInfo.InvariantCulture), m.Groups[6].Success ? int.Parse(m.Groups[6].Value, CultureInfo.InvariantCulture) : 0, global::System.DateTimeKind.Utc);
				long secs = (dt.Ticks - global::System.DateTime.UnixEpoch.Ticks) / global::System.TimeSpan.TicksPerSecond;
				string offset = m.Groups[8].Value;
				if (offset != "Z" && offset != "z")
				{
					string[] parts = offset.Substring(1).Split(':');
					long off = int.Parse(parts[0], CultureInfo.InvariantCulture) * 3600L + int.Parse(parts[1], CultureInfo.InvariantCulture) * 60L
						+ (parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0);
					secs -= offset[0] == '-' ? -off : off;
				}
				long fraction = m.Groups[7].Success ? long.Parse(m.Groups[7].Value.PadRight(9, '0'), CultureInfo.InvariantCulture) : 0;
				return ofEpochSecond(secs, fraction);
			}
			catch (global::System.ArgumentOutOfRangeException)
			{
				throw new global::java.time.format.DateTimeParseException("Text '" + text + "' could not be parsed", text, 0);
			}
		}
	}

	// A time-zone id, checked against .NET's time-zone database.
	public sealed class ZoneId : global::java.lang.Object
	{
		private readonly string id;

		private ZoneId(string id)
		{
			this.id = id;
		}

		public static ZoneId of(string zoneId)
		{
			if (zoneId == null) throw new global::java.lang.NullPointerException("zoneId");
			// In this stub, any id other than Z and UTC must be known to the machine's .NET
			// time-zone database. Java's ZoneId.of also takes offset ids such as +01:00, which
			// throw DateTimeException here.
			if (zoneId == "Z" || zoneId == "UTC") return new ZoneId(zoneId);
			try
			{
				global::System.TimeZoneInfo.FindSystemTimeZoneById(zoneId);
				return new ZoneId(zoneId);
			}
			catch (global::System.TimeZoneNotFoundException)
			{
				throw new DateTimeException("Unknown time-zone ID: " + zoneId);
			}
			catch (global::System.InvalidTimeZoneException)
			{
				throw new DateTimeException("Invalid ID for region-based ZoneId, invalid format: " + zoneId);
			}
		}

		public static ZoneId systemDefault()
		{
			// TimeZoneInfo.Local.Id is a Windows zone name when running on Windows, where Java's
			// systemDefault gives a region id such as Europe/Paris.
			return new ZoneId(global::System.TimeZoneInfo.Local.Id);
		}

		public string getId() { return id; }

		public override bool equals(object obj) { return obj is ZoneId z && z.id == id; }

		public override int hashCode() { return global::java.lang.String.instancehelper_hashCode(id); }

		public override string toString() { return id; }
	}

	// A date without time or zone, ISO text yyyy-MM-dd.
	public sealed class LocalDate : global::java.lang.Object, global::java.lang.Comparable
	{
		private readonly global::System.DateOnly date;

		private LocalDate(global::System.DateOnly date) { this.date = date; }

		public static LocalDate of(int year, int month, int dayOfMonth)
		{
			try
			{
				// DateOnly holds only years 1 to 9999, so other years throw DateTimeException
				// here, while Java's LocalDate takes years from -999,999,999 to 999,999,999.
				return new LocalDate(new global::System.DateOnly(year, month, dayOfMonth));
			}
			catch (global::System.ArgumentOutOfRangeException)
			{
				throw new DateTimeException("Invalid date: " + year + "-" + month + "-" + dayOfMonth);
			}
		}

		public static LocalDate parse(string text)
		{
			if (text == null) throw new global::java.lang.NullPointerException("text");
			if (!global::System.DateOnly.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
			{
				throw new global::java.time.format.DateTimeParseException("Text '" + text + "' could not be parsed", text, 0);
			}
			return new LocalDate(d);
		}

		public int compareTo(object o) { return date.CompareTo(((LocalDate)o).date); }

		public override bool equals(object obj) { return obj is LocalDate d && d.date == date; }

		public override int hashCode() { return (date.Year & unchecked((int)0xFFFFF800)) ^ ((date.Year << 11) + (date.Month << 6) + date.Day); }

		public override string toString() { return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
	}

	// A date and time without zone, ISO text yyyy-MM-ddTHH:mm[:ss[.fraction]].
	public sealed class LocalDateTime : global::java.lang.Object, global::java.lang.Comparable
	{
		private readonly global::System.DateTime value;

		private LocalDateTime(global::System.DateTime value) { this.value = value; }

		public static LocalDateTime of(int year, int month, int dayOfMonth, int hour, int minute)
		{
			return of(year, month, dayOfMonth, hour, minute, 0);
		}

		public static LocalDateTime of(int year, int month, int dayOfMonth, int hour, int minute, int second)
		{
			try
			{
				return new LocalDateTime(new global::System.DateTime(year, month, dayOfMonth, hour, minute, second, global::System.DateTimeKind.Unspecified));
			}
			catch (global::System.ArgumentOutOfRangeException)
			{
				throw new DateTimeException("Invalid date-time");
			}
		}

		// The local date and time at that instant in the zone.
		public static LocalDateTime ofInstant(Instant instant, ZoneId zone)
		{
			// DateTime counts 100-ns ticks, so the last two nanosecond digits are dropped: nano
			// 123456789 becomes 123456700. Java's LocalDateTime keeps all nine digits.
			var utc = global::System.DateTime.UnixEpoch.AddTicks(instant.getEpochSecond() * global::System.TimeSpan.TicksPerSecond + instant.getNano() / 100);
			var tz = zone.getId() == "Z" || zone.getId() == "UTC" ? global::System.TimeZoneInfo.Utc : global::System.TimeZoneInfo.FindSystemTimeZoneById(zone.getId());
			return new LocalDateTime(global::System.DateTime.SpecifyKind(global::System.TimeZoneInfo.ConvertTimeFromUtc(utc, tz), global::System.DateTimeKind.Unspecified));
		}

		public int getDayOfMonth() { return value.Day; }

		public int getMonthValue() { return value.Month; }

		// .NET counts from Sunday (0), Java from Monday.
		public DayOfWeek getDayOfWeek() { return DayOfWeek.values()[((int)value.DayOfWeek + 6) % 7]; }

		public LocalDate toLocalDate() { return LocalDate.of(value.Year, value.Month, value.Day); }

		public static LocalDateTime parse(string text)
		{
			if (text == null) throw new global::java.lang.NullPointerException("text");
			// DateTime's FFFFFFF takes at most seven fraction digits, so text with eight or nine
			// fraction digits fails here, while Java's ISO parsing accepts up to nine.
			string[] formats = { "yyyy-MM-dd'T'HH:mm", "yyyy-MM-dd'T'HH:mm:ss", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF" };
			if (!global::System.DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
			{
				throw new global::java.time.format.DateTimeParseException("Text '" + text + "' could not be parsed", text, 0);
			}
			return new LocalDateTime(d);
		}

		public int compareTo(object o) { return value.CompareTo(((LocalDateTime)o).value); }

		public override bool equals(object obj) { return obj is LocalDateTime d && d.value == value; }

		/// <summary>
		/// DateTime.GetHashCode gives values other than Java's LocalDateTime hash, which XORs the
		/// date hash with the time hash.
		/// </summary>
		public override int hashCode() { return value.GetHashCode(); }

		// Java's form: seconds are left out when they and the fraction are zero.
		public override string toString()
		{
			string s = value.ToString("yyyy-MM-dd'T'HH:mm", CultureInfo.InvariantCulture);
			long fracTicks = value.Ticks % global::System.TimeSpan.TicksPerSecond;
			if (value.Second == 0 && fracTicks == 0) return s;
			s += ":" + value.Second.ToString("D2", CultureInfo.InvariantCulture);
			if (fracTicks == 0) return s;
			long nanos = fracTicks * 100;
			if (nanos % 1000000 == 0) return s + "." + (nanos / 1000000).ToString("D3", CultureInfo.InvariantCulture);
			if (nanos % 1000 == 0) return s + "." + (nanos / 1000).ToString("D6", CultureInfo.InvariantCulture);
			return s + "." + nanos.ToString("D9", CultureInfo.InvariantCulture);
		}
	}

	// A day of the week, MONDAY to SUNDAY.
	public sealed class DayOfWeek : global::java.lang.Enum
	{
		public static readonly DayOfWeek MONDAY = new DayOfWeek("MONDAY", 0);
		public static readonly DayOfWeek TUESDAY = new DayOfWeek("TUESDAY", 1);
		public static readonly DayOfWeek WEDNESDAY = new DayOfWeek("WEDNESDAY", 2);
		public static readonly DayOfWeek THURSDAY = new DayOfWeek("THURSDAY", 3);
		public static readonly DayOfWeek FRIDAY = new DayOfWeek("FRIDAY", 4);
		public static readonly DayOfWeek SATURDAY = new DayOfWeek("SATURDAY", 5);
		public static readonly DayOfWeek SUNDAY = new DayOfWeek("SUNDAY", 6);

		private DayOfWeek(string name, int ordinal) : base(name, ordinal) { }

		public static DayOfWeek[] values() { return new[] { MONDAY, TUESDAY, WEDNESDAY, THURSDAY, FRIDAY, SATURDAY, SUNDAY }; }
	}

	public class DateTimeException : global::java.lang.RuntimeException
	{
		public DateTimeException(string message) : base(message) { }
	}
}

namespace java.time.format
{
	public class DateTimeParseException : global::java.time.DateTimeException
	{
		private readonly string parsedString;
		private readonly int errorIndex;

		public DateTimeParseException(string message, string parsedData, int errorIndex) : base(message)
		{
			parsedString = parsedData;
			this.errorIndex = errorIndex;
		}

		public string getParsedString() { return parsedString; }

		public int getErrorIndex() { return errorIndex; }
	}
}
