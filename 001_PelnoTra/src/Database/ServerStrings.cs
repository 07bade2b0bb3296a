namespace Database
{
    /// <summary>
    /// Texts that the server names by id (data/ServerStrings.txt), such as server names.
    /// </summary>
    public class ServerStrings : Table<ServerStrings>
    {
        public int id;
        public string text;

        /// <summary>
        /// The text of a string that the server sent: a number that names a row gives that row's
        /// text; anything else is shown as it came.
        /// </summary>
        public static string ParseNotice(string notice)
        {
            int id;
            if (notice != null && int.TryParse(notice, out id))
            {
                ServerStrings row = Get(id);
                if (row != null)
                {
                    return row.text;
                }
            }
            return notice;
        }
    }
}
