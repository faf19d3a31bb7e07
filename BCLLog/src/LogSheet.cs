using System;
using System.Collections;

namespace BCLLog
{
    /// <summary>
    /// One reception log: station, frequency, date, language, comment and a list of timed
    /// ReceiveContent entries.
    /// </summary>
    class LogSheet
    {
        string registDate;
        string receiveDate;
        string radioStation;
        string frequency;
        string language;
        string comment;
        /// <summary>
        /// Holds ReceiveContent objects; the report casts each element, so any other type fails at
        /// print time.
        /// </summary>
        ArrayList receiveContents;

        /// <summary>
        /// Public constructor
        /// </summary>
        public LogSheet()
        {
            // Stamped with the creation time in the current culture's format, so the stored text
            // depends on the machine's locale.
            registDate = DateTime.Now.ToString();
            // Empty strings, not null, so that a new sheet can be saved as it is.
            receiveDate = "";
            radioStation = "";
            frequency = "";
            language = "";
            comment = "";
            // Starts empty; the report leaves the time span empty until an entry is added.
            receiveContents = new ArrayList();
        }

        /// <summary>
        /// Set or get RegistDate
        /// </summary>
        public string RegistDate
        {
            get { return registDate; }
            set { registDate = value; }
        }

        /// <summary>
        /// Set or get ReceiveDate
        /// </summary>
        public string ReceiveDate
        {
            get { return receiveDate; }
            set { receiveDate = value; }
        }

        /// <summary>
        /// Set or get RadioStation
        /// </summary>
        public string RadioStation
        {
            get { return radioStation; }
            set { radioStation = value; }
        }

        /// <summary>
        /// Set or get Frequency
        /// </summary>
        public string Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        /// <summary>
        /// Set or get Language
        /// </summary>
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Set or get Comment
        /// </summary>
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// Set or get ReceiveContents
        /// </summary>
        public ArrayList ReceiveContents
        {
            get { return receiveContents; }
            set { receiveContents = value; }
        }
    }
}
