/*
 * Gives an item an id, a type name and an int search index. The search index is set and read
 * through this interface but is left out of JSON by JsonIgnore.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.pnd
{


[global::IKVM.Attributes.SourceFileAttribute("IPNDItem.java")]
public interface IPNDItem
{
    string getId();

    string typeName();

    void setSearchIndex(int searchIndex);

    [global::com.fasterxml.jackson.annotation.JsonIgnore]
    int getSearchIndex();
}

}
