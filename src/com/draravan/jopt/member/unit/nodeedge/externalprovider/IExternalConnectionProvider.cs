/*
 * Declares the contract for a source of element-to-element connections supplied from outside, plus
 * a Java-style enum of four JSON serialization modes that such a provider reports. getConnections
 * takes a map and a response object and returns a list. getConnection works on one pair of
 * elements for a given resource. getJSONConnectionSerializationMode tells callers which mode
 * applies. The enum keeps one shared instance per constant, built in the static constructor, and a
 * fixed array that values() copies.
 */
using System;

namespace com.draravan.jopt.member.unit.nodeedge.externalprovider {
  public interface IExternalConnectionProvider : global::java.io.Serializable.__Interface {
    IExternalConnectionProvider.JSONConnectionSerializationMode getJSONConnectionSerializationMode();
    global::java.util.List getConnections(global::java.util.Map m, IExternalProviderResponse response);
    global::java.util.List getConnection(IOptimizationElement ioe1, IOptimizationElement ioe2, global::com.draravan.jopt.member.unit.resource.IResource ir);
    
    [Serializable]
    public sealed class JSONConnectionSerializationMode : global::java.lang.Enum {
      
      internal static IExternalConnectionProvider.JSONConnectionSerializationMode SkipInstance;
      
      internal static IExternalConnectionProvider.JSONConnectionSerializationMode HybridRouteBasedInstance;
      
      internal static IExternalConnectionProvider.JSONConnectionSerializationMode HybridSeenInstance;
      
      internal static IExternalConnectionProvider.JSONConnectionSerializationMode FullInstance;
      
      /// <summary>
      /// Holds the constants in ordinal order; it is never handed out directly, only cloned.
      /// </summary>
      private static IExternalConnectionProvider.JSONConnectionSerializationMode[] allValues;
      
      public static void EnsureInitialized() {
      }
      
      private JSONConnectionSerializationMode(string name, int ordinal) : base(name, ordinal) {
        GC.KeepAlive(this);
      }
      
      public static IExternalConnectionProvider.JSONConnectionSerializationMode[] values() {
        // Returns a fresh copy on each call, so a caller writing into the array cannot change what
        // later callers see.
        return (IExternalConnectionProvider.JSONConnectionSerializationMode[])allValues.Clone();
      }
      
      public static IExternalConnectionProvider.JSONConnectionSerializationMode valueOf(string str) {
        // Matches str exactly against the constant names, e.g. "FULL" gives FullInstance;
        // java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name and
        // NullPointerException for null.
        return (IExternalConnectionProvider.JSONConnectionSerializationMode)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider.JSONConnectionSerializationMode>.Value, str);
      }
      
      static JSONConnectionSerializationMode() {
        // Ordinals 0 to 3 follow declaration order and must stay equal to the positions in
        // allValues and to the __Enum numbers below.
        SkipInstance = new IExternalConnectionProvider.JSONConnectionSerializationMode("SKIP", 0);
        HybridRouteBasedInstance = new IExternalConnectionProvider.JSONConnectionSerializationMode("HYBRID_ROUTE_BASED", 1);
        HybridSeenInstance = new IExternalConnectionProvider.JSONConnectionSerializationMode("HYBRID_SEEN", 2);
        FullInstance = new IExternalConnectionProvider.JSONConnectionSerializationMode("FULL", 3);
        allValues = new IExternalConnectionProvider.JSONConnectionSerializationMode[] { SkipInstance, HybridRouteBasedInstance, HybridSeenInstance, FullInstance };
      }
      
      public static IExternalConnectionProvider.JSONConnectionSerializationMode SKIP { get { return SkipInstance; } }
      
      public static IExternalConnectionProvider.JSONConnectionSerializationMode HYBRID_ROUTE_BASED { get { return HybridRouteBasedInstance; } }
      
      public static IExternalConnectionProvider.JSONConnectionSerializationMode HYBRID_SEEN { get { return HybridSeenInstance; } }
      
      public static IExternalConnectionProvider.JSONConnectionSerializationMode FULL { get { return FullInstance; } }

      [Serializable]
      public enum __Enum : int
      {
        SKIP = 0,
        HYBRID_ROUTE_BASED = 1,
        HYBRID_SEEN = 2,
        FULL = 3,
      }
    }
  }
}
