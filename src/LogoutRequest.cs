/// <summary>
/// Reply from LogOut, holding only a status string and a seconds figure.
/// </summary>
public struct LogoutRequest {
    public string status;
    public double seconds;
}
