/*
 * Converts one broadcast schedule entry from UTC to JST by adding nine hours to "HHMM-HHMM" times
 * and, when the start hour passes midnight, moving each weekday letter in the day string forward
 * one day. Both convert methods only read the range and days given to the constructor, so they can
 * be called in any order.
 */
using System;

namespace BCLAssistant {
	/* UTC<--->JST */

	class BroadcastTime {
		private string timeRange;
		private string days;

		public BroadcastTime(string utcTimeRange,string utcDays) {
			this.timeRange=utcTimeRange;
			this.days=utcDays;
		}

		/// <summary>
		/// Expects a four-digit "HHMM" string and keeps the minutes as they are; for example,
		/// "1730" gives 17+9=26, which wraps to 02, so the result is "0230".
		/// </summary>
		public string convertTimeUTCToJST(string time){
			string hour=time.Substring(0,2);
			string minute=time.Substring(2,2);
			int hh=Convert.ToInt32(hour);
			hh=hh+9;
			if(hh>23){
				hh=hh-24;
			}
			return string.Format("{0:D2}{1}",hh,minute);
		}

		public string convertTimeRangeUTCToJST() {
			string starttime=timeRange.Substring(0,4);
			// Index 4 is skipped as the separator, so the range must be laid out exactly as
			// "HHMM?HHMM".
			string endtime=timeRange.Substring(5,4);

			starttime=convertTimeUTCToJST(starttime);
			endtime=convertTimeUTCToJST(endtime);

			return string.Format("{0}-{1}",starttime,endtime);
		}

		private string convertDays(string day){

			string sun="日";
			string mon="月";
			string tue="火";
			string wed="水";
			string thu="木";
			string fri="金";
			string sat="土";

			// Sunday appears twice so that Saturday moves on to Sunday, and the null ends the
			// search; a letter that is not found returns null.
			string[] c={sun,mon,tue,wed,thu,fri,sat,sun,null};
			for(int i=0;c[i]!=null;i++){
				if(c[i]==day){
					return c[i+1];
				}
			}
			return null;
		}

		public string convertDaysUTCToJST(){

			if(days=="毎日"){
				return days;
			}

			// Only the start hour decides the shift; for example, start "1600" gives 25, so "月-金"
			// becomes "火-土".
			int h=Convert.ToInt32(timeRange.Substring(0,2));
			h=h+9;

			if(h<=23){
				// 時刻が0時を跨がないので、曜日を変換しない
				return days;
			}

			// i==0に対する処理
			int i=0;
			string s=days.Substring(i,1);
			string daystring=convertDays(s);
			i++;

			// Assumes the letters alternate day, separator, day; each separator is copied and the
			// letter after it is converted.
			for(;i<days.Length;i++){
				s=days.Substring(i,1);
				if(s=="-"){	// 曜日と曜日の間の"-"
					daystring=daystring + s;
					i++;
					s=days.Substring(i,1);
					daystring=daystring + convertDays(s);
					continue;
				}
				// "毎日"以外は全て当てはまらないから下の処理でよい。
				daystring=daystring + s;
				i++;
				s=days.Substring(i,1);
				daystring=daystring + convertDays(s);
			}
			return daystring;
		}
	}
}
