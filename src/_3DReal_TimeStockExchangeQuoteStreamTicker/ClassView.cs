/*
 * A Windows Forms window for one ticker symbol that downloads quotes, shows their fields in labels
 * and draws each quote as a pseudo-3-D bar in panelGraph. The constructor fills the labels from
 * ClassDoc, starts a one-second elapsed-time clock and runs the first download. A refresh timer
 * then repeats the download every m_byteRefreshTimeInterval minutes, parses the reply into
 * ClassDoc and the labels, may send an e-mail alert, and stores the record, colours, fonts and
 * points under one shared integer key in four ClassDoc hashtables. Painting recomputes each bar's
 * polygons into the points table, which mouse handlers hit-test to select a bar. Closing asks to
 * save when the document is dirty.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace _3DReal_TimeStockExchangeQuoteStreamTicker
{
	/// <summary>
	/// Class view for all graphics movement.
	/// </summary>
	public class ClassView : Form
	{
		/// <summary>
		/// Container that owns the tooltip created in InitializeComponent; Dispose releases it
		/// together with its components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each value label is paired with a "Head" caption label. ParsingDataFromSite2 reuses
		/// labelLow, labelHigh, labelTime and labelPercentageChange for Bid, Ask, 1y Target Est and
		/// Day's Range, and rewrites their captions. The other two parsers set those captions back.
		/// </summary>
		private System.Windows.Forms.Label labelChange;
		private System.Windows.Forms.Label labelChangeHead;
		private System.Windows.Forms.Label labelVolumeHead;
		private System.Windows.Forms.Label labelAnnualRange;
		private System.Windows.Forms.Label labelAnnualRangeHead;
		private System.Windows.Forms.Label labelCompanyName;
		private System.Windows.Forms.Label labelCompanyNameHead;
		private System.Windows.Forms.Label labelOpen;
		private System.Windows.Forms.Label labelOpenHead;
		private System.Windows.Forms.Label labelMarketCapitalization;
		private System.Windows.Forms.Label labelMarketCapitalizationHead;
		private System.Windows.Forms.Label labelEarningPerShare;
		private System.Windows.Forms.Label labelEarningPerShareHead;
		private System.Windows.Forms.Label labelPercentageChange;
		private System.Windows.Forms.Label labelPercentageChangeHead;
		private System.Windows.Forms.Label labelLow;
		private System.Windows.Forms.Label labelLowHead;
		private System.Windows.Forms.Label labelHigh;
		private System.Windows.Forms.Label labelHighHead;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.Label labelPriceEarningRatio;
		private System.Windows.Forms.Label labelPriceEarningRatioHead;
		private System.Windows.Forms.Label labelPreviousClose;
		private System.Windows.Forms.Label labelPreviousCloseHead;
		private System.Windows.Forms.Label labelTime;
		private System.Windows.Forms.Label labelTimeHead;
		private System.Windows.Forms.Label labelTickerSymbolHead;
		private System.Windows.Forms.Label labelTickerSymbol;
		private System.Windows.Forms.Label labelLastTrade;
		private System.Windows.Forms.Label labelLastTradeHead;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.Label labelDateHead;
		private System.Windows.Forms.ToolTip toolTip;
		/// <summary>
		/// Drawing surface for the bars; its Paint handler draws them, and its mouse handlers pick
		/// a bar or drag-scroll the graph.
		/// </summary>
		public System.Windows.Forms.Panel panelGraph;
		/// <summary>
		/// The value shifts every bar left by that many pixels; MakePointsOfGraphBeforeDrawIt sets
		/// its range after each download.
		/// </summary>
		private System.Windows.Forms.HScrollBar hScrollBar;
		/// <summary>
		/// The value is added to each bar's top Y in panelGraph_Paint, so a larger value moves the
		/// bars down.
		/// </summary>
		private System.Windows.Forms.VScrollBar vScrollBar;
		/// <summary>
		/// Replaced on each call of PrepareRefreshValues; OnClosed stops and disposes whichever
		/// instance is current.
		/// </summary>
		public System.Windows.Forms.Timer classViewRefreshDownloadTimer;
		/// <summary>
		/// Ticks once a second to refresh the elapsed-time text in the status bar and the elapsed
		/// counters in ClassDoc.
		/// </summary>
		public System.Windows.Forms.Timer classViewClockTimer;
		/// <summary>
		/// UTC moment the window was built; MakeCounterForClassView measures elapsed time from it,
		/// so the day count used by e-mail alerts starts at 0 here.
		/// </summary>
		private DateTime startDateTime;

		/// <summary>
		/// Program Objects.
		/// </summary>
		public ClassMain classMain;
		/// <summary>
		/// Shared document state: quote strings, colour and font sets, the four bar hashtables and
		/// the e-mail settings. The constructor links it back to this window.
		/// </summary>
		public ClassDoc classDoc;

		/// <summary>
		/// Document Variables.
		/// </summary>
		public int m_intOrderNumericEachElementInArray;
		/// <summary>
		/// Key of the bar under the mouse pointer as found by panelGraph_MouseMove, or -1 when the
		/// pointer is over no bar.
		/// </summary>
		private int m_intClickOnElementOnGraphBar;
		/// <summary>
		/// Last pointer position during a background drag; each MouseMove compares the new position
		/// with it to choose a scroll direction.
		/// </summary>
		private int m_intPreviousMousePositionX;
		private int m_intPreviousMousePositionY;
		/// <summary>
		/// Key of the bar whose background colours fill the panel; MouseDown sets it to the clicked
		/// bar.
		/// </summary>
		public int m_intRememberWhichGraphicBarIsPressedForbackground;
		/// <summary>
		/// True from a left press on empty background until the left button is released; MouseMove
		/// scrolls only while it is set.
		/// </summary>
		private bool m_boolLeftMouseButtonClickOnEmptyBackgroundForScrollGraph;
		/// <summary>
		/// Set after each download: true when a bar was added for the symbol, false when the symbol
		/// was dropped from the list.
		/// </summary>
		public bool m_boolSelectedTickerSymbolIsExistingOrNot;

		/// <summary>
		/// Quotes are kept with a decimal comma ('.' is turned into ','), so they are read with one whatever the culture.
		/// </summary>
		private static readonly System.Globalization.NumberFormatInfo numberFormatDecimalComma = new System.Globalization.CultureInfo("bg-BG", false).NumberFormat;


		/// <summary>
		/// The order of steps matters. InitializeComponent must create the controls before
		/// InitializeControlsWithValues writes to them. PrepareRefreshValues runs last because it
		/// downloads synchronously and then writes to the labels, scroll bars and tables.
		/// currentIndexOfGraphBar becomes the key for the next bar added.
		/// </summary>
		public ClassView(ClassMain classMain, ClassDoc classDoc, int currentIndexOfGraphBar)
		{
			// Program Variables.
			this.classMain = classMain;
			this.classDoc = classDoc;
			// OnClosed compares this back-reference with itself, and only closes the options
			// window while this form is still the document's view.
			this.classDoc.classView = this;

			// Window Form Sets.
			InitializeComponent();			// Create CLASSVIEW with all controls.
			startDateTime = System.DateTime.UtcNow;		// Get current date/time.

			// Document Variables.
			m_intOrderNumericEachElementInArray = currentIndexOfGraphBar;
			// -1 means no bar is under the pointer, so a left click starts a background drag.
			m_intClickOnElementOnGraphBar = -1;
			m_boolLeftMouseButtonClickOnEmptyBackgroundForScrollGraph = false;
			m_intPreviousMousePositionX = 0;
			m_intPreviousMousePositionY = 0;
			m_intRememberWhichGraphicBarIsPressedForbackground = 0;

			// Pass Items on Controls.
			InitializeControlsWithValues();

			// Create Windows Timer for CLASSVIEW.
			CreateWindowsTimer();

			// Prepare refreshing values.
			PrepareRefreshValues();
		}

		/// <summary>
		/// Releases the components container, which holds the tooltip. The two timers are not in
		/// that container; OnClosed stops and disposes them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing == true)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Copies ClassDoc's current quote strings into the labels and sets the window title.
		/// ClosingClass uses the same title pattern for the save prompt caption and the default
		/// file name.
		/// </summary>
		public void InitializeControlsWithValues()
		{
			if(classDoc.m_boolEnableOrNotEmailNotification == true)
			{
				// The title has the form
				// "TS-<symbol>_RTI-<interval>_CP-<provider>_Email-<sender>". For example, symbol
				// ABC, interval 5, provider 2 and e-mail on give "TS-ABC_RTI-5_CP-2_Email-"
				// followed by the sender address.
				this.Text = "TS-" + classDoc.m_strTickerSymbol + "_RTI-" + classDoc.m_byteRefreshTimeInterval.ToString() +
					"_CP-" + classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString() + "_Email-" + classDoc.m_strSenderEmail;
			}
			else
			{
				// With notification off, the same example gives "TS-ABC_RTI-5_CP-2_Email-No".
				this.Text = "TS-" + classDoc.m_strTickerSymbol + "_RTI-" + classDoc.m_byteRefreshTimeInterval.ToString() +
					"_CP-" + classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString() + "_Email-No";
			}

			labelTickerSymbol.Text = classDoc.m_strTickerSymbol;
			labelLastTrade.Text = classDoc.m_strLastTrade;
			labelDate.Text = classDoc.m_strDate;
			labelTime.Text = classDoc.m_strTime;
			labelChange.Text = classDoc.m_strChange;
			labelOpen.Text = classDoc.m_strOpen;
			labelHigh.Text = classDoc.m_strHigh;
			labelLow.Text = classDoc.m_strLow;
			labelVolume.Text = classDoc.m_strVolume;
			labelMarketCapitalization.Text = classDoc.m_strMarketCapitalization;
			labelPreviousClose.Text = classDoc.m_strPreviousClose;
			labelPercentageChange.Text = classDoc.m_strPercentageChange;
			labelAnnualRange.Text = classDoc.m_strAnnualRange;
			labelEarningPerShare.Text = classDoc.m_strEarningPerShare;
			labelPriceEarningRatio.Text = classDoc.m_strPriceEarningRatio;
			labelCompanyName.Text = classDoc.m_strCompanyName;

			// Both branches give the record count, which is 0 when there are no records; with
			// three stored bars the value is 3. Until a bar exists under that key,
			// panelGraph_Paint uses ClassDoc's own background colours.
			if((classDoc.m_hashTableAllRecordsOnGraphBars.Count - 1) >= 0)
			{
				m_intRememberWhichGraphicBarIsPressedForbackground = classDoc.m_hashTableAllRecordsOnGraphBars.Count;
			}
			else
			{
				m_intRememberWhichGraphicBarIsPressedForbackground = 0;
			}
		}

		/// <summary>
		/// Builds the layout. The value labels sit in four rows anchored to the bottom-left.
		/// panelGraph is anchored on all sides so it grows with the window, and the scroll bars hug
		/// its right and bottom edges. The method also wires the panel's mouse and paint events,
		/// the scroll events and the form's Resize, Closing and Paint events.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelTickerSymbolHead = new System.Windows.Forms.Label();
			this.labelTickerSymbol = new System.Windows.Forms.Label();
			this.labelLastTrade = new System.Windows.Forms.Label();
			this.labelLastTradeHead = new System.Windows.Forms.Label();
			this.labelChange = new System.Windows.Forms.Label();
			this.labelChangeHead = new System.Windows.Forms.Label();
			this.labelOpen = new System.Windows.Forms.Label();
			this.labelOpenHead = new System.Windows.Forms.Label();
			this.labelMarketCapitalization = new System.Windows.Forms.Label();
			this.labelMarketCapitalizationHead = new System.Windows.Forms.Label();
			this.labelVolume = new System.Windows.Forms.Label();
			this.labelVolumeHead = new System.Windows.Forms.Label();
			this.labelEarningPerShare = new System.Windows.Forms.Label();
			this.labelEarningPerShareHead = new System.Windows.Forms.Label();
			this.labelAnnualRange = new System.Windows.Forms.Label();
			this.labelAnnualRangeHead = new System.Windows.Forms.Label();
			this.labelCompanyName = new System.Windows.Forms.Label();
			this.labelCompanyNameHead = new System.Windows.Forms.Label();
			this.labelPriceEarningRatio = new System.Windows.Forms.Label();
			this.labelPriceEarningRatioHead = new System.Windows.Forms.Label();
			this.labelPercentageChange = new System.Windows.Forms.Label();
			this.labelPercentageChangeHead = new System.Windows.Forms.Label();
			this.labelPreviousClose = new System.Windows.Forms.Label();
			this.labelPreviousCloseHead = new System.Windows.Forms.Label();
			this.labelLow = new System.Windows.Forms.Label();
			this.labelLowHead = new System.Windows.Forms.Label();
			this.labelHigh = new System.Windows.Forms.Label();
			this.labelHighHead = new System.Windows.Forms.Label();
			this.labelTime = new System.Windows.Forms.Label();
			this.labelTimeHead = new System.Windows.Forms.Label();
			this.labelDate = new System.Windows.Forms.Label();
			this.labelDateHead = new System.Windows.Forms.Label();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.panelGraph = new System.Windows.Forms.Panel();
			this.vScrollBar = new System.Windows.Forms.VScrollBar();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.hScrollBar = new System.Windows.Forms.HScrollBar();
			this.SuspendLayout();
			// 
			// labelTickerSymbolHead
			// 
			this.labelTickerSymbolHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelTickerSymbolHead.AutoSize = true;
			this.labelTickerSymbolHead.Location = new System.Drawing.Point(8, 261);
			this.labelTickerSymbolHead.Name = "labelTickerSymbolHead";
			this.labelTickerSymbolHead.Size = new System.Drawing.Size(76, 16);
			this.labelTickerSymbolHead.TabIndex = 0;
			this.labelTickerSymbolHead.Text = "Ticker Symbol";
			// 
			// labelTickerSymbol
			// 
			this.labelTickerSymbol.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelTickerSymbol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTickerSymbol.Location = new System.Drawing.Point(16, 277);
			this.labelTickerSymbol.Name = "labelTickerSymbol";
			this.labelTickerSymbol.Size = new System.Drawing.Size(128, 16);
			this.labelTickerSymbol.TabIndex = 1;
			// 
			// labelLastTrade
			// 
			this.labelLastTrade.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelLastTrade.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelLastTrade.Location = new System.Drawing.Point(160, 277);
			this.labelLastTrade.Name = "labelLastTrade";
			this.labelLastTrade.Size = new System.Drawing.Size(128, 16);
			this.labelLastTrade.TabIndex = 3;
			// 
			// labelLastTradeHead
			// 
			this.labelLastTradeHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelLastTradeHead.AutoSize = true;
			this.labelLastTradeHead.Location = new System.Drawing.Point(152, 261);
			this.labelLastTradeHead.Name = "labelLastTradeHead";
			this.labelLastTradeHead.Size = new System.Drawing.Size(58, 16);
			this.labelLastTradeHead.TabIndex = 2;
			this.labelLastTradeHead.Text = "Last Trade";
			// 
			// labelChange
			// 
			this.labelChange.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelChange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelChange.Location = new System.Drawing.Point(16, 325);
			this.labelChange.Name = "labelChange";
			this.labelChange.Size = new System.Drawing.Size(128, 16);
			this.labelChange.TabIndex = 9;
			// 
			// labelChangeHead
			// 
			this.labelChangeHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelChangeHead.AutoSize = true;
			this.labelChangeHead.Location = new System.Drawing.Point(8, 309);
			this.labelChangeHead.Name = "labelChangeHead";
			this.labelChangeHead.Size = new System.Drawing.Size(44, 16);
			this.labelChangeHead.TabIndex = 8;
			this.labelChangeHead.Text = "Change";
			// 
			// labelOpen
			// 
			this.labelOpen.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelOpen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelOpen.Location = new System.Drawing.Point(160, 325);
			this.labelOpen.Name = "labelOpen";
			this.labelOpen.Size = new System.Drawing.Size(128, 16);
			this.labelOpen.TabIndex = 11;
			// 
			// labelOpenHead
			// 
			this.labelOpenHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelOpenHead.AutoSize = true;
			this.labelOpenHead.Location = new System.Drawing.Point(152, 309);
			this.labelOpenHead.Name = "labelOpenHead";
			this.labelOpenHead.Size = new System.Drawing.Size(32, 16);
			this.labelOpenHead.TabIndex = 10;
			this.labelOpenHead.Text = "Open";
			// 
			// labelMarketCapitalization
			// 
			this.labelMarketCapitalization.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelMarketCapitalization.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelMarketCapitalization.Location = new System.Drawing.Point(160, 373);
			this.labelMarketCapitalization.Name = "labelMarketCapitalization";
			this.labelMarketCapitalization.Size = new System.Drawing.Size(128, 16);
			this.labelMarketCapitalization.TabIndex = 19;
			// 
			// labelMarketCapitalizationHead
			// 
			this.labelMarketCapitalizationHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelMarketCapitalizationHead.AutoSize = true;
			this.labelMarketCapitalizationHead.Location = new System.Drawing.Point(152, 357);
			this.labelMarketCapitalizationHead.Name = "labelMarketCapitalizationHead";
			this.labelMarketCapitalizationHead.Size = new System.Drawing.Size(66, 16);
			this.labelMarketCapitalizationHead.TabIndex = 18;
			this.labelMarketCapitalizationHead.Text = "Market Cap.";
			// 
			// labelVolume
			// 
			this.labelVolume.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelVolume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelVolume.Location = new System.Drawing.Point(16, 373);
			this.labelVolume.Name = "labelVolume";
			this.labelVolume.Size = new System.Drawing.Size(128, 16);
			this.labelVolume.TabIndex = 17;
			// 
			// labelVolumeHead
			// 
			this.labelVolumeHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelVolumeHead.AutoSize = true;
			this.labelVolumeHead.Location = new System.Drawing.Point(8, 357);
			this.labelVolumeHead.Name = "labelVolumeHead";
			this.labelVolumeHead.Size = new System.Drawing.Size(43, 16);
			this.labelVolumeHead.TabIndex = 16;
			this.labelVolumeHead.Text = "Volume";
			// 
			// labelEarningPerShare
			// 
			this.labelEarningPerShare.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelEarningPerShare.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelEarningPerShare.Location = new System.Drawing.Point(160, 421);
			this.labelEarningPerShare.Name = "labelEarningPerShare";
			this.labelEarningPerShare.Size = new System.Drawing.Size(128, 16);
			this.labelEarningPerShare.TabIndex = 27;
			// 
			// labelEarningPerShareHead
			// 
			this.labelEarningPerShareHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelEarningPerShareHead.AutoSize = true;
			this.labelEarningPerShareHead.Location = new System.Drawing.Point(152, 405);
			this.labelEarningPerShareHead.Name = "labelEarningPerShareHead";
			this.labelEarningPerShareHead.Size = new System.Drawing.Size(85, 16);
			this.labelEarningPerShareHead.TabIndex = 26;
			this.labelEarningPerShareHead.Text = "Earn. Per Share";
			// 
			// labelAnnualRange
			// 
			this.labelAnnualRange.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelAnnualRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelAnnualRange.Location = new System.Drawing.Point(16, 421);
			this.labelAnnualRange.Name = "labelAnnualRange";
			this.labelAnnualRange.Size = new System.Drawing.Size(128, 16);
			this.labelAnnualRange.TabIndex = 25;
			// 
			// labelAnnualRangeHead
			// 
			this.labelAnnualRangeHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelAnnualRangeHead.AutoSize = true;
			this.labelAnnualRangeHead.Location = new System.Drawing.Point(8, 405);
			this.labelAnnualRangeHead.Name = "labelAnnualRangeHead";
			this.labelAnnualRangeHead.Size = new System.Drawing.Size(76, 16);
			this.labelAnnualRangeHead.TabIndex = 24;
			this.labelAnnualRangeHead.Text = "Annual Range";
			// 
			// labelCompanyName
			// 
			this.labelCompanyName.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelCompanyName.Location = new System.Drawing.Point(464, 421);
			this.labelCompanyName.Name = "labelCompanyName";
			this.labelCompanyName.Size = new System.Drawing.Size(128, 16);
			this.labelCompanyName.TabIndex = 31;
			// 
			// labelCompanyNameHead
			// 
			this.labelCompanyNameHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelCompanyNameHead.AutoSize = true;
			this.labelCompanyNameHead.Location = new System.Drawing.Point(456, 405);
			this.labelCompanyNameHead.Name = "labelCompanyNameHead";
			this.labelCompanyNameHead.Size = new System.Drawing.Size(86, 16);
			this.labelCompanyNameHead.TabIndex = 30;
			this.labelCompanyNameHead.Text = "Company Name";
			// 
			// labelPriceEarningRatio
			// 
			this.labelPriceEarningRatio.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelPriceEarningRatio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelPriceEarningRatio.Location = new System.Drawing.Point(320, 421);
			this.labelPriceEarningRatio.Name = "labelPriceEarningRatio";
			this.labelPriceEarningRatio.Size = new System.Drawing.Size(128, 16);
			this.labelPriceEarningRatio.TabIndex = 29;
			// 
			// labelPriceEarningRatioHead
			// 
			this.labelPriceEarningRatioHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelPriceEarningRatioHead.AutoSize = true;
			this.labelPriceEarningRatioHead.Location = new System.Drawing.Point(312, 405);
			this.labelPriceEarningRatioHead.Name = "labelPriceEarningRatioHead";
			this.labelPriceEarningRatioHead.Size = new System.Drawing.Size(90, 16);
			this.labelPriceEarningRatioHead.TabIndex = 28;
			this.labelPriceEarningRatioHead.Text = "Price Earn. Ratio";
			// 
			// labelPercentageChange
			// 
			this.labelPercentageChange.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelPercentageChange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelPercentageChange.Location = new System.Drawing.Point(464, 373);
			this.labelPercentageChange.Name = "labelPercentageChange";
			this.labelPercentageChange.Size = new System.Drawing.Size(128, 16);
			this.labelPercentageChange.TabIndex = 23;
			// 
			// labelPercentageChangeHead
			// 
			this.labelPercentageChangeHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelPercentageChangeHead.AutoSize = true;
			this.labelPercentageChangeHead.Location = new System.Drawing.Point(456, 357);
			this.labelPercentageChangeHead.Name = "labelPercentageChangeHead";
			this.labelPercentageChangeHead.Size = new System.Drawing.Size(105, 16);
			this.labelPercentageChangeHead.TabIndex = 22;
			this.labelPercentageChangeHead.Text = "Percentage Change";
			// 
			// labelPreviousClose
			// 
			this.labelPreviousClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelPreviousClose.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelPreviousClose.Location = new System.Drawing.Point(320, 373);
			this.labelPreviousClose.Name = "labelPreviousClose";
			this.labelPreviousClose.Size = new System.Drawing.Size(128, 16);
			this.labelPreviousClose.TabIndex = 21;
			// 
			// labelPreviousCloseHead
			// 
			this.labelPreviousCloseHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelPreviousCloseHead.AutoSize = true;
			this.labelPreviousCloseHead.Location = new System.Drawing.Point(312, 357);
			this.labelPreviousCloseHead.Name = "labelPreviousCloseHead";
			this.labelPreviousCloseHead.Size = new System.Drawing.Size(80, 16);
			this.labelPreviousCloseHead.TabIndex = 20;
			this.labelPreviousCloseHead.Text = "Previous Close";
			// 
			// labelLow
			// 
			this.labelLow.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelLow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelLow.Location = new System.Drawing.Point(464, 325);
			this.labelLow.Name = "labelLow";
			this.labelLow.Size = new System.Drawing.Size(128, 16);
			this.labelLow.TabIndex = 15;
			// 
			// labelLowHead
			// 
			this.labelLowHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelLowHead.AutoSize = true;
			this.labelLowHead.Location = new System.Drawing.Point(456, 309);
			this.labelLowHead.Name = "labelLowHead";
			this.labelLowHead.Size = new System.Drawing.Size(25, 16);
			this.labelLowHead.TabIndex = 14;
			this.labelLowHead.Text = "Low";
			// 
			// labelHigh
			// 
			this.labelHigh.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelHigh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelHigh.Location = new System.Drawing.Point(320, 325);
			this.labelHigh.Name = "labelHigh";
			this.labelHigh.Size = new System.Drawing.Size(128, 16);
			this.labelHigh.TabIndex = 13;
			// 
			// labelHighHead
			// 
			this.labelHighHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelHighHead.AutoSize = true;
			this.labelHighHead.Location = new System.Drawing.Point(312, 309);
			this.labelHighHead.Name = "labelHighHead";
			this.labelHighHead.Size = new System.Drawing.Size(28, 16);
			this.labelHighHead.TabIndex = 12;
			this.labelHighHead.Text = "High";
			// 
			// labelTime
			// 
			this.labelTime.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTime.Location = new System.Drawing.Point(464, 277);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(128, 16);
			this.labelTime.TabIndex = 7;
			// 
			// labelTimeHead
			// 
			this.labelTimeHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelTimeHead.AutoSize = true;
			this.labelTimeHead.Location = new System.Drawing.Point(456, 261);
			this.labelTimeHead.Name = "labelTimeHead";
			this.labelTimeHead.Size = new System.Drawing.Size(29, 16);
			this.labelTimeHead.TabIndex = 6;
			this.labelTimeHead.Text = "Time";
			// 
			// labelDate
			// 
			this.labelDate.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDate.Location = new System.Drawing.Point(320, 277);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(128, 16);
			this.labelDate.TabIndex = 5;
			// 
			// labelDateHead
			// 
			this.labelDateHead.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelDateHead.AutoSize = true;
			this.labelDateHead.Location = new System.Drawing.Point(312, 261);
			this.labelDateHead.Name = "labelDateHead";
			this.labelDateHead.Size = new System.Drawing.Size(28, 16);
			this.labelDateHead.TabIndex = 4;
			this.labelDateHead.Text = "Date";
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 438);
			this.statusBar.Name = "statusBar";
			this.statusBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.statusBar.Size = new System.Drawing.Size(608, 16);
			this.statusBar.TabIndex = 32;
			// 
			// panelGraph
			// 
			this.panelGraph.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelGraph.Location = new System.Drawing.Point(0, 0);
			this.panelGraph.Name = "panelGraph";
			this.panelGraph.Size = new System.Drawing.Size(592, 237);
			this.panelGraph.TabIndex = 33;
			this.panelGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseUp);
			this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
			this.panelGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseMove);
			this.panelGraph.MouseLeave += new System.EventHandler(this.panelGraph_MouseLeave);
			this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseDown);
			// 
			// vScrollBar
			// 
			this.vScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.vScrollBar.Location = new System.Drawing.Point(590, 0);
			this.vScrollBar.Name = "vScrollBar";
			this.vScrollBar.Size = new System.Drawing.Size(16, 233);
			this.vScrollBar.TabIndex = 35;
			this.vScrollBar.TabStop = true;
			this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Scroll);
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 6000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.ReshowDelay = 100;
			// 
			// hScrollBar
			// 
			this.hScrollBar.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.hScrollBar.Location = new System.Drawing.Point(1, 234);
			this.hScrollBar.Name = "hScrollBar";
			this.hScrollBar.Size = new System.Drawing.Size(605, 16);
			this.hScrollBar.TabIndex = 34;
			this.hScrollBar.TabStop = true;
			this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
			// 
			// ClassView
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(608, 430);
			this.ClientSize = new System.Drawing.Size(608, 454);
			this.Controls.Add(this.hScrollBar);
			this.Controls.Add(this.panelGraph);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.labelCompanyName);
			this.Controls.Add(this.labelCompanyNameHead);
			this.Controls.Add(this.labelPriceEarningRatioHead);
			this.Controls.Add(this.labelPercentageChangeHead);
			this.Controls.Add(this.labelPreviousCloseHead);
			this.Controls.Add(this.labelLowHead);
			this.Controls.Add(this.labelHighHead);
			this.Controls.Add(this.labelTimeHead);
			this.Controls.Add(this.labelDateHead);
			this.Controls.Add(this.labelEarningPerShareHead);
			this.Controls.Add(this.labelAnnualRangeHead);
			this.Controls.Add(this.labelMarketCapitalizationHead);
			this.Controls.Add(this.labelVolumeHead);
			this.Controls.Add(this.labelOpenHead);
			this.Controls.Add(this.labelChangeHead);
			this.Controls.Add(this.labelLastTradeHead);
			this.Controls.Add(this.labelTickerSymbolHead);
			this.Controls.Add(this.labelPriceEarningRatio);
			this.Controls.Add(this.labelPercentageChange);
			this.Controls.Add(this.labelPreviousClose);
			this.Controls.Add(this.labelLow);
			this.Controls.Add(this.labelHigh);
			this.Controls.Add(this.labelTime);
			this.Controls.Add(this.labelDate);
			this.Controls.Add(this.labelEarningPerShare);
			this.Controls.Add(this.labelAnnualRange);
			this.Controls.Add(this.labelMarketCapitalization);
			this.Controls.Add(this.labelVolume);
			this.Controls.Add(this.labelOpen);
			this.Controls.Add(this.labelChange);
			this.Controls.Add(this.labelLastTrade);
			this.Controls.Add(this.labelTickerSymbol);
			this.Controls.Add(this.vScrollBar);
			this.KeyPreview = true;
			this.Name = "ClassView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ClassView";
			this.Resize += new System.EventHandler(this.classView_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ClosingClass);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.classView_Paint);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Interception of keys.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// KeyPreview is on, so the form sees Escape before any child control does.
			if(e.KeyChar == (char)Keys.Escape)
			{
				// Escape on a focused scroll bar only moves focus to the status bar; otherwise it
				// closes the window. That close raises Closing, where ClosingClass may cancel it.
				if(hScrollBar.Focused == true)
				{
					this.statusBar.Select();
				}
				else if(vScrollBar.Focused == true)
				{
					this.statusBar.Select();
				}
				else
				{
					this.Close();
				}
			}
			// The base call is still needed so KeyPress handlers run for every key, Escape
			// included.
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Repainting the form also invalidates the panel, so the bars are redrawn whenever the
		/// form is.
		/// </summary>
		private void classView_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			panelGraph.Invalidate();
		}

		/// <summary>
		/// The panel is anchored on all sides and changes size with the window. Bar bottoms are
		/// computed from its height, so it is redrawn on resize.
		/// </summary>
		private void classView_Resize(object sender, System.EventArgs e)
		{
			panelGraph.Invalidate();
		}

		/// <summary>
		/// panelGraph_Paint reads hScrollBar.Value directly, so a repaint is all a scroll needs.
		/// </summary>
		private void hScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			panelGraph.Invalidate();
		}

		/// <summary>
		/// panelGraph_Paint reads vScrollBar.Value directly, so a repaint is all a scroll needs.
		/// </summary>
		private void vScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			panelGraph.Invalidate();
		}

		/// <summary>
		/// Resets the Hand or NoMove2D cursor that MouseMove or MouseDown may have set.
		/// </summary>
		private void panelGraph_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Handles the left button only. If MouseMove has found a bar under the pointer, the bar's
		/// saved record, colours and fonts become current in the labels, in ClassDoc and in the
		/// options window, and its background is used. Otherwise a drag of the background begins.
		/// </summary>
		private void panelGraph_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				if(m_intClickOnElementOnGraphBar != -1)
				{
					// Record layout from MakePointsOfGraphBeforeDrawIt: [0] is the download
					// timestamp, [1] to [16] are the quote fields, and [17] is the bar's key. Only
					// [1] to [16] go to the labels.
					string[] array = (string[])classDoc.m_hashTableAllRecordsOnGraphBars[m_intClickOnElementOnGraphBar];
					labelTickerSymbol.Text = array[1];
					labelLastTrade.Text = array[2];
					labelDate.Text = array[3];
					labelTime.Text = array[4];
					labelChange.Text = array[5];
					labelOpen.Text = array[6];
					labelHigh.Text = array[7];
					labelLow.Text = array[8];
					labelVolume.Text = array[9];
					labelMarketCapitalization.Text = array[10];
					labelPreviousClose.Text = array[11];
					labelPercentageChange.Text = array[12];
					labelAnnualRange.Text = array[13];
					labelEarningPerShare.Text = array[14];
					labelPriceEarningRatio.Text = array[15];
					labelCompanyName.Text = array[16];

					// Colour set layout: [0] top face, [1] front face, [2] left face, [3] centre
					// colours, [4] the two font colours, [5] background. Indices 5 and 4 are read
					// in that order on purpose: background comes from 5 and fonts from 4.
					Color[][] multiColors = (Color[][])classDoc.m_hashTableAllColorsOnGraphBars[m_intClickOnElementOnGraphBar];
					classDoc.m_colorsTop[0] = multiColors[0][0];
					classDoc.m_colorsTop[1] = multiColors[0][1];
					classDoc.m_colorsTop[2] = multiColors[0][2];
					classDoc.m_colorsTop[3] = multiColors[0][3];
					classDoc.m_colorsFront[0] = multiColors[1][0];
					classDoc.m_colorsFront[1] = multiColors[1][1];
					classDoc.m_colorsFront[2] = multiColors[1][2];
					classDoc.m_colorsFront[3] = multiColors[1][3];
					classDoc.m_colorsLeft[0] = multiColors[2][0];
					classDoc.m_colorsLeft[1] = multiColors[2][1];
					classDoc.m_colorsLeft[2] = multiColors[2][2];
					classDoc.m_colorsLeft[3] = multiColors[2][3];
					classDoc.m_colorsCenters[0] = multiColors[3][0];
					classDoc.m_colorsCenters[1] = multiColors[3][1];
					classDoc.m_colorsCenters[2] = multiColors[3][2];
					classDoc.m_colorsCenters[3] = multiColors[3][3];
					classDoc.m_colorsBackground[0] = multiColors[5][0];
					classDoc.m_colorsBackground[1] = multiColors[5][1];
					classDoc.m_colorsBackground[2] = multiColors[5][2];
					classDoc.m_colorsBackground[3] = multiColors[5][3];
					classDoc.m_colorsFonts[0] = multiColors[4][0];
					classDoc.m_colorsFonts[1] = multiColors[4][1];

					// Font pair: [0] draws the last trade price and [1] draws the rotated
					// timestamp.
					Font[] multiFonts = (Font[])classDoc.m_hashTableAllFontsOnGraphBars[m_intClickOnElementOnGraphBar];
					classDoc.m_fontLastTrade = multiFonts[0];
					classDoc.m_fontDateTime = multiFonts[1];

					// Each options swatch group takes the four corner colours of a face plus one
					// centre: centre [0] for top, [1] for front, [2] for left and [3] for the
					// background.
					classDoc.classOptions.panelChangeTopFaceColor_x0y0.BackColor = classDoc.m_colorsTop[0];
					classDoc.classOptions.panelChangeTopFaceColor_x1y1.BackColor = classDoc.m_colorsTop[1];
					classDoc.classOptions.panelChangeTopFaceColor_x2y2.BackColor = classDoc.m_colorsTop[2];
					classDoc.classOptions.panelChangeTopFaceColor_x3y3.BackColor = classDoc.m_colorsTop[3];
					classDoc.classOptions.panelChangeTopFaceColor_center.BackColor = classDoc.m_colorsCenters[0];

					classDoc.classOptions.panelChangeFrontFaceColor_x0y0.BackColor = classDoc.m_colorsFront[0];
					classDoc.classOptions.panelChangeFrontFaceColor_x1y1.BackColor = classDoc.m_colorsFront[1];
					classDoc.classOptions.panelChangeFrontFaceColor_x2y2.BackColor = classDoc.m_colorsFront[2];
					classDoc.classOptions.panelChangeFrontFaceColor_x3y3.BackColor = classDoc.m_colorsFront[3];
					classDoc.classOptions.panelChangeFrontFaceColor_center.BackColor = classDoc.m_colorsCenters[1];

					classDoc.classOptions.panelChangeLeftFaceColor_x0y0.BackColor = classDoc.m_colorsLeft[0];
					classDoc.classOptions.panelChangeLeftFaceColor_x1y1.BackColor = classDoc.m_colorsLeft[1];
					classDoc.classOptions.panelChangeLeftFaceColor_x2y2.BackColor = classDoc.m_colorsLeft[2];
					classDoc.classOptions.panelChangeLeftFaceColor_x3y3.BackColor = classDoc.m_colorsLeft[3];
					classDoc.classOptions.panelChangeLeftFaceColor_center.BackColor = classDoc.m_colorsCenters[2];

					classDoc.classOptions.panelChangeBackgroundColor_x0y0.BackColor = classDoc.m_colorsBackground[0];
					classDoc.classOptions.panelChangeBackgroundColor_x1y1.BackColor = classDoc.m_colorsBackground[1];
					classDoc.classOptions.panelChangeBackgroundColor_x2y2.BackColor = classDoc.m_colorsBackground[2];
					classDoc.classOptions.panelChangeBackgroundColor_x3y3.BackColor = classDoc.m_colorsBackground[3];
					classDoc.classOptions.panelChangeBackgroundColor_center.BackColor = classDoc.m_colorsCenters[3];

					classDoc.classOptions.panelChangeFontLastTradeColor.BackColor = classDoc.m_colorsFonts[0];
					classDoc.classOptions.panelChangeFontDateTimeColor.BackColor = classDoc.m_colorsFonts[1];

					// Loads the bar's fonts into the options window's pending font fields as well,
					// so the options window starts from this bar's fonts.
					classDoc.classOptions.tempChangeFontLastTrade = classDoc.m_fontLastTrade;
					classDoc.classOptions.tempChangeFontDateTime = classDoc.m_fontDateTime;

					// From now on, panelGraph_Paint fills the panel with this bar's background.
					m_intRememberWhichGraphicBarIsPressedForbackground = m_intClickOnElementOnGraphBar;
					panelGraph.Invalidate();
				}
				else
				{
					// Records where the drag starts. The cursor shows the drag until MouseUp.
					m_boolLeftMouseButtonClickOnEmptyBackgroundForScrollGraph = true;
					m_intPreviousMousePositionX = e.X;
					m_intPreviousMousePositionY = e.Y;
					this.Cursor = Cursors.NoMove2D;
				}
			}
		}

		/// <summary>
		/// Hit-tests the pointer against the polygons that the last paint stored for each bar, then
		/// scrolls one step if a background drag is active. A bar added after the last paint still
		/// holds only zero points.
		/// </summary>
		private void panelGraph_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Check if you is done the click on which non-empty element.
			for(int i = 0; i < classDoc.m_hashTableAllPointsOnGraphBars.Count; i++)
			{
				// The loop reads keys 0 to Count-1, so it relies on the tables being keyed without
				// gaps from 0. Only the top, front and left faces ([0] to [2]) are tested; [3]
				// holds text anchors.
				PointF[][] getPointf = (PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[i];

					GraphicsPath gp1 = new GraphicsPath();
					gp1.AddPolygon(getPointf[0]);

					GraphicsPath gp2 = new GraphicsPath();
					gp2.AddPolygon(getPointf[1]);

					GraphicsPath gp3 = new GraphicsPath();
					gp3.AddPolygon(getPointf[2]);

					// A hit on any of the three faces selects the bar. The loop stops at the first
					// hit, so the lowest key wins where faces overlap.
					if(gp1.IsVisible(e.X, e.Y) == true || gp2.IsVisible(e.X, e.Y) == true || gp3.IsVisible(e.X, e.Y) == true)
					{
						toolTip.Active = false;
						// The key comes from record field 17, parsed as base 10, not from the loop
						// index.
						m_intClickOnElementOnGraphBar = Convert.ToInt32(((string[])classDoc.m_hashTableAllRecordsOnGraphBars[i])[17], 10);
						this.Cursor = Cursors.Hand;
						gp1.Dispose();
						gp2.Dispose();
						gp3.Dispose();
						break;
					}
					else
					{
						// This runs for every bar that misses, so after a full loop without a hit
						// the key is -1. When there are no bars, the loop does not run and the key
						// keeps its previous value.
						m_intClickOnElementOnGraphBar = -1;

						// The tooltip carries error text set by the download and e-mail code. It
						// is shown only while the pointer is over empty background.
						toolTip.Active = true;
						if(m_boolLeftMouseButtonClickOnEmptyBackgroundForScrollGraph == true)
						{
							this.Cursor = Cursors.NoMove2D;
						}
						else
						{
							this.Cursor = Cursors.Arrow;
						}
					}
				// The paths are rebuilt for every bar on every mouse move, so each iteration
				// releases its three paths.
				gp1.Dispose();
				gp2.Dispose();
				gp3.Dispose();
			}

			// Left mouse button for scroll graphic background.
			if(m_boolLeftMouseButtonClickOnEmptyBackgroundForScrollGraph == true)
			{
				// MOVE LEFT.
				if(m_intPreviousMousePositionX > e.X && hScrollBar.Value > hScrollBar.Minimum &&
					hScrollBar.Value <= hScrollBar.Maximum)
				{
					// A leftward drag lowers the value by one, and the next paint moves the bars
					// one pixel right. The bounds checks keep the value between Minimum and
					// Maximum.
					hScrollBar.Value--;
				}
				// MOVE RIGHT.
				if(m_intPreviousMousePositionX < e.X && hScrollBar.Value >= hScrollBar.Minimum &&
					hScrollBar.Value < hScrollBar.Maximum)
				{
					// A rightward drag raises the value by one, and the next paint moves the bars
					// one pixel left.
					hScrollBar.Value++;
				}
				// MOVE UP.
				if(m_intPreviousMousePositionY > e.Y && vScrollBar.Value >= vScrollBar.Minimum &&
					vScrollBar.Value < vScrollBar.Maximum)
				{
					// An upward drag raises the vertical value by one; since that value is added
					// to each bar's top Y, the bars move one pixel down.
					vScrollBar.Value++;
				}
				// MOVE DOWN.
				if(m_intPreviousMousePositionY < e.Y && vScrollBar.Value > vScrollBar.Minimum &&
					vScrollBar.Value <= vScrollBar.Maximum)
				{
					// A downward drag lowers the vertical value by one, and the bars move one
					// pixel up.
					vScrollBar.Value--;
				}
				// The step is one unit per MouseMove event whatever the distance moved, so the
				// comparison always uses the previous event's position.
				m_intPreviousMousePositionX = e.X;
				m_intPreviousMousePositionY = e.Y;

				panelGraph.Invalidate();
			}
		}

		/// <summary>
		/// Releasing the left button ends any drag, whether or not one was started.
		/// </summary>
		private void panelGraph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				m_boolLeftMouseButtonClickOnEmptyBackgroundForScrollGraph = false;
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Fills the panel with a path gradient, then draws each bar from the highest key down to
		/// 0. For each bar it computes the face polygons, stores them in the points table, fills
		/// the faces with gradients, adds a shadow and draws the price and a rotated timestamp.
		/// </summary>
		private void panelGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics panelGraphic = e.Graphics;

			// While the pointer is over a bar, the remembered bar's background and
			// background-centre colours are copied into ClassDoc. Bars added later copy their
			// background from ClassDoc.
			if(m_intClickOnElementOnGraphBar != -1)
			{
				Color[][] multiColors = (Color[][])classDoc.m_hashTableAllColorsOnGraphBars[m_intRememberWhichGraphicBarIsPressedForbackground];
				classDoc.m_colorsBackground[0] = multiColors[5][0];
				classDoc.m_colorsBackground[1] = multiColors[5][1];
				classDoc.m_colorsBackground[2] = multiColors[5][2];
				classDoc.m_colorsBackground[3] = multiColors[5][3];
				classDoc.m_colorsCenters[3] = multiColors[3][3];
			}

			// Work with Background Color.
			Point[] areaGradient = new Point[4];
			// AutoScrollPosition is negative when the form is scrolled, so multiplying by -1 adds
			// the scroll offset. For a panel at (0,0) with the form scrolled 20 pixels down, the
			// top edge's Y becomes 20.
			areaGradient[0] = new Point((panelGraph.Location.X) + base.AutoScrollPosition.X*(-1),
				(panelGraph.Location.Y) + base.AutoScrollPosition.Y*(-1));
			areaGradient[1] = new Point((panelGraph.Location.X) + base.AutoScrollPosition.X*(-1) + panelGraph.Size.Width,
				(panelGraph.Location.Y) + base.AutoScrollPosition.Y*(-1));
			areaGradient[2] = new Point((panelGraph.Location.X) + base.AutoScrollPosition.X*(-1) + panelGraph.Size.Width,
				(panelGraph.Location.Y) + base.AutoScrollPosition.Y*(-1) + panelGraph.Height);
			areaGradient[3] = new Point((panelGraph.Location.X) + base.AutoScrollPosition.X*(-1),
				(panelGraph.Location.Y) + base.AutoScrollPosition.Y*(-1) + panelGraph.Height);

			// The four corners of the panel area form the gradient's path, so SurroundColors needs
			// four colours, one for each corner.
			PathGradientBrush pathBrushForBackground = new PathGradientBrush(areaGradient);

			// Until the remembered bar exists (no download has stored it), the document's own colours are used.
			Color[][] backgroundColors = (Color[][])classDoc.m_hashTableAllColorsOnGraphBars[m_intRememberWhichGraphicBarIsPressedForbackground];
			// With a stored bar, its centre colour [3][3] and background set [5] are used.
			pathBrushForBackground.CenterColor = backgroundColors != null ? backgroundColors[3][3] : classDoc.m_colorsCenters[3];
			pathBrushForBackground.SurroundColors = backgroundColors != null ? backgroundColors[5] : classDoc.m_colorsBackground;

			// The whole client area is painted first, so the bars drawn next sit on top of the
			// gradient.
			panelGraphic.FillRectangle(pathBrushForBackground, panelGraph.ClientRectangle);
			pathBrushForBackground.Dispose();


			// Work with element of graph.
			int horizontalBarLocation = hScrollBar.Value*(-1);
			// The highest key is drawn first at X = -hScrollBar.Value, and each lower key lies 70
			// pixels further right. With three bars and no scroll, keys 2, 1 and 0 start at X 0,
			// 70 and 140, so the newest bar is leftmost.
			for(int j = (classDoc.m_hashTableAllRecordsOnGraphBars.Count-1); j >= 0; j--)
			{
				// Field 2 was stored with a decimal comma, so "12,5" parses to 12.5 in any
				// culture. The price in currency units is used directly as the bar height in
				// pixels.
				double valueForLine = Convert.ToDouble(((string[])classDoc.m_hashTableAllRecordsOnGraphBars[j])[2], numberFormatDecimalComma);

				// Top Y = panel height - price + vScrollBar.Value - 6. For a height of 237, a
				// price of 100 and no scroll, the top is at 131.
				double colorValueForLine = ((double)panelGraph.Height)-
					valueForLine- vScrollBar.Value*(-1) - 6d/*Size of character and z*/;
				
				// The front rectangle D-B-C-A is 40 pixels wide and starts 20 pixels right of the
				// slot. Its bottom is top + price, 231 in the example above, so every bar shares
				// the same baseline.
				PointF areaTopD = new PointF((float)horizontalBarLocation+20, (float)colorValueForLine);
				PointF areaTopB = new PointF(areaTopD.X+40, areaTopD.Y);
				PointF areaTopC = new PointF(areaTopB.X, areaTopD.Y + (float)valueForLine);
				PointF areaTopA = new PointF(areaTopD.X, areaTopC.Y);

				// E and F are D and B shifted 20 left and 15 up. Joined with B and D, they form
				// the slanted top face.
				PointF areaFrontE = new PointF(areaTopD.X-20, areaTopD.Y-15);
				PointF areaFrontF = new PointF(areaFrontE.X + 40, areaFrontE.Y);
				PointF areaFrontG = areaTopB;
				PointF areaFrontH = areaTopD;

				// The left face joins E, D, A and L, where L is A shifted by the same (-20, -15),
				// giving the side its depth.
				PointF areaLeftIPoint = areaFrontE;
				PointF areaLeftJPoint = areaFrontH;
				PointF areaLeftKPoint = areaTopA;
				PointF areaLeftLPoint = new PointF(areaLeftKPoint.X - 20, areaLeftKPoint.Y - 15);

				// Add 3-D effect on Left/Right sides.
				PointF[] areaTop = new PointF[]{areaFrontE, areaFrontF, areaFrontG, areaFrontH};
				// The stored face order top, front, left matches colour sets 0, 1 and 2 and centre
				// colours [3][0] to [3][2].
				PointF[] areaFront = new PointF[]{areaTopD, areaTopB, areaTopC, areaTopA};
				PointF[] areaLeft = new PointF[]{areaLeftIPoint, areaLeftJPoint, areaLeftKPoint, areaLeftLPoint};
				// Anchor [0] puts the price 15 pixels right of E, just above the top face.
				PointF[] areaNumber = new PointF[2];
				areaNumber[0] = new PointF(areaFrontE.X + 15, areaFrontE.Y);
				// Anchor [1] is given in rotated space. RotateTransform(-90) maps a point (x, y)
				// to the device point (y, -x), so (-L.Y, slot X) lands at (slot X, L.Y), and the
				// timestamp reads upward from the left face's bottom corner.
				areaNumber[1] = new PointF(-areaLeftLPoint.Y, horizontalBarLocation);

				// Bar point layout: [0] top face, [1] front face, [2] left face, [3] text anchors.
				PointF[][] allPointsInGraphic = new PointF[4][]{areaTop, areaFront, areaLeft, areaNumber};
				// Overwrites the zero points that MakePointsOfGraphBeforeDrawIt stored, so the hit
				// areas in MouseMove always follow the latest paint, including scroll offsets.
				classDoc.m_hashTableAllPointsOnGraphBars[j] = allPointsInGraphic;

				// Generates texture on the front of the bar.
				panelGraphic.SmoothingMode = SmoothingMode.AntiAlias;
				// Each face's brush takes its centre colour from set 3 by face index, and its four
				// surround colours from the face's own set, one for each polygon corner.
				PathGradientBrush pathBrushForTop   = new PathGradientBrush(((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[0]);
				pathBrushForTop.CenterColor =   ((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[3][0];
				pathBrushForTop.SurroundColors =   ((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[0];
				panelGraphic.FillPolygon(pathBrushForTop,   ((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[0]);
				pathBrushForTop.Dispose();

				PathGradientBrush pathBrushForFront = new PathGradientBrush(((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[1]);
				pathBrushForFront.CenterColor =((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[3][1];
				pathBrushForFront.SurroundColors =((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[1];
				panelGraphic.FillPolygon(pathBrushForFront, ((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[1]);
				pathBrushForFront.Dispose();

				PathGradientBrush pathBrushForLeft  = new PathGradientBrush(((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[2]);
				pathBrushForLeft.CenterColor =  ((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[3][2];
				pathBrushForLeft.SurroundColors =   ((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[2];
				panelGraphic.FillPolygon(pathBrushForLeft,  ((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[2]);
				pathBrushForLeft.Dispose();
				
				// Generates 3-D cast of shadow.
				areaFront = ((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[1];
				// The shadow starts as a copy of the front face's points. Points 0, 1 and 3 are
				// then moved: with B at (60,131) and C at (60,231), the points become (60,141),
				// (70,141), (60,231) and (60,231), a triangle off the bar's right edge.
				PointF[] areaDiagonalCast   = new PointF[] {new PointF(areaFront[0].X, areaFront[0].Y), new PointF(areaFront[1].X, areaFront[1].Y), new PointF(areaFront[2].X, areaFront[2].Y), new PointF(areaFront[3].X, areaFront[3].Y)};
				areaDiagonalCast[0].X = areaFront[1].X;
				areaDiagonalCast[0].Y = areaFront[1].Y + (float)10;
				areaDiagonalCast[1].X = areaDiagonalCast[0].X + 10;
				areaDiagonalCast[1].Y = areaDiagonalCast[0].Y;
				areaDiagonalCast[3].X = areaFront[2].X;
				areaDiagonalCast[3].Y = areaFront[2].Y;
				// No shadow is drawn when its top edge would sit at Y 230 or lower, as it does for
				// very short bars.
				if(areaDiagonalCast[0].Y < 230)
				{
					// Alpha 70 makes the shadow translucent, so the background shows through.
					panelGraphic.FillPolygon(new SolidBrush(Color.FromArgb(70, Color.Black)), areaDiagonalCast);
				}


				// Display Strings for LastTrade (Bold Italic).
				panelGraphic.DrawString(
						((string[])classDoc.m_hashTableAllRecordsOnGraphBars[j])[2],
						((Font[])classDoc.m_hashTableAllFontsOnGraphBars[j])[0],
						new SolidBrush(((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[4][0]),
						((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[3][0]
						);
				// Display Strings for Date Time (Italics).
				panelGraphic.RotateTransform(-90);
				// Draws record field 0, the download timestamp, in font [1] and font colour [4][1]
				// at the rotated anchor.
				panelGraphic.DrawString(
						((string[])classDoc.m_hashTableAllRecordsOnGraphBars[j])[0],
						((Font[])classDoc.m_hashTableAllFontsOnGraphBars[j])[1],
						new SolidBrush(((Color[][])classDoc.m_hashTableAllColorsOnGraphBars[j])[4][1]),
						((PointF[][])classDoc.m_hashTableAllPointsOnGraphBars[j])[3][1]
						);
				// The rotation must be undone before the next bar, whose faces and price text use
				// unrotated coordinates.
				panelGraphic.ResetTransform();


				// The 70-pixel step matches the horizontal range of count*70 + 70 set in
				// MakePointsOfGraphBeforeDrawIt.
				horizontalBarLocation += 70;
			}

			// Must be: destruction of object & no activation of memory.
			panelGraphic.Dispose();
		}


		/// <summary>
		/// Method for preparing refreshing values.
		/// </summary>
		public void PrepareRefreshValues()
		{
			// Refresh values and up date Graph.
			if(classViewRefreshDownloadTimer != null)
			{
				// All three branches do the same thing: download once at once, then start a new
				// timer. Only a running timer is stopped and disposed first.
				if(classViewRefreshDownloadTimer.Enabled)
				{
					classViewRefreshDownloadTimer.Stop();
					classViewRefreshDownloadTimer.Dispose();

					// Call first time method of refreshing values.
					CreateRefreshValues();

					// Create Timer.
					classViewRefreshDownloadTimer = new System.Windows.Forms.Timer();
					// Minutes become milliseconds: an interval of 5 gives 300000. The Windows
					// Forms Timer rejects an interval below 1, so an interval of 0 throws
					// ArgumentOutOfRangeException.
					classViewRefreshDownloadTimer.Interval = 1000 * 60 * classDoc.m_byteRefreshTimeInterval;
					classViewRefreshDownloadTimer.Start();
					// The Tick handler is attached after Start without missing a tick, because
					// ticks arrive through the UI message loop, which cannot run until this method
					// returns.
					classViewRefreshDownloadTimer.Tick+=new System.EventHandler(eventHandlerRefreshValues);
				}
				else
				{
					// Call first time method of refreshing values.
					CreateRefreshValues();

					// Create Timer.
					classViewRefreshDownloadTimer = new System.Windows.Forms.Timer();
					classViewRefreshDownloadTimer.Interval = 1000 * 60 * classDoc.m_byteRefreshTimeInterval;
					classViewRefreshDownloadTimer.Start();
					classViewRefreshDownloadTimer.Tick+=new System.EventHandler(eventHandlerRefreshValues);
				}
			}
			else
			{
				// Call first time method of refreshing values.
				CreateRefreshValues();

				// Create Timer.
				classViewRefreshDownloadTimer = new System.Windows.Forms.Timer();
				classViewRefreshDownloadTimer.Interval = 1000 * 60 * classDoc.m_byteRefreshTimeInterval;
				classViewRefreshDownloadTimer.Start();
				classViewRefreshDownloadTimer.Tick+=new System.EventHandler(eventHandlerRefreshValues);
			}
		}

		/// <summary>
		/// Allow Refreshing Data Values on Graph Bars.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void eventHandlerRefreshValues(object sender, System.EventArgs e)
		{
			// Runs on the UI thread, so the window does not respond while a download or e-mail is
			// in progress.
			CreateRefreshValues();
		}

		/// <summary>
		/// Method for refreshing values.
		/// </summary>
		private void CreateRefreshValues()
		{
			// Status from the download methods: 0 means the request failed, 1 means the reply
			// could not be parsed, 2 means it was parsed. Providers 1, 2 and 3 choose the source;
			// any other value uses provider 1.
			byte status = 0;
			if(classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider == 1)
			{
				status = DownLoadQuotesFromSite1();
			}
			else if(classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider == 2)
			{
				status = DownLoadQuotesFromSite2();
			}
			else if(classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider == 3)
			{
				status = DownLoadQuotesFromSite3();
			}
			else
			{
				status = DownLoadQuotesFromSite1();
			}

			// The price is compared with a decimal comma; "23.45" becomes "23,45" and parses to
			// 23.45. After a failed download it is the marker "0.01".
			string strLastTrade = classDoc.m_strLastTrade.Replace('.', ',');
			// The alert check runs whatever the download status, so after a failure it compares
			// the 0.01 marker with the threshold.
			if(classDoc.m_boolEnableOrNotEmailNotification == true)
			{
				// Mode 1 limits alerts with a counter; any other mode sends an alert on every
				// refresh that meets the condition.
				if(classDoc.m_byteTurnOnOrTurnOffAlertsEmail == 1)
				{
					// The condition codes are 1 for below, 2 for equal and 3 for above the
					// threshold. Each alert sent lowers the counter and records the elapsed-day
					// number on which it was sent.
					if(classDoc.m_uint16CountNumberAlertsEmail != 0)
					{
						if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 1)
						{
							if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) < classDoc.m_decimalConditionalNumberEmail)
							{
								AlertsByEmail();
								classDoc.m_uint16CountNumberAlertsEmail--;
								classDoc.m_intRememberDayOnWhichDepleteEmailAlerts = classDoc.m_intDay;
							}
						}
						else if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 2)
						{
							if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) == classDoc.m_decimalConditionalNumberEmail)
							{
								AlertsByEmail();
								classDoc.m_uint16CountNumberAlertsEmail--;
								classDoc.m_intRememberDayOnWhichDepleteEmailAlerts = classDoc.m_intDay;
							}
						}
						else if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 3)
						{
							if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) > classDoc.m_decimalConditionalNumberEmail)
							{
								AlertsByEmail();
								classDoc.m_uint16CountNumberAlertsEmail--;
								classDoc.m_intRememberDayOnWhichDepleteEmailAlerts = classDoc.m_intDay;
							}
						}
					}
					else
					{
						// An exhausted counter is refilled only when the elapsed-day number has
						// changed since the last alert. If it ran out on day 0, it is set to 1440
						// on day 1; an alert sent then at once leaves 1439.
						if(classDoc.m_intRememberDayOnWhichDepleteEmailAlerts != classDoc.m_intDay)
						{
							classDoc.m_uint16CountNumberAlertsEmail = 1440;

							if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 1)
							{
								if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) < classDoc.m_decimalConditionalNumberEmail)
								{
									AlertsByEmail();
									classDoc.m_uint16CountNumberAlertsEmail--;
									classDoc.m_intRememberDayOnWhichDepleteEmailAlerts = classDoc.m_intDay;
								}
							}
							else if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 2)
							{
								if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) == classDoc.m_decimalConditionalNumberEmail)
								{
									AlertsByEmail();
									classDoc.m_uint16CountNumberAlertsEmail--;
									classDoc.m_intRememberDayOnWhichDepleteEmailAlerts = classDoc.m_intDay;
								}
							}
							else if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 3)
							{
								if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) > classDoc.m_decimalConditionalNumberEmail)
								{
									AlertsByEmail();
									classDoc.m_uint16CountNumberAlertsEmail--;
									classDoc.m_intRememberDayOnWhichDepleteEmailAlerts = classDoc.m_intDay;
								}
							}
						}
					}
				}
				else
				{
					// Unlimited mode: the counter and the remembered day are neither read nor
					// changed.
					if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 1)
					{
						if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) < classDoc.m_decimalConditionalNumberEmail)
						{
							AlertsByEmail();
						}
					}
					else if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 2)
					{
						if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) == classDoc.m_decimalConditionalNumberEmail)
						{
							AlertsByEmail();
						}
					}
					else if(classDoc.m_byteLessOrEqualOrMoreLastTrade == 3)
					{
						if(Convert.ToDecimal(strLastTrade, numberFormatDecimalComma) > classDoc.m_decimalConditionalNumberEmail)
						{
							AlertsByEmail();
						}
					}
				}
			}

			// On a parsed reply, a price of "0.00" is taken to mean an unknown symbol. That symbol
			// is dropped from the list and no bar is added.
			if(status == (byte)2)
			{
				// Prepare Comb Box.
				if(classDoc.m_strLastTrade.Equals("0.00") == false)
				{
					// The symbol is kept in the list and the file, then a bar is appended for this
					// quote.
					comboBoxTickerSymbolModifyAfterDownload(true);
					m_boolSelectedTickerSymbolIsExistingOrNot = true;
					// Prepare Graphic for UI now calculate points and insert into Hash Table.
					MakePointsOfGraphBeforeDrawIt();
				}
				else
				{
					// The symbol is kept for the options window title before the combo box text is
					// cleared.
					string temp = classDoc.m_strTickerSymbol;
					comboBoxTickerSymbolModifyAfterDownload(false);
					m_boolSelectedTickerSymbolIsExistingOrNot = false;
					classDoc.classOptions.Text = "New Query: "+temp+" -Wrong Ticker Symbol";
					classDoc.classOptions.comboBoxTickerSymbol.Text = "";
				}
			}
			else if(status == (byte)1)
			{
				// On a parse failure, the typed symbol is removed from the list and no bar is
				// added.
				comboBoxTickerSymbolModifyAfterDownload(false);
				m_boolSelectedTickerSymbolIsExistingOrNot = false;
			}
			else
			{
				// On a network failure with a symbol set, the symbol is kept, and a bar is still
				// appended with the 0.01 marker price.
				if(classDoc.m_strTickerSymbol.Equals("") == false)
				{
					// Prepare Comb Box.
					comboBoxTickerSymbolModifyAfterDownload(true);
					m_boolSelectedTickerSymbolIsExistingOrNot = true;
					// MakePointsOfGraphBeforeDrawIt looks for this exact string to tag the bar's
					// timestamp with "[Network Error]".
					classDoc.m_strLastTrade = "0.01";
					// Prepare Graphic for UI now calculate points and insert into Hash Table.
					MakePointsOfGraphBeforeDrawIt();
				}
				else
				{
					comboBoxTickerSymbolModifyAfterDownload(false);
					m_boolSelectedTickerSymbolIsExistingOrNot = false;
				}
			}
		}

		/// <summary>
		/// Function for modifying comboBox.
		/// </summary>
		/// <param name="addOrRemove"></param>
		private void comboBoxTickerSymbolModifyAfterDownload(bool addOrRemove)
		{
			// Fast search for duplicates items.
			int i, j;
			// Rebuilds the symbol list from the options combo box. It keeps the last of any
			// case-insensitive duplicates, drops the symbol matching the combo text unless
			// addOrRemove is true, writes the rest to "Ticker Symbols List.txt" and reloads the
			// items. With items abc, XYZ, ABC, text "abc" and false, the result is XYZ alone.
			ArrayList allUniformItemsInComboBox = new ArrayList();
			int loopEndArrayIndexOutOfBoundsErrorCount
				= classDoc.classOptions.comboBoxTickerSymbol.Items.Count;
			// The inner loop stops at the first later duplicate, so j reaches the count only for
			// the last occurrence of each symbol.
			for(i = 0; i < loopEndArrayIndexOutOfBoundsErrorCount; i++)
			{
				for(j = i+1; j < loopEndArrayIndexOutOfBoundsErrorCount; j++)
				{
					// The cast requires every combo item to be a string.
					if(string.Compare((string)classDoc.classOptions.comboBoxTickerSymbol.Items[i],
						(string)classDoc.classOptions.comboBoxTickerSymbol.Items[j], true) == 0)
					{
						break;
					}
				}
				// Add Item without Duplicate!
				if(j == loopEndArrayIndexOutOfBoundsErrorCount)
				{
					// Only the survivor of a duplicate group is compared with the typed text,
					// case-insensitively.
					if(string.Compare(classDoc.classOptions.comboBoxTickerSymbol.Text,
						(string)classDoc.classOptions.comboBoxTickerSymbol.Items[i], true) == 0)
					{
						if(addOrRemove == true)
						{
							allUniformItemsInComboBox.Add(classDoc.classOptions.comboBoxTickerSymbol.Items[i]);
						}
					}
					else
					{
						allUniformItemsInComboBox.Add(classDoc.classOptions.comboBoxTickerSymbol.Items[i]);
					}
				}
			}

			// Recreate file with Ticker Symbols.
			try
			{
				// Additional protection against: IndexOutOfBoundsException.
				i = 0;
				// The file is deleted, then rewritten only when symbols remain, so an empty list
				// leaves no file. Any I/O error is caught and ignored, and the combo box is still
				// rebuilt below.
				loopEndArrayIndexOutOfBoundsErrorCount = allUniformItemsInComboBox.Count;

				// Clear Text File.
				File.Delete(classMain.m_strCurrentProgramDirectory + "\\Ticker Symbols List.txt");

				// Write Ticker Symbol File.
				if(loopEndArrayIndexOutOfBoundsErrorCount > 0)
				{
					// Passing false overwrites the file. Each symbol goes on its own
					// CR/LF-terminated line.
					StreamWriter streamWriter = new StreamWriter(
						classMain.m_strCurrentProgramDirectory + "\\Ticker Symbols List.txt", false);
					while(i < loopEndArrayIndexOutOfBoundsErrorCount)
					{
						streamWriter.Write(allUniformItemsInComboBox[i++] + "\r\n");
					}
					streamWriter.Close();
				}
			}
			catch(Exception)
			{
				// Error with Access Denied or File Not Found Exception.
			}

			// Prepare Comb Box.
			i = 0;
			loopEndArrayIndexOutOfBoundsErrorCount = allUniformItemsInComboBox.Count;
			// A count is never negative, so the items are always cleared and reloaded, even when
			// the result is an empty list.
			if(loopEndArrayIndexOutOfBoundsErrorCount >= 0)
			{
				// Clear Items.
				classDoc.classOptions.comboBoxTickerSymbol.Items.Clear();

				// Create Items.
				while(i < loopEndArrayIndexOutOfBoundsErrorCount)
				{
					classDoc.classOptions.comboBoxTickerSymbol.Items.Add(allUniformItemsInComboBox[i++]);
				}
			}
		}

		/// <summary>
		/// Method make points of graph bars before will call for draw.
		/// </summary>
		public void MakePointsOfGraphBeforeDrawIt()
		{
			// Records for current bar.
			string dateTimeOccurredTheUpdateRecord;
			// Builds the 18-field record for the new bar. A price equal to the "0.01" marker,
			// whether from a network failure or a real quote, is tagged "[Network Error]".
			if(classDoc.m_strLastTrade.Equals("0.01"))
			{
				// The timestamp uses the format hour:minute:second, then "UTC", then
				// month/day/year, always in UTC.
				dateTimeOccurredTheUpdateRecord
					= System.DateTime.UtcNow.ToString("HH:mm:ss UTC, MM/dd/yyyy") + " [Network Error]";
			}
			else
			{
				dateTimeOccurredTheUpdateRecord
					= System.DateTime.UtcNow.ToString("HH:mm:ss UTC, MM/dd/yyyy");
			}
			// Field order: [0] timestamp, [1] symbol, [2] last trade, [3] to [16] the other
			// ClassDoc quote strings, [17] the key. MouseDown and panelGraph_Paint read these
			// indices.
			string[] updatedValuesArray = new [] {
													 dateTimeOccurredTheUpdateRecord,
													 classDoc.m_strTickerSymbol,
													 classDoc.m_strLastTrade,
													 classDoc.m_strDate,
													 classDoc.m_strTime,
													 classDoc.m_strChange,
													 classDoc.m_strOpen,
													 classDoc.m_strHigh,
													 classDoc.m_strLow,
													 classDoc.m_strVolume,
													 classDoc.m_strMarketCapitalization,
													 classDoc.m_strPreviousClose,
													 classDoc.m_strPercentageChange,
													 classDoc.m_strAnnualRange,
													 classDoc.m_strEarningPerShare,
													 classDoc.m_strPriceEarningRatio,
													 classDoc.m_strCompanyName,
													 m_intOrderNumericEachElementInArray.ToString()
												 };
			// Assumes key 0 exists whenever the tables are not empty. If the symbol differs from
			// bar 0's symbol, ignoring case, all four tables are cleared and keys restart at 0;
			// "ABC" after "abc" keeps the history, while "XYZ" clears it.
			if(classDoc.m_hashTableAllRecordsOnGraphBars.Count != 0)
			{
				if(string.Compare(updatedValuesArray[1], ((string[])classDoc.m_hashTableAllRecordsOnGraphBars[0])[1], true) != 0)
				{
					classDoc.m_hashTableAllPointsOnGraphBars.Clear();
					classDoc.m_hashTableAllRecordsOnGraphBars.Clear();
					classDoc.m_hashTableAllColorsOnGraphBars.Clear();
					classDoc.m_hashTableAllFontsOnGraphBars.Clear();

					// The reset key is also written into field 17, because the record was built
					// before the reset.
					m_intOrderNumericEachElementInArray = 0;
					updatedValuesArray[17] = m_intOrderNumericEachElementInArray.ToString();

					m_intRememberWhichGraphicBarIsPressedForbackground = 0;
				}
			}

			// Store Max range of Horizontal Scroll Bar.
			hScrollBar.Minimum = 0;
			// Uses the count before this bar is added: with 2 stored bars the maximum is 210.
			hScrollBar.Maximum = (classDoc.m_hashTableAllRecordsOnGraphBars.Count*70)+70;

			// Store Max range of Vertical Scroll Bar.
			string temp = updatedValuesArray[2];
			// The comma form is stored in the record, so panelGraph_Paint can parse it with the
			// comma format.
			temp = temp.Replace('.', ',');
			updatedValuesArray[2] = temp;
			double upperBoundValue = Convert.ToDouble(temp, numberFormatDecimalComma);
			vScrollBar.Minimum = 0;
			// The vertical maximum is the larger of the new price and bar 0's price, truncated,
			// plus 25. Prices of 80.7 and 120.2 give 145. With no bars yet, only the new price is
			// used.
			if(classDoc.m_hashTableAllRecordsOnGraphBars.Count == 0)
			{
				vScrollBar.Maximum = (int)Convert.ToDouble(upperBoundValue)+25;
			}
			else
			{
				double lowerBoundValue
					= Convert.ToDouble(((string[])classDoc.m_hashTableAllRecordsOnGraphBars[0])[2], numberFormatDecimalComma);
				if(lowerBoundValue > upperBoundValue)
				{
					vScrollBar.Maximum = (int)Convert.ToDouble(lowerBoundValue)+25;
				}
				else
				{
					vScrollBar.Maximum = (int)Convert.ToDouble(upperBoundValue)+25;
				}
			}

			// Create variables for collecting area in graphic box.
			PointF[][] graphicPointsForCurrentBars = new PointF[][]
				{
					new PointF[] {new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f)},
					new PointF[] {new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f)},
					new PointF[] {new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f)},
					new PointF[] {new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f), new PointF(0f, 0f)}
				};
			// Color is a value type, so these new arrays hold copies. Later changes to ClassDoc's
			// colour arrays, such as those made in MouseDown, leave this bar's stored colours
			// unchanged.
			Color[] colorsOfTopFaceCurrentBars
				= new Color[] {classDoc.m_colorsTop[0], classDoc.m_colorsTop[1], classDoc.m_colorsTop[2], classDoc.m_colorsTop[3]};
			Color[] colorsOfFrontFaceCurrentBars
				= new Color[] {classDoc.m_colorsFront[0], classDoc.m_colorsFront[1], classDoc.m_colorsFront[2], classDoc.m_colorsFront[3]};
			Color[] colorsOfLeftFaceCurrentBars
				= new Color[] {classDoc.m_colorsLeft[0], classDoc.m_colorsLeft[1], classDoc.m_colorsLeft[2], classDoc.m_colorsLeft[3]};
			Color[] colorsOfCentersCurrentBars
				= new Color[] {classDoc.m_colorsCenters[0], classDoc.m_colorsCenters[1], classDoc.m_colorsCenters[2], classDoc.m_colorsCenters[3]};
			Color[] colorsOfFontsCurrentBars
				= new Color[] {classDoc.m_colorsFonts[0], classDoc.m_colorsFonts[1]};
			Color[] colorsOfBackground
				= new Color[] {classDoc.m_colorsBackground[0], classDoc.m_colorsBackground[1], classDoc.m_colorsBackground[2], classDoc.m_colorsBackground[3]};
			Color[][] colorsForCurrentBars
				= new Color[][] {colorsOfTopFaceCurrentBars, colorsOfFrontFaceCurrentBars, colorsOfLeftFaceCurrentBars,
									colorsOfCentersCurrentBars, colorsOfFontsCurrentBars, colorsOfBackground};

			// The Font objects themselves are shared with ClassDoc, not copied.
			Font fontLastTrade = classDoc.m_fontLastTrade;
			Font fontDateTime = classDoc.m_fontDateTime;
			Font[] fontsForCurrentBars = new Font[] {fontLastTrade, fontDateTime};

			// Update one element of PointF class with points for Top, Front and Left sites of current graph bar.
			classDoc.m_hashTableAllRecordsOnGraphBars.Add(m_intOrderNumericEachElementInArray,
				updatedValuesArray);
			// All four tables get the same key, so every table can be looked up by it.
			// Hashtable.Add throws ArgumentException if the key is already present.
			classDoc.m_hashTableAllPointsOnGraphBars.Add(m_intOrderNumericEachElementInArray,
				graphicPointsForCurrentBars);
			classDoc.m_hashTableAllColorsOnGraphBars.Add(m_intOrderNumericEachElementInArray,
				colorsForCurrentBars);
			classDoc.m_hashTableAllFontsOnGraphBars.Add(m_intOrderNumericEachElementInArray,
				fontsForCurrentBars);
			// The next bar takes the following key; InitializeControlsWithValues and MouseMove
			// rely on keys running on from 0 without gaps.
			m_intOrderNumericEachElementInArray++;

			// Now Repaint of Graphic Bars in CLassView Panel.
			panelGraph.Invalidate();
		}

		/// <summary>
		/// Method for download information for ticker symbol and fill hash table.
		/// </summary>
		private byte DownLoadQuotesFromSite1()	// 1-table #2-Web Server
		{
			// Mode for download.
			byte status = 0;
			#region Create Link
			// Create link for downloading and setup it.
			string firstPartDomain = "http://quote.yahoo.com/d/quotes.csv?s=";
			// The symbol is placed into the query string as typed, without escaping.
			string tickerSymbol = classDoc.m_strTickerSymbol;
			// The requested field list fixes the column order of the reply, and
			// ParsingDataFromSite1 reads columns by position, so the two must be changed together.
			string middlePartGetValueExpression = "&f=sl1d1t1c1ohgvj1pp2owern&e=.csv";
			
			// Open Stream to print data on the screen.
			string Domain = firstPartDomain+tickerSymbol+middlePartGetValueExpression;
			#endregion
			// The return value is 0 when the request or the reading fails, 1 when parsing fails
			// and 2 on success; CreateRefreshValues branches on it.
			System.Net.HttpWebRequest request;
			System.Net.HttpWebResponse response = null;
			StreamReader sr;
			string data;
			
			try
			{
				#region Read Fields and Install on the net.
				// Read data from URL.
				request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Domain);
				// GetResponse throws WebException for error statuses and unreachable hosts, and
				// the outer catch turns that into status 0.
				response = (System.Net.HttpWebResponse)request.GetResponse();
				// The whole reply is decoded as ASCII before parsing.
				sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
				data = sr.ReadToEnd();
				#endregion
				try
				{
					// Parsing Data.
					ParsingDataFromSite1(data);
					status = (byte)2;
				}
				catch
				{
					// Fields parsed before the failure keep their new values; only the price is
					// replaced with the 0.01 marker.
					labelLastTrade.Text = classDoc.m_strLastTrade = "0.01";
					status = (byte)1;
				}

				// Close connections.
				sr.Close();
				// Reached on both parse outcomes, so the connection is closed whether parsing
				// succeeded or not.
				response.Close();
				return status;
			}
			catch(Exception ex)
			{
				// The full exception text becomes the panel's tooltip, which MouseMove shows only
				// while the pointer is over empty background.
				toolTip.SetToolTip(panelGraph, ex.ToString());
				labelLastTrade.Text = classDoc.m_strLastTrade = "0.01";
				// The response is null when GetResponse itself threw, so it is closed only if one
				// was obtained.
				if(response != null)
				{
					response.Close();
				}
				return status;
			}
		}

		/// <summary>
		/// Method for download information for ticker symbol and fill hash table.
		/// </summary>
		private byte DownLoadQuotesFromSite2()	// 2-html #1-Finance Server
		{
			// Mode for download.
			byte status = 0;

			#region Create Link
			// Create link for downloading and setup it.
			string firstPartDomain = "http://finance.yahoo.com/q?s=";
			// The symbol is placed into the page address as typed; the reply is an HTML page that
			// ParsingDataFromSite2 scrapes by label text.
			string tickerSymbol = classDoc.m_strTickerSymbol;
			string middlePartGetValueExpression = "&d=t";
			
			// Open Stream to print data on the screen.
			string Domain = firstPartDomain+tickerSymbol+middlePartGetValueExpression;
			#endregion
			// The same status codes, 0, 1 and 2, and the same error handling as
			// DownLoadQuotesFromSite1.
			System.Net.HttpWebRequest request;
			System.Net.HttpWebResponse response = null;
			StreamReader sr;
			string data;
			
			try
			{
				#region Read Fields and Install on the net.
				// Read data from URL.
				request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Domain);
				response = (System.Net.HttpWebResponse)request.GetResponse();
				sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
				data = sr.ReadToEnd();
				#endregion
				try
				{
					// Parsing Data.
					ParsingDataFromSite2(data);
					status = (byte)2;
				}
				catch
				{
					labelLastTrade.Text = classDoc.m_strLastTrade = "0.01";
					status = (byte)1;
				}

				// Close connections.
				sr.Close();
				response.Close();
				return status;
			}
			catch(Exception ex)
			{
				// The exception text becomes the panel tooltip, as for the first provider.
				toolTip.SetToolTip(panelGraph, ex.ToString());
				labelLastTrade.Text = classDoc.m_strLastTrade = "0.01";
				if(response != null)
				{
					response.Close();
				}
				return status;
			}
		}

		/// <summary>
		/// Method for download information for ticker symbol and fill hash table.
		/// </summary>
		private byte DownLoadQuotesFromSite3()	// 3-raw
		{
			// Mode for download.
			byte status = 0;

			// Create link for downloading and setup it.
			string firstPartDomain = "http://www.webservicex.net/stockquote.asmx/GetQuote?symbol=";
			// The symbol is the whole query; the reply is markup that ParsingDataFromSite3 scans
			// with escaped angle brackets.
			string tickerSymbol = classDoc.m_strTickerSymbol;
			string middlePartGetValueExpression = "";
			// Open Stream to print data on the screen.
			string Domain = firstPartDomain+tickerSymbol+middlePartGetValueExpression;

			// The same status codes, 0, 1 and 2, and the same error handling as
			// DownLoadQuotesFromSite1.
			System.Net.HttpWebRequest request;
			System.Net.HttpWebResponse response = null;
			StreamReader sr;
			string data;
			
			try
			{
				// Read data from URL.
				request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Domain);
				response = (System.Net.HttpWebResponse)request.GetResponse();
				sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
				data = sr.ReadToEnd();
				try
				{
					// Parsing Data.
					ParsingDataFromSite3(data);
					status = (byte)2;
				}
				catch
				{
					labelLastTrade.Text = classDoc.m_strLastTrade = "0.01";
					status = (byte)1;
				}

				// Close connections.
				sr.Close();
				response.Close();
				return status;
			}
			catch(Exception ex)
			{
				// The exception text becomes the panel tooltip, as for the first provider.
				toolTip.SetToolTip(panelGraph, ex.ToString());
				labelLastTrade.Text = classDoc.m_strLastTrade = "0.01";
				if(response != null)
				{
					response.Close();
				}
				return status;
			}
		}

		/// <summary>
		/// Method for Parsing data Format1.
		/// </summary>
		/// <param name="data">Read data from URL.</param>
		private void ParsingDataFromSite1(string data)
		{
			// Reads one comma-separated line by position. A reply with fewer than 17 columns
			// throws IndexOutOfRangeException, which the caller turns into status 1. Split ignores
			// quotes, so a comma inside a quoted value adds a column and shifts every later one.
			string[] parseInfoDelimiter = data.Split(',');
			// The symbol is overwritten with the one the reply returns, and each value has its
			// surrounding quotes removed.
			labelTickerSymbol.Text = classDoc.m_strTickerSymbol = parseInfoDelimiter[0].Trim('\"');
			labelLastTrade.Text = classDoc.m_strLastTrade = parseInfoDelimiter[1].Trim('\"');
			labelDate.Text = classDoc.m_strDate = parseInfoDelimiter[2].Trim('\"');
			labelTime.Text = classDoc.m_strTime = parseInfoDelimiter[3].Trim('\"');
			// Restores the caption that ParsingDataFromSite2 may have changed to "1y Target Est:".
			labelTimeHead.Text = "Time";
			labelChange.Text = classDoc.m_strChange = parseInfoDelimiter[4].Trim('\"');
			labelOpen.Text = classDoc.m_strOpen = parseInfoDelimiter[5].Trim('\"');
			labelHigh.Text = classDoc.m_strHigh = parseInfoDelimiter[6].Trim('\"');
			labelHighHead.Text = "High";
			labelLow.Text = classDoc.m_strLow = parseInfoDelimiter[7].Trim('\"');
			labelLowHead.Text = "Low";
			labelVolume.Text = classDoc.m_strVolume = parseInfoDelimiter[8].Trim('\"');
			labelMarketCapitalization.Text = classDoc.m_strMarketCapitalization = parseInfoDelimiter[9].Trim('\"');
			labelPreviousClose.Text = classDoc.m_strPreviousClose = parseInfoDelimiter[10].Trim('\"');
			labelPercentageChange.Text = classDoc.m_strPercentageChange = parseInfoDelimiter[11].Trim('\"');
			labelPercentageChangeHead.Text = "Percentage Change";
			labelAnnualRange.Text = classDoc.m_strAnnualRange = parseInfoDelimiter[12].Trim('\"');
			// Column 12 is written and then replaced, so the label and ClassDoc keep column 13.
			labelAnnualRange.Text = classDoc.m_strAnnualRange = parseInfoDelimiter[13].Trim('\"');
			labelEarningPerShare.Text = classDoc.m_strEarningPerShare = parseInfoDelimiter[14].Trim('\"');
			labelPriceEarningRatio.Text = classDoc.m_strPriceEarningRatio = parseInfoDelimiter[15].Trim('\"');
			// The last column still holds the line ending, which is trimmed before the quotes so
			// the closing quote can be removed.
			parseInfoDelimiter[16] = parseInfoDelimiter[16].TrimEnd();
			labelCompanyName.Text = classDoc.m_strCompanyName = parseInfoDelimiter[16].Trim('\"');

			// Marks the document as changed, so closing the window asks whether to save.
			classDoc.m_boolDirty = true;
		}

		/// <summary>
		/// Method for Parsing data Format2.
		/// </summary>
		/// <param name="data">Read data from URL.</param>
		private void ParsingDataFromSite2(string data)
		{
			// Scrapes an HTML page. For each field it finds a caption, skips to just after the
			// next "</td>", skips any tags together with one space after each, and reads up to the
			// next '<'. A missing caption makes IndexOf return -1, and the next IndexOf call with
			// that start throws, which the caller turns into status 1.
			string[] information = new string[16];

			// Parse Title of Web Page.
			int startIndex = data.IndexOf("<title>", 0);
			// 7 is the length of "<title>". The symbol runs up to the first ':', so a title
			// starting "ABC: ..." gives "ABC".
			startIndex += 7;
			int finishIndex = data.IndexOf(":", startIndex);
			information[0] = data.Substring(startIndex, finishIndex-startIndex);
			labelTickerSymbol.Text = classDoc.m_strTickerSymbol = information[0].Trim('\"');

			// Parse Company Name.
			startIndex = data.IndexOf("Summary for ", 0);
			// The company name runs from "Summary for " up to the next '-'.
			startIndex += "Summary for ".Length;
			finishIndex = data.IndexOf("-", startIndex);
			information[15] = data.Substring(startIndex, finishIndex-startIndex);
			labelCompanyName.Text = classDoc.m_strCompanyName = information[15].Trim('\"');

			// Parse Last Trade.
			startIndex = data.IndexOf("Last Trade:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			// 5 is the length of "</td>".
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				// For text after the cell of `<b> 12.34</b>`, the loop passes '>', then the space,
				// and stops at '1'; the value then runs to the next '<', giving "12.34".
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[1] = data.Substring(startIndex, finishIndex-startIndex);
			labelLastTrade.Text = classDoc.m_strLastTrade = information[1].Trim('\"');

			// Parse Date.
			startIndex = data.IndexOf("Trade Time:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[2] = data.Substring(startIndex, finishIndex-startIndex);
			labelDate.Text = classDoc.m_strDate = information[2].Trim('\"');

			// Parse Change.
			startIndex = data.IndexOf("Change:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[4] = data.Substring(startIndex, finishIndex-startIndex);
			labelChange.Text = classDoc.m_strChange = information[4].Trim('\"');

			// Parse Previous Close.
			startIndex = data.IndexOf("Prev Close:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[5] = data.Substring(startIndex, finishIndex-startIndex);
			labelPreviousClose.Text = classDoc.m_strPreviousClose = information[5].Trim('\"');

			// Parse Open.
			startIndex = data.IndexOf("Open:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[6] = data.Substring(startIndex, finishIndex-startIndex);
			labelOpen.Text = classDoc.m_strOpen = information[6].Trim('\"');

			// Parse Bid.
			startIndex = data.IndexOf("Bid:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[7] = data.Substring(startIndex, finishIndex-startIndex);
			labelLow.Text = classDoc.m_strLow = information[7].Trim('\"');
			// This provider gives no Low; the Bid value goes into the Low label and ClassDoc
			// field, and the caption is changed to match.
			labelLowHead.Text = "Bid";

			// Parse Ask.
			startIndex = data.IndexOf("Ask:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[8] = data.Substring(startIndex, finishIndex-startIndex);
			labelHigh.Text = classDoc.m_strHigh = information[8].Trim('\"');
			// The Ask value takes the High slot and caption.
			labelHighHead.Text = "Ask";

			// Parse 1y Target Est.
			startIndex = data.IndexOf("1y Target Est:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[3] = data.Substring(startIndex, finishIndex-startIndex);
			labelTime.Text = classDoc.m_strTime = information[3].Trim('\"');
			// The 1y target estimate takes the Time slot, so the bar's record field 4 holds it for
			// this provider.
			labelTimeHead.Text = "1y Target Est:";

			// Parse Day's Range.
			startIndex = data.IndexOf("Day's Range:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[9] = data.Substring(startIndex, finishIndex-startIndex);
			labelPercentageChange.Text = classDoc.m_strPercentageChange = information[9].Trim('\"');
			// Day's Range takes the Percentage Change slot and caption.
			labelPercentageChangeHead.Text = "Day's Range:";

			// Parse 52wk Range.
			startIndex = data.IndexOf("52wk Range:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[10] = data.Substring(startIndex, finishIndex-startIndex);
			labelAnnualRange.Text = classDoc.m_strAnnualRange = information[10].Trim('\"');

			// Parse Volume.
			startIndex = data.IndexOf("Volume:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[11] = data.Substring(startIndex, finishIndex-startIndex);
			labelVolume.Text = classDoc.m_strVolume = information[11].Trim('\"');

			// Parse Market Cap.
			startIndex = data.IndexOf("Market Cap:", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[12] = data.Substring(startIndex, finishIndex-startIndex);
			labelMarketCapitalization.Text = classDoc.m_strMarketCapitalization = information[12].Trim('\"');

			// Parse P/E.
			startIndex = data.IndexOf("P/E", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[13] = data.Substring(startIndex, finishIndex-startIndex);
			labelPriceEarningRatio.Text = classDoc.m_strPriceEarningRatio = information[13].Trim('\"');

			// Parse EPS.
			startIndex = data.IndexOf("EPS", 0);
			startIndex = data.IndexOf("</td>", startIndex);	// Go to end of </td> section.
			startIndex += 5;
			// There is some characters or space.
			while(data[startIndex] == '<')
			{
				startIndex = data.IndexOf(">", startIndex);	// Go to end of < and > section.
				startIndex += 1;
				// There is only space, but no characters.
				if(data[startIndex] == ' ')
				{
					startIndex += 1;
				}
			}
			// Now fix value.
			finishIndex = data.IndexOf("<", startIndex);	// Go to start of < section.
			information[14] = data.Substring(startIndex, finishIndex-startIndex);
			labelEarningPerShare.Text = classDoc.m_strEarningPerShare = information[14].Trim('\"');

			// Marks the document as changed, so closing the window asks whether to save.
			classDoc.m_boolDirty = true;
		}

		/// <summary>
		/// Method for Parsing data Format3.
		/// </summary>
		/// <param name="data">Read data from URL.</param>
		private void ParsingDataFromSite3(string data)
		{
			// Scans markup with escaped brackets. After each element name it reads from just past
			// the next "&gt;" up to the next "&lt;". Each search starts at the previous value's
			// end, so the names must appear in this order. For "&lt;Last&gt;12.34&lt;/Last&gt;", 4
			// is the length of "&gt;" and the value is "12.34".
			string[] information = new string[16];

			// Parse Symbol.
			int startIndex = data.IndexOf("Symbol", 0);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			int finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[0] = data.Substring(startIndex, finishIndex-startIndex);
			labelTickerSymbol.Text = classDoc.m_strTickerSymbol = information[0].Trim('\"');

			// Parse Last.
			startIndex = data.IndexOf("Last", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[1] = data.Substring(startIndex, finishIndex-startIndex);
			labelLastTrade.Text = classDoc.m_strLastTrade = information[1].Trim('\"');

			// Parse Date.
			startIndex = data.IndexOf("Date", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[2] = data.Substring(startIndex, finishIndex-startIndex);
			labelDate.Text = classDoc.m_strDate = information[2].Trim('\"');

			// Parse Time.
			startIndex = data.IndexOf("Time", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[3] = data.Substring(startIndex, finishIndex-startIndex);
			labelTime.Text = classDoc.m_strTime = information[3].Trim('\"');
			// Restores the caption that ParsingDataFromSite2 may have changed.
			labelTimeHead.Text = "Time";

			// Parse Change.
			startIndex = data.IndexOf("Change", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[4] = data.Substring(startIndex, finishIndex-startIndex);
			labelChange.Text = classDoc.m_strChange = information[4].Trim('\"');

			// Parse Open.
			startIndex = data.IndexOf("Open", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[5] = data.Substring(startIndex, finishIndex-startIndex);
			labelOpen.Text = classDoc.m_strOpen = information[5].Trim('\"');

			// Parse High.
			startIndex = data.IndexOf("High", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[6] = data.Substring(startIndex, finishIndex-startIndex);
			labelHigh.Text = classDoc.m_strHigh = information[6].Trim('\"');
			labelHighHead.Text = "High";

			// Parse Low.
			startIndex = data.IndexOf("Low", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[7] = data.Substring(startIndex, finishIndex-startIndex);
			labelLow.Text = classDoc.m_strLow = information[7].Trim('\"');
			labelLowHead.Text = "Low";

			// Parse Volume.
			startIndex = data.IndexOf("Volume", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[8] = data.Substring(startIndex, finishIndex-startIndex);
			labelVolume.Text = classDoc.m_strVolume = information[8].Trim('\"');

			// Parse Market Cap.
			startIndex = data.IndexOf("MktCap", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[9] = data.Substring(startIndex, finishIndex-startIndex);
			labelMarketCapitalization.Text = classDoc.m_strMarketCapitalization = information[9].Trim('\"');

			// Parse Previous Close.
			startIndex = data.IndexOf("PreviousClose", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[10] = data.Substring(startIndex, finishIndex-startIndex);
			labelPreviousClose.Text = classDoc.m_strPreviousClose = information[10].Trim('\"');

			// Parse Percentage Change.
			startIndex = data.IndexOf("PercentageChange", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[11] = data.Substring(startIndex, finishIndex-startIndex);
			labelPercentageChange.Text = classDoc.m_strPercentageChange = information[11].Trim('\"');
			labelPercentageChangeHead.Text = "Percentage Change";

			// Parse Year Low -Year High.
			startIndex = data.IndexOf("AnnRange", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[12] = data.Substring(startIndex, finishIndex-startIndex);
			labelAnnualRange.Text = classDoc.m_strAnnualRange = information[12].Trim('\"');

			// Parse Earn Per Share.
			startIndex = data.IndexOf("Earns", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[13] = data.Substring(startIndex, finishIndex-startIndex);
			labelEarningPerShare.Text = classDoc.m_strEarningPerShare = information[13].Trim('\"');

			// Parse Price Earn Ratio.
			startIndex = data.IndexOf("P-E", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[14] = data.Substring(startIndex, finishIndex-startIndex);
			labelPriceEarningRatio.Text = classDoc.m_strPriceEarningRatio = information[14].Trim('\"');

			// Parse Company Name.
			startIndex = data.IndexOf("Name", finishIndex);
			startIndex = data.IndexOf("&gt;", startIndex);	// Go to end of &gt; section.
			startIndex += 4;
			finishIndex = data.IndexOf("&lt;", startIndex);	// Go to start of &lt; section.
			information[15] = data.Substring(startIndex, finishIndex-startIndex);
			labelCompanyName.Text = classDoc.m_strCompanyName = information[15].Trim('\"');

			// Marks the document as changed, so closing the window asks whether to save.
			classDoc.m_boolDirty = true;
		}

		/// <summary>
		/// Method for sending Email Alert.
		/// </summary>
		private void AlertsByEmail()
		{
			// Send request "Check whether the e-mail account is existing."
			try
			{
				// Gets all the information about the specified server
				IPHostEntry serverInfoPop3 = Dns.Resolve(classDoc.m_strPop3Email);

				// As a sample, we take the first IP address for the specified server
				IPAddress ServerAddress = serverInfoPop3.AddressList[0];

				// First phase: log in to the POP3 host on its standard port 110 with USER and
				// PASS, send STAT, then QUIT. Replies are read but never inspected, so the SMTP
				// phase below runs whatever the outcome. Each phase has its own outer try, so a
				// failure in one does not stop the other.
				IPEndPoint Pop3Server = new IPEndPoint(ServerAddress, 110);

				// Create an TCP/IP socket
				Socket socket = new Socket(Pop3Server.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

				// Socket errors are shown in the panel tooltip, and finally closes the socket on
				// every path.
				try
				{
					// Connect to the host using its IP End Point
					socket.Connect(Pop3Server);

					// All commands POP3 you must send, should be ended with CR/LF
					byte[] user = Encoding.ASCII.GetBytes("USER " + RemoveLineBreaks(classDoc.m_strUserNameEmail) + "\r\n");
					// The user name and password pass through RemoveLineBreaks before being framed
					// with CR/LF.
					byte[] pass = Encoding.ASCII.GetBytes("PASS " + RemoveLineBreaks(classDoc.m_strPasswordEmail) + "\r\n");
					byte[] stat = Encoding.ASCII.GetBytes("STAT\r\n");
					byte[] quit = Encoding.ASCII.GetBytes("QUIT\r\n");

					// Receive data from the host
					byte[] rByte = new Byte[1024];
					// The greeting is read before the first command is sent. Each Receive then
					// waits for a reply into the same 1024-byte buffer, which keeps commands in
					// step with the server.
					socket.Receive(rByte);

					// Send POP3 commands
					socket.Send(user, 0, user.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for USER command

					socket.Send(pass, 0, pass.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for PASS command

					socket.Send(stat, 0, stat.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for STAT command

					socket.Send(quit, 0, quit.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for QUIT command

					// Shut down socket
					socket.Shutdown(SocketShutdown.Both);
					socket.Close();
				}
				catch(ArgumentNullException ane)
				{
					toolTip.SetToolTip(panelGraph, "ArgumentNullException : " + ane.ToString());
				}
				catch(SocketException se)
				{
					toolTip.SetToolTip(panelGraph, "SocketException : " + se.ToString());
				}
				catch(Exception e)
				{
					toolTip.SetToolTip(panelGraph, "Unexpected exception : " + e.ToString());
				}
				finally
				{
					socket.Close();
				}
			}
			catch(Exception eOuterTry)
			{
				toolTip.SetToolTip(panelGraph, "Unexpected exception : " + eOuterTry.ToString());
			}

			// Send Email to address.
			try
			{
				// Gets all the information about the specified server
				IPHostEntry serverInfoSmtp = Dns.Resolve(classDoc.m_strSmtpEmail);

				// As a sample, we take the first IP address for the specified server
				IPAddress ServerAddress = serverInfoSmtp.AddressList[0];

				// Second phase: send the alert through the SMTP host on port 25 as HELO, MAIL
				// FROM, RCPT TO, DATA, the message, the terminating "." line, then QUIT.
				IPEndPoint SmtpServer = new IPEndPoint(ServerAddress, 25);

				// Create an TCP/IP socket
				Socket socket = new Socket(SmtpServer.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

				try
				{
					// Connect to the host using its IP End Point
					socket.Connect(SmtpServer);

					// All commands SMTP you must send, should be ended with CR/LF
					byte[] helo = Encoding.ASCII.GetBytes("HELO client.example\r\n");
					byte[] mail = Encoding.ASCII.GetBytes("MAIL FROM: " + RemoveLineBreaks(classDoc.m_strSenderEmail) + "\r\n");
					byte[] rcpt = Encoding.ASCII.GetBytes("RCPT TO: " + RemoveLineBreaks(classDoc.m_strReceiverEmail) + "\r\n");
					byte[] data = Encoding.ASCII.GetBytes("DATA\r\n");
					// Headers are From, To, Subject and a plain-text Content-Type, followed by a
					// blank line. The body is "Your Quote is=<symbol>=<last trade>=<UTC time>" and
					// then the user's message text; only the header values pass through
					// RemoveLineBreaks.
					byte[] msg = Encoding.ASCII.GetBytes("From: "+RemoveLineBreaks(classDoc.m_strSenderEmail)+"\r\nTo: "+
						RemoveLineBreaks(classDoc.m_strReceiverEmail)+"\r\nSubject: "+RemoveLineBreaks(classDoc.m_strSubjectEmail)+
						"\r\nContent-Type: text/plain; charset=\"iso-8859-1\"\r\n\r\n"+
						"Your Quote is="+classDoc.m_strTickerSymbol+"="+classDoc.m_strLastTrade+"="+
						System.DateTime.UtcNow.ToString("HH:mm:ss UTC, MM/dd/yyyy")+"\r\n"+
						classDoc.m_strMessageEmail+"\r\n");
					// A line containing only "." ends the DATA section in SMTP.
					byte[] endmsg = Encoding.ASCII.GetBytes(".\r\n");
					byte[] quit = Encoding.ASCII.GetBytes("QUIT\r\n");

					// Receive data from the host
					byte[] rByte = new Byte[1024];
					socket.Receive(rByte);

					// Send SMTP commands
					socket.Send(helo, 0, helo.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for HELO command

					socket.Send(mail, 0, mail.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for MAIL command

					socket.Send(rcpt, 0, rcpt.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for RCPT command

					socket.Send(data, 0, data.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for DATA command

					socket.Send(msg, 0, msg.Length, SocketFlags.None);
					// The message and its terminator go out back to back, and a single reply is
					// read for both.
					socket.Send(endmsg, 0, endmsg.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for MESSAGE

					socket.Send(quit, 0, quit.Length, SocketFlags.None);
					socket.Receive(rByte);	// Receive answer for QUIT command

					// Shut down socket
					socket.Shutdown(SocketShutdown.Both);
					socket.Close();
				}
				catch(ArgumentNullException ane)
				{
					toolTip.SetToolTip(panelGraph, "ArgumentNullException : " + ane.ToString());
				}
				catch(SocketException se)
				{
					toolTip.SetToolTip(panelGraph, "SocketException : " + se.ToString());
				}
				catch(Exception e)
				{
					toolTip.SetToolTip(panelGraph, "Unexpected exception : " + e.ToString());
				}
				finally
				{
					socket.Close();
				}
			}
			catch(Exception eOuterTry)
			{
				toolTip.SetToolTip(panelGraph, "Unexpected exception : " + eOuterTry.ToString());
			}
		}

		/// <summary>
		/// Removes line breaks so a value cannot add protocol commands or headers.
		/// </summary>
		/// <param name="value">Value placed into a mail command.</param>
		private static string RemoveLineBreaks(string value)
		{
			// A null value is returned unchanged. Otherwise every CR and LF is removed, so
			// "a\r\nRCPT" becomes "aRCPT".
			if(value == null)
			{
				return value;
			}
			return value.Replace("\r", "").Replace("\n", "");
		}


		/// <summary>
		/// Method for Initialize Windows Form Timer.
		/// </summary>
		public void CreateWindowsTimer()
		{
			// CLASSVIEWTIMER: Interval in milliseconds.
			classViewClockTimer = new System.Windows.Forms.Timer();
			// 1000 ms, so the elapsed time updates once a second. The Tick handler is attached
			// after Start for the same reason as the refresh timer.
			classViewClockTimer.Interval = 1000;
			classViewClockTimer.Start();
			
			// Hook up the Tick event for the timer.
			classViewClockTimer.Tick+=new System.EventHandler(TimerEventProcessor);
		}

		/// <summary>
		/// Method for Elapsed Actions if elapsed be supported.
		/// </summary>
		/// <param name="sender">Objects.</param>
		/// <param name="e">Events.</param>
		private void TimerEventProcessor(Object sender, System.EventArgs e)
		{
			MakeCounterForClassView();
		}

		/// <summary>
		/// Method for clock.
		/// </summary>
		private void MakeCounterForClassView()
		{	// HH:mm:ss.fffffff
			// Elapsed time is measured since construction, not the time of day.
			System.TimeSpan currentTimeDifference
				= System.DateTime.UtcNow - startDateTime;
			string timeStr = currentTimeDifference.ToString();
			// These are elapsed components: m_intDay counts whole days since the window opened,
			// which is the day number the e-mail alert counter compares.
			classDoc.m_intSecond = currentTimeDifference.Seconds;
			classDoc.m_intMinute = currentTimeDifference.Minutes;
			classDoc.m_intHour = currentTimeDifference.Hours;
			classDoc.m_intDay = currentTimeDifference.Days;
			// Removes the '.' and the seven fraction digits of TimeSpan's text, so
			// "01:02:03.4567890" becomes "01:02:03".
			classDoc.m_strCounter = timeStr.Remove(timeStr.LastIndexOf('.'), 8);
			statusBar.Text = "Elapsed Time= "+classDoc.m_strCounter;
		}

		/// <summary>
		/// This method prompt user to overwrite file changes , and if abort then no re-close.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ClosingClass(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Messages prompt for changes.
			if(classDoc.m_boolDirty == true)
			{
				// Asks only when the document is dirty. No closes without saving; Cancel, in
				// either the prompt or the file dialog, keeps the window open.
				string emailInformationForFileName;
				if(classDoc.m_boolEnableOrNotEmailNotification == true)
				{
					emailInformationForFileName =
						"TS-"+classDoc.m_strTickerSymbol+"_RTI-"+
						classDoc.m_byteRefreshTimeInterval.ToString()+
						"_CP-"+classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()+
						"_Email-"+classDoc.m_strSenderEmail;
				}
				else
				{
					emailInformationForFileName =
						"TS-"+classDoc.m_strTickerSymbol+"_RTI-"+
						classDoc.m_byteRefreshTimeInterval.ToString()+
						"_CP-"+classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()+
						"_Email-No";
				}
				// The caption repeats the window title pattern built in
				// InitializeControlsWithValues.
				DialogResult hold = MessageBox.Show("Do you want to save changes ?",
					emailInformationForFileName,
					MessageBoxButtons.YesNoCancel);

				if(hold == DialogResult.Yes)
				{
					SaveFileDialog saveFileNameDialog = new SaveFileDialog();
					// FilterIndex is 1-based. Index 1 saves the .lsq document, indices 2 to 10
					// export the graph as an image, and 11 (All Files) falls to default, so
					// nothing is saved and the window still closes.
					saveFileNameDialog.Filter = "Live Stock Quotes Files (*.lsq)|*.lsq|Bitmap Image Format (*.bmp)|*.bmp|Enhanced Windows Metafile Image Format (*.emf)|*.emf|Exchangeable Image Format (*.exif)|*.exif|Graphics Interchange Image Format (*.gif)|*.gif|Windows Icon Image Format (*.ico)|*.ico|Joint Photographic Experts Group Image Format (*.jpg)|*.jpg|W3C Portable Network Graphics Image Format (*.png)|*.png|Tag Image Format (*.tiff)|*.tiff|Windows Metafile Image Format (*.wmf)|*.wmf|All Files (*.*)|*.*";
					saveFileNameDialog.DefaultExt = ".lsq";
					saveFileNameDialog.Title = "Save>>>"+this.Text+"<<<As:";
					if(classDoc.m_boolEnableOrNotEmailNotification == true)
					{
						saveFileNameDialog.FileName = "TS-"+classDoc.m_strTickerSymbol+"_RTI-"+
							classDoc.m_byteRefreshTimeInterval.ToString()+
							"_CP-"+classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()+
							"_Email-"+classDoc.m_strSenderEmail;
					}
					else
					{
						saveFileNameDialog.FileName = "TS-"+classDoc.m_strTickerSymbol+"_RTI-"+
							classDoc.m_byteRefreshTimeInterval.ToString()+
							"_CP-"+classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()+
							"_Email-No";
					}
					DialogResult actionSave = saveFileNameDialog.ShowDialog();
					if(actionSave == DialogResult.OK)	// If save button was pressed.
					{
						switch(saveFileNameDialog.FilterIndex)	// Save in formatted file over type file file.
						{
							case (int)1:
								classDoc.SaveDocument(saveFileNameDialog.FileName);
								// Only a saved document is added to the recently used list, by its
								// full path.
								classMain.menuItemMRU_Make(Path.GetFullPath(saveFileNameDialog.FileName));
								break;
							case (int)2:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
								break;
							case (int)3:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Emf);
								break;
							case (int)4:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Exif);
								break;
							case (int)5:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Gif);
								break;
							case (int)6:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Icon);
								break;
							case (int)7:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
								break;
							case (int)8:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
								break;
							case (int)9:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
								break;
							case (int)10:
								classMain.SaveIn9GraphicsFormat(saveFileNameDialog.FileName, System.Drawing.Imaging.ImageFormat.Wmf);
								break;
							default:
								break;
						}
					}
					else if(actionSave == DialogResult.Cancel)	// If cancel button was pressed.
					{
						// Setting Cancel stops the close, so the window and its timers stay
						// active.
						e.Cancel = true;						// Anti close.
					}
					// The dialog is disposed whichever button closed it.
					saveFileNameDialog.Dispose();				// Prevent Mem. Loss.
				}
				else if(hold == DialogResult.Cancel)
				{
					e.Cancel = true;						// Anti close.
				}
			}
		}

		/// <summary>
		/// Close All Timers and Dialogs.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosed(System.EventArgs e)
		{
			// End for Download.
			classViewRefreshDownloadTimer.Stop();
			// The refresh timer is stopped first so no download tick runs against a closed window;
			// the constructor always created one, so it is not null here.
			classViewRefreshDownloadTimer.Dispose();
			
			// End Counter.
			classViewClockTimer.Stop();
			// Stopping the clock ends the updates to the status bar and to ClassDoc's elapsed
			// counters.
			classViewClockTimer.Dispose();

			// Close Dialog Box of Options.
			if(this == classDoc.classView)
			{
				// Close Options Class.
				ClassOptions optionsClass = classDoc.classOptions;
				// The options window is closed only while this form is still the document's view.
				optionsClass.Close();
			}

			// The base call raises the Closed event before MDI state is updated below.
			base.OnClosed(e);

			// Mono raises no MdiChildActivate when an MDI child closes, so the main window's
			// commands are set for the child left active once this close has finished.
			classMain.BeginInvoke(new MethodInvoker(classMain.IsEmptyParent));
		}
	}
}
