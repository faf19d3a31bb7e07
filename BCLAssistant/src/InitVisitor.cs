/*
 * Gathers the distinct start times of all time elements and sorts them in finish. When the
 * convertUTCToJST setting is on, it first rewrites each element's range and week attributes to
 * JST.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BCLAssistant {
	class InitVisitor : Visitor {
		private ArrayList startTimeList=null;
		private bool fUTC=false;

		public InitVisitor(){
			startTimeList=new ArrayList();
			BCLAssistant.Properties.Settings s=BCLAssistant.Properties.Settings.Default;
			fUTC=s.convertUTCToJST;
		}

		public void visitCountry(XElement xmlElem){}
		public void visitRadio(XElement xmlElem){}
		public void visitLanguage(XElement xmlElem){}

		/* スケジュールので時刻データから時間リストを作る */
		public void visitTime(XElement xmlElem){

			XAttribute range=xmlElem.Attribute("range");
			XAttribute week=xmlElem.Attribute("week");

			// This changes the XElement itself, so any later walk over the same tree sees JST
			// values. The flag is read only once, in the constructor.
			if(fUTC) {
				BroadcastTime t=new BroadcastTime(range.Value, week.Value);
				range.SetValue(t.convertTimeRangeUTCToJST());
				week.SetValue(t.convertDaysUTCToJST());
			}

			// Taken after the conversion, so the list holds the times as displayed.
			string starttime=range.Value.Substring(0,4);

			bool exist=false;
			IEnumerator ie=startTimeList.GetEnumerator();
			while(ie.MoveNext()) {
				string tmpST=(string)ie.Current;
				if(tmpST == starttime){
					exist=true;
				}
			}
			if(!exist) {
				startTimeList.Add(starttime);
			}
		}

		public void finish(){
			// The times are zero-padded four-digit strings, so string order matches clock order;
			// for example, "0230" sorts before "1700".
			IComparer ascOrder=new TimeListAscendingOrder();
			startTimeList.Sort(ascOrder);
		}

		public ArrayList StartTimeList{ get{ return startTimeList;}}


		/* ArrayListを並び替える */
      	public class TimeListAscendingOrder : IComparer{
      		int IComparer.Compare(Object x, Object y){
         	return((new CaseInsensitiveComparer()).Compare(x, y));
      		}
   		}

	}
}
