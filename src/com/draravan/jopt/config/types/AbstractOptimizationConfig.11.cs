/*
 * Defines the abstract bases for several optimization config value types: time-window node
 * relations, type and type-with-expertise constraints and qualifications, and UK postcode zone
 * codes. Each base declares abstract accessors, and Jackson's JsonSerialize/JsonDeserialize "as"
 * attributes bind each one to a named concrete class for both reading and writing. Most bases
 * expose typeName() as the JSON property "typeName", returning a fixed TYPE_NAME that matches the
 * class's JsonTypeName so polymorphic readers can pick the right subtype. Several bases add a
 * check() that passes a condition and message to ConfigConditions.check, and the static of(...)
 * factories build instances through the concrete type's builder.
 */
namespace com.draravan.jopt.config.types
{
	public abstract partial class
		AbstractOptimizationConfig : global::java.lang.Object, global::com.draravan.jopt.config.types.IOptimizationConfig
	{
		public abstract partial class
			AbstractTimeWindowNodeRelation : global::java.lang.Object,
			global::com.draravan.jopt.config.types.NodeRelationType
		{
			/// <summary>
			/// Builds a TimeWindowNodeRelation through its builder, setting the minimum deviation,
			/// the maximum deviation and the comparison juncture in one call. For example, of(PT5M,
			/// PT10M, c) yields a relation allowing 5 to 10 minutes of deviation measured at
			/// juncture c. JsonIgnore keeps Jackson from treating this static helper as a property.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonIgnore]
			public static global::com.draravan.jopt.config.types.TimeWindowNodeRelation
				of(global::java.time.Duration a, global::java.time.Duration b,
					global::com.draravan.jopt.config.types.TimeComparisonJuncture c)
			{
				return global::com.draravan.jopt.config.types.TimeWindowNodeRelation.builder()
					.minTimeDeviation(a).maxTimeDeviation(b)
					.timeComparisonJuncture(c).build();
			}

			/// <summary>
			/// The internal constructor means only code in the same assembly can subclass this
			/// base.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractTimeWindowNodeRelation()
			{
			}

			/// <summary>
			/// This overload sets only the two deviations and never calls timeComparisonJuncture on
			/// the builder, so that field keeps whatever the builder holds when it is not set.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonIgnore]
			public static global::com.draravan.jopt.config.types.TimeWindowNodeRelation
				of(global::java.time.Duration a, global::java.time.Duration b)
			{
				return global::com.draravan.jopt.config.types.TimeWindowNodeRelation.builder()
					.minTimeDeviation(a).maxTimeDeviation(b).build();
			}

			/// <summary>
			/// Serialized under the JSON key "typeName"; the Schema default "TimeWindow" documents
			/// the value clients should send.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "TimeWindow", example = "TimeWindow")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				// TYPE_NAME is not declared in this nested class; the name resolves to a constant
				// reachable from this scope.
				return TYPE_NAME;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonIgnore]
			protected internal virtual void check()
			{
				// Passes only when minTimeDeviation is not longer than maxTimeDeviation; compareTo
				// returning 0 also passes, so equal bounds give a zero-width window. For example,
				// min PT10M and max PT5M make compareTo positive, and the message ends with "PT10M
				// > PT5M", since Duration prints in ISO-8601 form. Both accessors are called again
				// while the message is built, even when the check passes.
				global::com.draravan.jopt.config.types.ConfigConditions.check(
					(minTimeDeviation().compareTo(
						maxTimeDeviation()) <= 0),
					(new global::java.lang.StringBuilder()).append(
							"'minTimeDeviation' in TimeWindowNodeRelation must be less than or equal to 'maxTimeDeviation': ").append(minTimeDeviation()).append(
						" > ").append(maxTimeDeviation()).toString());
			}
		}

		/// <summary>
		/// Uses the JSON type name "Type", as AbstractTypeQualification does. The two are told
		/// apart because this class implements ConstraintType and that one implements
		/// QualificationType.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeName("Type")]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(global::com.draravan.jopt.config.types.TypeConstraint))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(global::com.draravan.jopt.config.types.TypeConstraint))]
		public abstract class
			AbstractTypeConstraint : global::java.lang.Object,
			global::com.draravan.jopt.config.types.ConstraintType
		{
			/// <summary>
			/// Must stay equal to the JsonTypeName value above and to what typeName() returns, or
			/// serialized output and polymorphic lookup would disagree.
			/// </summary>
			internal const string TYPE_NAME = "Type";

			/// <summary>
			/// Raw java.util.List whose Signature marks it as a list of String. Per the schema, a
			/// constraint name has to match a qualification name for the solution to be free of
			/// violations.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description =
					"A list of user-provided type-names. A Contraint type name must match to a Qualification type name to result in a violation free solution.",
				name = "typeNames", required = true)]
			public abstract global::java.util.List typeNames();

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractTypeConstraint()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected internal virtual void check()
			{
				// The ternary turns the boolean into 1 or 0 and compares it with 0, which is the
				// same as !isEmpty(). Only an empty list fails; duplicate or blank names are not
				// rejected here.
				global::com.draravan.jopt.config.types.ConfigConditions.check(
					((!typeNames().isEmpty()) ? 1 : 0) != 0,
					"'typeNames' in TypeConstraint cannot be empty");
			}

			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "Type", example = "Type")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				return TYPE_NAME;
			}
		}

		/// <summary>
		/// Unlike the constraint, this qualification base has no check(), so an empty typeNames
		/// list is not rejected by this class.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeName("Type")]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(global::com.draravan.jopt.config.types.TypeQualification))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(global::com.draravan.jopt.config.types.TypeQualification))]
		public abstract class
			AbstractTypeQualification : global::java.lang.Object,
			global::com.draravan.jopt.config.types.QualificationType
		{
			/// <summary>
			/// Same value as the constraint's TYPE_NAME; it must match this class's JsonTypeName
			/// and typeName().
			/// </summary>
			internal const string TYPE_NAME = "Type";

			[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description =
					"A list of user-provided type-names. A Contraint type name must match to a Qualification type name to result in a violation free solution.",
				name = "typeNames", required = true)]
			public abstract global::java.util.List typeNames();

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractTypeQualification()
			{
			}

			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "Type", example = "Type")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				return TYPE_NAME;
			}
		}

		/// <summary>
		/// Plain value element with no JsonTypeName, no interface and no typeName(). It appears as
		/// the element type in the typesWithExpertise lists of the constraint and qualification
		/// bases below.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(global::com.draravan.jopt.config.types.TypeWithExpertise))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(global::com.draravan.jopt.config.types.TypeWithExpertise))]
		public abstract class
			AbstractTypeWithExpertise : global::java.lang.Object
		{
			/// <summary>
			/// Per the schema, true makes level a minimum that must be met rather than an exact
			/// level.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description =
					"The boolean isMin. If isMin==true, the level is a minimal level that needs to be fulfilled.",
				name = "isMin", required = true)]
			public abstract bool isMin();

			/// <summary>
			/// A double with no range check in this class, so negative or fractional levels are not
			/// rejected here.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The expertise level", name = "level", required = true)]
			public abstract double level();

			/// <summary>
			/// The type name that the expertise level applies to.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description =
					"The type name that in addition requires a certain expertise level.",
				name = "type", required = true)]
			public abstract global::System.String type();

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractTypeWithExpertise()
			{
			}
		}

		/// <summary>
		/// Shares the JSON type name "TypeWithExpertise" with the qualification base and is told
		/// apart from it by implementing ConstraintType.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeName("TypeWithExpertise")]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(
				global::com.draravan.jopt.config.types.TypeWithExpertiseConstraint))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(
				global::com.draravan.jopt.config.types.TypeWithExpertiseConstraint))]
		public abstract class
			AbstractTypeWithExpertiseConstraint : global::java.lang.Object,
			global::com.draravan.jopt.config.types.ConstraintType
		{
			internal const string TYPE_NAME = "TypeWithExpertise";

			/// <summary>
			/// Raw list whose Signature marks its elements as TypeWithExpertise values.
			/// </summary>
			[global::IKVM.Attributes.Signature(
				"()Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The types with expertise", name = "typesWithExpertise",
				required = true)]
			public abstract global::java.util.List typesWithExpertise();

			/// <summary>
			/// Not abstract, unlike the other accessors: it returns a fixed
			/// SkillWithExpertiseCostModel constant that a subclass may override. The schema marks
			/// it not required.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The cost model for matching the expertise.",
				name = "costModel", required = false)]
			public virtual com.draravan.jopt.member.unit.condition.typewithexpertise.
				TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModel()
			{
				// Each call returns the same static field of the nested
				// SkillWithExpertiseCostModel type.
				return global::com.draravan.jopt.member.unit.condition.typewithexpertise.
					TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.jbv;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractTypeWithExpertiseConstraint()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected internal virtual void check()
			{
				// Fails only when the list is empty. The isMin, level and type values of
				// individual entries are not checked here.
				global::com.draravan.jopt.config.types.ConfigConditions.check(
					((!typesWithExpertise().isEmpty()) ? 1 : 0) != 0,
					"'typeNames' in TypeWithExpertiseConstraint cannot be empty");
			}

			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "TypeWithExpertise",
				example = "TypeWithExpertise")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				return TYPE_NAME;
			}
		}

		/// <summary>
		/// Qualification side of "TypeWithExpertise", marked by implementing QualificationType
		/// instead of ConstraintType.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeName("TypeWithExpertise")]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(
				global::com.draravan.jopt.config.types.TypeWithExpertiseQualification))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(
				global::com.draravan.jopt.config.types.TypeWithExpertiseQualification))]
		public abstract class
			AbstractTypeWithExpertiseQualification : global::java.lang.Object,
			global::com.draravan.jopt.config.types.QualificationType
		{
			internal const string TYPE_NAME = "TypeWithExpertise";

			/// <summary>
			/// Per the schema, each constraint type name and its required expertise must be met by
			/// an entry in this list.
			/// </summary>
			[global::IKVM.Attributes.Signature(
				"()Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description =
					"A list of user-provided type-names and expertise levels. A Contraint type-name with its required expertise must be fulfill by the type-with-expertise Qualification to result in a violation free solution.",
				name = "typesWithExpertise", required = true)]
			public abstract global::java.util.List typesWithExpertise();

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractTypeWithExpertiseQualification()
			{
			}

			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "TypeWithExpertise",
				example = "TypeWithExpertise")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				// Returns the shared "TypeWithExpertise" name, which the JSON property "typeName"
				// carries.
				return TYPE_NAME;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected internal virtual void check()
			{
				// Rejects an empty list, so every qualification of this kind needs at least one
				// type-with-expertise entry.
				global::com.draravan.jopt.config.types.ConfigConditions.check(
					((!typesWithExpertise().isEmpty()) ? 1 : 0) != 0,
					"'typeNames' in TypeWithExpertiseConstraint cannot be empty");
			}
		}

		/// <summary>
		/// A ZoneCodeType made of a required area part and optional district, sector and unit
		/// parts, all read through abstract accessors.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeName("UKPostCode")]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(global::com.draravan.jopt.config.types.UKPostCode))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(global::com.draravan.jopt.config.types.UKPostCode))]
		public abstract class
			AbstractUKPostCode : global::java.lang.Object,
			global::com.draravan.jopt.config.types.ZoneCodeType
		{
			internal const string TYPE_NAME = "UKPostCode";

			/// <summary>
			/// The only required part; check() below requires it to be non-empty.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The areaIdent", name = "areaIdent", required = true)]
			public abstract global::System.String areaIdent();

			/// <summary>
			/// Raw Optional whose Signature marks it as Optional of Integer, so the district is
			/// numeric.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The districtIdentOpt", name = "districtIdentOpt",
				required = false)]
			public abstract global::java.util.Optional districtIdentOpt();

			/// <summary>
			/// Also Optional of Integer, as the Signature shows.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The sectorIdentOpt", name = "sectorIdentOpt",
				required = false)]
			public abstract global::java.util.Optional sectorIdentOpt();

			/// <summary>
			/// Unlike district and sector, the unit part is Optional of String.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The unitIdentOpt", name = "unitIdentOpt",
				required = false)]
			public abstract global::java.util.Optional unitIdentOpt();

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractUKPostCode()
			{
			}

			/// <summary>
			/// Serialized as "typeName" with the value "UKPostCode".
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "UKPostCode", example = "UKPostCode")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				return TYPE_NAME;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected internal virtual void check()
			{
				// Checks only that areaIdent has at least one character. A null areaIdent would
				// throw NullReferenceException on Length before ConfigConditions.check is reached,
				// and the optional parts are not checked at all.
				global::com.draravan.jopt.config.types.ConfigConditions.check(
					((!(areaIdent().Length == 0)) ? 1 : 0) != 0,
					"'UKPostCode' area ident cannot be empty");
			}
		}

		/// <summary>
		/// A constraint holding a list of UKPostCode zone codes. This class has no check(), so an
		/// empty zoneCodes list is not rejected here.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeName("UKPostCodeConstraint")]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(global::com.draravan.jopt.config.types.UKPostCodeConstraint))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(global::com.draravan.jopt.config.types.UKPostCodeConstraint))]
		public abstract class
			AbstractUKPostCodeConstraint : global::java.lang.Object,
			global::com.draravan.jopt.config.types.ConstraintType
		{
			internal const string TYPE_NAME = "UKPostCodeConstraint";

			/// <summary>
			/// Raw list whose Signature marks its elements as UKPostCode.
			/// </summary>
			[global::IKVM.Attributes.Signature(
				"()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The zoneCodes", name = "zoneCodes", required = true)]
			public abstract global::java.util.List zoneCodes();

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractUKPostCodeConstraint()
			{
			}

			/// <summary>
			/// Returns "UKPostCodeConstraint", which must match the JsonTypeName on this class.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "UKPostCodeConstraint",
				example = "UKPostCodeConstraint")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				return TYPE_NAME;
			}
		}

		/// <summary>
		/// A qualification built from one required postcode and an optional list of extra
		/// postcodes.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeName("UKPostCodeQualification")]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(
			@as = typeof(global::com.draravan.jopt.config.types.UKPostCodeQualification))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(
			@as = typeof(global::com.draravan.jopt.config.types.UKPostCodeQualification))]
		public abstract class
			AbstractUKPostCodeQualification : global::java.lang.Object,
			global::com.draravan.jopt.config.types.QualificationType
		{
			internal const string TYPE_NAME = "UKPostCodeQualification";

			/// <summary>
			/// The required primary postcode of the qualification.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The myCode", name = "myCode", required = true)]
			public abstract global::com.draravan.jopt.config.types.UKPostCode myCode();

			/// <summary>
			/// Default accessor for the extra codes, marked not required in the schema; a subclass
			/// may supply its own list.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature(
				"()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The myExtraCodes", name = "myExtraCodes",
				required = false)]
			public virtual global::java.util.List myExtraCodes()
			{
				// Creates a new empty ArrayList on each call, so changes to one returned list do
				// not affect later calls.
				return new global::java.util.ArrayList();
			}

			/// <summary>
			/// Factory taking the primary code and the list of extra codes; the Signature marks b
			/// as a list of UKPostCode.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature(
				"(Lcom/draravan/jopt/config/types/UKPostCode;Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeQualification;")]
			[global::com.fasterxml.jackson.annotation.JsonIgnore]
			public static global::com.draravan.jopt.config.types.UKPostCodeQualification of(
				global::com.draravan.jopt.config.types.UKPostCode a, global::java.util.List b)
			{
				// Sets both fields on the builder before build(); passing b through myExtraCodes
				// replaces the empty default list.
				return global::com.draravan.jopt.config.types.UKPostCodeQualification
					.builder().myCode(a).myExtraCodes(b).build();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractUKPostCodeQualification()
			{
			}

			/// <summary>
			/// Serialized as "typeName" with the value "UKPostCodeQualification", matching this
			/// class's JsonTypeName.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(
				description = "The typeName of the object", name = "typeName",
				required = true, defaultValue = "UKPostCodeQualification",
				example = "UKPostCodeQualification")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(
				value = "typeName")]
			public virtual global::System.String typeName()
			{
				return TYPE_NAME;
			}
		}
	}
}
