/*
 * Ties two constraints together with a connection type, and all three are required. Each builder
 * setter rejects null at once and build checks that none was left unset. The constructor only
 * copies the three values.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractConnectedConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ConnectedConstraint : AbstractOptimizationConfig.AbstractConnectedConstraint
	{
		/// <summary>
		/// The connection type comes from the engine's ConnectedConstraint class, which shares this
		/// class's name, so it is named with global::.
		/// </summary>
		private readonly global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType connectionTypeValue;

		private readonly Constraint constraintOneValue;

		private readonly Constraint constraintTwoValue;

		/// <summary>
		/// Takes the builder's values as they are, because the checks happen in the setters and in
		/// build.
		/// </summary>
		private ConnectedConstraint(ConnectedConstraint.Builder builder)
		{
			connectionTypeValue = builder.connectionTypeValue;
			constraintOneValue = builder.constraintOneValue;
			constraintTwoValue = builder.constraintTwoValue;
		}

		[JsonProperty("connectionType")]
		public sealed override global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType connectionType()
		{
			return connectionTypeValue;
		}

		[JsonProperty("constraintOne")]
		public sealed override Constraint constraintOne()
		{
			return constraintOneValue;
		}

		[JsonProperty("constraintTwo")]
		public sealed override Constraint constraintTwo()
		{
			return constraintTwoValue;
		}

		public static ConnectedConstraint.Builder builder()
		{
			return new ConnectedConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Two values are equal only when the type and both constraints are equal in their
			// places, so swapping constraintOne and constraintTwo gives a different value.
			return obj is ConnectedConstraint that && Objects.equals(connectionTypeValue, that.connectionTypeValue) && Objects.equals(constraintOneValue, that.constraintOneValue) && Objects.equals(constraintTwoValue, that.constraintTwoValue);
		}

		public sealed override int hashCode()
		{
			// Hashes the same three values that equals compares, in the same order.
			return Objects.hash(connectionTypeValue, constraintOneValue, constraintTwoValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ConnectedConstraint").omitNullValues().add("connectionType", connectionTypeValue).add("constraintOne", constraintOneValue).add("constraintTwo", constraintTwoValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// These stay null until their setters run.
			/// </summary>
			internal global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType connectionTypeValue;

			internal Constraint constraintOneValue;

			internal Constraint constraintTwoValue;

			internal Builder()
			{
			}

			[JsonProperty("connectionType")]
			public ConnectedConstraint.Builder connectionType(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType type)
			{
				// A null type fails here with NullPointerException naming connectionType, before
				// build is reached.
				connectionTypeValue = (global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType)Objects.requireNonNull(type, "connectionType");
				return this;
			}

			[JsonProperty("constraintOne")]
			public ConnectedConstraint.Builder constraintOne(Constraint constraint)
			{
				constraintOneValue = (Constraint)Objects.requireNonNull(constraint, "constraintOne");
				return this;
			}

			[JsonProperty("constraintTwo")]
			public ConnectedConstraint.Builder constraintTwo(Constraint constraint)
			{
				constraintTwoValue = (Constraint)Objects.requireNonNull(constraint, "constraintTwo");
				return this;
			}

			public ConnectedConstraint build()
			{
				// The three values have no default, so each is handed to RequiredAttributes.check
				// by name before the constructor copies them.
				RequiredAttributes.check("ConnectedConstraint", "connectionType", connectionTypeValue, "constraintOne", constraintOneValue, "constraintTwo", constraintTwoValue);
				return new ConnectedConstraint(this);
			}
		}
	}
}
