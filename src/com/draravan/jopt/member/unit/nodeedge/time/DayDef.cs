/*
 * Date rules for the time definitions, each testing one part of the date of a LocalDateTime and
 * ignoring the time of day. Equality and hash codes come from the fields, so two rules with the
 * same values compare equal. Months and days use the same numbering as getMonthValue and
 * getDayOfMonth, starting at 1.
 */
using com.fasterxml.jackson.annotation;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
	// The date rules that hold on single days: a day of the month, a day of a month, a date, a day
	// of the week. Each is read from JSON through its private constructor and setters.
	public sealed class DayDef : Object
	{
		/// <summary>
		/// Private, so DayDef serves only as a container for the nested rules and is never
		/// instantiated.
		/// </summary>
		private DayDef()
		{
		}

		// On that day of every month.
		public sealed class Day : Object, DateDef
		{
			private int dayOfMonth;

			/// <summary>
			/// Used when reading JSON; dayOfMonth stays 0 until its setter runs, and a day of 0
			/// never holds.
			/// </summary>
			private Day()
			{
			}

			public Day(int dayOfMonth)
			{
				this.dayOfMonth = dayOfMonth;
			}

			[JsonProperty("dayOfMonth")]
			public int getDayOfMonth()
			{
				return dayOfMonth;
			}

			[JsonProperty("dayOfMonth")]
			private void setDayOfMonth(int dayOfMonth)
			{
				this.dayOfMonth = dayOfMonth;
			}

			public bool isOn(LocalDateTime time)
			{
				// Day(31) holds on the last day of 31-day months only and never in shorter months.
				return time.getDayOfMonth() == dayOfMonth;
			}

			public override bool equals(object obj)
			{
				return obj is Day that && dayOfMonth == that.dayOfMonth;
			}

			public override int hashCode()
			{
				return Objects.hash(dayOfMonth);
			}
		}

		// On that day of that month, every year.
		public sealed class DayMonth : Object, DateDef
		{
			private int dayOfMonth;

			private int month;

			/// <summary>
			/// Used when reading JSON; both fields stay 0 until their setters run.
			/// </summary>
			private DayMonth()
			{
			}

			public DayMonth(int dayOfMonth, int month)
			{
				this.dayOfMonth = dayOfMonth;
				this.month = month;
			}

			[JsonProperty("dayOfMonth")]
			public int getDayOfMonth()
			{
				return dayOfMonth;
			}

			[JsonProperty("dayOfMonth")]
			private void setDayOfMonth(int dayOfMonth)
			{
				this.dayOfMonth = dayOfMonth;
			}

			[JsonProperty("month")]
			public int getMonth()
			{
				return month;
			}

			[JsonProperty("month")]
			private void setMonth(int month)
			{
				this.month = month;
			}

			public bool isOn(LocalDateTime time)
			{
				// Both parts must match, so DayMonth(29, 2) holds only in leap years.
				return time.getDayOfMonth() == dayOfMonth && time.getMonthValue() == month;
			}

			public override bool equals(object obj)
			{
				return obj is DayMonth that && dayOfMonth == that.dayOfMonth && month == that.month;
			}

			public override int hashCode()
			{
				return Objects.hash(dayOfMonth, month);
			}
		}

		// On that date.
		public sealed class DayMonthYear : Object, DateDef
		{
			private LocalDate date;

			/// <summary>
			/// Used when reading JSON; date stays null until its setter runs.
			/// </summary>
			private DayMonthYear()
			{
			}

			public DayMonthYear(LocalDate date)
			{
				this.date = date;
			}

			[JsonProperty("date")]
			public LocalDate getDate()
			{
				return date;
			}

			[JsonProperty("date")]
			private void setDate(LocalDate date)
			{
				this.date = date;
			}

			public bool isOn(LocalDateTime time)
			{
				// Compares the whole date, year included, so this rule holds on a single day.
				return date.equals(time.toLocalDate());
			}

			public override bool equals(object obj)
			{
				return obj is DayMonthYear that && Objects.equals(date, that.date);
			}

			public override int hashCode()
			{
				return Objects.hash(date);
			}
		}

		// On that day of every week.
		public sealed class WeekDay : Object, DateDef
		{
			private DayOfWeek dayOfWeek;

			/// <summary>
			/// Used when reading JSON; dayOfWeek stays null until its setter runs.
			/// </summary>
			private WeekDay()
			{
			}

			public WeekDay(DayOfWeek dayOfWeek)
			{
				this.dayOfWeek = dayOfWeek;
			}

			[JsonProperty("dayOfWeek")]
			public DayOfWeek getDayOfWeek()
			{
				return dayOfWeek;
			}

			[JsonProperty("dayOfWeek")]
			private void setDayOfWeek(DayOfWeek dayOfWeek)
			{
				this.dayOfWeek = dayOfWeek;
			}

			public bool isOn(LocalDateTime time)
			{
				// Holds on that weekday in every week, whatever the month or year.
				return time.getDayOfWeek() == dayOfWeek;
			}

			public override bool equals(object obj)
			{
				return obj is WeekDay that && dayOfWeek == that.dayOfWeek;
			}

			public override int hashCode()
			{
				return Objects.hash(dayOfWeek);
			}
		}
	}
}
