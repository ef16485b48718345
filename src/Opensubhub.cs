/*
 * Declares an XML-RPC client for the OpenSubtitles API; XML-RPC.NET builds the proxy, sending each
 * call under its attribute's method name and filling the matching struct.
 */
using CookComputing.XmlRpc;

[XmlRpcUrl("https://api.opensubtitles.org/xml-rpc")]
public interface Opensubhub : IXmlRpcProxy {

    [CookComputing.XmlRpc.XmlRpcMethodAttribute("LogIn")]
    LoginRequest LogIn(string usename, string password, string language, string useragent);

    [CookComputing.XmlRpc.XmlRpcMethodAttribute("LogOut")]
    LogoutRequest LogOut(string token);

    [CookComputing.XmlRpc.XmlRpcMethodAttribute("SearchSubtitles")]
    SubReturn SearchSubtitles(string token, FileDet[] detail);

    [CookComputing.XmlRpc.XmlRpcMethodAttribute("GetSubLanguages")]
    Getsublang GetSubLanguages(string language);

}
