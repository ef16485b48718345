/// <summary>
/// Describes one file in a SearchSubtitles request: language id, hash and byte size.
/// </summary>
public struct FileDet {
    public string sublanguageid;
    public string moviehash;

    public double moviebytesize;

}
