/*
 * Holds one immutable solution: an optional text ident, an optional header and a list of routes,
 * each exposed through the overridden accessors. Instances are made by the static of factories, by
 * the Builder, by copyOf, or from JSON, where Jackson first fills the mutable Json holder and
 * fromJson replays its fields into a Builder. The with methods are copy-on-write: they pass the
 * current fields, plus one replaced value, to the private field-taking constructor, and most of
 * them return this when the new value equals the current one. The nested Builder exposes its
 * private state to the outer constructor only through the static IdentOf, HeaderOf and
 * RoutesBuilderOf accessors.
 */
using System;

namespace com.draravan.jopt.config.types
{
    using System.Runtime.CompilerServices;

    using com.google.common.@base;
    using com.google.common.collect;

    using IKVM.Attributes;

    using java.lang;
    using java.util;

    using javax.annotation;

    /// <summary>
    /// Immutable implementation of <seealso cref="AbstractOptimizationConfig.AbstractSolution"/>.
    /// <para>
    /// Use the builder to create immutable instances:
    /// {@code Solution.builder()}.
    /// Use the static factory method to create immutable instances:
    /// {@code Solution.of()}.
    /// </para>
    /// </summary>
    [SourceFile("Solution.java")]
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed class Solution : AbstractOptimizationConfig.AbstractSolution
    {
        /// <summary>
        /// Stored as a plain nullable string rather than an Optional; ident() rewraps it on each
        /// call, so null here means the ident is absent.
        /// </summary>
        private readonly string identValue;
        /// <summary>
        /// Never null in any instance built by the constructors below: each path either rejects
        /// null or substitutes the base class's header() value.
        /// </summary>
        private readonly Optional headerValue;

        /// <summary>
        /// Immutable list of routes, shared as-is by every copy that does not replace the routes.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Route;>;")]
        private readonly ImmutableList routesValue;

        /// <summary>
        /// List of routes.
        /// </summary>
        /// <returns> An immutable list of the {@code routes} attribute </returns>
        [Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Route;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "routes" })]
        public override ImmutableList routes() => routesValue;

        /// <summary>
        /// Creates a solution builder.
        /// </summary>
        /// <returns> A new solution builder </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Solution.Builder builder() => new Solution.Builder(null);

        /// <summary>
        /// Copy the current immutable object by setting a optional value for the Solution.ident() attribute.
        /// An equality check is used to prevent copying of the same value by returning this.
        /// </summary>
        /// <param name="o"> the value for ident, can be null </param>
        /// <returns> a modified copy of the this object </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Solution;")]
        public Solution withIdent(Optional o)
        {
            // An empty Optional becomes null, which clears the ident; the Optional itself is
            // dereferenced and so must not be null.
            string value = (string) o.orElse(null);
            // Objects.equals also treats two nulls as equal, so clearing an already absent ident
            // returns this.
            return Objects.equals(identValue, value) ? this : new Solution(this, value, headerValue, routesValue);
        }

        /// <summary>
        /// Returns the stored Optional directly; it is not rewrapped the way ident() is.
        /// </summary>
        [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "header" })]
        public sealed override Optional header() => headerValue;

        /// <summary>
        /// Used by Builder.build through the tag-taking overload; routes are frozen from the
        /// builder's list builder at this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Solution(Solution.Builder builder)
        {
            identValue = Solution.Builder.IdentOf(builder);
            routesValue = Solution.Builder.RoutesBuilderOf(builder).build();
            // A header never set on the builder is still null here, so it falls back to the base
            // class's header() value, which must itself be non-null or construction throws with
            // message "header".
            headerValue = Solution.Builder.HeaderOf(builder) == null ? (Optional) Objects.requireNonNull(base.header(), "header") : Solution.Builder.HeaderOf(builder);
        }

        /// <summary>
        /// Takes its values without copying or null checks, so callers must pass an already
        /// immutable route list and a non-null header Optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/draravan/jopt/config/types/Solution;Ljava/lang/String;Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Route;>;)V")]
        private Solution(
            Solution shim,
            [javax.annotation.Nullable]
            string ident,
            Optional header,
            ImmutableList routes)
        {
            this.identValue = ident;
            this.headerValue = header;
            this.routesValue = routes;
        }

        /// <summary>
        /// Backs both public of overloads: the ident is unwrapped to a nullable string, the header
        /// is null-checked, and the routes are copied into an ImmutableList, which rejects null
        /// elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Route;>;)V")]
        private Solution(Optional ident, Optional header, Iterable routes)
        {
            this.identValue = (string) ident.orElse(null);
            this.headerValue = (Optional) Objects.requireNonNull(header, "header");
            this.routesValue = ImmutableList.copyOf(routes);
        }

        /// <summary>
        /// Compares all three fields; Objects.equals is needed for the ident because it may be
        /// null, while the header and routes are never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(Solution other)
        {
            if (Objects.equals(identValue, other.identValue) && headerValue.equals(other.headerValue) && routesValue.equals(other.routesValue)) return true;
            return false;
        }

        /// <summary>
        /// Construct a new immutable {@code Solution} instance.
        /// </summary>
        /// <param name="ident"> The value for the {@code ident} attribute </param>
        /// <param name="header"> The value for the {@code header} attribute </param>
        /// <param name="routes"> The value for the {@code routes} attribute </param>
        /// <returns> An immutable Solution instance </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Route;>;)Lcom/draravan/jopt/config/types/Solution;")]
        public static Solution of(Optional ident, Optional header, Iterable routes) => new Solution(ident, header, routes);

        /// <summary>
        /// A null identValue yields Optional.empty(), so callers never see null from this accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "ident" })]
        public sealed override Optional ident() => Optional.ofNullable(identValue);

        /// <summary>
        /// Unlike the Optional overload, this form cannot clear the ident: null is rejected with
        /// the message "ident".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Solution withIdent(string str)
        {
            str = (string) Objects.requireNonNull(str, "ident");
            return Objects.equals(identValue, str) ? this : new Solution(this, str, headerValue, routesValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;)Lcom/draravan/jopt/config/types/Solution;")]
        public Solution withHeader(Optional o)
        {
            // Only a null Optional is rejected; an empty Optional is accepted and makes the header
            // absent.
            o = (Optional) Objects.requireNonNull(o, "header");
            return headerValue.equals(o) ? this : new Solution(this, identValue, o, routesValue);
        }

        /// <summary>
        /// Copies the array into an immutable list and always returns a new instance, even when the
        /// routes are unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Solution withRoutes(params Route[] rarr)
        {
            ImmutableList a = ImmutableList.copyOf((object[]) rarr);
            return new Solution(this, identValue, headerValue, a);
        }

        /// <summary>
        /// Skips copying only when the very same list object is passed back; an equal but different
        /// list still produces a new instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Route;>;)Lcom/draravan/jopt/config/types/Solution;")]
        public Solution withRoutes(Iterable i)
        {
            if ((object) routesValue == (object) i) return this ;
            ImmutableList a = ImmutableList.copyOf(i);
            return new Solution(this, identValue, headerValue, a);
        }

        /// <summary>
        /// Only another Solution can be equal; a Json holder or any other AbstractSolution subclass
        /// always compares unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([javax.annotation.Nullable] object obj)
        {
            if ((object) this == obj) return true;
            if (obj is Solution && equalTo((Solution) obj)) return true;
            return false;
        }

        /// <summary>
        /// Chains the fields with h = h * 33 + fieldHash, written as h + (h &lt;&lt; 5). The
        /// literal 172192 equals 5381 &lt;&lt; 5, so the first step is 5381 * 33 + identHash. For
        /// example, with a null ident (hash 0) the first value is 177573, then 177573 * 33 +
        /// headerHash, and so on. In the default unchecked context, int overflow wraps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            int b = 5381 + (172192 + Objects.hashCode(identValue));
            int a = b;
            b += (a << 5) + headerValue.hashCode();
            a = b;
            return b + ((a << 5) + routesValue.hashCode());
        }

        /// <summary>
        /// omitNullValues drops only a null ident, since the header and routes are never null. For
        /// example, with no ident, an empty header and no routes, the result is
        /// Solution{header=Optional.empty, routes=[]}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString() => MoreObjects.toStringHelper("Solution").omitNullValues().add("ident", identValue).add("header", headerValue).add("routes", routesValue).toString();
        
        /// <summary>
        /// Jackson first binds the JSON into a Json holder and then delegates here. Null checks
        /// skip fields the JSON left null, so a missing header takes the builder's fallback, and
        /// routes are appended to the builder's empty list.
        /// </summary>
        [global::System.Obsolete]
        [Deprecated]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Solution fromJson(Solution.Json json)
        {
            Solution.Builder a = builder();
            if (json.identValue != null) a.ident(json.identValue);
            if (json.headerValue != null) a.header(json.headerValue);
            if (json.routesValue != null) a.addAllRoutes(json.routesValue);
            return a.build();
        }

        /// <summary>
        /// Construct a new immutable {@code Solution} instance.
        /// </summary>
        /// <param name="ident"> The value for the {@code ident} attribute </param>
        /// <param name="header"> The value for the {@code header} attribute </param>
        /// <param name="routes"> The value for the {@code routes} attribute </param>
        /// <returns> An immutable Solution instance </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Route;>;)Lcom/draravan/jopt/config/types/Solution;")]
        public static Solution of(Optional ident, Optional header, List routes) => new Solution(ident, header, routes);

        /// <summary>
        /// Creates an immutable copy of a solution value.
        /// Uses accessors to get values to initialize the new immutable instance.
        /// If an instance is already immutable, it is returned as is.
        /// </summary>
        /// <param name="instance"> The instance to copy </param>
        /// <returns> A copied immutable Solution instance </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Solution copyOf(AbstractOptimizationConfig.AbstractSolution instance) => instance is Solution ? (Solution) instance : Solution.builder().from(instance).build();

        /// <summary>
        /// Returns the same ImmutableList as routes(), typed as List; it carries the same "routes"
        /// JSON name and is hidden from editor browsing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "routes" })]
        public List RoutesAsList() => routes();

        /// <summary>
        /// Lets the nested Builder reach the private builder constructor; the tag value itself is
        /// never read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal Solution(Solution.Builder builder, Solution.ConstructorTag tag) : this(builder)
        {
        }

        /// <summary>
        /// A solution with the given ident and routes and no header.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static Solution of(Optional ident, List routes) => of(ident, Optional.empty(), routes);

        /// <summary>
        /// Marker type used only to select the internal constructor overloads; the shown calls pass
        /// null for it.
        /// </summary>
        [SourceFile("Solution.java")]
        internal class ConstructorTag : java.lang.Object
        {
            internal ConstructorTag()
            {
            }
        }

        /// <summary>
        /// Mutable, single-use accumulator. Nothing is validated until build(), apart from the null
        /// checks in ident(String) and header(Optional).
        /// </summary>
        [SourceFile("Solution.java")]
        public sealed class Builder : java.lang.Object
        {
            /// <summary>
            /// Null until ident is set; build copies it into the Solution unchanged.
            /// </summary>
            private string identValue;
            /// <summary>
            /// Null means never set, which is what triggers the header fallback in the Solution
            /// builder constructor.
            /// </summary>
            private Optional headerValue;
            private ImmutableList.Builder routesBuilder;

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Route;>;)Lcom/draravan/jopt/config/types/Solution$Builder;")]
            public Solution.Builder addAllRoutes(Iterable i)
            {
                // Appends rather than replaces; Guava's list builder rejects null routes with an
                // exception.
                routesBuilder.addAll(i);
                return this;
            }

            /// <summary>
            /// Each call freezes a fresh list from the same routesBuilder, so later additions do
            /// not alter Solutions already built.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Solution build() => new Solution(this, null);

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;)Lcom/draravan/jopt/config/types/Solution$Builder;")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "header" })]
            public Solution.Builder header(Optional o)
            {
                headerValue = (Optional) Objects.requireNonNull(o, "header");
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Route;>;)Lcom/draravan/jopt/config/types/Solution$Builder;")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "routes" })]
            public Solution.Builder routes(Iterable i)
            {
                // Replaces any routes added earlier by starting a new list builder before
                // appending.
                routesBuilder = ImmutableList.builder();
                return addAllRoutes(i);
            }

            /// <summary>
            /// Reached from builder(), which passes a null tag.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(Solution.ConstructorTag tag) : this()
            {
            }

            /// <summary>
            /// Static readers through which the outer Solution constructor takes the builder's
            /// private fields.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static string IdentOf(Solution.Builder builder)
            {
                return builder.identValue;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static ImmutableList.Builder RoutesBuilderOf(Solution.Builder builder)
            {
                return builder.routesBuilder;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static Optional HeaderOf(Solution.Builder builder)
            {
                return builder.headerValue;
            }

            /// <summary>
            /// Merges the instance into the current builder state: an absent ident leaves any ident
            /// already set in place, the header is overwritten, and the routes are appended to
            /// those already added.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Solution.Builder from(AbstractOptimizationConfig.AbstractSolution instance)
            {
                Objects.requireNonNull(instance, "instance");
                Optional identOption;
                if ((identOption = instance.ident()).isPresent()) ident(identOption);
                header(instance.header());
                addAllRoutes(instance.routes());
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Solution$Builder;")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "ident" })]
            public Solution.Builder ident(Optional o)
            {
                // An empty Optional resets the ident to null, unlike ident(String), which rejects
                // null.
                identValue = (string) o.orElse(null);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                // Only the route list starts initialised; ident and header stay null until set.
                routesBuilder = ImmutableList.builder();
            }

            /// <summary>
            /// Casting to the base type picks the internal overload rather than calling this method
            /// again.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Solution.Builder from(Solution s) => from((AbstractOptimizationConfig.AbstractSolution) s);

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Solution.Builder ident(string str)
            {
                identValue = (string) Objects.requireNonNull(str, "ident");
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Solution.Builder addRoutes(Route r)
            {
                routesBuilder.add(r);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Solution.Builder addRoutes(params Route[] rarr)
            {
                // Guava's varargs add appends each element in order and rejects any null element.
                routesBuilder.add((object[]) rarr);
                return this;
            }
        }

        /// <summary>
        /// Mutable holder that Jackson fills through the annotated setters only, since field
        /// auto-detection is turned off. Its accessors throw, so it serves only as input to
        /// fromJson and never as a real solution value.
        /// </summary>
        [global::System.Obsolete]
        [Deprecated]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        [SourceFile("Solution.java")]
        internal sealed class Json : AbstractOptimizationConfig.AbstractSolution
        {
            internal Optional identValue;
            internal Optional headerValue;
            internal List routesValue;

            // The ident and routes get empty defaults, but the header stays null so that fromJson
            // can tell an omitted header from an explicit one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
                identValue = Optional.empty();
                routesValue = ImmutableList.of();
            }

            // Setters store the incoming value as-is; a JSON null leaves a null field, which
            // fromJson then skips.
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "ident" })]
            public void setIdent(Optional a)
            {
                this.identValue = a;
            }

            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "header" })]
            public void setHeader(Optional a)
            {
                this.headerValue = a;
            }

            [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Route;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "routes" })]
            public void setRoutes(List a)
            {
                this.routesValue = a;
            }

            // Each accessor throws, so any code that reads this holder as an AbstractSolution,
            // such as Builder.from or copyOf, fails immediately.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override Optional ident()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;")]
            public sealed override Optional header()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Route;>;")]
            public sealed override List routes()
            {
                throw new UnsupportedOperationException();
            }
        }
    }
}
