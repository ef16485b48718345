/// <summary>
/// One search result; field names match the XML-RPC reply's member names, so keep their case.
/// </summary>
public struct DataReturn {
    public string SubBad;
    public string SubRating;
    public string SubDownloadLink;
}
