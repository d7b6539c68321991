/*
 * An immutable named group of cost items paired with a function, built through a staged builder.
 * CreateBuilder hands out the builder as INameStep, so callers must set the name, then the cost
 * function, and only then add items and call Build. The builder tracks the two required values
 * with bit flags, rejects setting either one twice, and fails in Build if either is missing.
 * Equality, hashing and toString all cover the same three fields: the name, the item list and the
 * function.
 */
using System.ComponentModel;
using java.lang;
using java.util;
using java.util.function;
using javax.annotation;


#pragma warning disable 1591

namespace com.draravan.jopt.revision.algorithm.CostObjective
{
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed partial class CostBucket : CostBucketBase
	{
		private readonly string name;

		/// <summary>
		/// Guava immutable list, so the items cannot change once the bucket exists; it is empty if
		/// the builder got no items.
		/// </summary>
		private readonly global::com.google.common.collect.ImmutableList items;

		private readonly Function joinedCostFunction;

		public sealed override string GetName()
		{
			return name;
		}

		public sealed override global::com.google.common.collect.ImmutableList GetItems()
		{
			return items;
		}

		public sealed override bool equals([Nullable] object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is CostBucket && EqualTo((CostBucket)obj);
		}

		public sealed override int hashCode()
		{
			// Starts from 5381 and folds each field in as hash*33 + fieldHash, so field order
			// matters. For example, after the name step the hash is 5381*33 + nameHash = 177573 +
			// nameHash.
			int hash = 5381;
			hash += (hash << 5) + java.lang.String.instancehelper_hashCode(name);
			hash += (hash << 5) + items.hashCode();
			hash += (hash << 5) + java.lang.Object.instancehelper_hashCode((object)joinedCostFunction);
			return hash;
		}

		/// <summary>
		/// Does no null checks; Build calls it only after initBits shows that both name and
		/// function were set.
		/// </summary>
		private CostBucket(string name, global::com.google.common.collect.ImmutableList weightItems, Function joinedCostFunction)
		{
			this.name = name;
			items = weightItems;
			this.joinedCostFunction = joinedCostFunction;
		}

		/// <summary>
		/// Unlike the other constructor, this one checks name and function for null and copies the
		/// items into an immutable list.
		/// </summary>
		private CostBucket(string name, Iterable weightItems, Function joinedCostFunction)
		{
			this.name = (string)Objects.requireNonNull((object)name, "name");
			items = global::com.google.common.collect.ImmutableList.copyOf(weightItems);
			this.joinedCostFunction = (Function)Objects.requireNonNull((object)joinedCostFunction, "joinedCostFunction");
		}

		/// <summary>
		/// Returns the builder as its first stage, so through this type only SetName can be called
		/// first.
		/// </summary>
		public static INameStep CreateBuilder()
		{
			return new Builder2();
		}

		internal sealed override Function GetJoinedCostFunction()
		{
			return joinedCostFunction;
		}

		/// <summary>
		/// The function is compared with its own equals, so two buckets whose functions are
		/// different instances may be unequal even if they behave the same.
		/// </summary>
		private bool EqualTo(CostBucket other)
		{
			if (!java.lang.String.instancehelper_equals(name, (object)other.name) || !items.equals((object)other.items) || !java.lang.Object.instancehelper_equals((object)joinedCostFunction, (object)other.joinedCostFunction))
			{
				return false;
			}
			return true;
		}

		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("CostBucket")
				.omitNullValues()
				.@add("name", (object)name)
				.@add("weightItems", (object)items)
				.@add("joinedCostFunction", (object)joinedCostFunction)
				.toString();
		}

		public sealed partial class Builder2 : Object, IItemsStep, ICostFunctionStep, INameStep
		{
			/// <summary>
			/// Each required attribute owns one bit; the bit is cleared once the attribute is set.
			/// </summary>
			private const long InitBitName = 1L;

			private const long InitBitJoinedCostFunction = 2L;

			private long initBits;

			[Nullable]
			private string name;

			[Nullable]
			private Function joinedCostFunction;

			internal Builder2()
			{
				// Both bits start set (value 3), meaning neither required attribute has been given
				// yet.
				initBits = InitBitName | InitBitJoinedCostFunction;
				itemsBuilder = global::com.google.common.collect.ImmutableList.builder();
			}

			public Builder2 RecordName(string str)
			{
				// Calling this a second time throws IllegalStateException instead of replacing the
				// earlier name.
				CheckNotIsSet(IsNameSet(), "name");
				name = (string)Objects.requireNonNull((object)str, "name");
				// Masking with -2 (…11110) clears only the name bit, e.g. 3 becomes 2.
				initBits &= -2;
				return this;
			}

			public Builder2 RecordCostFunction(Function f)
			{
				CheckNotIsSet(IsCostFunctionSet(), "joinedCostFunction");
				joinedCostFunction = (Function)Objects.requireNonNull((object)f, "joinedCostFunction");
				// Masking with -3 (…11101) clears only the function bit, e.g. 2 becomes 0, which
				// lets Build succeed.
				initBits &= -3;
				return this;
			}

			private static void CheckNotIsSet(bool status, string attribute)
			{
				if (status)
				{
					string str = java.lang.String.instancehelper_concat("Builder of CostBucket is strict, attribute is already set: ", attribute);
					throw new IllegalStateException(str);
				}
			}

			private bool IsNameSet()
			{
				return (initBits & InitBitName) == 0;
			}

			public Builder2 AddAllItems(Iterable weightItems)
			{
				itemsBuilder.addAll(weightItems);
				return this;
			}

			private bool IsCostFunctionSet()
			{
				return (initBits & InitBitJoinedCostFunction) == 0;
			}

			/// <summary>
			/// Lists only the attributes whose bits are still set, e.g. "[joinedCostFunction]" if
			/// only the name was given.
			/// </summary>
			private string FormatRequiredAttributesMessage()
			{
				ArrayList arrayList = new ArrayList();
				if (!IsNameSet())
				{
					arrayList.add((object)"name");
				}
				if (!IsCostFunctionSet())
				{
					arrayList.add((object)"joinedCostFunction");
				}
				return new StringBuilder("Cannot build CostBucket, some of required attributes are not set ").append((object)arrayList).toString();
			}

			public CostBucket Build()
			{
				// Items are not tracked in initBits, so a bucket with no items is allowed.
				if (initBits != 0)
				{
					throw new IllegalStateException(FormatRequiredAttributesMessage());
				}
				return new CostBucket(name, itemsBuilder.build(), joinedCostFunction);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public ICostFunctionStep SetName(string str)
			{
				return RecordName(str);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IItemsStep SetCostFunction(Function f)
			{
				return RecordCostFunction(f);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IItemsStep AddItems(Iterable weightItems)
			{
				return AddAllItems(weightItems);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IItemsStep AddItems(CostItem[] barr)
			{
				// Adds the array's elements one by one, not the array as a single element.
				itemsBuilder.add((object[])barr);
				return this;
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IItemsStep AddItem(CostItem b)
			{
				itemsBuilder.add((object)b);
				return this;
			}
		}

		/// <summary>
		/// The last stage: any number of item calls, in any order, then Build.
		/// </summary>
		public interface IItemsStep
		{
			IItemsStep AddItem(CostItem b);

			IItemsStep AddItems(params CostItem[] barr);

			IItemsStep AddItems(Iterable i);

			CostBucket Build();
		}

		public interface ICostFunctionStep
		{
			IItemsStep SetCostFunction(Function f);
		}

		public interface INameStep
		{
			ICostFunctionStep SetName(string str);
		}
	}
}
