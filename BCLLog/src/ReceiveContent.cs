namespace BCLLog
{
    /// <summary>
    /// One timed entry of a log sheet: the time, what was heard and its SINPO code.
    /// </summary>
    class ReceiveContent
    {
        string time;
        string content;
        string code;

        /// <summary>
        /// Public constructor
        /// </summary>
        public ReceiveContent()
        {
            // Empty strings, not null, so that a new entry can be saved as it is.
            time = "";
            content = "";
            code = "";
        }

        /// <summary>
        /// Set or get Time
        /// </summary>
        public string Time
        {
            get { return time; }
            set { time = value; }
        }

        /// <summary>
        /// Set or get Content
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// Set or get Code
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
    }
}
