namespace com.draravan.jopt.config.types
{
    using global::com.google.common.@base;
    using global::com.fasterxml.jackson.annotation;
    using global::IKVM.Attributes;
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::com.fasterxml.jackson.databind.annotation;

    /// <summary>
    /// Immutable location parameters.
    /// </summary>
    /// <remarks>
    /// <para>Implementation of <see cref="T:com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters"/>.</para>
    /// <para>Use the <see cref="M:com.draravan.jopt.config.types.LocationParameters.builder"/> static method to create an instance.</para>
    /// </remarks>
    [global::javax.annotation.ParametersAreNonnullByDefault]
    [global::javax.annotation.CheckReturnValue]
    public sealed class LocationParameters : AbstractOptimizationConfig.AbstractLocationParameters
    {

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [global::javax.annotation.Nullable]
        private readonly java.lang.Double headingValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [global::javax.annotation.Nullable]
        private readonly java.lang.Double headingToleranceValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [global::javax.annotation.Nullable]
        private readonly java.lang.Integer minimumReachabilityValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [global::javax.annotation.Nullable]
        private readonly java.lang.Double radiusValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [global::javax.annotation.Nullable]
        private readonly java.lang.Boolean rankCandidatesValue;

        /// <summary>
        /// Each Optional is unwrapped to a nullable field, so an empty Optional and an absent
        /// attribute are stored the same way. A null Optional argument fails at orElse with a
        /// NullPointerException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;Ljava/util/Optional<Ljava/lang/Double;>;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/Double;>;Ljava/util/Optional<Ljava/lang/Boolean;>;)V")]
        private LocationParameters(global::java.util.Optional @heading, global::java.util.Optional @headingTolerance, global::java.util.Optional @minimumReachability, global::java.util.Optional @radius, global::java.util.Optional @rankCandidates)
        {
            this.headingValue = (java.lang.Double)@heading.orElse(null);
            this.headingToleranceValue = (java.lang.Double)@headingTolerance.orElse(null);
            this.minimumReachabilityValue = (java.lang.Integer)@minimumReachability.orElse(null);
            this.radiusValue = (java.lang.Double)@radius.orElse(null);
            this.rankCandidatesValue = (java.lang.Boolean)@rankCandidates.orElse(null);
        }

        /// <summary>
        /// This constructor stores the given values as they are, null meaning absent. The original
        /// parameter is not read here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private LocationParameters(global::com.draravan.jopt.config.types.LocationParameters @original, [global::javax.annotation.Nullable] java.lang.Double @heading, [global::javax.annotation.Nullable] java.lang.Double @headingTolerance, [global::javax.annotation.Nullable] java.lang.Integer @minimumReachability, [global::javax.annotation.Nullable] java.lang.Double @radius, [global::javax.annotation.Nullable] java.lang.Boolean @rankCandidates)
        {
            this.headingValue = @heading;
            this.headingToleranceValue = @headingTolerance;
            this.minimumReachabilityValue = @minimumReachability;
            this.radiusValue = @radius;
            this.rankCandidatesValue = @rankCandidates;
        }

        /// <returns>
        /// a new builder
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.LocationParameters.Builder builder()
        {
            // The null tag only selects the internal Builder constructor. The new builder starts
            // with every attribute absent.
            return new global::com.draravan.jopt.config.types.LocationParameters.Builder(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(global::com.draravan.jopt.config.types.LocationParameters @another)
        {
            // Absent attributes are stored as null, and Objects.equals treats two nulls as equal.
            // Doubles are compared with Double.equals, so NaN equals NaN while 0.0 and -0.0 are
            // not equal. This must stay consistent with hashCode, which uses the same five fields.
            if (java.util.Objects.equals(this.headingValue, @another.headingValue) && java.util.Objects.equals(this.headingToleranceValue, @another.headingToleranceValue) && java.util.Objects.equals(this.minimumReachabilityValue, @another.minimumReachabilityValue) && java.util.Objects.equals(this.radiusValue, @another.radiusValue) && java.util.Objects.equals(this.rankCandidatesValue, @another.rankCandidatesValue))
            {
                return true;
            }
            return false;
        }

        /// <returns>
        /// the value of the {@code heading} attribute
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
        [JsonProperty("heading")]
        sealed override public global::java.util.Optional heading()
        {
            // An absent value comes back as Optional.empty and never as null.
            return global::java.util.Optional.ofNullable(this.headingValue);
        }

        /// <returns>
        /// the value of the {@code headingTolerance} attribute
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
        [JsonProperty("heading_tolerance")]
        [JsonAlias(new string[] { "headingTolerance" })]
        sealed override public global::java.util.Optional headingTolerance()
        {
            return global::java.util.Optional.ofNullable(this.headingToleranceValue);
        }

        /// <returns>
        /// the value of the {@code minimumReachability} attribute
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
        [JsonProperty("minimum_reachability")]
        [JsonAlias(new string[] { "minimumReachability" })]
        sealed override public global::java.util.Optional minimumReachability()
        {
            return global::java.util.Optional.ofNullable(this.minimumReachabilityValue);
        }

        /// <returns>
        /// the value of the {@code radius} attribute
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
        [JsonProperty("radius")]
        sealed override public global::java.util.Optional radius()
        {
            return global::java.util.Optional.ofNullable(this.radiusValue);
        }

        /// <returns>
        /// the value of the {@code rankCandidates} attribute
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
        [JsonProperty("rank_candidates")]
        [JsonAlias(new string[] { "rankCandidates" })]
        sealed override public global::java.util.Optional rankCandidates()
        {
            return global::java.util.Optional.ofNullable(this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the {@code heading} attribute.
        /// An equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="d">The value for heading</param>
        /// <returns>
        /// A modified copy of the {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.LocationParameters withHeading(double d)
        {
            // Boxing is needed because the field is nullable. The check below uses equals, not
            // reference identity, so a freshly boxed equal value still returns this.
            java.lang.Double @value = java.lang.Double.valueOf(@d);
            // When the value is unchanged the same instance is returned. Callers must not rely on
            // getting a new object.
            if (java.util.Objects.equals(this.headingValue, @value))
            {
                return this;
            }

            // Every other field is carried over from this instance, and only heading takes the new
            // value. The argument order must match the constructor's order: heading,
            // headingTolerance, minimumReachability, radius, rankCandidates.
            return new global::com.draravan.jopt.config.types.LocationParameters(this, @value, this.headingToleranceValue, this.minimumReachabilityValue, this.radiusValue, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting an <b>optional</b> value for the {@code heading} attribute. An equality check is used on inner value
        /// to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="o">The value for heading</param>
        /// <returns>
        /// A modified copy of {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/LocationParameters;")]
        public global::com.draravan.jopt.config.types.LocationParameters withHeading(global::java.util.Optional @o)
        {
            // An empty Optional turns into null, so this overload is the only way to clear heading
            // on an existing instance. The primitive overload can only set a value.
            java.lang.Double @value = (java.lang.Double)@o.orElse(null);
            if (java.util.Objects.equals(this.headingValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, @value, this.headingToleranceValue, this.minimumReachabilityValue, this.radiusValue, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the {@code headingTolerance} attribute.
        /// An equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="d">The value for headingTolerance</param>
        /// <returns>
        /// A modified copy of the {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.LocationParameters withHeadingTolerance(double d)
        {
            java.lang.Double @value = java.lang.Double.valueOf(@d);
            if (java.util.Objects.equals(this.headingToleranceValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, @value, this.minimumReachabilityValue, this.radiusValue, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting an <b>optional</b> value for the {@code headingTolerance} attribute. An equality check is used on inner value
        /// to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="o">The value for headingTolerance</param>
        /// <returns>
        /// A modified copy of {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/LocationParameters;")]
        public global::com.draravan.jopt.config.types.LocationParameters withHeadingTolerance(global::java.util.Optional @o)
        {
            // An empty Optional clears headingTolerance. If it is already absent, this is returned
            // unchanged.
            java.lang.Double @value = (java.lang.Double)@o.orElse(null);
            if (java.util.Objects.equals(this.headingToleranceValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, @value, this.minimumReachabilityValue, this.radiusValue, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the {@code minimumReachability} attribute.
        /// An equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="i">The value for minimumReachability</param>
        /// <returns>
        /// A modified copy of the {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.LocationParameters withMinimumReachability(int i)
        {
            java.lang.Integer @value = java.lang.Integer.valueOf(@i);
            if (java.util.Objects.equals(this.minimumReachabilityValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, this.headingToleranceValue, @value, this.radiusValue, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting an <b>optional</b> value for the {@code minimumReachability} attribute. An equality check is used on inner value
        /// to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="o">The value for minimumReachability</param>
        /// <returns>
        /// A modified copy of {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/LocationParameters;")]
        public global::com.draravan.jopt.config.types.LocationParameters withMinimumReachability(global::java.util.Optional @o)
        {
            // An empty Optional clears minimumReachability. If it is already absent, this is
            // returned unchanged.
            java.lang.Integer @value = (java.lang.Integer)@o.orElse(null);
            if (java.util.Objects.equals(this.minimumReachabilityValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, this.headingToleranceValue, @value, this.radiusValue, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the {@code radius} attribute.
        /// An equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="d">The value for radius</param>
        /// <returns>
        /// A modified copy of the {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.LocationParameters withRadius(double d)
        {
            java.lang.Double @value = java.lang.Double.valueOf(@d);
            if (java.util.Objects.equals(this.radiusValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, this.headingToleranceValue, this.minimumReachabilityValue, @value, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting an <b>optional</b> value for the {@code radius} attribute. An equality check is used on inner value
        /// to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="o">The value for radius</param>
        /// <returns>
        /// A modified copy of {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/LocationParameters;")]
        public global::com.draravan.jopt.config.types.LocationParameters withRadius(global::java.util.Optional @o)
        {
            // An empty Optional clears radius. If it is already absent, this is returned
            // unchanged.
            java.lang.Double @value = (java.lang.Double)@o.orElse(null);
            if (java.util.Objects.equals(this.radiusValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, this.headingToleranceValue, this.minimumReachabilityValue, @value, this.rankCandidatesValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the {@code rankCandidates} attribute.
        /// An equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="b">The value for rankCandidates</param>
        /// <returns>
        /// A modified copy of the {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.LocationParameters withRankCandidates(bool b)
        {
            java.lang.Boolean @value = global::java.lang.Boolean.valueOf(@b);
            if (java.util.Objects.equals(this.rankCandidatesValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, this.headingToleranceValue, this.minimumReachabilityValue, this.radiusValue, @value);
        }

        /// <summary>
        /// Copy the current immutable object by setting an <b>optional</b> value for the {@code rankCandidates} attribute. An equality check is used on inner value
        /// to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="o">The value for rankCandidates</param>
        /// <returns>
        /// A modified copy of {@code this} object
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Boolean;>;)Lcom/draravan/jopt/config/types/LocationParameters;")]
        public global::com.draravan.jopt.config.types.LocationParameters withRankCandidates(global::java.util.Optional @o)
        {
            // An empty Optional clears rankCandidates. If it is already absent, this is returned
            // unchanged.
            java.lang.Boolean @value = (java.lang.Boolean)@o.orElse(null);
            if (java.util.Objects.equals(this.rankCandidatesValue, @value))
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.LocationParameters(this, this.headingValue, this.headingToleranceValue, this.minimumReachabilityValue, this.radiusValue, @value);
        }

        /// <summary>
        /// This instance is equal to all instances of <see cref="T:com.draravan.jopt.config.types.LocationParameters"/> that have equal attribute values.
        /// </summary>
        /// <returns>
        /// {@code true} if {@code this} is equal to {@code another} instance
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed override public bool equals([global::javax.annotation.Nullable] object obj)
        {
            // The reference check is a shortcut only. The type check below rejects null and any
            // other AbstractLocationParameters implementation, including Json, even when the
            // attribute values match.
            if (((object)this) == obj)
            {
                return true;
            }

            return obj is com.draravan.jopt.config.types.LocationParameters && equalTo((com.draravan.jopt.config.types.LocationParameters)obj);
        }

        /// <summary>
        /// Computes a hash code from attributes: {@code heading}, {@code headingTolerance}, {@code minimumReachability}, {@code radius}, {@code rankCandidates}.
        /// </summary>
        /// <returns>
        /// hashCode value
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed override public int hashCode()
        {
            // This is the djb2 pattern: each step computes h = h * 33 + field hash, since h + (h
            // << 5) equals 33 * h. With every field absent each field hash is 0, so the first step
            // gives 5381 * 33 = 177573 and later steps keep multiplying by 33. Int arithmetic
            // wraps on overflow without error. Field order matters, so swapping two steps changes
            // every hash value.
            int h = 5381;
            // Objects.hashCode returns 0 for null, so an absent attribute still takes part in the
            // chain as 0.
            h += (h << 5) + java.util.Objects.hashCode(this.headingValue);
            h += (h << 5) + java.util.Objects.hashCode(this.headingToleranceValue);
            h += (h << 5) + java.util.Objects.hashCode(this.minimumReachabilityValue);
            h += (h << 5) + java.util.Objects.hashCode(this.radiusValue);
            h += (h << 5) + java.util.Objects.hashCode(this.rankCandidatesValue);
            return h;
        }

        /// <summary>
        /// Prints the immutable value {@code LocationParameters} with attribute values.
        /// </summary>
        /// <returns>
        /// A string representation of the value
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        sealed override public string toString()
        {
            // With omitNullValues, absent attributes are left out of the text. An instance with
            // nothing set prints as LocationParameters{}.
            return global::com.google.common.@base.MoreObjects.toStringHelper("LocationParameters").omitNullValues().add("heading", this.headingValue).add("headingTolerance", this.headingToleranceValue).add("minimumReachability", this.minimumReachabilityValue).add("radius", this.radiusValue).add("rankCandidates", this.rankCandidatesValue).toString();
        }

        /// <summary>
        /// Construct a new immutable {@code LocationParameters} instance from its JSON delegate.
        ///    </summary>
        /// <param name="json">The JSON delegate holding the attribute values</param>
        /// <returns>
        /// An immutable LocationParameters instance
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [global::java.lang.Deprecated]
        [JsonCreator(global::com.fasterxml.jackson.annotation.JsonCreator.Mode.DELEGATING)]
        static internal global::com.draravan.jopt.config.types.LocationParameters fromJson(global::com.draravan.jopt.config.types.LocationParameters.Json @json)
        {
            // Jackson fills a Json holder through its setters and then hands it to this method.
            // Fields are read directly because the holder's accessors throw.
            global::com.draravan.jopt.config.types.LocationParameters.Builder builder = global::com.draravan.jopt.config.types.LocationParameters.builder();
            // Json starts every property as an empty Optional. A property that a setter left null
            // is skipped, so it stays absent in the builder rather than failing at orElse.
            if (@json.headingProperty != null)
            {
                builder.heading(@json.headingProperty);
            }

            if (@json.headingToleranceProperty != null)
            {
                builder.headingTolerance(@json.headingToleranceProperty);
            }

            if (@json.minimumReachabilityProperty != null)
            {
                builder.minimumReachability(@json.minimumReachabilityProperty);
            }

            if (@json.radiusProperty != null)
            {
                builder.radius(@json.radiusProperty);
            }

            if (@json.rankCandidatesProperty != null)
            {
                builder.rankCandidates(@json.rankCandidatesProperty);
            }

            // Every attribute is optional, so build always succeeds even when the JSON object is
            // empty.
            return builder.build();
        }

        /// <summary>
        /// Construct a new immutable {@code LocationParameters} instance.
        ///    </summary>
        /// <param name="heading">An optional value of heading</param>
        /// <param name="rankCandidates">An optional value of rankCandidates</param>
        /// <param name="headingTolerance">An optional value of headingTolerance</param>
        /// <param name="radius">An optional value of radius</param>
        /// <param name="minimumReachability">An optional value of minimumReachability</param>
        /// <returns>
        /// An immutable LocationParameters instance
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;Ljava/util/Optional<Ljava/lang/Double;>;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/Double;>;Ljava/util/Optional<Ljava/lang/Boolean;>;)Lcom/draravan/jopt/config/types/LocationParameters;")]
        public static global::com.draravan.jopt.config.types.LocationParameters of(global::java.util.Optional @heading, global::java.util.Optional @headingTolerance, global::java.util.Optional @minimumReachability, global::java.util.Optional @radius, global::java.util.Optional @rankCandidates)
        {
            // Every argument must be a non-null Optional. Use Optional.empty for an absent
            // attribute.
            return new global::com.draravan.jopt.config.types.LocationParameters(@heading, @headingTolerance, @minimumReachability, @radius, @rankCandidates);
        }

        /// <summary>
        /// Creates an immutable copy of a <see cref="T:com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters"/> value.
        /// Uses accessors to get values to initialize the new immutable instance.
        /// If an instance is already immutable, it is returned as is.
        /// </summary>
        /// <param name="instance">The instance to copy</param>
        /// <returns>A copied immutable LocationParameters instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal global::com.draravan.jopt.config.types.LocationParameters copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters @instance)
        {
            // An existing LocationParameters is already immutable, so it is returned without
            // copying. Any other implementation is rebuilt through its accessors. Passing a Json
            // instance would throw, because its accessors are unsupported.
            if (@instance is com.draravan.jopt.config.types.LocationParameters)
            {
                return (com.draravan.jopt.config.types.LocationParameters)@instance;
            }

            return com.draravan.jopt.config.types.LocationParameters.builder().from(@instance).build();
        }

        /// <summary>
        /// The trailing tag argument only selects this overload, so the builder can reach the
        /// private constructor. It is always passed as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal  LocationParameters(global::com.draravan.jopt.config.types.LocationParameters @original, java.lang.Double @heading, java.lang.Double @headingTolerance, java.lang.Integer @minimumReachability, java.lang.Double @radius, java.lang.Boolean @rankCandidates, global::com.draravan.jopt.config.types.LocationParameters.SyntheticConstructorTag @__4) : this(@original, @heading, @headingTolerance, @minimumReachability, @radius, @rankCandidates)
        {
        }

        /// <summary>
        /// This type carries no state. It exists only as a parameter type that distinguishes the
        /// internal constructors.
        /// </summary>
        [SpecialName]
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        [EnclosingMethod(null, null, null)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Super)]
        internal class SyntheticConstructorTag : global::java.lang.Object
        {
            internal SyntheticConstructorTag()
            {
            }
        }

        /// <summary>
        /// The builder is mutable and not synchronized. All attributes start absent, and build can
        /// be called repeatedly, each time producing a new instance from the current values.
        /// </summary>
        public sealed class Builder : global::java.lang.Object
        {
            [global::javax.annotation.Nullable]
            private java.lang.Double headingValue;

            [global::javax.annotation.Nullable]
            private java.lang.Double headingToleranceValue;

            [global::javax.annotation.Nullable]
            private java.lang.Integer minimumReachabilityValue;

            [global::javax.annotation.Nullable]
            private java.lang.Double radiusValue;

            [global::javax.annotation.Nullable]
            private java.lang.Boolean rankCandidatesValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal  Builder(global::com.draravan.jopt.config.types.LocationParameters.SyntheticConstructorTag @__1) : this()
            {
            }
            /// <summary>
            /// Builds a new {@link LocationParameters LocationParameters}.
            /// </summary>
            /// <returns>
            /// An immutable instance of LocationParameters
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.LocationParameters build()
            {
                // No original instance is involved when building, so null is passed for it. The
                // tag null only picks the internal constructor overload.
                return new global::com.draravan.jopt.config.types.LocationParameters(null, this.headingValue, this.headingToleranceValue, this.minimumReachabilityValue, this.radiusValue, this.rankCandidatesValue, null);
            }

            /// <summary>
            /// Fill a builder with attribute values from the provided {@code AbstractLocationParameters} instance.
            /// Regular attribute values will be replaced with those from the given instance.
            /// Absent optional values will not replace present values.
            /// </summary>
            /// <param name="instance">The instance from which to copy values</param>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            /// <exception cref="global::java.lang.NullPointerException">
            /// if instance is null
            /// </exception>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal global::com.draravan.jopt.config.types.LocationParameters.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters @instance)
            {
                // The instance is rejected up front, so a null fails with the message "instance"
                // rather than at the first accessor call.
                java.util.Objects.requireNonNull(@instance, "instance");
                global::java.util.Optional optional;
                // Only present values are copied. An absent attribute in the source leaves any
                // value already set on this builder in place, so calling from after heading(...)
                // keeps that heading if the source has none.
                if ((optional = @instance.heading()).isPresent())
                {
                    this.heading(optional);
                }

                if ((optional = @instance.headingTolerance()).isPresent())
                {
                    this.headingTolerance(optional);
                }

                if ((optional = @instance.minimumReachability()).isPresent())
                {
                    this.minimumReachability(optional);
                }

                if ((optional = @instance.radius()).isPresent())
                {
                    this.radius(optional);
                }

                if ((optional = @instance.rankCandidates()).isPresent())
                {
                    this.rankCandidates(optional);
                }

                return this;
            }

            /// <summary>
            /// Initializes the optional value for the {@code heading} attribute.
            /// </summary>
            /// <param name="o">The value for heading</param>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/LocationParameters$Builder;")]
            [JsonProperty("heading")]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder heading(global::java.util.Optional @o)
            {
                // An empty Optional resets heading to absent. This differs from from(), which
                // never clears values.
                this.headingValue = (java.lang.Double)@o.orElse(null);
                return this;
            }

            /// <summary>
            /// Initializes the optional value for the {@code headingTolerance} attribute.
            /// </summary>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/LocationParameters$Builder;")]
            [JsonProperty("heading_tolerance")]
            [JsonAlias(new string[] { "headingTolerance" })]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder headingTolerance(global::java.util.Optional @o)
            {
                // An empty Optional resets headingTolerance to absent.
                this.headingToleranceValue = (java.lang.Double)@o.orElse(null);
                return this;
            }

            /// <summary>
            /// Initializes the optional value for the {@code minimumReachability} attribute.
            /// </summary>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/LocationParameters$Builder;")]
            [JsonProperty("minimum_reachability")]
            [JsonAlias(new string[] { "minimumReachability" })]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder minimumReachability(global::java.util.Optional @o)
            {
                // An empty Optional resets minimumReachability to absent.
                this.minimumReachabilityValue = (java.lang.Integer)@o.orElse(null);
                return this;
            }

            /// <summary>
            /// Initializes the optional value for the {@code radius} attribute.
            /// </summary>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/LocationParameters$Builder;")]
            [JsonProperty("radius")]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder radius(global::java.util.Optional @o)
            {
                // An empty Optional resets radius to absent.
                this.radiusValue = (java.lang.Double)@o.orElse(null);
                return this;
            }

            /// <summary>
            /// Initializes the optional value for the {@code rankCandidates} attribute.
            /// </summary>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Boolean;>;)Lcom/draravan/jopt/config/types/LocationParameters$Builder;")]
            [JsonProperty("rank_candidates")]
            [JsonAlias(new string[] { "rankCandidates" })]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder rankCandidates(global::java.util.Optional @o)
            {
                // An empty Optional resets rankCandidates to absent.
                this.rankCandidatesValue = (java.lang.Boolean)@o.orElse(null);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
            }

            /// <summary>
            /// Fill a builder with attribute values from the provided {@code LocationParameters} instance.
            /// </summary>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder from(global::com.draravan.jopt.config.types.LocationParameters @lp)
            {
                // The cast sends the call to the general overload, which keeps the same rule that
                // absent values never overwrite present ones.
                return @from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters)@lp);
            }

            /// <summary>
            /// Initializes the value for the <see cref="M:com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters.heading"/> attribute.
            /// </summary>
            /// <param name="d">The value for heading</param>
            /// <returns>
            /// {@code this} builder for chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder heading(double d)
            {
                this.headingValue = java.lang.Double.valueOf(@d);
                return this;
            }

            /// <summary>
            /// Initializes the value for the <see cref="M:com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters.headingTolerance"/> attribute.
            /// </summary>
            /// <param name="d">The value for headingTolerance</param>
            /// <returns>
            /// {@code this} builder for chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder headingTolerance(double d)
            {
                this.headingToleranceValue = java.lang.Double.valueOf(@d);
                return this;
            }

            /// <summary>
            /// Initializes the value for the <see cref="M:com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters.minimumReachability"/> attribute.
            /// </summary>
            /// <param name="i">The value for minimumReachability</param>
            /// <returns>
            /// {@code this} builder for chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder minimumReachability(int i)
            {
                this.minimumReachabilityValue = java.lang.Integer.valueOf(@i);
                return this;
            }

            /// <summary>
            /// Initializes the value for the <see cref="M:com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters.radius"/> attribute.
            /// </summary>
            /// <param name="d">The value for radius</param>
            /// <returns>
            /// {@code this} builder for chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder radius(double d)
            {
                this.radiusValue = java.lang.Double.valueOf(@d);
                return this;
            }

            /// <summary>
            /// Initializes the value for the <see cref="M:com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLocationParameters.rankCandidates"/> attribute.
            /// </summary>
            /// <param name="b">The value for rankCandidates</param>
            /// <returns>
            /// {@code this} builder for chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.LocationParameters.Builder rankCandidates(bool b)
            {
                this.rankCandidatesValue = global::java.lang.Boolean.valueOf(@b);
                return this;
            }
        }

        /// <summary>
        /// This holder only receives values from JSON through its setters. With field
        /// auto-detection disabled, Jackson binds only through the annotated setters, using
        /// snake-case names with camelCase aliases.
        /// </summary>
        [Obsolete]
        [global::java.lang.Deprecated]
        [JsonDeserialize]
        [JsonAutoDetect(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
        sealed internal class Json : AbstractOptimizationConfig.AbstractLocationParameters
        {
            [SignatureAttribute("Ljava/util/Optional<Ljava/lang/Double;>;")]
            [global::javax.annotation.Nullable]
            internal global::java.util.Optional headingProperty;

            [SignatureAttribute("Ljava/util/Optional<Ljava/lang/Double;>;")]
            [global::javax.annotation.Nullable]
            internal global::java.util.Optional headingToleranceProperty;

            [SignatureAttribute("Ljava/util/Optional<Ljava/lang/Integer;>;")]
            [global::javax.annotation.Nullable]
            internal global::java.util.Optional minimumReachabilityProperty;

            [SignatureAttribute("Ljava/util/Optional<Ljava/lang/Double;>;")]
            [global::javax.annotation.Nullable]
            internal global::java.util.Optional radiusProperty;

            [SignatureAttribute("Ljava/util/Optional<Ljava/lang/Boolean;>;")]
            [global::javax.annotation.Nullable]
            internal global::java.util.Optional rankCandidatesProperty;

            /// <summary>
            /// Properties start as empty Optionals, so a key missing from the JSON reads as absent
            /// in fromJson.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
                this.headingProperty = global::java.util.Optional.empty();
                this.headingToleranceProperty = global::java.util.Optional.empty();
                this.minimumReachabilityProperty = global::java.util.Optional.empty();
                this.radiusProperty = global::java.util.Optional.empty();
                this.rankCandidatesProperty = global::java.util.Optional.empty();
            }

            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)V")]
            [JsonProperty("heading")]
            public void setHeading(global::java.util.Optional @heading)
            {
                this.headingProperty = @heading;
            }

            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)V")]
            [JsonProperty("heading_tolerance")]
            [JsonAlias(new string[] { "headingTolerance" })]
            public void setHeadingTolerance(global::java.util.Optional @headingTolerance)
            {
                this.headingToleranceProperty = @headingTolerance;
            }

            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
            [JsonProperty("minimum_reachability")]
            [JsonAlias(new string[] { "minimumReachability" })]
            public void setMinimumReachability(global::java.util.Optional @minimumReachability)
            {
                this.minimumReachabilityProperty = @minimumReachability;
            }

            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)V")]
            [JsonProperty("radius")]
            public void setRadius(global::java.util.Optional @radius)
            {
                this.radiusProperty = @radius;
            }

            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Boolean;>;)V")]
            [JsonProperty("rank_candidates")]
            [JsonAlias(new string[] { "rankCandidates" })]
            public void setRankCandidates(global::java.util.Optional @rankCandidates)
            {
                this.rankCandidatesProperty = @rankCandidates;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
            sealed override public global::java.util.Optional heading()
            {
                // The holder is never read through its accessors. fromJson uses the fields
                // directly, and any caller that goes through accessors, such as Builder.from, gets
                // this exception.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
            sealed override public global::java.util.Optional headingTolerance()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
            sealed override public global::java.util.Optional minimumReachability()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
            sealed override public global::java.util.Optional radius()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
            sealed override public global::java.util.Optional rankCandidates()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}
