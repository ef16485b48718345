/// <summary>
/// The GetSubLanguages reply: language entries, each carrying an id, a name and ISO639 code.
/// </summary>
public struct Getsublang {
    public Getsublangstrct[] data;
    public double seconds;
}
public struct Getsublangstrct {
    public string SubLanguageID;
    public string LanguageName;
    public string ISO639;
}
