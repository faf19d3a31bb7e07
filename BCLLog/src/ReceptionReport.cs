/*
 * Lays out and draws one printed reception report page for a LogSheet, in English or Japanese as
 * the reportLanguage setting selects. draw is called with the page's PrintPageEventArgs and hands
 * off to one of the two page methods. Those methods read the sheet's fields, its ReceiveContents
 * list and the user's saved receiver, antenna and personal settings. Each page method moves a
 * position down the margin area, drawing each piece of text through drawString and stepping down
 * by the height that call returns, so wrapped text pushes everything below it. The margins, width
 * and current font are fields refreshed at the start of each page and shared by the steps that
 * follow.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using BCLLog.Properties;

namespace BCLLog
{
    class ReceptionReport
    {
        /// <summary>
        /// Holds the font in use while a page is drawn: a page method creates the larger title
        /// font, disposes it and replaces it with the body font, then disposes that at the end of
        /// the page.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Set by the constructor or the Sheet setter; it must hold a LogSheet before draw runs,
        /// since both page methods read its fields directly.
        /// </summary>
        private LogSheet sheet;
        private float leftMargin;
        private float topMargin;
        private float drawWidth;

        /// <summary>
        /// 印刷するシートを指定して初期化する
        /// </summary>
        /// <param name="s"></param>
        public ReceptionReport(LogSheet s)
        {
            sheet = s;
        }

        /// <summary>
        /// 印刷するシートを設定する
        /// </summary>
        public object Sheet
        {
            // The value is cast to LogSheet, so an object of any other type throws
            // InvalidCastException here rather than when the page is drawn.
            set { sheet = (LogSheet)value; }
        }

        /// <summary>
        /// 用紙のサイズを取得する
        /// </summary>
        /// <returns></returns>
        private SizeF documentSizeInPage()
        {
            // A fresh PrintDocument reports the default printer's default page settings; the width
            // and height of their Bounds are returned, in hundredths of an inch as PageSettings
            // uses.
            PrintDocument docPrint = new PrintDocument();
            PageSettings ps = docPrint.PrinterSettings.DefaultPageSettings;
            RectangleF rectPage = ps.Bounds;
            SizeF sizef = new SizeF();
            sizef.Width = rectPage.Width;
            sizef.Height = rectPage.Height;
            return sizef;
        }

        /// <summary>
        /// 文字列の描画時のサイズを取得する
        /// </summary>
        /// <param name="g">グラフィクスオブジェクト</param>
        /// <param name="format">描画フォーマット</param>
        /// <param name="argString">描画文字列</param>
        /// <param name="font">描画フォント</param>
        /// <param name="maxSize">最大サイズ</param>
        /// <returns></returns>
        private SizeF measureString(Graphics g, string format,
                                    string argString, Font font, SizeF maxSize)
        {
            // With a null argString the format is used as literal text and never passed to
            // string.Format, so braces in it are measured as they stand.
            string s = argString != null ?
                string.Format(format, argString) : format;
            // MeasureString wraps the text within maxSize.Width, so the returned height grows with
            // the number of wrapped lines.
            return g.MeasureString(s, font, maxSize);
        }

        /// <summary>
        /// 文字列を描画する
        /// </summary>
        /// <param name="g">グラフィックスオブジェクト</param>
        /// <param name="format">描画フォーマット</param>
        /// <param name="argString">描画文字列</param>
        /// <param name="font">描画フォント</param>
        /// <param name="point">描画開始位置</param>
        /// <param name="width">幅</param>
        /// <param name="centering">中央寄せにするかどうか</param>
        /// <returns></returns>
        private SizeF drawString(Graphics g, string format,
                                string argString, Font font, PointF point,
                                float width, bool centering)
        {
            // The argument is formatted in once here; measureString then gets the finished text
            // with a null argument, so braces that came from sheet data are not read as a second
            // format.
            string s = argString != null ?
                string.Format(format, argString) : format;
            // Only the width is limited, so a wrapped text is measured, and drawn, at its full height.
            SizeF size = measureString(g, s, null, font, new SizeF(width, float.MaxValue));
            if (centering) // 中央寄せ
            {
                // Shifts the left edge by half the spare width; for example a text 200 wide in a
                // column 600 wide moves right by 300 - 100 = 200.
                point.X += width / 2 - size.Width / 2;
            }
            // The layout rectangle has exactly the measured size, so the text wraps at the same
            // points at which it was measured.
            g.DrawString(s, font, Brushes.Black, new RectangleF(point, size));
            // Callers add the returned height to their Y position to place the next text below
            // this one.
            return size;
        }

        /// <summary>
        /// 受信報告書を描画する
        /// </summary>
        /// <param name="e">PrintPageEventArgsオブジェクト</param>
        public void draw(PrintPageEventArgs e)
        {
            Settings settings = Settings.Default;

            // A value of 0 selects the English page and 1 the Japanese page; any other value falls
            // to default and leaves the page blank.
            switch (settings.reportLanguage)
            {
                case 0: drawEnglishPage(e);
                    break;
                case 1: drawJapanesePage(e);
                    break;
                default:
                    break;
            }
            
        }

        /// <summary>
        /// 英語版
        /// </summary>
        /// <param name="e"></param>
        private void drawEnglishPage(PrintPageEventArgs e)
        {
            // 設定のload
            Settings settings = Settings.Default;

            // 基準となるマージンを設定 
            leftMargin = e.MarginBounds.Left;
            // Margins are read from the page's margin rectangle on every call; drawWidth is the
            // width all full-width text wraps to.
            topMargin = e.MarginBounds.Top;
            drawWidth = e.MarginBounds.Width;

            // 描画位置 
            PointF pos = new PointF(leftMargin, topMargin);

            // "RECEPTION REPORT" 
            printFont = new Font(settings.englishFontName,
                                 settings.reportFontSize + 8);
            // The title uses a font 8 points larger than the body size, since Font measures size
            // in points by default, and is centered across the full width with 10 extra units of
            // space below.
            SizeF size = drawString(
                e.Graphics, "RECEPTION REPORT", null,
                printFont, pos, drawWidth, true);
            pos.Y += size.Height + 10;

            // The title font is disposed before the field is overwritten, so its resources are
            // released at once.
            printFont.Dispose();
            printFont = new Font(settings.englishFontName,
                                 settings.reportFontSize);

            // 挨拶文
            size = drawString(e.Graphics, "Dear Sirs,", null,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            // blank1 is the height of one body line, taken from the one-line greeting, and serves
            // below as the unit for blank gaps.
            float blank1 = size.Height;
            size = drawString(
                e.Graphics, "It is with great pleasure that I report reception of your broadcasting as follows;", 
                null, printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            // The sheet's value is formatted into the label, so an empty field prints only the
            // label, as in "Radio: ".
            size = drawString(e.Graphics, "Radio: {0}", sheet.RadioStation,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Frequency: {0} kHz", 
                                      sheet.Frequency, 
                              printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Date: {0}", sheet.ReceiveDate,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            string start = "";
            string end = "";
            // The time span is taken as first entry to last entry in list order, not sorted by
            // time; a sheet with no entries leaves it empty.
            if (sheet.ReceiveContents.Count > 0)
            {
                ReceiveContent firstContent =
                    (ReceiveContent)sheet.ReceiveContents[0];
                ReceiveContent lastContent =
                    (ReceiveContent)sheet.ReceiveContents[sheet.ReceiveContents.Count - 1];
                start = firstContent.Time;
                end = lastContent.Time;
            }
            // With first Time A and last Time B the line reads "Time: A - B GMT"; with no entries
            // it reads "Time:  -  GMT".
            string time = string.Format("{0} - {1}", start, end);
            size = drawString(e.Graphics, "Time: {0} GMT", time,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(
                e.Graphics, "Details of programmers, proving that I really heard your station:", 
                null, printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Language broadcast: {0}",
                                      sheet.Language, printFont, pos,
                                      drawWidth, false);

            // データ一覧
            pos.Y += size.Height * 2;
            // pos.Y is not advanced after this centered heading, so the Receive Time and S I N P O
            // titles are drawn on the same row, near its left and right ends.
            size = drawString(e.Graphics, "Program details", null,
                                      printFont, pos, drawWidth, true);
            pos.X += 12;
            // 受信時間のタイトルを描く
            size = drawString(e.Graphics, "Receive Time", null,
                                      printFont, pos, drawWidth, false);
            // The width of the Receive Time title becomes the width of the time column, and each
            // row's time is centered within it.
            float width1 = size.Width;
            // 切符のところのタイトルを得る
            string codeTitle = "S I N P O";
            // The code title is measured before it is drawn because its width decides where it
            // starts: its right edge sits 12 units inside the right edge of the margin area.
            size = measureString(e.Graphics, codeTitle, null,
                                 printFont, new SizeF(drawWidth, 100));
            // 切符のところのタイトルを描く
            pos.X = leftMargin + (drawWidth - size.Width - 12);
            size = drawString(e.Graphics, codeTitle, null, printFont,
                              pos, drawWidth, false);
            // width2 becomes the code column width; each row's code is centered in it.
            float width2 = size.Width;
            // 左端のマージンから用紙の右端のマージンまで、仕切線を描く
            PointF lineStart = new PointF(leftMargin,
                                       pos.Y + size.Height + 1);
            PointF lineEnd = new PointF((leftMargin + drawWidth),
                                     pos.Y + size.Height + 1);
            // The divider spans the full margin width just below the code title; the first row
            // starts 1 unit under it.
            e.Graphics.DrawLine(Pens.Black, lineStart, lineEnd);
            PointF pos2 = new PointF(); // 次にデータが始まる位置を記憶しておく
            pos2.Y = pos.Y + size.Height + 2;
            // それぞれ横方向の位置を決め打ち
            float pos2_x1 = leftMargin + 12;
            // Times start 12 in from the left margin, details 20 after the time column, and codes
            // at the code title's X, with width3 leaving a gap of 20 before the codes. With
            // leftMargin 100, drawWidth 650, width1 90 and width2 80: x1 = 112, x2 = 222, x3 = 658
            // and width3 = 416.
            float pos2_x2 = pos2_x1 + width1 + 20;
            float pos2_x3 = leftMargin + (drawWidth - width2 - 12);
            float width3 = pos2_x3 - pos2_x2 - 20;
            // リストからデータを１行ずつ取り出し、印刷していく
            int count = sheet.ReceiveContents.Count;
            for (int i = 0; i < count; i++)
            {
                // Each entry is cast to ReceiveContent, so the list must hold only that type or
                // the cast throws.
                ReceiveContent content =
                    (ReceiveContent)sheet.ReceiveContents[i];
                string time1 = content.Time;
                string code = content.Code;
                string detail = content.Content;
                // 時間を書く
                pos2.X = pos2_x1;
                // The time and code are passed as the format with a null argument, so they are
                // drawn exactly as entered, braces included.
                size = drawString(e.Graphics, time1, null,
                                          printFont, pos2, width1, true);
                // 内容を書く
                pos2.X = pos2_x2;
                // Only the detail cell's height is kept as the row height; the time and code cells
                // of the row start at the same Y.
                size = drawString(e.Graphics, detail, null,
                                          printFont, pos2, width3, false);
                // 改行する分を加算
                float rowHeight = size.Height;
                // コードを書く
                pos2.X = pos2_x3;
                size = drawString(e.Graphics, code, null,
                                          printFont, pos2, width2, true);
                // Ｙ位置の更新
                pos2.Y += rowHeight;
            }

            // "ご報告" を印刷する
            pos.X = leftMargin;
            // The equipment block starts two body lines below the last row, or below the divider
            // when the list is empty.
            pos.Y = pos2.Y + blank1 * 2;
            // Receiver and antenna names come from the user settings rather than the sheet, so
            // every report shows the same values until the settings change.
            size = drawString(e.Graphics, "Receiver: {0}", settings.receiverName,
                                        printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Antenna: {0}", settings.anntenaName,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(
                e.Graphics, "My impressions of your programs: {0}",
                                      sheet.Comment, printFont,
                                      pos, drawWidth, false);
            pos.Y += size.Height + blank1;
            // 結びの文
            size = drawString(
                e.Graphics, "If the details in this report are found to correspond with your station log. I would appreciate very much to receive your verification card or your letter. Such a document would also serve as a nice remembrance of contact with your station. I trust that this report will be useful to your technical department.",
                null, printFont, pos, drawWidth, false);

            // 報告者の個人データを印刷する
            pos.X = leftMargin + drawWidth / 2;
            // The reporter's details go in the right half: X starts at the middle of the margin
            // area and each line wraps at half the width, so drawWidth 650 places them at
            // leftMargin + 325 with 325 to wrap in.
            pos.Y += size.Height + blank1;
            size = drawString(e.Graphics, "Name: {0}", settings.e_Name, printFont,
                                      pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Address: {0}", settings.e_Address,
                                      printFont, pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Age: {0}", settings.e_Age, printFont,
                                      pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Date of birth: {0}",
                                      settings.e_Birthday,
                                      printFont, pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "Occupation: {0}",
                                      settings.e_Occupation,
                                      printFont, pos, drawWidth / 2, false);
            // The body font is disposed here; the next call to draw creates its fonts again.
            printFont.Dispose();
        }

        /// <summary>
        /// 日本語版
        /// </summary>
        /// <param name="e">PrintPageEventArgsオブジェクト</param>
        private void drawJapanesePage(PrintPageEventArgs e)
        {
            // 設定のload
            Settings settings = Settings.Default;

            // 基準となるマージンを設定 
            leftMargin = e.MarginBounds.Left;
            // Follows the English layout step for step, with Japanese text, the Japanese font
            // setting and the j_ personal settings; the offsets and column rules are the same.
            topMargin = e.MarginBounds.Top;
            drawWidth = e.MarginBounds.Width;

            // 描画位置 
            PointF pos = new PointF(leftMargin, topMargin);

            // "RECEPTION REPORT" 
            printFont = new Font(settings.japaneseFontName,
                                 settings.reportFontSize + 8);
            SizeF size = drawString(
                e.Graphics, "受信報告書", null,
                printFont, pos, drawWidth, true);
            pos.Y += size.Height + 10;

            printFont.Dispose();
            printFont = new Font(settings.japaneseFontName,
                                 settings.reportFontSize);

            // 挨拶文
            size = drawString(
                e.Graphics, "下記のとおり受信いたしましたのでご報告いたします。この報告がお役に立てば幸いです。",
                null, printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            // Here blank1 is the height of the whole greeting sentence, which takes more than one
            // line if it wraps at drawWidth.
            float blank1 = size.Height ;
            size = drawString(e.Graphics, "局名: {0}", sheet.RadioStation,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "周波数: {0} kHz",
                                      sheet.Frequency,
                              printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "受信日: {0}", sheet.ReceiveDate,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            string start = "";
            string end = "";
            // As on the English page, the span is first entry to last entry, and empty when the
            // list is.
            if (sheet.ReceiveContents.Count > 0)
            {
                ReceiveContent firstContent =
                    (ReceiveContent)sheet.ReceiveContents[0];
                ReceiveContent lastContent =
                    (ReceiveContent)sheet.ReceiveContents[sheet.ReceiveContents.Count - 1];
                start = firstContent.Time;
                end = lastContent.Time;
            }
            string time = string.Format("{0} - {1}", start, end);
            // The span is labeled JST on this page and GMT on the English one; both print the same
            // Time strings.
            size = drawString(e.Graphics, "受信時間: {0} JST", time,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "使用言語: {0}",
                                      sheet.Language, printFont, pos,
                                      drawWidth, false);

            // データ一覧
            pos.Y += blank1 * 2;
            // The gap before the list is two blank1 heights, not twice the language line's height
            // as on the English page.
            size = drawString(e.Graphics, "番組内容", null,
                                      printFont, pos, drawWidth, true);
            pos.X += 12;
            // 受信時間のタイトルを描く
            size = drawString(e.Graphics, "受信時間", null,
                                      printFont, pos, drawWidth, false);
            float width1 = size.Width;
            // 切符のところのタイトルを得る
            string codeTitle = "S I N P O";
            size = measureString(e.Graphics, codeTitle, null,
                                 printFont, new SizeF(drawWidth, 100));
            // 切符のところのタイトルを描く
            pos.X = leftMargin + (drawWidth - size.Width - 12);
            size = drawString(e.Graphics, codeTitle, null, printFont,
                              pos, drawWidth, false);
            float width2 = size.Width;
            // 左端のマージンから用紙の右端のマージンまで、仕切線を描く
            PointF lineStart = new PointF(leftMargin,
                                       pos.Y + size.Height + 1);
            PointF lineEnd = new PointF((leftMargin + drawWidth),
                                     pos.Y + size.Height + 1);
            e.Graphics.DrawLine(Pens.Black, lineStart, lineEnd);
            PointF pos2 = new PointF(); // 次にデータが始まる位置を記憶しておく
            pos2.Y = pos.Y + size.Height + 2;
            // それぞれ横方向の位置を決め打ち
            float pos2_x1 = leftMargin + 12;
            float pos2_x2 = pos2_x1 + width1 + 20;
            float pos2_x3 = leftMargin + (drawWidth - width2 - 12);
            float width3 = pos2_x3 - pos2_x2 - 20;
            // リストからデータを１行ずつ取り出し、印刷していく
            int count = sheet.ReceiveContents.Count;
            for (int i = 0; i < count; i++)
            {
                ReceiveContent content =
                    (ReceiveContent)sheet.ReceiveContents[i];
                string time1 = content.Time;
                string code = content.Code;
                string detail = content.Content;
                // 時間を書く
                pos2.X = pos2_x1;
                size = drawString(e.Graphics, time1, null,
                                          printFont, pos2, width1, true);
                // 内容を書く
                pos2.X = pos2_x2;
                size = drawString(e.Graphics, detail, null,
                                          printFont, pos2, width3, false);
                // 改行する分を加算
                float rowHeight = size.Height;
                // コードを書く
                pos2.X = pos2_x3;
                size = drawString(e.Graphics, code, null,
                                          printFont, pos2, width2, true);
                // Ｙ位置の更新
                pos2.Y += rowHeight;
            }

            // "ご報告" を印刷する
            pos.X = leftMargin;
            // The gap here is the last drawn cell's height plus one blank1; that cell is the last
            // row's code, or the S I N P O title when the list is empty.
            pos.Y = pos2.Y + size.Height + blank1;
            size = drawString(e.Graphics, "受信機: {0}", settings.receiverName,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "アンテナ仕様: {0}", settings.anntenaName,
                                      printFont, pos, drawWidth, false);
            pos.Y += size.Height;
            size = drawString(
                e.Graphics, "番組への感想等: {0}",
                                      sheet.Comment, printFont,
                                      pos, drawWidth, false);
            pos.Y += size.Height + blank1;
            // 結びの文
            size = drawString(
                e.Graphics, "確認されましたら、ベリカードをお送りいただければ幸いです。",
                null, printFont, pos, drawWidth, false);

            // 報告者の個人データを印刷する
            pos.X = leftMargin + drawWidth / 2;
            // The personal block again sits in the right half at half the width, filled from the
            // j_ settings.
            pos.Y += size.Height + blank1;
            size = drawString(e.Graphics, "名前: {0}", settings.j_Name, printFont,
                                      pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "住所: {0}", settings.j_Address,
                                      printFont, pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "年齢: {0}", settings.j_Age, printFont,
                                      pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "誕生日: {0}",
                                      settings.j_Birthday,
                                      printFont, pos, drawWidth / 2, false);
            pos.Y += size.Height;
            size = drawString(e.Graphics, "職業: {0}",
                                      settings.j_Occupation,
                                      printFont, pos, drawWidth / 2, false);
            // The body font is disposed at the end of the page, as on the English page.
            printFont.Dispose();
        }
    }    
}
