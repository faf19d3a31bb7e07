/*
 * Flattens a schedule into seven parallel lists that callers read as table columns, with one row
 * per visitTime call and index i of every list describing the same row. visitCountry, visitRadio
 * and visitLanguage only record the current name and URL in fields, and visitTime copies them into
 * the lists. Those calls must therefore come before the time elements they cover. A country or
 * radio name equal to the previous row's is stored as an empty string, so each name shows only
 * where it changes.
 */
using System;
using System.Xml.Linq;
using System.Collections;

namespace BCLAssistant
{
    class AllDataListingVisitor : Visitor
    {
        private string countryName;
        private string radioName;
        private string langName;
        private string timeRange;
        private string weekName;
        private string freqList;
        private string urlName;

        /// <summary>
        /// Placeholder stored in place of a repeated country or radio name.
        /// </summary>
        private string dummyString;

        private ArrayList countries;
        private ArrayList radios;
        private ArrayList langs;
        private ArrayList times;
        private ArrayList weeks;
        private ArrayList freqs;
        private ArrayList urls;

        /// <summary>
        /// Names from the previous row, compared in visitTime to blank repeats; both start empty.
        /// </summary>
        private string befCountryName;
        private string befRadioName;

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

        public AllDataListingVisitor()
        {
            countries = new ArrayList();
            radios = new ArrayList();
            langs = new ArrayList();
            times = new ArrayList();
            weeks = new ArrayList();
            freqs = new ArrayList();
            urls = new ArrayList();
            
            dummyString = "";
            befCountryName = "";
            befRadioName = "";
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
                // An empty URL keeps urls the same length as the other lists, and it applies to
                // every time row under this radio.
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
            string searchStr = timeRange.Substring(0, 4);
            // The first row always gets full names; later rows blank each name separately, e.g.
            // radios A, A, B in country X give countries X, "", "" and radios A, "", B.
            if (countries.Count > 0)
            {
                countries.Add(countryName == befCountryName ? dummyString : countryName);
                radios.Add(radioName == befRadioName ? dummyString : radioName);
            }
            else
            {
                countries.Add(countryName);
                radios.Add(radioName);
            }
            // Updated from the real names, not the stored ones, so a run of equal names stays
            // blank after its first row.
            befCountryName = countryName;
            befRadioName = radioName;
            langs.Add(langName);
            times.Add(timeRange);
            weeks.Add(weekName);
            freqs.Add(freqList);
            urls.Add(urlName);
        }

        public void finish()
        {
        }
    }
}
