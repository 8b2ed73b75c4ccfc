namespace Beyond.Connect.FPX
{
    /// <summary>
    /// Result codes handed to ResultMessage(int, string) by the 4PX jobs: OK is ResultType.Success (1).
    /// </summary>
    public class ApiResultCode
    {
        public const int OK = 1;
    }
}
