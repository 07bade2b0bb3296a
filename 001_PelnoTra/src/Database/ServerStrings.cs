namespace Database
{
    /// <summary>
    /// The texts that the server sends by key.
    /// </summary>
    public static class ServerStrings
    {
        public static string Localize(string text)
        {
            return text;
        }
    }
}
