/*
 * Lists the programs on air at curTime. The country, radio and language visits keep the current
 * context in fields. Each time element that matches adds one entry to each of seven parallel
 * lists, so index i in every list describes the same program. This depends on the parser visiting
 * parent elements before their time children. CurTime can replace the clock value before parsing.
 */
using System;
using System.Collections;
using System.Xml.Linq;

namespace BCLAssistant {
	/* 現在 ON AIR の番組を作成する */

	class OnAirListingVisitor : Visitor {
		private string countryName;
		private string radioName;
		private string langName;
		private string timeRange;
		private string weekName;
		private string freqList;
		private string urlName;
		private string curTime;

		private ArrayList countries;
		private ArrayList radios;
		private ArrayList langs;
		private ArrayList times;
		private ArrayList weeks;
		private ArrayList freqs;
		private ArrayList urls;


		public OnAirListingVisitor() {
			this.countries=new ArrayList();
			this.radios=new ArrayList();
			this.langs=new ArrayList();
			this.times=new ArrayList();
			this.weeks=new ArrayList();
			this.freqs=new ArrayList();
			this.urls=new ArrayList();

 			// "HHmm" is a zero-padded 24-hour format, the same as the schedule strings, so plain
 			// string comparison gives time order.
 			curTime = string.Format("{0:HHmm}",DateTime.Now);
		}

		/* 国 */
		public void visitCountry(XElement xmlElem){
			XAttribute name =xmlElem.Attribute("name");

			countryName=name.Value;
		}

		/* 放送局 */
		public void visitRadio(XElement xmlElem){
			XAttribute name =xmlElem.Attribute("name");

			XAttribute url =xmlElem.Attribute("url");

			if(url == null){
				// A missing url is stored as an empty string so that the urls list stays the same
				// length as the others.
				urlName="";
			}else{
				urlName=url.Value;
			}

			radioName=name.Value;
		}

		/* 言語 */
		public void visitLanguage(XElement xmlElem){
			XAttribute name =xmlElem.Attribute("name");

			langName=name.Value;
		}

		/* 時刻 */
		public void visitTime(XElement xmlElem){
			/* 以下本来のリストから取得、そしてリストへ */
			XAttribute range=xmlElem.Attribute("range");
			timeRange=range.Value;

			XAttribute week=xmlElem.Attribute("week");
			// The week is only recorded; it plays no part in the on-air test.
			weekName=week.Value;

			XAttribute freq=xmlElem.Attribute("freq");
			freqList=freq.Value;

			string starttime=timeRange.Substring(0,4);

			string endtime=timeRange.Substring(5,4);

			// Both ends are included. For "2300-0100", "2330" passes here because start is greater
			// than end. "0030" passes the else branch. For "0900-1000", "1000" still counts as on
			// air.
			if(curTime.CompareTo(starttime) >= 0){
				if(curTime.CompareTo(endtime) <= 0 || ( starttime.CompareTo(endtime) > 0 ) ) {
					countries.Add(countryName);
					radios.Add(radioName);
					langs.Add(langName);
					times.Add(timeRange);
					weeks.Add(weekName);
					freqs.Add(freqList);
					urls.Add(urlName);
				}
			}else if(( starttime.CompareTo(endtime) > 0 ) && curTime.CompareTo(endtime) <= 0 ) {
				countries.Add(countryName);
				radios.Add(radioName);
				langs.Add(langName);
				times.Add(timeRange);
				weeks.Add(weekName);
				freqs.Add(freqList);
				urls.Add(urlName);
			}
		}
		public void finish(){
		}

		public string CurTime{	set{ curTime=value;}	}
		public ArrayList Countries{ get{ return countries;}	}
		public ArrayList Radios{ get{ return radios;}	}
		public ArrayList Langs{ get{ return langs;}	}
		public ArrayList Times{ get{ return times;}	}
		public ArrayList Weeks{ get{ return weeks;}	}
		public ArrayList Freqs{ get{ return freqs;}	}
		public ArrayList Urls{ get{ return urls;}	}
	}
}
