/*
 * Loads a broadcast schedule from XML, lets the user list its entries by start time, "now on air",
 * station or all data, and launches a browser for the selected row's URL. createDocument caches
 * the parsed root and a list of start times; each listing handler runs a visitor over that root
 * and copies its seven parallel lists into fields that fill the ListView row by row. A one-second
 * timer refreshes the clock, sounds an alarm when the search time is a set interval away and can
 * trigger the near-time search by itself. A trial expiry date is written encrypted into the
 * settings on first run and checked at load; once it has passed, fUseLimit makes every listing
 * handler return without doing anything.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Media;
using System.Net;
using BCLAssistant.Properties;
using System.Diagnostics;

namespace BCLAssistant {
    public partial class AssistForm : Form {
		private Timer timer = new Timer();
        public AssistForm() {
            InitializeComponent();
			Settings settings = Settings.Default;
			// limitDate is null only until it has been saved once. The expiry is set to now plus
			// 10 days and encrypted. Each cipher byte is then stored as its decimal string (byte
			// 200 becomes "200") because a StringCollection holds only strings.
			if (settings.limitDate == null) {
				DateTime datetime = DateTime.Now;
				DateTime limitdatetime = datetime.AddDays(10);
				String expirydate = limitdatetime.ToString();
				Byte[] encryptedExpiryDate = encryptTextToMemory(expirydate, publicKey, publicIV);
				System.Collections.Specialized.StringCollection strings = new System.Collections.Specialized.StringCollection();
				for (int i = 0; i < encryptedExpiryDate.Length; i++) {
					strings.Add(encryptedExpiryDate[i].ToString());
				}
				settings.limitDate = strings;
				settings.Save();
			}
			// curFileName and curUtcCheck are snapshots of the settings. createDocument compares
			// them with the live settings to tell whether the cached document is out of date.
			document = null;
			curFileName = settings.XMLURLName;
			curUtcCheck = settings.convertUTCToJST;
			fNearTime = false;
			fUseLimit = false;
			// One Process object is reused for every browser launch; only its Arguments change.
			ie = new Process();
			ie.StartInfo.FileName = "IExplore.exe";
			ie.StartInfo.CreateNoWindow = true;
		}
		/// <summary>
		/// Returns true once document and timeList are ready. With no saved path it asks for a
		/// file, and Cancel returns false without touching the cache. A change of path or UTC
		/// setting against the snapshots drops both caches so that they are rebuilt.
		/// </summary>
		private bool createDocument() {
			Settings settings = Settings.Default;
			String currentFileName = settings.XMLURLName;
			bool currentUtcCheck = settings.convertUTCToJST;
			if (currentFileName.Length <= 0) {
				openFileDialog.Filter = "All files (*.*)|*.*|XML files (*.xml)|*.xml";
				openFileDialog.FilterIndex = 2;
				openFileDialog.FileName = "";
				DialogResult dr = openFileDialog.ShowDialog();
				if (dr != DialogResult.OK) {
					return false;
				}
				currentFileName = openFileDialog.FileName;
				curFileName = currentFileName;
				settings.XMLURLName = currentFileName;
				settings.Save();
			}
			if (curFileName != currentFileName || curUtcCheck != currentUtcCheck) {
				document = null;
				timeList = null;
				curFileName = currentFileName;
			}
			if (timeList != null) {
				return true;
			}
			try {
				// The document is reread only when it was dropped. The reader is first advanced to
				// the first element, past any declaration or comments, so that XElement.Load gets
				// the root. A root without a "name" attribute throws, which the catch below
				// handles.
				if (document == null) {
					using (XmlReader reader = XmlReader.Create(currentFileName)) {
						while (reader.NodeType != XmlNodeType.Element) {
							reader.Read();
						}
						document = XElement.Load(reader);
					}
					String name = document.Attribute("name").Value;
					this.Text = String.Format("BCLAssistant - {0}", name);
				}
				// InitVisitor collects the start times that nearTimeButton_Click scans.
				XMLNodeParser parser = new XMLNodeParser(document);
				InitVisitor visitor = new InitVisitor();
				parser.parse(visitor);
				timeList = visitor.StartTimeList;
				return true;
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				curFileName = "";
				settings.XMLURLName = "";
				settings.Save();
				document = null;
				return false;
			}
		}
        private void AssistForm_Load(object sender, EventArgs e) {
			Settings settings = Settings.Default;
			UserRegistation ur = new UserRegistation();
			bool judge = ur.authorization();
			if (!judge) {
				// The buffer holds 24 bytes, so the stored collection must not have more entries
				// than that.
				byte[] encryptedExpiryDate = new Byte[24];
				for (int i = 0; i < settings.limitDate.Count; i++) {
					encryptedExpiryDate[i] = Convert.ToByte(settings.limitDate[i]);
				}
				String expirydate = decryptTextFromMemory(encryptedExpiryDate, publicKey, publicIV);
				DateTime suggestDateTime = DateTime.Parse(expirydate);
				DateTime expiryDateTime = suggestDateTime;
				// A result of zero or more means the current time is at or past the expiry.
				// Searches are then blocked, while the menus keep working.
				if (DateTime.Now.CompareTo(expiryDateTime) >= 0) {
					MessageBox.Show("試用期限を過ぎました。", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					fUseLimit = true;
				}
			}
			string sound_file = settings.soundFile;
			sound = new SoundPlayer(sound_file);
			// The timer starts only here, after the sound player exists, because updateTime may
			// use it.
			timer.Tick += new System.EventHandler(updateTime);
			timer.Interval = 1000;
			timer.Start();
		}
		/// <summary>
		/// When nearTimeButton_Click has just loaded the document, fNearTime skips a second
		/// createDocument call. The flag is cleared so that later typing reloads as usual.
		/// </summary>
		private void search() {
			if (fUseLimit) return;
			if (!fNearTime) {
				if (!createDocument()) {
					return;
				}
			}
			fNearTime = false;
			XMLNodeParser parser = new XMLNodeParser(document);
			ListingVisitor visitor = new ListingVisitor();
			visitor.SearchTime = searchTimeTextBox.Text;
			parser.parse(visitor);
			this.countries = visitor.Countries;
			this.radios = visitor.Radios;
			this.langs = visitor.Langs;
			this.times = visitor.Times;
			this.weeks = visitor.Weeks;
			this.freqs = visitor.Freqs;
			this.urls = visitor.Urls;
			// The lists are parallel: index i of each list forms row i. Cells follow the
			// designer's column order, while urls stays hidden for the browser command.
			bclListView.Items.Clear();
			for (int i = 0; i < countries.Count; i++) {
				ListViewItem lvi = new ListViewItem();
				lvi.Text = (String)countries[i];
				lvi.SubItems.Add((String)radios[i]);
				lvi.SubItems.Add((String)langs[i]);
				lvi.SubItems.Add((String)times[i]);
				lvi.SubItems.Add((String)weeks[i]);
				lvi.SubItems.Add((String)freqs[i]);
				bclListView.Items.Add(lvi);
			}
			bclListView.Refresh();
		}
		/// <summary>
		/// The current time is taken as HHmm and diffTime = search minus current. For example,
		/// search 2100 at 2055 gives the difference compared with the soundOnTime setting, which D4
		/// pads (5 becomes "0005") to the same four-digit form.
		/// </summary>
		private void updateTime(Object sender, EventArgs e) {
			Settings settings = Settings.Default;
			curTimeLabel.Text = DateTime.Now.ToString();
			string str_current = String.Format("{0:HHmm}", DateTime.Now);
			string str_search = searchTimeTextBox.Text;
			Time curTime = new Time(str_current);
			Time searchTime = new Time(str_search);
			Time diffTime = searchTime.sub(curTime);
			string sound_on_time = String.Format("{0:D4}", Convert.ToInt32(settings.soundOnTime));
			Time soundOnTime = new Time(sound_on_time);
			bool is_sound_on = settings.soundOn;
			if (is_sound_on) {
				if (diffTime.isEqual(soundOnTime)) {
					// While the times match, the ticks run: count 0 starts looping and becomes 1;
					// then 2, 3, 4; at 4 the sound stops and the count becomes 5 and stays there.
					// This gives about four seconds of sound per match, which is not repeated
					// until the match ends and the count resets.
					switch (soundLoopCount) {
						case 0:
							this.sound.PlayLooping();
							break;
						case 4:
							this.sound.Stop();
							break;
					}
					if (soundLoopCount < 5) {
						soundLoopCount++;
					}
				} else {
					soundLoopCount = 0;
				}
			} else {
				soundLoopCount = 0;
			}
			bool is_auto_near_time = settings.autoNearTime;
			if (is_auto_near_time) {
				string auto_near_time = String.Format("{0:D4}", Convert.ToInt32(settings.nearTime));
				Time autoNearTime = new Time(auto_near_time);
				// This is the reverse difference, the time elapsed since the search time.
				// autoNearTimeCount lets it fire only once while the minute matches, not on every
				// tick.
				Time passedTime = curTime.sub(searchTime);
				if (passedTime.isEqual(autoNearTime)) {
					if (autoNearTimeCount == 0) {
						nearTimeButton_Click(this, null);
						autoNearTimeCount++;
					}
				} else {
					autoNearTimeCount = 0;
				}
			}
		}
		private void searchTimeTextBox_TextChanged(object sender, System.EventArgs e) {
			// Only a complete four-character time starts a search; partial input is ignored.
			if (searchTimeTextBox.Text.Length == 4) {
				search();
			}
		}
		private void nearTimeButton_Click(object sender, EventArgs e) {
			if (fUseLimit) return;
			if (!createDocument()) {
				return;
			}
			this.fNearTime = true;
			string curt = String.Format("{0:HHmm}", DateTime.Now);
			string nearTime = null;
			// The HHmm text becomes a number, so "0930" becomes 930. The first list entry greater
			// than it, in list order, is chosen. If none is greater (for example at 2350), the
			// search wraps to timeList[0], so the list must not be empty.
			int cur_t = Convert.ToInt32(curt);
			for (int i = 0; i < timeList.Count; i++) {
				String startTime = (String)timeList[i];
				int start = Convert.ToInt32(startTime);
				if (cur_t < start) {
					nearTime = startTime;
					break;
				}
			}
			if (nearTime == null) {
				nearTime = (String)timeList[0];
			}
			// fNearTime tells search to reuse the document that was just loaded.
			searchTimeTextBox.Text = nearTime;
			searchTimeTextBox_TextChanged(this, null);
		}
		private void nowOnAirButton_Click(object sender, EventArgs e) {
			if (fUseLimit) return;
			if (!createDocument()) {
				return;
			}
			XMLNodeParser parser = new XMLNodeParser(document);
			OnAirListingVisitor visitor = new OnAirListingVisitor();
			parser.parse(visitor);
			this.countries = visitor.Countries;
			this.radios = visitor.Radios;
			this.langs = visitor.Langs;
			this.times = visitor.Times;
			this.weeks = visitor.Weeks;
			this.freqs = visitor.Freqs;
			this.urls = visitor.Urls;
			bclListView.Items.Clear();
			for (int i = 0; i < countries.Count; i++) {
				ListViewItem lvi = new ListViewItem();
				lvi.Text = (String)countries[i];
				lvi.SubItems.Add((String)radios[i]);
				lvi.SubItems.Add((String)langs[i]);
				lvi.SubItems.Add((String)times[i]);
				lvi.SubItems.Add((String)weeks[i]);
				lvi.SubItems.Add((String)freqs[i]);
				bclListView.Items.Add(lvi);
			}
			bclListView.Refresh();
		}
		private void StationListButton_Click(object sender, EventArgs e) {
			if (fUseLimit) return;
			if (!createDocument()) {
				return;
			}
			XMLNodeParser parser = new XMLNodeParser(document);
			StationListingVisitor visitor = new StationListingVisitor();
			parser.parse(visitor);
			this.countries = visitor.Countries;
			this.radios = visitor.Radios;
			this.langs = visitor.Langs;
			this.times = visitor.Times;
			this.weeks = visitor.Weeks;
			this.freqs = visitor.Freqs;
			this.urls = visitor.Urls;
			bclListView.Items.Clear();
			for (int i = 0; i < countries.Count; i++) {
				ListViewItem lvi = new ListViewItem();
				lvi.Text = (String)countries[i];
				lvi.SubItems.Add((String)radios[i]);
				lvi.SubItems.Add((String)langs[i]);
				lvi.SubItems.Add((String)times[i]);
				lvi.SubItems.Add((String)weeks[i]);
				lvi.SubItems.Add((String)freqs[i]);
				bclListView.Items.Add(lvi);
			}
			bclListView.Refresh();
		}
		private void allDataButton_Click(object sender, EventArgs e) {
			if (fUseLimit) return;
			if (!createDocument()) {
				return;
			}
			XMLNodeParser parser = new XMLNodeParser(document);
			AllDataListingVisitor visitor = new AllDataListingVisitor();
			parser.parse(visitor);
			this.countries = visitor.Countries;
			this.radios = visitor.Radios;
			this.langs = visitor.Langs;
			this.times = visitor.Times;
			this.weeks = visitor.Weeks;
			this.freqs = visitor.Freqs;
			this.urls = visitor.Urls;
			bclListView.Items.Clear();
			for (int i = 0; i < countries.Count; i++) {
				ListViewItem lvi = new ListViewItem();
				lvi.Text = (String)countries[i];
				lvi.SubItems.Add((String)radios[i]);
				lvi.SubItems.Add((String)langs[i]);
				lvi.SubItems.Add((String)times[i]);
				lvi.SubItems.Add((String)weeks[i]);
				lvi.SubItems.Add((String)freqs[i]);
				bclListView.Items.Add(lvi);
			}
			bclListView.Refresh();
		}
		/// <summary>
		/// The dialog is modal. The player is recreated afterwards so that a changed soundFile
		/// setting takes effect.
		/// </summary>
		private void preferenceToolStripMenuItem_Click(object sender, EventArgs e) {
			Settings settings = Settings.Default;
			Preference preferenceForm = new Preference();
			preferenceForm.ShowDialog();
			string sound_file = settings.soundFile;
			sound = new SoundPlayer(sound_file);
		}
		private void closeToolStripMenuItem_Click(object sender, EventArgs e) {
			this.Close();
		}
		/// <summary>
		/// Encrypts the ASCII bytes with TripleDES. FlushFinalBlock writes the padded last block so
		/// that ToArray returns the whole ciphertext. Returns null on a CryptographicException.
		/// </summary>
		private byte[] encryptTextToMemory(String Data, byte[] Key, byte[] IV) {
			try {
				// Create a MemoryStream.
				MemoryStream mStream = new MemoryStream();

				// Create a CryptoStream using the MemoryStream 
				// and the passed key and initialization vector (IV).
				CryptoStream cStream = new CryptoStream(mStream,
				    new TripleDESCryptoServiceProvider().CreateEncryptor(Key, IV),
				    CryptoStreamMode.Write);

				// Convert the passed string to a byte array.
				Byte[] toEncrypt = new ASCIIEncoding().GetBytes(Data);

				// Write the byte array to the crypto stream and flush it.
				cStream.Write(toEncrypt, 0, toEncrypt.Length);
				cStream.FlushFinalBlock();

				// Get an array of bytes from the 
				// MemoryStream that holds the 
				// encrypted data.
				byte[] ret = mStream.ToArray();

				// Close the streams.
				cStream.Close();
				mStream.Close();

				// Return the encrypted buffer.
				return ret;
			} catch (CryptographicException e) {
				Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
				return null;
			}
		}
		/// <summary>
		/// The buffer is sized to the ciphertext, which is at least as long as the plaintext. A
		/// single Read fills it, and any unfilled tail bytes remain zero and become part of the
		/// returned string.
		/// </summary>
		private String decryptTextFromMemory(Byte[] Data, byte[] Key, byte[] IV) {
			try {
				// Create a new MemoryStream using the passed 
				// array of encrypted data.
				MemoryStream msDecrypt = new MemoryStream(Data);

				// Create a CryptoStream using the MemoryStream 
				// and the passed key and initialization vector (IV).
				CryptoStream csDecrypt = new CryptoStream(msDecrypt,
					new TripleDESCryptoServiceProvider().CreateDecryptor(Key, IV),
					CryptoStreamMode.Read);

				// Create buffer to hold the decrypted data.
				Byte[] fromEncrypt = new Byte[Data.Length];

				// Read the decrypted data out of the crypto stream
				// and place it into the temporary buffer.
				csDecrypt.Read(fromEncrypt, 0, fromEncrypt.Length);

				//Convert the buffer into a string and return it.
				return new ASCIIEncoding().GetString(fromEncrypt);
			} catch (CryptographicException e) {
				Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
				return null;
			}
		}
		/// <summary>
		/// A successful registration lifts the block at once; a failed one leaves fUseLimit as it
		/// was.
		/// </summary>
		private void userRegistToolStripMenuItem_Click(object sender, EventArgs e) {
			Registration rs = new Registration();
			rs.ShowDialog();
			UserRegistation ur = new UserRegistation();
			bool judge = ur.authorization();
			if (judge) {
				fUseLimit = false;
			}
		}

		private void startWebBrowserToolStripMenuItem_Click(object sender, EventArgs e) {
			ListView.SelectedIndexCollection lic = bclListView.SelectedIndices;
			if (lic.Count <= 0)
				return;
			// The selected index is valid in urls only because the rows and the lists were filled
			// together by the last listing.
			int idx = lic[0];
			if (idx < 0)	return;
			String url = (String)this.urls[idx];
			ie.StartInfo.Arguments = quoteArgument(url);
			ie.Start();
		}

		/// <summary>
		/// Wraps arg in quotes for the Windows command-line convention. Backslashes before a quote
		/// are doubled plus one, and trailing backslashes are doubled so the closing quote stays
		/// unescaped. Other backslashes stay literal. Examples: a\"b becomes "a\\\"b", and c:\dir\
		/// becomes "c:\dir\\".
		/// </summary>
		private static String quoteArgument(String arg) {
			if (arg == null) return null;
			StringBuilder sb = new StringBuilder("\"");
			int backslashes = 0;
			foreach (char c in arg) {
				if (c == '\\') {
					backslashes++;
					continue;
				}
				if (c == '"') {
					sb.Append('\\', backslashes * 2 + 1);
				} else {
					sb.Append('\\', backslashes);
				}
				backslashes = 0;
				sb.Append(c);
			}
			sb.Append('\\', backslashes * 2);
			sb.Append('"');
			return sb.ToString();
		}

		private void bclLogBToolStripMenuItem_Click(object sender, EventArgs e) {
			Process.Start("BCLLog.exe");
		}

		private void versionInfoToolStripMenuItem_Click(object sender, EventArgs e) {
			AboutBox dlg = new AboutBox();
			dlg.ShowDialog();
		}

		/// <summary>
		/// Compares the server's Last-Modified time with the local file's write time. If the server
		/// copy is newer and the user agrees, it is downloaded to Schedule.xml in My Documents,
		/// overwriting that file. The path is saved, and the caches are cleared and rebuilt at
		/// once.
		/// </summary>
		private void scheduleDataUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
			Settings settings = Settings.Default;
			Uri u = new Uri(settings.dataupdataUrl);
			DateTime updateDateTime;
			try {
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(u);
				HttpWebResponse res = (HttpWebResponse)req.GetResponse();
				updateDateTime = res.LastModified;
				res.Close();
			} catch (WebException ex) {
				MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			DateTime currentDateTime = File.GetLastWriteTime(settings.XMLURLName);
			if (updateDateTime.CompareTo(currentDateTime) > 0) {
				DialogResult dr = MessageBox.Show("アップデートしますか？", "情報", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK) {
					String documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
					String newFileName = documents + @"\Schedule.xml";
					WebClient wc = new WebClient();
					wc.DownloadFile(u, newFileName);
					settings.XMLURLName = newFileName;
					settings.Save();
					document = null;
					timeList = null;
					createDocument();
				}
			}
		}

		/// <summary>
		/// The help file is looked up next to the executable.
		/// </summary>
		private void helpFileToolStripMenuItem_Click(object sender, EventArgs e) {
			Process p = new Process();
			p.StartInfo.FileName = Application.StartupPath + @"\BCLAssistant.chm";
			p.Start();
		}

		~AssistForm() {
			this.timer.Stop();
		}
		/// <summary>
		/// Key and IV are used by both the encryption in the constructor and the decryption at
		/// load. Changing them makes values already stored unreadable.
		/// </summary>
		private static byte[] publicKey = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18,
		};
		private static byte[] publicIV = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08,
		};
		/// <summary>
		/// These hold the parsed root and the start-time list, which are reused until
		/// createDocument drops them.
		/// </summary>
		private System.Xml.Linq.XElement document;
        private ArrayList timeList;
        private String curFileName;
        private bool curUtcCheck;
        private bool fNearTime;
        private bool fUseLimit;
		private System.Media.SoundPlayer sound;
		/// <summary>
		/// These counters debounce the alarm and the auto near-time trigger across the one-second
		/// ticks of a matching minute.
		/// </summary>
		private int soundLoopCount;
		private int autoNearTimeCount;
		/// <summary>
		/// These hold the last listing's columns as parallel lists indexed by ListView row.
		/// </summary>
		private System.Collections.ArrayList countries;
		private System.Collections.ArrayList radios;
		private System.Collections.ArrayList langs;
		private System.Collections.ArrayList times;
		private System.Collections.ArrayList weeks;
		private System.Collections.ArrayList freqs;
		private System.Collections.ArrayList urls;
		private Process ie;
    }
}
