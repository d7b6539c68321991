/*
 * Exposes the message and integer code that an external provider reports to its caller.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{


[global::IKVM.Attributes.SourceFileAttribute("ExternalProviderException.java")]
public interface IExternalProviderResponse
{
    string getCallerMessage();

    int getCallerCode();
}

}
