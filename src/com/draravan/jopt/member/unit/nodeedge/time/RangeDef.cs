/*
 * Tests whether a LocalDateTime falls in an inclusive date range of one of four kinds: days of the
 * month, month-day pairs repeated every year, full dates, or days of the week. Three of the nested
 * types reduce the time and both bounds to one integer each and pass them to the shared between
 * helper, which treats a start above the end as a range wrapping past the end of the cycle. The
 * full-date type compares LocalDate values directly and does not wrap. Each type also has a public
 * constructor, and its equals and hashCode both use every field, so the two stay consistent.
 */
using com.fasterxml.jackson.annotation;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
	// The date rules that hold from one day to another, both included: days of the month, days of
	// the year, dates, days of the week. Each is read from JSON through its private constructor
	// and setters.
	public sealed class RangeDef : Object
	{
		/// <summary>
		/// No code in this class calls it; the class only groups the nested types and their shared
		/// helper.
		/// </summary>
		private RangeDef()
		{
		}

		// A range whose start comes after its end runs across the end of the month, year or week.
		private static bool between(int value, int from, int to)
		{
			// Both bounds are inclusive. For example, between(30, 28, 3) is true because 30 >= 28,
			// and between(15, 28, 3) is false because 15 is neither >= 28 nor <= 3. Equal bounds
			// match that single value only.
			return from <= to ? from <= value && value <= to : from <= value || value <= to;
		}

		// From one day of the month to another.
		public sealed class Day : Object, DateDef
		{
			private int fromDayOfMonth;

			private int toDayOfMonth;

			private Day()
			{
			}

			public Day(int fromDayOfMonth, int toDayOfMonth)
			{
				this.fromDayOfMonth = fromDayOfMonth;
				this.toDayOfMonth = toDayOfMonth;
			}

			[JsonProperty("fromDayOfMonth")]
			public int getFromDayOfMonth()
			{
				return fromDayOfMonth;
			}

			[JsonProperty("fromDayOfMonth")]
			private void setFromDayOfMonth(int fromDayOfMonth)
			{
				this.fromDayOfMonth = fromDayOfMonth;
			}

			[JsonProperty("toDayOfMonth")]
			public int getToDayOfMonth()
			{
				return toDayOfMonth;
			}

			[JsonProperty("toDayOfMonth")]
			private void setToDayOfMonth(int toDayOfMonth)
			{
				this.toDayOfMonth = toDayOfMonth;
			}

			public bool isOn(LocalDateTime time)
			{
				// The day number is compared as given, with no check against the month's length. A
				// range of 25 to 5 matches the 25th through the month's last day, then the 1st
				// through the 5th.
				return between(time.getDayOfMonth(), fromDayOfMonth, toDayOfMonth);
			}

			public override bool equals(object obj)
			{
				// Two ranges are equal only when both bounds match, so 1–5 and 5–1 differ even
				// though they overlap.
				return obj is Day that && fromDayOfMonth == that.fromDayOfMonth && toDayOfMonth == that.toDayOfMonth;
			}

			public override int hashCode()
			{
				return Objects.hash(fromDayOfMonth, toDayOfMonth);
			}
		}

		// From one day of a month to a day of a month, every year.
		public sealed class DayMonth : Object, DateDef
		{
			private int fromDayOfMonth;

			private int fromMonth;

			private int toDayOfMonth;

			private int toMonth;

			private DayMonth()
			{
			}

			public DayMonth(int fromDayOfMonth, int fromMonth, int toDayOfMonth, int toMonth)
			{
				this.fromDayOfMonth = fromDayOfMonth;
				this.fromMonth = fromMonth;
				this.toDayOfMonth = toDayOfMonth;
				this.toMonth = toMonth;
			}

			[JsonProperty("fromDayOfMonth")]
			public int getFromDayOfMonth()
			{
				return fromDayOfMonth;
			}

			[JsonProperty("fromDayOfMonth")]
			private void setFromDayOfMonth(int fromDayOfMonth)
			{
				this.fromDayOfMonth = fromDayOfMonth;
			}

			[JsonProperty("fromMonth")]
			public int getFromMonth()
			{
				return fromMonth;
			}

			[JsonProperty("fromMonth")]
			private void setFromMonth(int fromMonth)
			{
				this.fromMonth = fromMonth;
			}

			[JsonProperty("toDayOfMonth")]
			public int getToDayOfMonth()
			{
				return toDayOfMonth;
			}

			[JsonProperty("toDayOfMonth")]
			private void setToDayOfMonth(int toDayOfMonth)
			{
				this.toDayOfMonth = toDayOfMonth;
			}

			[JsonProperty("toMonth")]
			public int getToMonth()
			{
				return toMonth;
			}

			[JsonProperty("toMonth")]
			private void setToMonth(int toMonth)
			{
				this.toMonth = toMonth;
			}

			// Month and day as one number, month first.
			public bool isOn(LocalDateTime time)
			{
				// Because a day is at most 31, month * 100 + day orders dates within a year. For
				// example, 15 March is 315. A range from 1 December (1201) to 31 January (131)
				// wraps, so 1215 matches and 201 (1 February) does not.
				return between(time.getMonthValue() * 100 + time.getDayOfMonth(), fromMonth * 100 + fromDayOfMonth, toMonth * 100 + toDayOfMonth);
			}

			public override bool equals(object obj)
			{
				return obj is DayMonth that && fromDayOfMonth == that.fromDayOfMonth && fromMonth == that.fromMonth && toDayOfMonth == that.toDayOfMonth && toMonth == that.toMonth;
			}

			public override int hashCode()
			{
				return Objects.hash(fromDayOfMonth, fromMonth, toDayOfMonth, toMonth);
			}
		}

		// From one date to another.
		public sealed class DayMonthYear : Object, DateDef
		{
			private LocalDate fromDate;

			private LocalDate toDate;

			private DayMonthYear()
			{
			}

			public DayMonthYear(LocalDate fromDate, LocalDate toDate)
			{
				this.fromDate = fromDate;
				this.toDate = toDate;
			}

			[JsonProperty("fromDate")]
			public LocalDate getFromDate()
			{
				return fromDate;
			}

			[JsonProperty("fromDate")]
			private void setFromDate(LocalDate fromDate)
			{
				this.fromDate = fromDate;
			}

			[JsonProperty("toDate")]
			public LocalDate getToDate()
			{
				return toDate;
			}

			[JsonProperty("toDate")]
			private void setToDate(LocalDate toDate)
			{
				this.toDate = toDate;
			}

			public bool isOn(LocalDateTime time)
			{
				LocalDate date = time.toLocalDate();
				// The time of day is dropped, and both dates are inclusive. A fromDate after
				// toDate matches nothing, because this type does not wrap.
				return fromDate.compareTo(date) <= 0 && date.compareTo(toDate) <= 0;
			}

			public override bool equals(object obj)
			{
				// Objects.equals lets two ranges with null dates at the same places compare equal.
				return obj is DayMonthYear that && Objects.equals(fromDate, that.fromDate) && Objects.equals(toDate, that.toDate);
			}

			public override int hashCode()
			{
				return Objects.hash(fromDate, toDate);
			}
		}

		// From one day of the week to another.
		public sealed class WeekDay : Object, DateDef
		{
			private DayOfWeek fromDayOfWeek;

			private DayOfWeek toDayOfWeek;

			private WeekDay()
			{
			}

			public WeekDay(DayOfWeek fromDayOfWeek, DayOfWeek toDayOfWeek)
			{
				this.fromDayOfWeek = fromDayOfWeek;
				this.toDayOfWeek = toDayOfWeek;
			}

			[JsonProperty("fromDayOfWeek")]
			public DayOfWeek getFromDayOfWeek()
			{
				return fromDayOfWeek;
			}

			[JsonProperty("fromDayOfWeek")]
			private void setFromDayOfWeek(DayOfWeek fromDayOfWeek)
			{
				this.fromDayOfWeek = fromDayOfWeek;
			}

			[JsonProperty("toDayOfWeek")]
			public DayOfWeek getToDayOfWeek()
			{
				return toDayOfWeek;
			}

			[JsonProperty("toDayOfWeek")]
			private void setToDayOfWeek(DayOfWeek toDayOfWeek)
			{
				this.toDayOfWeek = toDayOfWeek;
			}

			public bool isOn(LocalDateTime time)
			{
				// DayOfWeek ordinals run from MONDAY = 0 to SUNDAY = 6. A range from FRIDAY (4) to
				// MONDAY (0) therefore wraps and matches Friday, Saturday, Sunday and Monday.
				return between(time.getDayOfWeek().ordinal(), fromDayOfWeek.ordinal(), toDayOfWeek.ordinal());
			}

			public override bool equals(object obj)
			{
				return obj is WeekDay that && fromDayOfWeek == that.fromDayOfWeek && toDayOfWeek == that.toDayOfWeek;
			}

			public override int hashCode()
			{
				return Objects.hash(fromDayOfWeek, toDayOfWeek);
			}
		}
	}
}
