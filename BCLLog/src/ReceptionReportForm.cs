/*
 * Lays out an English reception report for one LogSheet as a single page drawn directly onto the
 * form's client area. OnPaint clears the repainted region and, only when the reportLanguage
 * setting is 0, hands the whole client rectangle to drawEnglishPage. That method stacks lines from
 * top to bottom by drawing each string through drawString and advancing a running point by the
 * height it returns. Between the station fields and the sender's details from Settings it draws a
 * table of the sheet's ReceiveContents entries. The Sheet setter must receive a LogSheet before
 * the form paints, because drawing reads its fields.
 */
namespace BCLLog
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using BCLLog.Properties;

    public partial class ReceptionReportForm : Form
    {
        /// <summary>
        /// Reassigned on each paint: drawEnglishPage creates a 16-point title font, disposes it,
        /// then creates the body font and disposes that one at the end.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Set through the Sheet property and read by drawEnglishPage for every station field and
        /// for the program rows.
        /// </summary>
        private LogSheet	sheet;
        
        /// <summary>
        /// Sizes the form to the PageSettings.Bounds of the default printer's default page, so the
        /// on-screen layout uses the page's dimensions. The PrintDocument is needed only to read
        /// these settings and is disposed right after.
        /// </summary>
        private void ReceptionReportForm_Load(object sender, EventArgs e)
        {
        	PrintDocument	doc	=	new	PrintDocument();
        	PageSettings	ps	=	doc.PrinterSettings.DefaultPageSettings;
        	this.Bounds	=	ps.Bounds;
        	doc.Dispose();
        }

        /// <summary>
        /// プリント時に座標計算に使用するページのサイズを取得します。
        /// </summary>
        /// <returns>ページのサイズ。</returns>
        private SizeF	documentSizeInPage()	{
        	// Reads the same default page bounds as the Load handler and returns only their width
        	// and height, dropping the page origin.
        	PrintDocument	doc	=	new	PrintDocument();
        	PageSettings	ps	=	doc.PrinterSettings.DefaultPageSettings;
        	RectangleF		bounds	=	ps.Bounds;
        	return	new	SizeF	( bounds.Width, bounds.Height );
        }

        /// <summary>
        /// Write-only. The value is cast to LogSheet, so assigning any other type throws
        /// InvalidCastException at assignment.
        /// </summary>
        public	object Sheet
        {	set	{	sheet	=	(LogSheet)value;	} }
        
        // 指定フォントにおける、任意文字列のサイズを測る
        private SizeF	measureString ( Graphics g, string format, string argString, Font font, SizeF maxSize )
        {
       		// With a null argString the format is used as it is, so braces in it are measured
       		// literally. Otherwise argString fills the {0} placeholder: "Radio: {0}" with "ABC"
       		// gives "Radio: ABC".
       		string	result	=	( argString != null	)?	 String.Format ( format, argString )	:	format ;
       		// Text wider than maxSize.Width wraps onto more lines, and the returned height grows
       		// with the line count, up to maxSize.Height.
       		return	g.MeasureString ( result, font, maxSize );
        }

        /// <summary>
        /// 指定された文字列を描画し、その文字列の占めるサイズを返します
        /// </summary>
        /// <param name="g">描画領域を指定するGraphicsオブジェクト。</param>
        /// <param name="format">文字列を指定するフォーマット文字列。</param>
        /// <param name="argString">フォーマット定型句に埋め込むデータ。</param>
        /// <param name="font">使用する Font。</param>
        /// <param name="point">文字列描画の起点となる座標。</param>
        /// <returns>文字列の占める領域サイズ。</returns>
        private SizeF	drawString(Graphics g, string format, string argString, Font font, PointF point, float width, bool centering )
        {
       		string	result	=	( argString != null	)?	 String.Format ( format, argString )	:	format ;
       		// The result is passed as the format with a null argument so it is not formatted
       		// twice, and braces inside user data cannot break String.Format. Only the width is
       		// limited, so wrapped text keeps its full height.
       		SizeF	size	=	measureString ( g, result, null, font, new SizeF ( width, float.MaxValue ) );
       		if ( centering )	{
       			// Centering ignores the incoming X and centres the text in the span from 0 to
       			// width. For example, a width of 700 and a measured width of 200 give X = 350 -
       			// 100 = 250.
       			point.X	=	width / 2 - size.Width / 2;
       		}
       		// Drawing into a rectangle of exactly the measured size makes the text wrap at the
       		// same points as the measurement, so the returned size matches what appears on the
       		// page.
       		g.DrawString	( result, font, Brushes.Black, new RectangleF ( point, size ) );
       		return	size;
        }
               
        protected override void OnPaint ( PaintEventArgs e )
        {
        	Settings	st	=	Settings.Default;
        	base.OnPaint ( e );

        	// Clears only the region being repainted. The page drawing below lays out the whole
        	// client area as its page; the clip keeps it to the repainted region.
        	e.Graphics.FillRectangle ( Brushes.White, e.ClipRectangle );

			// Any reportLanguage other than 0 leaves the cleared area blank, since only the
			// English layout is drawn here.
			if ( st.reportLanguage != 0 ) {
				return;
			}
        		// The new PaintEventArgs carries the full client rectangle as its ClipRectangle,
        		// and drawEnglishPage treats that rectangle as the page.
        		drawEnglishPage ( new PaintEventArgs ( e.Graphics, this.ClientRectangle ) );
        }

        /// <summary>
        /// Each block advances drawPoint.Y by the height the previous drawString returned, so the
        /// next line starts directly below it even when a long value wraps over several lines.
        /// </summary>
        private void	drawEnglishPage ( PaintEventArgs e )	{
        	Settings	st	=	Settings.Default;
        	
        		// The page origin and width come from the rectangle that OnPaint passes, the whole
        		// client area.
        		float	pageLeft	=	e.ClipRectangle.Left;
        		float	pageTop		=	e.ClipRectangle.Top;
            	PointF	drawPoint	=	new PointF ( pageLeft, pageTop );
            	// The title uses a fixed 16-point size in the configured English font and is
            	// centered; the body font that follows uses reportFontSize.
            	printFont	=	new Font ( st.englishFontName, 16 );
            	SizeF	size		=	drawString ( e.Graphics, "RECEPTION REPORT", null, printFont, drawPoint, e.ClipRectangle.Width, true );
            	drawPoint.Y	+=	size.Height;

            	// The title font is disposed before the body font replaces it in the shared field.
            	printFont.Dispose();
            	printFont	=	new Font ( st.englishFontName, st.reportFontSize );
            	size	=	drawString ( e.Graphics, "Dear Sirs,", null, printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "It is with great pleasure that I report reception of your broadcasting as follows;", null, printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	
            	size	=	drawString ( e.Graphics, "Radio: {0}",		this.sheet.RadioStation,	printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Frequency: {0}",	this.sheet.Frequency,		printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Date: {0}",		this.sheet.ReceiveDate,			printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
			// The time range runs from the first entry's time to the last entry's time, for
			// example "1200 - 1230". A sheet with no entries leaves both times empty.
			string			GMTstr0	=	"";
			string			GMTstrN	=	"";
			// Only the first and last entries are read, so the range follows the list's order
			// rather than the earliest and latest times.
			if ( this.sheet.ReceiveContents.Count > 0 )	{
				ReceiveContent	firstContent		=	(ReceiveContent)this.sheet.ReceiveContents [ 0 ];
				ReceiveContent	lastContent		=	(ReceiveContent)this.sheet.ReceiveContents [ this.sheet.ReceiveContents.Count - 1 ];
				GMTstr0	=	firstContent.Time;
				GMTstrN	=	lastContent.Time;
			}
			// With no entries this gives " - ", and the line reads "Time:  -  GMT".
			string			GMTstr	=	string.Format ( "{0} - {1}", GMTstr0, GMTstrN );
            	size	=	drawString ( e.Graphics, "Time: {0} GMT", GMTstr, printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Details of programmers, proving that I really heard your station:", null, printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Language broadcast: {0}",	sheet.Language,	printFont, drawPoint, e.ClipRectangle.Width, false );
            	// Doubling the last height leaves one blank line before the program table.
            	drawPoint.Y	+=	size.Height * 2;

            	// drawPoint.Y is not advanced after this centered title, so the Time and S I N P O
            	// headers share its row, at the left and right edges.
            	size	=	drawString ( e.Graphics, "Program details", null, printFont, drawPoint, e.ClipRectangle.Width, true );	//	title
            	drawPoint.X	=	12;
            	size	=	drawString ( e.Graphics, "Time", null, printFont, drawPoint, e.ClipRectangle.Width, false );	//	header
            	string		codeTitle	=	"S I N P O";
            	// Measuring first lets the header be right-aligned: its left edge is the page
            	// width minus its own width minus a 12-unit margin.
            	size	=	measureString ( e.Graphics, codeTitle, null, printFont, new SizeF ( e.ClipRectangle.Width, 100 ) );
            	drawPoint.X	=	e.ClipRectangle.Width - size.Width - 12;
            	size	=	drawString ( e.Graphics, codeTitle, null, printFont, drawPoint, e.ClipRectangle.Width, false );	//	header
            	
            	// The rule sits one unit below the header row and spans the page width from X 0.
            	PointF	startPoint	=	new PointF (             0         , drawPoint.Y + size.Height + 1 );
            	PointF	endPoint	=	new PointF ( e.ClipRectangle.Width,   drawPoint.Y + size.Height + 1 );
            	e.Graphics.DrawLine	(  Pens.Black, startPoint, endPoint );

            	PointF	linePoint	=	new PointF ();
            	// Rows start two units below the header row, just under the rule.
            	linePoint.Y	=	drawPoint.Y + size.Height + 2;
            	
            	// Column layout: the time is at X 10 and the content starts at X 50, ending 10
            	// units before contentRight. For a width of 700, contentRight is 650 and the
            	// content column is 590 wide.
            	float	timeLeft			=	10;
            	float	contentLeft			=	timeLeft + 40;
            	float	contentRight		=	e.ClipRectangle.Width - 50;
            	float	contentAreaWidth	=	contentRight - contentLeft - 10;
            	
            int	count	=	this.sheet.ReceiveContents.Count;
            	for ( int i = 0; i < count; i ++ )	{
            		ReceiveContent	content	=	(ReceiveContent)this.sheet.ReceiveContents [ i ];
					string		time	=	content.Time;
					string		code	=	content.Code;
					string		body	=	content.Content;
					
            		linePoint.X	=	timeLeft;
            		size	=	drawString ( e.Graphics, time, null, printFont, linePoint, e.ClipRectangle.Width, false );
            		linePoint.X	=	contentLeft;
            		// Content wraps within contentAreaWidth, and only its height sets the row
            		// height; the time and the code beside it are drawn as single lines.
            		size	=	drawString ( e.Graphics, body, null, printFont, linePoint, contentAreaWidth, false );
					float	rowHeight	=	size.Height;
            		// The code is right-aligned 14 units from the right edge, and its measurement
            		// is capped at a height of 100.
            		size	=	measureString ( e.Graphics, code, null, printFont, new SizeF ( contentAreaWidth, 100 ) );
            		linePoint.X	=	e.ClipRectangle.Width - size.Width - 14;
            		size	=	drawString ( e.Graphics, code, null, printFont, linePoint, contentAreaWidth, false );
            		
            		linePoint.Y	+=	rowHeight;
            	}
            	
            	drawPoint.X	=	pageLeft;
            	// After the loop, size holds the last drawn code's size, or the S I N P O header's
            	// size when there are no rows. Twice its height leaves a gap before the receiver
            	// details.
            	drawPoint.Y	=	linePoint.Y + size.Height * 2;
            	size	=	drawString ( e.Graphics, "Receiver: {0}",	st.receiverName,	printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Antenna: {0}",	st.anntenaName,	printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "My impressions of your programs: {0}",	this.sheet.Comment,	printFont, drawPoint, e.ClipRectangle.Width, false );
            	drawPoint.Y	+=	size.Height * 2;
            	// This closing paragraph wraps at the page width, and its returned height places
            	// the signature block below it.
            	size	=	drawString ( e.Graphics, "If the details in this report are found to correspond with your station log. I would appreciate very much to receive your verification card or your letter. Such a document would also serve as a nice remembrance of contact with your station. I trust that this report will be useful to your technical department.", null, printFont, drawPoint, e.ClipRectangle.Width, false );

            	// The signature block starts at half the paragraph's measured width, which is
            	// about the page centre when the paragraph fills the page. Each of its lines wraps
            	// within half the page width.
            	drawPoint.X	=	size.Width / 2;
            	drawPoint.Y	+=	size.Height + 10;
            	size	=	drawString ( e.Graphics, "Name: {0}",	st.e_Name,	printFont, drawPoint, e.ClipRectangle.Width/2, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Address: {0}",	st.e_Address,	printFont, drawPoint, e.ClipRectangle.Width/2, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Age: {0}",	st.e_Age,	printFont, drawPoint, e.ClipRectangle.Width/2, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Date of birth: {0}",	st.e_Birthday,	printFont, drawPoint, e.ClipRectangle.Width/2, false );
            	drawPoint.Y	+=	size.Height;
            	size	=	drawString ( e.Graphics, "Occupation: {0}",	st.e_Occupation,	printFont, drawPoint, e.ClipRectangle.Width/2, false );
            	// The next paint creates new fonts, so the last one can be released here.
            	printFont.Dispose();
        }
    }
}
