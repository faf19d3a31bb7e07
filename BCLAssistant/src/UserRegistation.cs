/*
 * Decides whether the user is registered by comparing the registration code stored in settings
 * with a fixed list held in memory.
 */
using System.Collections;
using System.Security.Cryptography;

namespace BCLAssistant {
	/* シリアルチェック関係 */

	class UserRegistation {
		private ArrayList registationCodes=new ArrayList();

		public UserRegistation() {
			registationCodes.Add("REGISTRATION_CODE_1");
			registationCodes.Add("REGISTRATION_CODE_2");
			registationCodes.Add("REGISTRATION_CODE_3");
			registationCodes.Add("REGISTRATION_CODE_4");
			registationCodes.Add("REGISTRATION_CODE_5");
		}

		/* 登録ユーザーかどうかを判定 */
		public bool authorization(){

			BCLAssistant.Properties.Settings set=BCLAssistant.Properties.Settings.Default;
			string sn=set.registationCode;
			return checkCode(sn);			
		}


		/* シリアル番号のチェック */
		public bool checkCode(string code){

			// An unset code returns false instead of being compared.
			if(code==null)return false;

			int len=registationCodes.Count;

			for(int i=0;i<len;i++) {
				string c = (string)registationCodes[i];
				// String == compares the characters exactly, including case.
				if(c == code) {
					return true;
				}
			}
			return false;
		}
	}
}
