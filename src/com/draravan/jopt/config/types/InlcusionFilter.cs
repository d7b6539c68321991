/*
 * Groups default-value matchers, one nested class per default, whose only logic is an equals
 * override. Each returns true for null or for an object of its expected type that holds the
 * default it checks, and false for any other value or type. An instance can be handed to anything
 * that compares through equals, which tests a value against the default without knowing its type.
 * The classes have no fields and share no state, so one instance can be reused.
 */
using com.draravan.jopt.member.unit.color;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	[SourceFile(null)]
	public class InlcusionFilter : Object
	{
		/// <summary>
		/// Private, so the outer class is never instantiated; it only holds the nested filters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private InlcusionFilter()
		{
		}

		[SourceFile(null)]
		public class DefaultBooleanFalseFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultBooleanFalseFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				// Null counts as a match in every filter here, so an absent value is treated the
				// same as the default.
				if (obj == null)
				{
					return true;
				}
				if (obj is Boolean)
				{
					// Only a Boolean holding false matches; a Boolean true or a non-Boolean such
					// as the string "false" returns false.
					if (!((Boolean)obj).booleanValue())
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultBooleanTrueFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultBooleanTrueFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Boolean)
				{
					// Returns the wrapped value directly: Boolean true matches and Boolean false
					// does not.
					return ((Boolean)obj).booleanValue();
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultDouble0Filter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDouble0Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Double)
				{
					// 0f widens to 0.0, and -0.0 also compares equal to it; NaN never matches
					// because NaN compares unequal to everything.
					if (((Double)obj).doubleValue() == 0f)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultDouble1Filter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDouble1Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Double)
				{
					// 1f is exactly representable, so this is an exact test against 1.0; a
					// computed 0.9999999999 does not match.
					if (((Double)obj).doubleValue() == 1f)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultDouble22Filter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDouble22Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Double)
				{
					// Exact comparison: 22.0 matches and 22.000001 does not.
					if (((Double)obj).doubleValue() == 22.0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultDuration2SecondsFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDuration2SecondsFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Duration)
				{
					// Both parts must match: Duration.ofMillis(2000) has seconds 2 and nano 0 and
					// matches, while ofMillis(2500) has nano 500000000 and fails.
					if (((Duration)obj).getSeconds() == 2 && ((Duration)obj).getNano() == 0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultDurationMinus1SecondFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDurationMinus1SecondFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Duration)
				{
					// Java stores negative durations as negative seconds plus non-negative nanos,
					// so ofMillis(-500) is seconds -1, nano 500000000 and fails, while
					// ofSeconds(-1) matches.
					if (((Duration)obj).getSeconds() == -1 && ((Duration)obj).getNano() == 0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultDurationZeroFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDurationZeroFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Duration)
				{
					// Equivalent to a zero test on the whole duration; even 1 ns fails.
					if (((Duration)obj).getSeconds() == 0 && ((Duration)obj).getNano() == 0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultNodeColorFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultNodeColorFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is NodeColor)
				{
					NodeColor c = (NodeColor)obj;
					NodeColor a = c;
					// The id string, compared with Java string equality, and the code must both
					// equal the DefaultNode entry; a NodeColor matching only one of them returns
					// false.
					if (java.lang.String.instancehelper_equals(c.colorId(), global::com.draravan.jopt.member.unit.color.DefaultColorCodes.DefaultNode.getNodeColorId()) && a.colorCode() == global::com.draravan.jopt.member.unit.color.DefaultColorCodes.DefaultNode.getNodeColorCode())
					{
						return true;
					}
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultQuantityValue0Filter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultQuantityValue0Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Quantity)
				{
					// Only the number is tested and the unit is ignored, so zero in any unit
					// matches, whether stored as integer 0 or 0.0.
					if (((Quantity)obj).getValue().doubleValue() == 0.0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultQuantityValueMinus1Filter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultQuantityValueMinus1Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is Quantity)
				{
					// Likewise unit-blind: any quantity whose number converts to exactly -1.0
					// matches.
					if (((Quantity)obj).getValue().doubleValue() == -1.0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultStartReductionTimeDefinitionFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultStartReductionTimeDefinitionFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is StartReductionTimeDefinition)
				{
					// Matches when the maximum route start reduction time is zero.
					return ((StartReductionTimeDefinition)obj).maxRouteStartReductionTime().isZero();
				}
				if (obj is Optional)
				{
					Optional c = (Optional)obj;
					Optional a = c;
					// An Optional matches when empty, when it holds another type, or when its
					// definition has a zero time; only a present definition with a nonzero time
					// fails.
					return !c.isPresent() || !(a.get() is StartReductionTimeDefinition) || ((StartReductionTimeDefinition)a.get()).maxRouteStartReductionTime().isZero();
				}
				return false;
			}
		}

		[SourceFile(null)]
		public class DefaultStartReductionTimeIncludeDefinitionFilter : Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultStartReductionTimeIncludeDefinitionFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool equals(object obj)
			{
				if (obj == null)
				{
					return true;
				}
				if (obj is StartReductionTimeIncludeDefinition)
				{
					// Matches when the reduction time is not included in working time.
					if (!((StartReductionTimeIncludeDefinition)obj).isReductionTimeIncludedInWorkingTime())
					{
						return true;
					}
					return false;
				}
				if (obj is Optional)
				{
					Optional c = (Optional)obj;
					Optional a = c;
					// Only a present include definition is checked; an empty Optional or one
					// holding another type falls through to return true.
					if (c.isPresent() && a.get() is StartReductionTimeIncludeDefinition)
					{
						if (!((StartReductionTimeIncludeDefinition)a.get()).isReductionTimeIncludedInWorkingTime())
						{
							return true;
						}
						return false;
					}
					return true;
				}
				return false;
			}
		}
	}
}
