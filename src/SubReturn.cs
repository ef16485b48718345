/// <summary>
/// Reply from SearchSubtitles: an array of DataReturn entries plus a seconds figure.
/// </summary>
public struct SubReturn {
    public DataReturn[] data;
    public double seconds;
}
