/*
 * Holds one ticker document's state in memory: quote values as text, refresh and provider
 * settings, e-mail alert settings, graph-bar tables, color sets, fonts and a
 * day/hour/minute/second counter. It stores that state to a binary file and restores it.
 * SaveDocument writes each field as its own serialized object in a fixed sequence, and
 * OpenDocument reads them back in exactly that sequence, so adding, removing or reordering a field
 * in one method must be mirrored in the other. The e-mail password is encrypted for the current
 * Windows user on save and decrypted by UnprotectPassword on load, while a nested binder limits
 * which types the load may create. Public fields and matching properties expose the same state to
 * the rest of the program, and the classOptions and classView references are never written to the
 * file.
 */
namespace _3DReal_TimeStockExchangeQuoteStreamTicker
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Security.Cryptography;
	using System.Text;
	using System.Windows.Forms;
	using System.IO;

	/// <summary>
	/// Every field is public, so direct field access and the properties below change the same
	/// values, and no setter marks the document dirty.
	/// </summary>
	public class ClassDoc
	{
		/// <summary>
		/// Quote values are kept as strings rather than numbers and start empty. They are saved and
		/// loaded as strings in the order they are declared here.
		/// </summary>
		public string		m_strTickerSymbol;
		public string	    m_strLastTrade;
		public string	    m_strDate ;
		public string	    m_strTime;
		public string	    m_strChange;
		public string	    m_strOpen;
		public string	    m_strHigh;
		public string	    m_strLow;
		public string	    m_strVolume;
		public string	    m_strMarketCapitalization;
		public string	    m_strPreviousClose;
		public string	    m_strPercentageChange;
		public string	    m_strAnnualRange;
        public string	    m_strEarningPerShare;
		public string	    m_strPriceEarningRatio;
		public string	    m_strCompanyName;

		/// <summary>
		/// Both byte settings start at 1 in the constructor and are saved right after the company
		/// name.
		/// </summary>
		public byte			m_byteRefreshTimeInterval;
		public byte         m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider;

		/// <summary>
		/// The password is held here in plain text while in memory; it is encrypted only in the
		/// copy written to the file.
		/// </summary>
		public bool			m_boolEnableOrNotEmailNotification;
		public string		m_strSenderEmail;
		public string		m_strReceiverEmail;
		public string		m_strSubjectEmail;
		public string		m_strMessageEmail;
		public string		m_strSmtpEmail;
		public string		m_strPop3Email;
		public string		m_strUserNameEmail;
		public string		m_strPasswordEmail;
		public byte			m_byteLessOrEqualOrMoreLastTrade;
		public decimal		m_decimalConditionalNumberEmail;
		public byte			m_byteTurnOnOrTurnOffAlertsEmail;
		/// <summary>
		/// As a ushort this count can only range from 0 to 65535.
		/// </summary>
		public ushort		m_uint16CountNumberAlertsEmail;
		public int			m_intRememberDayOnWhichDepleteEmailAlerts;

		/// <summary>
		/// OpenDocument replaces all four tables with newly deserialized instances, so a reference
		/// to an old table kept elsewhere no longer reflects the document after a load.
		/// </summary>
		public Hashtable	m_hashTableAllPointsOnGraphBars;
		public Hashtable	m_hashTableAllRecordsOnGraphBars;
		public Hashtable	m_hashTableAllColorsOnGraphBars;
		public Hashtable	m_hashTableAllFontsOnGraphBars;

		/// <summary>
		/// The constructor gives four entries to each array except m_colorsFonts, which gets two. A
		/// load takes whatever lengths the file holds.
		/// </summary>
		public Color[]		m_colorsTop;
		public Color[]		m_colorsFront;
		public Color[]		m_colorsLeft;
		public Color[]		m_colorsCenters;
		public Color[]		m_colorsFonts;
		public Color[]		m_colorsBackground;

		public Font			m_fontLastTrade;
		public Font			m_fontDateTime;

		public int		    m_intDay;
		public int		    m_intHour;
		public int		    m_intMinute;
		public int		    m_intSecond;
		public string       m_strCounter;

		/// <summary>
		/// Only the constructor and a fully successful SaveDocument set this flag, both to false,
		/// and OpenDocument leaves it unchanged.
		/// </summary>
		public bool			m_boolDirty;

		/// <summary>
		/// These references and the flag below are not part of the saved file, and they stay null
		/// or false until code elsewhere assigns them.
		/// </summary>
		public ClassOptions classOptions;
		public ClassView    classView;
		public bool			m_boolChangeExistingOrMakeNewClassView;

		// This is default ctor
		public ClassDoc()
		{
			m_strTickerSymbol = "";
			m_strLastTrade = "";
			m_strDate = "";
			m_strTime = "";
			m_strChange = "";
			m_strOpen = "";
			m_strHigh = "";
			m_strLow = "";
			m_strVolume = "";
			m_strMarketCapitalization = "";
			m_strPreviousClose = "";
			m_strPercentageChange = "";
			m_strAnnualRange = "";
			m_strEarningPerShare = "";
			m_strPriceEarningRatio = "";
			m_strCompanyName = "";

			// Both settings start at 1 rather than at the type's default of 0.
			m_byteRefreshTimeInterval = 1;
			m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = 1;

			m_boolEnableOrNotEmailNotification = false;
			m_strSenderEmail = "";
			m_strReceiverEmail = "";
			m_strSubjectEmail = "";
			m_strMessageEmail = "";
			m_strSmtpEmail = "";
			m_strPop3Email = "";
			m_strUserNameEmail = "";
			m_strPasswordEmail = "";
			m_byteLessOrEqualOrMoreLastTrade = 0;
			m_decimalConditionalNumberEmail = 0;
			m_byteTurnOnOrTurnOffAlertsEmail = 0;
			m_uint16CountNumberAlertsEmail = 0;
			m_intRememberDayOnWhichDepleteEmailAlerts = 0;

			m_hashTableAllPointsOnGraphBars = new Hashtable();
			m_hashTableAllRecordsOnGraphBars = new Hashtable();
			m_hashTableAllColorsOnGraphBars = new Hashtable();
			m_hashTableAllFontsOnGraphBars = new Hashtable();

			// Top, front and left start with the same palette but as separate array instances, so
			// editing one array leaves the other two unchanged.
			m_colorsTop   = new Color [4] {Color.Red, Color.Violet, Color.Green, Color.Gold};
			m_colorsFront = new Color [4] {Color.Red, Color.Violet, Color.Green, Color.Gold};
			m_colorsLeft  = new Color [4] {Color.Red, Color.Violet, Color.Green, Color.Gold};
			m_colorsCenters = new Color [4] {Color.Salmon, Color.White, Color.Cyan, Color.GreenYellow};

			// An alpha of 155 out of 255 makes both font colors black at roughly 61% opacity.
			m_colorsFonts = new Color[2] {Color.FromArgb(155, 0, 0, 0), Color.FromArgb(155, 0, 0, 0)};
			m_colorsBackground = new Color[4] {Color.FromArgb(255, 91, 91), Color.FromArgb(253, 82, 0), Color.FromArgb(198, 0, 198), Color.FromArgb(204, 0, 0)};

			// GraphicsUnit.Pixel makes the size 10 pixels rather than 10 points, so the text keeps
			// the same pixel height at any screen DPI.
			m_fontLastTrade = new Font(new FontFamily("Arial"), 10, FontStyle.Regular, GraphicsUnit.Pixel);
			m_fontDateTime = new Font(new FontFamily("Arial"), 10, FontStyle.Regular, GraphicsUnit.Pixel);

			m_intDay=0;
			m_intHour=0;
			m_intMinute=0;
			m_intSecond=0;
			m_strCounter = "";

			m_boolDirty = false;
			
			classOptions = null;
			classView = null;

			m_boolChangeExistingOrMakeNewClassView = false;
		}
		// This is destructor
		~ClassDoc()
		{
			// This runs on the garbage collector's finalizer thread at an unspecified time. The
			// Font instances returned earlier by fLastTrade and fDateTime are the same objects
			// disposed here.
			m_hashTableAllPointsOnGraphBars.Clear();
			m_hashTableAllRecordsOnGraphBars.Clear();
			m_hashTableAllColorsOnGraphBars.Clear();
			m_hashTableAllFontsOnGraphBars.Clear();

			m_fontLastTrade.Dispose();
			m_fontDateTime.Dispose();
		}
        /// <summary>
        /// Writes the fields one after another into a single stream. Each Serialize call appends a
        /// separate object graph, and the sequence itself is the only file format.
        /// </summary>
        public void SaveDocument( string fileName )
		{
			try
			{
				// FileMode.Create truncates an existing file, so if a write fails partway through,
				// the file holds only the fields written before the failure.
				Stream myStream=File.Open( fileName, FileMode.Create  );
				BinaryFormatter myFormat = new BinaryFormatter();
				try
				{
					myFormat.Serialize( myStream, this.m_strTickerSymbol  );
					myFormat.Serialize( myStream, this.m_strLastTrade  );
					myFormat.Serialize( myStream, this.m_strDate  );
					myFormat.Serialize( myStream, this.m_strTime  );
					myFormat.Serialize( myStream, this.m_strChange  );
					myFormat.Serialize( myStream, this.m_strOpen  );
					myFormat.Serialize( myStream, this.m_strHigh  );
					myFormat.Serialize( myStream, this.m_strLow  );
					myFormat.Serialize( myStream, this.m_strVolume  );
					myFormat.Serialize( myStream, this.m_strMarketCapitalization  );
					myFormat.Serialize( myStream, this.m_strPreviousClose  );
					myFormat.Serialize( myStream, this.m_strPercentageChange  );
					myFormat.Serialize( myStream, this.m_strAnnualRange  );
					myFormat.Serialize( myStream, this.m_strEarningPerShare  );
					myFormat.Serialize( myStream, this.m_strPriceEarningRatio  );
					myFormat.Serialize( myStream, this.m_strCompanyName  );
					myFormat.Serialize( myStream, this.m_byteRefreshTimeInterval  );
					myFormat.Serialize( myStream, this.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider );
					myFormat.Serialize( myStream, this.m_boolEnableOrNotEmailNotification );
					myFormat.Serialize( myStream, this.m_strSenderEmail );
					myFormat.Serialize( myStream, this.m_strReceiverEmail );
					myFormat.Serialize( myStream, this.m_strSubjectEmail );
					myFormat.Serialize( myStream, this.m_strMessageEmail );
					myFormat.Serialize( myStream, this.m_strSmtpEmail );
					myFormat.Serialize( myStream, this.m_strPop3Email );
					myFormat.Serialize( myStream, this.m_strUserNameEmail );
					// The password is encoded as UTF-8 bytes, protected with DPAPI for the current
					// user with no extra entropy, and stored as a Base64 string. Only the same
					// Windows account can reverse it.
					myFormat.Serialize( myStream, Convert.ToBase64String( ProtectedData.Protect( Encoding.UTF8.GetBytes( this.m_strPasswordEmail ), null, DataProtectionScope.CurrentUser ) ) );
					myFormat.Serialize( myStream, this.m_byteLessOrEqualOrMoreLastTrade );
					myFormat.Serialize( myStream, this.m_decimalConditionalNumberEmail );
					myFormat.Serialize( myStream, this.m_byteTurnOnOrTurnOffAlertsEmail );
					myFormat.Serialize( myStream, this.m_uint16CountNumberAlertsEmail );
					myFormat.Serialize( myStream, this.m_intRememberDayOnWhichDepleteEmailAlerts );
					
					myFormat.Serialize( myStream, this.m_hashTableAllPointsOnGraphBars );
					myFormat.Serialize( myStream, this.m_hashTableAllRecordsOnGraphBars );
					myFormat.Serialize( myStream, this.m_hashTableAllColorsOnGraphBars );
					myFormat.Serialize( myStream, this.m_hashTableAllFontsOnGraphBars );

					myFormat.Serialize( myStream, this.m_colorsTop );
					myFormat.Serialize( myStream, this.m_colorsFront);
					myFormat.Serialize( myStream, this.m_colorsLeft  );
					myFormat.Serialize( myStream, this.m_colorsCenters  );
					myFormat.Serialize( myStream, this.m_colorsFonts  );
					myFormat.Serialize( myStream, this.m_colorsBackground  );
					
					myFormat.Serialize( myStream, this.m_fontLastTrade );
					myFormat.Serialize( myStream, this.m_fontDateTime );
					
					myFormat.Serialize( myStream, this.m_intDay  );
					myFormat.Serialize( myStream, this.m_intHour  );
					myFormat.Serialize( myStream, this.m_intMinute  );
					myFormat.Serialize( myStream, this.m_intSecond  );
					myFormat.Serialize( myStream, this.m_strCounter  );
					// The flush and the dirty reset happen only after every field has been
					// written, so a document whose save failed still counts as unsaved.
					myStream.Flush();
					m_boolDirty = false;
				}
				catch(Exception ex)
				{
					// Errors are shown to the user and not rethrown, so the caller cannot learn
					// from the call itself whether the save succeeded.
					MessageBox.Show("Failed to Serialize. Reason: " + ex.ToString()  );
				}
				finally
				{
					// The stream is closed whether serialization succeeded or failed.
					myStream.Close();
				}
			}
			catch(Exception ex)
			{
				// This outer handler catches failures of File.Open itself, such as a missing
				// directory or denied access, before any field is written.
				MessageBox.Show("Failed to Open for Save. Reason: " + ex.ToString()  );
			}
		}
        /// <summary>
        /// Reads the fields back in the exact order SaveDocument wrote them, assigning each one
        /// directly onto this instance.
        /// </summary>
        public void OpenDocument( string fileName )
		{
			try 
			{
				// FileMode.Open throws when the file does not exist, and the outer handler reports
				// that.
				Stream myStream=File.Open( fileName, FileMode.Open  );
				BinaryFormatter myFormat = new BinaryFormatter();
				// With the binder set, deserialization can create only the types listed in
				// DocumentBinder.
				myFormat.Binder = new DocumentBinder();
				try
				{
					// Each cast must match the type saved at the same position. A mismatch throws
					// and ends the load there, so fields read before it keep their new values and
					// later fields keep their old ones.
					this.m_strTickerSymbol = ( string )myFormat.Deserialize( myStream );
					this.m_strLastTrade = ( string )myFormat.Deserialize( myStream );
					this.m_strDate = ( string )myFormat.Deserialize( myStream );
					this.m_strTime = ( string )myFormat.Deserialize( myStream );
					this.m_strChange = ( string )myFormat.Deserialize( myStream );
					this.m_strOpen = ( string )myFormat.Deserialize( myStream );
					this.m_strHigh = ( string )myFormat.Deserialize( myStream );
					this.m_strLow = ( string )myFormat.Deserialize( myStream );
					this.m_strVolume = ( string )myFormat.Deserialize( myStream );
					this.m_strMarketCapitalization = ( string )myFormat.Deserialize( myStream );
					this.m_strPreviousClose = ( string )myFormat.Deserialize( myStream );
					this.m_strPercentageChange = ( string )myFormat.Deserialize( myStream );
					this.m_strAnnualRange = ( string )myFormat.Deserialize( myStream );
					this.m_strEarningPerShare = ( string )myFormat.Deserialize( myStream );
					this.m_strPriceEarningRatio = ( string )myFormat.Deserialize( myStream );
					this.m_strCompanyName = ( string )myFormat.Deserialize( myStream );
					this.m_byteRefreshTimeInterval = ( byte )myFormat.Deserialize( myStream );
					this.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = ( byte )myFormat.Deserialize( myStream );
					this.m_boolEnableOrNotEmailNotification = ( bool )myFormat.Deserialize( myStream );
					this.m_strSenderEmail = ( string )myFormat.Deserialize( myStream );
					this.m_strReceiverEmail = ( string )myFormat.Deserialize( myStream );
					this.m_strSubjectEmail = ( string )myFormat.Deserialize( myStream );
					this.m_strMessageEmail = ( string )myFormat.Deserialize( myStream );
					this.m_strSmtpEmail = ( string )myFormat.Deserialize( myStream );
					this.m_strPop3Email = ( string )myFormat.Deserialize( myStream );
					this.m_strUserNameEmail = ( string )myFormat.Deserialize( myStream );
					// The stored text goes through UnprotectPassword, which also accepts a value
					// that was never protected.
					this.m_strPasswordEmail = UnprotectPassword( ( string )myFormat.Deserialize( myStream ) );
					this.m_byteLessOrEqualOrMoreLastTrade = ( byte )myFormat.Deserialize( myStream );
					this.m_decimalConditionalNumberEmail = ( decimal )myFormat.Deserialize( myStream );
					this.m_byteTurnOnOrTurnOffAlertsEmail = ( byte )myFormat.Deserialize( myStream );
					this.m_uint16CountNumberAlertsEmail = ( ushort )myFormat.Deserialize( myStream );
					this.m_intRememberDayOnWhichDepleteEmailAlerts = ( int )myFormat.Deserialize( myStream );

					// Every value inside these tables is also resolved through the binder, so a
					// stored type outside its list stops the load at that table.
					this.m_hashTableAllPointsOnGraphBars = ( Hashtable )myFormat.Deserialize( myStream );
					this.m_hashTableAllRecordsOnGraphBars = ( Hashtable )myFormat.Deserialize( myStream );
					this.m_hashTableAllColorsOnGraphBars = ( Hashtable )myFormat.Deserialize( myStream );
					this.m_hashTableAllFontsOnGraphBars = ( Hashtable )myFormat.Deserialize( myStream );

					this.m_colorsTop = ( Color[] )myFormat.Deserialize( myStream );
					this.m_colorsFront = ( Color[] )myFormat.Deserialize( myStream );
					this.m_colorsLeft = ( Color[] )myFormat.Deserialize( myStream );
					this.m_colorsCenters = ( Color[] )myFormat.Deserialize( myStream );
					this.m_colorsFonts = ( Color[] )myFormat.Deserialize( myStream );
					this.m_colorsBackground = ( Color[] )myFormat.Deserialize( myStream );

					this.m_fontLastTrade = ( Font )myFormat.Deserialize( myStream );
					this.m_fontDateTime = ( Font )myFormat.Deserialize( myStream );

					this.m_intDay = ( int )myFormat.Deserialize( myStream );
					this.m_intHour = ( int )myFormat.Deserialize( myStream );
					this.m_intMinute = ( int )myFormat.Deserialize( myStream );
					this.m_intSecond = ( int )myFormat.Deserialize( myStream );
					this.m_strCounter = ( string )myFormat.Deserialize( myStream );
				}
				catch(Exception ex)
				{
					// Failures are reported the same way as in SaveDocument, and m_boolDirty is
					// left unchanged.
					MessageBox.Show("Failed to Deserialize. Reason: " + ex.ToString()  );
				}
				finally
				{
					myStream.Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Failed to Open for Load. Reason: " + ex.ToString()  );
			}
		}
		// The password is kept protected for the current user; a document saved before that holds it as plain text.
		private static string UnprotectPassword( string stored )
		{
			try
			{
				// Reverses the save path: the Base64 text is decoded, decrypted with DPAPI for the
				// current user, and turned back into a UTF-8 string.
				return Encoding.UTF8.GetString( ProtectedData.Unprotect( Convert.FromBase64String( stored ), null, DataProtectionScope.CurrentUser ) );
			}
			catch(Exception)
			{
				// Any failure returns the stored text unchanged instead of throwing, so loading
				// continues. Examples are text that is not valid Base64, such as a password
				// containing '@', and a blob protected under another Windows account.
				return stored;
			}
		}
		// Binds only the types that SaveDocument writes, so a file cannot make the formatter build any other object.
		private class DocumentBinder : SerializationBinder
		{
			/// <summary>
			/// Matching uses only the type's full name and ignores the assembly name the file
			/// supplies.
			/// </summary>
			private static readonly Type[] documentTypes = { typeof(bool), typeof(byte), typeof(ushort), typeof(int), typeof(decimal), typeof(Hashtable),
				typeof(Color), typeof(Color[]), typeof(PointF), typeof(PointF[]), typeof(Font), typeof(FontStyle), typeof(GraphicsUnit) };

			public override Type BindToType( string assemblyName, string typeName )
			{
				foreach(Type type in documentTypes)
				{
					// The comparison is exact and case-sensitive: "System.Drawing.Color[]" matches
					// typeof(Color[]), while any other spelling falls through to the exception.
					if(type.FullName == typeName)
					{
						return type;
					}
				}
				// This exception aborts the deserialization in progress, and OpenDocument's inner
				// handler reports it.
				throw new SerializationException("Unexpected type in document: " + typeName);
			}
		}
		
		/// <summary>
		/// These properties pass values straight to and from their fields without validation and
		/// without setting m_boolDirty.
		/// </summary>
		public string TickerSymbol         
		{
			get { return m_strTickerSymbol; }
			set { m_strTickerSymbol = value; }
		}
        public string LastTrade              
		{
			get { return m_strLastTrade; }
			set { m_strLastTrade = value; }
		}
        public string Date           
		{
			get { return m_strDate; }
			set { m_strDate = value; }
		}
        public string Time            
		{
			get { return m_strTime; }
			set { m_strTime = value; }
		}
        public string Change              
		{
			get { return m_strChange; }
			set { m_strChange = value; }
		}
        public string Open              
		{
			get { return m_strOpen; }
			set { m_strOpen = value; }
		}
        public string High              
		{
			get { return m_strHigh; }
			set { m_strHigh = value; }
		}
        public string Low              
		{
			get { return m_strLow; }
			set { m_strLow = value; }
		}
        public string Volume              
		{
			get { return m_strVolume; }
			set { m_strVolume = value; }
		}
        public string MarketCapitalization              
		{
			get { return m_strMarketCapitalization; }
			set { m_strMarketCapitalization = value; }
		}
        public string PreviousClose              
		{
			get { return m_strPreviousClose; }
			set { m_strPreviousClose = value; }
		}
        public string PercentageChange              
		{
			get { return m_strPercentageChange; }
			set { m_strPercentageChange = value; }
		}
        public string AnnualRange              
		{
			get { return m_strAnnualRange; }
			set { m_strAnnualRange = value; }
		}
        public string EarningPerShare                      
		{
			get { return m_strEarningPerShare; }
			set { m_strEarningPerShare = value; }
		}
        public string PriceEarningRatio                     
		{
			get { return m_strPriceEarningRatio; }
			set { m_strPriceEarningRatio = value; }
		}
        public string CompanyName              
		{
			get { return m_strCompanyName; }
			set { m_strCompanyName = value; }
		}

		/// <summary>
		/// There is no range check, so any value from 0 to 255 is accepted and saved as it is.
		/// </summary>
		public byte RefreshTimeInterval
		{
			get { return m_byteRefreshTimeInterval; }
			set { m_byteRefreshTimeInterval = value; }
		}
		public byte QuoteYahooOrFinanceYahooOrWebServicesContentProvider
		{
			get { return m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider; }
			set { m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = value; }
		}
		public bool EnableOrNotEmailNotification
		{
			get { return m_boolEnableOrNotEmailNotification; }
			set { m_boolEnableOrNotEmailNotification = value; }
		}
		public string SenderEmail
		{
			get { return m_strSenderEmail; }
			set { m_strSenderEmail = value; }
		}
		public string ReceiverEmail
		{
			get { return m_strReceiverEmail; }
			set { m_strReceiverEmail = value; }
		}
		public string SubjectEmail
		{
			get { return m_strSubjectEmail; }
			set { m_strSubjectEmail = value; }
		}
		public string MessageEmail
		{
			get { return m_strMessageEmail; }
			set { m_strMessageEmail = value; }
		}
		public string SmtpEmail
		{
			get { return m_strSmtpEmail; }
			set { m_strSmtpEmail = value; }
		}
		public string Pop3Email
		{
			get { return m_strPop3Email; }
			set { m_strPop3Email = value; }
		}
		public string UserNameEmail
		{
			get { return m_strUserNameEmail; }
			set { m_strUserNameEmail = value; }
		}
		/// <summary>
		/// Returns the plain-text password held in memory; the encrypted form exists only in the
		/// file.
		/// </summary>
		public string PasswordEmail
		{
			get { return m_strPasswordEmail; }
			set { m_strPasswordEmail = value; }
		}
		public byte LessOrEqualOrMoreLastTrade
		{
			get { return m_byteLessOrEqualOrMoreLastTrade; }
			set { m_byteLessOrEqualOrMoreLastTrade = value; }
		}
		public decimal ConditionalNumberEmail
		{
			get { return m_decimalConditionalNumberEmail; }
			set { m_decimalConditionalNumberEmail = value; }
		}
		public byte	TurnOnOrTurnOffAlertsEmail
		{
			get { return m_byteTurnOnOrTurnOffAlertsEmail; }
			set { m_byteTurnOnOrTurnOffAlertsEmail = value; }
		}
		/// <summary>
		/// Assigning a value outside 0 to 65535 requires a cast at the call site, where it wraps
		/// instead of failing unless the caller uses a checked context.
		/// </summary>
		public ushort CountNumberAlertsEmail
		{
			get { return m_uint16CountNumberAlertsEmail; }
			set { m_uint16CountNumberAlertsEmail = value; }
		}
		public int RememberDayOnWhichDepleteEmailAlerts
		{
			get { return m_intRememberDayOnWhichDepleteEmailAlerts; }
			set { m_intRememberDayOnWhichDepleteEmailAlerts = value; }
		}

		/// <summary>
		/// A setter replaces the table reference itself, and the finalizer clears whichever table
		/// is held at that moment.
		/// </summary>
		public Hashtable AllPointsOnGraphBars
		{
			get { return m_hashTableAllPointsOnGraphBars; }
			set { m_hashTableAllPointsOnGraphBars = value; }
		}
		public Hashtable AllRecordsOnGraphBars
		{
			get { return m_hashTableAllRecordsOnGraphBars; }
			set { m_hashTableAllRecordsOnGraphBars = value; }
		}
		public Hashtable AllColorsOnGraphBars
		{
			get { return m_hashTableAllColorsOnGraphBars; }
			set { m_hashTableAllColorsOnGraphBars = value; }
		}
		public Hashtable AllFontsOnGraphBars
		{
			get { return m_hashTableAllFontsOnGraphBars; }
			set { m_hashTableAllFontsOnGraphBars = value; }
		}

		/// <summary>
		/// These setters accept an array of any length, or null, and SaveDocument writes whatever
		/// is assigned.
		/// </summary>
		public Color[] Top
		{
			get { return m_colorsTop; }
			set { m_colorsTop = value; }
		}
		public Color[] Front
		{
			get { return m_colorsFront; }
			set { m_colorsFront = value; }
		}
		public Color[] Left
		{
			get { return m_colorsLeft; }
			set { m_colorsLeft = value; }
		}
		public Color[] Centers
		{
			get { return m_colorsCenters; }
			set { m_colorsCenters = value; }
		}
		public Color[] Fonts
		{
			get { return m_colorsFonts; }
			set { m_colorsFonts = value; }
		}
		public Color[] Background
		{
			get { return m_colorsBackground; }
			set { m_colorsBackground = value; }
		}

		/// <summary>
		/// The getter returns the same Font instance that the finalizer disposes, not a copy.
		/// </summary>
		public Font fLastTrade
		{
			get { return m_fontLastTrade; }
			set { m_fontLastTrade = value; }
		}
		public Font fDateTime
		{
			get { return m_fontDateTime; }
			set { m_fontDateTime = value; }
		}
		
		/// <summary>
		/// Day, Hour, Minute and Second are plain integers with no range check, saved and loaded in
		/// that order after the fonts.
		/// </summary>
		public int Day
		{
			get { return m_intDay; }
			set { m_intDay = value; }
		}
		public int Hour
		{
			get { return m_intHour; }
			set { m_intHour = value; }
		}
		public int Minute
		{
			get { return m_intMinute; }
			set { m_intMinute = value; }
		}
		public int Second
		{
			get { return m_intSecond; }
			set { m_intSecond = value; }
		}
		/// <summary>
		/// Counter is the last value in the file, so a file that ends early leaves it as it was
		/// before the load.
		/// </summary>
		public string Counter
		{
			get { return m_strCounter; }
			set { m_strCounter = value; }
		}
	}
}//namespace
