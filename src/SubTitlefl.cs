/// <summary>
/// One entry of Downsubs.data, pairing a subtitle file id with a data string.
/// </summary>
public struct SubTitlefl {
    public string idsubtitlefile;
    public string data;
}
