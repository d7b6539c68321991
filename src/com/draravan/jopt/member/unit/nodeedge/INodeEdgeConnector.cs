/*
 * Stores connections between optimization elements and holds external, backup and separated test
 * providers. Connections go in singly, as a list, or as a whole Guava Table keyed by two strings,
 * with if-not-existing variants for the single and list forms. They come out by element pair with
 * a route or a resource, or by a pair of string ids. Removal works per element, optionally limited
 * by an Optional set of ids. cleanUp takes element and id lists and returns a set of id strings.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.nodeedge
{


[global::IKVM.Attributes.SourceFileAttribute("INodeEdgeConnector.java")]
[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
public interface INodeEdgeConnector : global::java.io.Serializable.__Interface
{
    // This is one of three lookup overloads. They look up by element pair with a route, by element
    // pair with a resource, or by a pair of string ids.
    global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem getNodeConnection(global::com.draravan.jopt.member.unit.IOptimizationElement fromElement, global::com.draravan.jopt.member.unit.IOptimizationElement toElement, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

    [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Ljava/util/List<Ljava/lang/String;>;)Ljava/util/Set<Ljava/lang/String;>;")]
    global::java.util.Set cleanUp(global::java.util.List elements, global::java.util.List elementIds);

    void putNodeConnection(global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/IExternalConnectionProvider;>;")]
    global::java.util.Optional getExternalConnectionProvider();

    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
    global::java.util.List getNodeConnections();

    bool hasConnectionToOrFrom(string elementId);

    global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem getNodeConnection(global::com.draravan.jopt.member.unit.IOptimizationElement fromElement, global::com.draravan.jopt.member.unit.IOptimizationElement toElement, global::com.draravan.jopt.member.unit.resource.IResource resource);

    // A Guava Table holds at most one value per row and column key pair, so each pair of string
    // keys maps to a single connector.
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/Table<Ljava/lang/String;Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
    void setNodeConnections(global::com.google.common.collect.Table connections);

    [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
    void putNodeConnections(global::java.util.List connections);

    void putNodeConnectionIfNotExisting(global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

    // The deprecated overloads take explicit from and to ids. The other put forms take only the
    // item, which carries its own from and to elements through INodeConnectorItem.
    [global::System.Obsolete]
    [global::java.lang.Deprecated]
    void putNodeConnection(string fromId, string toId, global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

    [global::System.Obsolete]
    [global::java.lang.Deprecated]
    void putNodeConnectionIfNotExisting(string fromId, string toId, global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

    global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem getNodeConnection(string fromId, string toId);

    bool removeConnection(global::com.draravan.jopt.member.unit.IOptimizationElement element);

    // Passing an Optional set of ids lets a caller leave the limit out entirely, while the
    // one-argument overload takes no id set at all. Both return bool.
    [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/Optional<Ljava/util/Set<Ljava/lang/String;>;>;)Z")]
    bool removeConnection(global::com.draravan.jopt.member.unit.IOptimizationElement element, global::java.util.Optional elementIds);

    // The backup connector is returned directly, unlike the Optional getters for the external and
    // separated test providers.
    void setBackupElementConnector(global::com.draravan.jopt.member.unit.nodeedge.backupconnector.IBackupElementConnector backupConnector);

    global::com.draravan.jopt.member.unit.nodeedge.backupconnector.IBackupElementConnector getBackupElementConnector();

    void setExternalConnectionProvider(global::com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider provider);

    // The separated test provider has its own attach, Optional getter and drop calls, apart from
    // setExternalConnectionProvider and getExternalConnectionProvider.
    void attachSeparatedTestConnectionProvider(global::com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider.ISeparatedTestConnectionProvider provider);

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/separatedprovider/ISeparatedTestConnectionProvider;>;")]
    global::java.util.Optional getSeparatedTestConnectionProvider();

    void dropSeparatedTestConnectionProvider();

    void removeConnectionFromElements(global::com.draravan.jopt.member.unit.IOptimizationElement element);

    [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
    void putNodeConnectionsIfNotExisting(global::java.util.List connections);

    void refactorNodeConnectorConnection(global::com.draravan.jopt.member.unit.IOptimizationElement sourceElement, global::com.draravan.jopt.member.unit.IOptimizationElement targetElement, bool additionalFlag);
}

}
