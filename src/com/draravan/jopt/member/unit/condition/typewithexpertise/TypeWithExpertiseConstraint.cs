using java.lang;

namespace com.draravan.jopt.member.unit.condition.typewithexpertise
{
	// The constraint on the type of a skill with an expertise level; the config names only its
	// cost models.
	public abstract class TypeWithExpertiseConstraint : Object
	{
		// How the expertise of a visitor is costed; jbv is the config's default.
		public sealed class SkillWithExpertiseCostModel : Enum
		{
			public static readonly SkillWithExpertiseCostModel jbv = new SkillWithExpertiseCostModel("jbv", 0);

			private SkillWithExpertiseCostModel(string name, int ordinal) : base(name, ordinal)
			{
			}
		}
	}
}
