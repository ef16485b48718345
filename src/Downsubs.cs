/// <summary>
/// Reply holding a status string, an array of SubTitlefl entries and a seconds figure.
/// </summary>
public struct Downsubs {
    public string status;
    public SubTitlefl[] data;
    public double seconds;
}
