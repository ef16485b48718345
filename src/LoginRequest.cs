/// <summary>
/// Reply from LogIn, carrying a token string alongside status and a seconds figure.
/// </summary>
public struct LoginRequest {
    public string token;
    public string status;
    public double seconds;
}
