/*
 * Collects into seven parallel lists only the time rows whose range starts with SearchTime, one
 * element per matching row, for callers to show as a table. Country, radio, language and URL come
 * from fields set by the earlier visit calls, so those calls must come before the time elements
 * they cover. Unlike AllDataListingVisitor, it never blanks repeated names.
 */
using System;
using System.Xml.Linq;
using System.Collections;

namespace BCLAssistant
{
    class ListingVisitor : Visitor
    {
        private string countryName;
        private string radioName;
        private string langName;
        private string timeRange;
        private string weekName;
        private string freqList;
        private string urlName;
        private string searchTime;

        private ArrayList countries;
        private ArrayList radios;
        private ArrayList langs;
        private ArrayList times;
        private ArrayList weeks;
        private ArrayList freqs;
        private ArrayList urls;

        /// <summary>
        /// Must be set before the visit calls, because a null SearchTime matches no row: a string
        /// never equals null.
        /// </summary>
        public string SearchTime
        {
            set { searchTime = value; }
        }

        public ArrayList Countries
        {
            get { return countries; }
        }

        public ArrayList Radios
        {
            get { return radios; }
        }

        public ArrayList Langs
        {
            get { return langs; }
        }

        public ArrayList Times
        {
            get { return times; }
        }

        public ArrayList Weeks
        {
            get { return weeks; }
        }

        public ArrayList Freqs
        {
            get { return freqs; }
        }

        public ArrayList Urls
        {
            get { return urls; }
        }

        public ListingVisitor()
        {
            countries = new ArrayList();
            radios = new ArrayList();
            langs = new ArrayList();
            times = new ArrayList();
            weeks = new ArrayList();
            freqs = new ArrayList();
            urls = new ArrayList();
        }

        public void visitCountry(System.Xml.Linq.XElement xmlElem)
        {
            countryName = xmlElem.Attribute("name").Value;
        }

        public void visitRadio(System.Xml.Linq.XElement xmlElem)
        {
            radioName = xmlElem.Attribute("name").Value;
            XAttribute attr = xmlElem.Attribute("url");
            if (attr == null)
            {
                // An empty URL keeps urls aligned with the other lists for radios without a url
                // attribute.
                urlName = "";
                return;
            }
            else
            {
                urlName = attr.Value;
            }
        }

        public void visitLanguage(System.Xml.Linq.XElement xmlElem)
        {
            langName = xmlElem.Attribute("name").Value;
        }

        public void visitTime(System.Xml.Linq.XElement xmlElem)
        {
            timeRange = xmlElem.Attribute("range").Value;
            weekName = xmlElem.Attribute("week").Value;
            freqList = xmlElem.Attribute("freq").Value;
            // Takes the first four characters, e.g. "1300" from "1300-1400"; a range shorter than
            // four characters throws ArgumentOutOfRangeException.
            string rangeTime = timeRange.Substring(0, 4);
            // Exact ordinal match: with SearchTime "1300", range "1300-1400" is kept and
            // "1301-1400" is dropped.
            if (searchTime == rangeTime)  {
                countries.Add(countryName);
                radios.Add(radioName);
                langs.Add(langName);
                times.Add(timeRange);
                weeks.Add(weekName);
                freqs.Add(freqList);
                urls.Add(urlName);
            }
        }

        public void finish()
        {
        }
    }
}
