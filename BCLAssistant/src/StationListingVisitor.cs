/*
 * Builds one row per radio element, with its country and url. The language, time and week columns
 * are empty strings. The seven parallel lists have the same shape as the on-air listing, so either
 * result can be read the same way.
 */
using System;
using System.Collections;
using System.Xml.Linq;

namespace BCLAssistant {
	/* 放送局の名前で一覧の画面を作成 */
	class StationListingVisitor : Visitor {
		private string countryName;
		private string radioName;
		private string urlName;
		private string dummyString;

		private ArrayList countries;
		private ArrayList radios;
		private ArrayList langs;
		private ArrayList times;
		private ArrayList weeks;
		private ArrayList freqs;
		private ArrayList urls;

		public StationListingVisitor() {
			this.countries=new ArrayList();
			this.radios=new ArrayList();
			this.langs=new ArrayList();
			this.times=new ArrayList();
			this.weeks=new ArrayList();
			this.freqs=new ArrayList();
			this.urls=new ArrayList();
			dummyString="";
		}

		/* 国 */
		public void visitCountry(XElement xmlElem){
			XAttribute attr=xmlElem.Attribute("name");
			countryName=attr.Value;
		}

		/* 放送局 */
		public void visitRadio(XElement xmlElem){
			XAttribute name =xmlElem.Attribute("name");

			XAttribute url =xmlElem.Attribute("url");

			if(url == null){
				urlName="";
			}else{
				urlName=url.Value;
			}

			radioName=name.Value;

			// countryName is the last country visited, so each radio must come after its country
			// element in document order.
			countries.Add(countryName);
			radios.Add(radioName);

			// The placeholders keep every list the same length, so index i describes one station.
			langs.Add(dummyString);
			times.Add(dummyString);
			weeks.Add(dummyString);
			// freqs gets the url value, not a frequency.
			freqs.Add(urlName);
			urls.Add(urlName);

		}

		/* 言語 */
		public void visitLanguage(XElement xmlElem){
		}

		/* 時刻 */
		public void visitTime(XElement xmlElem){
		}

		public void finish(){
		}

		public ArrayList Countries{ get{ return countries;}	}
		public ArrayList Radios{ get{ return radios;}	}
		public ArrayList Langs{ get{ return langs;}	}
		public ArrayList Times{ get{ return times;}	}
		public ArrayList Weeks{ get{ return weeks;}	}
		public ArrayList Freqs{ get{ return freqs;}	}
		public ArrayList Urls{ get{ return urls;}	}

	}
}
