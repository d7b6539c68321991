/*
 * Checks the cost-objective value types. An objective must list the items of its contributions'
 * buckets in order. The builders must throw IllegalStateException naming a missing or repeated
 * field. Two separately built but equal values must be equal and have equal hash codes. The
 * helpers build a bucket with the identity cost function and an objective from contributions, so
 * each test sets only the part it checks.
 */
using com.draravan.jopt.revision.algorithm.CostObjective;
using com.google.common.collect;
using java.lang;
using java.util.function;
using Xunit;

namespace Library.Tests
{
	public class CostObjectiveTests
	{
		/// <summary>
		/// Only has to be present: without a cost function, Build refuses the bucket, as
		/// BucketBuilderRefusesAMissingCostFunction shows.
		/// </summary>
		private static readonly Function Sum = Function.identity();

		private static CostBucket Bucket(string name, params CostItem[] items)
		{
			return CostBucket.CreateBuilder().SetName(name).SetCostFunction(Sum).AddItems(items).Build();
		}

		private static Objective ObjectiveOf(params CostContribution[] contributions)
		{
			return new Objective.ObjectiveBuilder((byte)0).AddAll(ImmutableList.of(contributions)).Build();
		}

		/// <summary>
		/// NotSame comes first so that the check is of equal values, not of one reference compared
		/// with itself. Matching hash codes keep equal values interchangeable as keys in hash-based
		/// collections.
		/// </summary>
		private static void AssertEqualValues(object a, object b)
		{
			Assert.NotSame(a, b);
			Assert.True(a.Equals(b));
			Assert.Equal(a.GetHashCode(), b.GetHashCode());
		}

		[Fact]
		public void AllWeightItemsAreTheBucketsItemsInOrder()
		{
			CostItem a = new CostItem(), b = new CostItem(), c = new CostItem();
			// The weights 0.6 and 0.4 play no part in this test; only the buckets and their items
			// matter.
			Objective objective = ObjectiveOf(CurrentCostContribution.Create(Bucket("time", a, b), 0.6, 0.6, 0, 0), CurrentCostContribution.Create(Bucket("distance", c), 0.4, 0.4, 0, 0));

			// Items a and b from the first bucket come before c from the second: contributions in
			// order, then each bucket's items in order.
			Assert.Equal(ImmutableList.of(a, b, c), objective.AllWeightItems());
		}

		[Fact]
		public void BucketBuilderRefusesANameSetTwice()
		{
			// The cast gives a builder on which SetName and Build can be called one at a time, so
			// a half-filled state can be tested.
			var builder = (CostBucket.Builder2)CostBucket.CreateBuilder();
			builder.SetName("time");

			Assert.Throws<IllegalStateException>(() => builder.SetName("distance"));
		}

		[Fact]
		public void BucketBuilderRefusesAMissingCostFunction()
		{
			var builder = (CostBucket.Builder2)CostBucket.CreateBuilder();
			builder.SetName("time");

			var e = Assert.Throws<IllegalStateException>(() => builder.Build());
			// The message names the field that is missing, so a caller can tell which setter was
			// skipped.
			Assert.Contains("joinedCostFunction", e.getMessage());
		}

		[Fact]
		public void WeightAssignmentBuilderRefusesAMissingValue()
		{
			var builder = new WeightAssignment.WeightAssignmentBuilder((byte)0).SetCostItem(new CostItem());

			var e = Assert.Throws<IllegalStateException>(() => builder.Build());
			Assert.Contains("value", e.getMessage());
		}

		[Fact]
		public void EqualBucketsAreEqual()
		{
			CostItem a = new CostItem();
			AssertEqualValues(Bucket("time", a), Bucket("time", a));
		}

		[Fact]
		public void EqualWeightAssignmentsAreEqual()
		{
			CostItem a = new CostItem();
			AssertEqualValues(WeightAssignment.Create(a, 1.5), WeightAssignment.Create(a, 1.5));
		}

		[Fact]
		public void EqualCurrentCostContributionsAreEqual()
		{
			CostBucket bucket = Bucket("time", new CostItem());
			AssertEqualValues(CurrentCostContribution.Create(bucket, 0.5, 0.5, 10, 0.4), CurrentCostContribution.Create(bucket, 0.5, 0.5, 10, 0.4));
		}

		[Fact]
		public void EqualObjectivesAreEqual()
		{
			var desired = CurrentCostContribution.Create(Bucket("time", new CostItem()), 1, 1, 0, 0);
			AssertEqualValues(ObjectiveOf(desired), ObjectiveOf(desired));
		}

		[Fact]
		public void CurrentCostContributionRefusesANullBucket()
		{
			Assert.Throws<NullPointerException>(() => CurrentCostContribution.Create(null, 0.5, 0.5, 10, 0.4));
		}
	}
}
