using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;

namespace _3DReal_TimeStockExchangeQuoteStreamTicker
{
	/// <summary>
	/// Summary description for ClassOptions.
	/// </summary>
	public class ClassOptions : System.Windows.Forms.Form
	{
		private ClassMain classMain;
		private ClassDoc classDoc;

		internal System.Windows.Forms.TabControl tabControl;
		internal System.Windows.Forms.TabPage tabPageRefreshTimeInterval;
		internal System.Windows.Forms.TabPage tabPageContentProviders;
		internal System.Windows.Forms.TabPage tabPageTickerSymbol;
		private System.Windows.Forms.Button buttonOk;
		internal System.Windows.Forms.TabPage tabPageEmail;
		internal System.Windows.Forms.TabPage tabPageColor;
		internal System.Windows.Forms.TabPage tabPageFont;
		private System.Windows.Forms.GroupBox groupBoxContentProviders;
		private System.Windows.Forms.GroupBox groupBoxRefreshTimeInterval;
		private System.Windows.Forms.Label labelSenderEmail;
		private System.Windows.Forms.LinkLabel linkLabelWebServicesContentProvider;
		private System.Windows.Forms.LinkLabel linkLabelFinanceYahooContentProvider;
		private System.Windows.Forms.LinkLabel linkLabelQuoteYahooContentProvider;
		private System.Windows.Forms.RadioButton radioButtonWebServicesContentProvider;
		private System.Windows.Forms.RadioButton radioButtonFinanceYahooContentProvider;
		private System.Windows.Forms.RadioButton radioButtonQuoteYahooContentProvider;
		private System.Windows.Forms.Label labelMessageEmail;
		private System.Windows.Forms.Label labelSubjectEmail;
		private System.Windows.Forms.Label labelReceiverEmail;
		private System.Windows.Forms.Label labelSmtpEmail;
		private System.Windows.Forms.Label labelPop3Email;
		private System.Windows.Forms.Label labelUserNameEmail;
		private System.Windows.Forms.Label labelPasswordEmail;
		private System.Windows.Forms.GroupBox groupBoxInfoEmail;
		private System.Windows.Forms.GroupBox groupBoxSetupEmail;
		private System.Windows.Forms.GroupBox groupBoxSendNotificationEmailifEmail;
		private System.Windows.Forms.GroupBox groupBoxTickerSymbol;
		private System.Windows.Forms.Label labelLastTradeEmail;
		private System.Windows.Forms.RadioButton radioButtonLessLastTradeEmail;
		private System.Windows.Forms.RadioButton radioButtonEqualLastTradeEmail;
		private System.Windows.Forms.RadioButton radioButtonMoreLastTrade;
		private System.Windows.Forms.RadioButton radioButtonTurnOffAlerts;
		private System.Windows.Forms.RadioButton radioButtonTurnOnAlerts;
		private System.Windows.Forms.CheckBox checkBoxEnableNotificationEmail;
		private System.Windows.Forms.GroupBox groupBoxHowManyTimesToAlertInDayEmail;
		private CustomRestrictedInputControls.NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail numericUpDownRefreshTimeInterval;
		private CustomRestrictedInputControls.NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail numericUpDownConditionNumberEmail;
		private CustomRestrictedInputControls.NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail numericUpDownCountNumberAlertsEmail;
		private CustomRestrictedInputControls.TextBoxSenderReceiverEmail textBoxSenderEmail;		
		private CustomRestrictedInputControls.TextBoxSenderReceiverEmail textBoxReceiverEmail;
		private CustomRestrictedInputControls.TextBoxSubjectMessage textBoxSubjectEmail;
		private CustomRestrictedInputControls.TextBoxSubjectMessage textBoxMessageEmail;
		private CustomRestrictedInputControls.TextBoxSmtpPop3 textBoxSmtpEmail;
		private CustomRestrictedInputControls.TextBoxSmtpPop3 textBoxPop3Email;
		private CustomRestrictedInputControls.TextBoxUserNamePassword textBoxUserNameEmail;
		private CustomRestrictedInputControls.TextBoxUserNamePassword textBoxPasswordEmail;
		public CustomRestrictedInputControls.ComboBoxTickerSymbol comboBoxTickerSymbol;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.FontDialog fontDialog;
		private System.ComponentModel.IContainer components;

		// Unassigned variables of class or component type
		// hold the value null, which indicates that 
		// the variable does not currently refer to any object.
		public Font tempChangeFontLastTrade;
		public Font tempChangeFontDateTime;

		private string rememberTickerSymbolBeforeCurrentTickerSymbol;
		
		private System.Windows.Forms.Label labelTickerSymbol;
		public System.Windows.Forms.Panel panelChangeBackgroundColor_center;
		public System.Windows.Forms.Panel panelChangeBackgroundColor_x3y3;
		public System.Windows.Forms.Panel panelChangeBackgroundColor_x2y2;
		public System.Windows.Forms.Panel panelChangeBackgroundColor_x1y1;
		public System.Windows.Forms.Panel panelChangeFontDateTimeColor;
		public System.Windows.Forms.Panel panelChangeFontLastTradeColor;
		public System.Windows.Forms.Panel panelChangeLeftFaceColor_x0y0;
		public System.Windows.Forms.Panel panelChangeLeftFaceColor_x1y1;
		public System.Windows.Forms.Panel panelChangeLeftFaceColor_x2y2;
		public System.Windows.Forms.Panel panelChangeLeftFaceColor_x3y3;
		public System.Windows.Forms.Panel panelChangeLeftFaceColor_center;
		public System.Windows.Forms.Panel panelChangeFrontFaceColor_x0y0;
		public System.Windows.Forms.Panel panelChangeFrontFaceColor_x1y1;
		public System.Windows.Forms.Panel panelChangeFrontFaceColor_x2y2;
		public System.Windows.Forms.Panel panelChangeFrontFaceColor_x3y3;
		public System.Windows.Forms.Panel panelChangeFrontFaceColor_center;
		public System.Windows.Forms.Panel panelChangeBackgroundColor_x0y0;
		public System.Windows.Forms.Panel panelChangeTopFaceColor_x0y0;
		public System.Windows.Forms.Panel panelChangeTopFaceColor_x1y1;
		public System.Windows.Forms.Panel panelChangeTopFaceColor_x2y2;
		public System.Windows.Forms.Panel panelChangeTopFaceColor_x3y3;
		public System.Windows.Forms.Panel panelChangeTopFaceColor_center;
		private System.Windows.Forms.Label labelChangeBackgroundColor;
		private System.Windows.Forms.Label labelChangeFontDateTimeColors;
		private System.Windows.Forms.Label labelChangeFontLastTradeColors;
		private System.Windows.Forms.Label labelChangeLeftFaceColors;
		private System.Windows.Forms.Label labelChangeFrontFaceColors;
		private System.Windows.Forms.Label labelChangeTopFaceColors;
		private System.Windows.Forms.GroupBox groupBoxColor;
		private System.Windows.Forms.GroupBox groupBoxFont;
		private System.Windows.Forms.Button buttonChangeFontDateTimeFont;
		private System.Windows.Forms.Button buttonChangeFontLastTradeFont;
		private System.Windows.Forms.Label labelChangeFontDateTimeFont;
		private System.Windows.Forms.Label labelChangeFontLastTradeFont;
		
		/// <summary>
		/// Options dialog for one document. It copies values from classDoc into its controls, lets
		/// the user edit them, and writes them back only when O.K. passes its checks. It registers
		/// itself on classDoc as classOptions before the controls exist, so code reached through
		/// classDoc during construction sees this dialog even though its controls are not built
		/// yet.
		/// </summary>
		public ClassOptions(ClassMain classMain, ClassDoc classDoc)
		{
			//
			// Required for Windows Form Designer support
			//
			this.classMain = classMain;
			this.classDoc = classDoc;
			// Set before InitializeComponent, so classDoc.classOptions is never null while this
			// constructor runs.
			this.classDoc.classOptions = this;
			// Controls must exist before anything below touches them. Every later step writes into
			// controls that this call creates.
			InitializeComponent();

			// This tells me, prepopulate the comboBox
			// ticker symbol.
			comboBoxTickerSymbolInit();

			// Now, initialize on these tab pages necessary user colors, fonts.
			this.panelChangeTopFaceColor_x0y0.BackColor = this.classDoc.m_colorsTop[0];
			// Panel order maps to array slots. Top, front and left faces each use slots 0 to 3 of
			// their own arrays. Their centre panels share m_colorsCenters: index 0 is top, 1 is
			// front, 2 is left and 3 is background. buttonOk_Click writes the colours back through
			// the same mapping, so both places must change together.
			this.panelChangeTopFaceColor_x1y1.BackColor = this.classDoc.m_colorsTop[1];
			this.panelChangeTopFaceColor_x2y2.BackColor = this.classDoc.m_colorsTop[2];
			this.panelChangeTopFaceColor_x3y3.BackColor = this.classDoc.m_colorsTop[3];
			this.panelChangeTopFaceColor_center.BackColor = this.classDoc.m_colorsCenters[0];
			this.panelChangeFrontFaceColor_x0y0.BackColor = this.classDoc.m_colorsFront[0];
			this.panelChangeFrontFaceColor_x1y1.BackColor = this.classDoc.m_colorsFront[1];
			this.panelChangeFrontFaceColor_x2y2.BackColor = this.classDoc.m_colorsFront[2];
			this.panelChangeFrontFaceColor_x3y3.BackColor = this.classDoc.m_colorsFront[3];
			this.panelChangeFrontFaceColor_center.BackColor = this.classDoc.m_colorsCenters[1];
			this.panelChangeLeftFaceColor_x0y0.BackColor = this.classDoc.m_colorsLeft[0];
			this.panelChangeLeftFaceColor_x1y1.BackColor = this.classDoc.m_colorsLeft[1];
			this.panelChangeLeftFaceColor_x2y2.BackColor = this.classDoc.m_colorsLeft[2];
			this.panelChangeLeftFaceColor_x3y3.BackColor = this.classDoc.m_colorsLeft[3];
			this.panelChangeLeftFaceColor_center.BackColor = this.classDoc.m_colorsCenters[2];
			// m_colorsFonts index 0 is the last trade colour and index 1 is the date and time
			// colour.
			this.panelChangeFontLastTradeColor.BackColor = this.classDoc.m_colorsFonts[0];
			this.panelChangeFontDateTimeColor.BackColor = this.classDoc.m_colorsFonts[1];
			this.panelChangeBackgroundColor_x0y0.BackColor = this.classDoc.m_colorsBackground[0];
			this.panelChangeBackgroundColor_x1y1.BackColor = this.classDoc.m_colorsBackground[1];
			this.panelChangeBackgroundColor_x2y2.BackColor = this.classDoc.m_colorsBackground[2];
			this.panelChangeBackgroundColor_x3y3.BackColor = this.classDoc.m_colorsBackground[3];
			this.panelChangeBackgroundColor_center.BackColor = this.classDoc.m_colorsCenters[3];
			// Fonts are held in these fields rather than written to classDoc directly, so a font
			// chosen in the dialog reaches classDoc only through O.K. Closing with Escape leaves
			// classDoc's fonts unchanged.
			tempChangeFontLastTrade = this.classDoc.m_fontLastTrade;
			tempChangeFontDateTime = this.classDoc.m_fontDateTime;

			// Now, initialize all my controls with user values.
			InitializeControlsWithValues();

			// This is what I will remember when I cancel Options.
			rememberTickerSymbolBeforeCurrentTickerSymbol 
				= this.comboBoxTickerSymbol.Text;

			// Now determines the activity of all my notification suite controls.
			if(checkBoxEnableNotificationEmail.Checked == false)
			{
				// The checkbox state comes from InitializeControlsWithValues, so this block has to
				// run after it. With notification off, every e-mail control is disabled.
				this.textBoxSenderEmail.Enabled = false;
				this.textBoxReceiverEmail.Enabled = false;
				this.textBoxSubjectEmail.Enabled = false;
				this.textBoxMessageEmail.Enabled = false;
				this.textBoxSmtpEmail.Enabled = false;
				this.textBoxPop3Email.Enabled = false;
				this.textBoxUserNameEmail.Enabled = false;
				this.textBoxPasswordEmail.Enabled = false;
				this.radioButtonLessLastTradeEmail.Enabled = false;
				this.radioButtonEqualLastTradeEmail.Enabled = false;
				this.radioButtonMoreLastTrade.Enabled = false;
				this.numericUpDownConditionNumberEmail.Enabled = false;
				this.radioButtonTurnOnAlerts.Enabled = false;
				this.radioButtonTurnOffAlerts.Enabled = false;
				this.numericUpDownCountNumberAlertsEmail.Enabled = false;
			} // End if(checkBoxEnableNotificationEmail.Checked == false)
			else
			{
				// With notification on, the alert count is editable only when Turn On is selected.
				// The condition number's Enabled state is not set on this path.
				if(radioButtonTurnOnAlerts.Checked == false)
				{
					this.numericUpDownCountNumberAlertsEmail.Enabled = false;
				} // End if(radioButtonTurnOnAlerts.Checked == false)
				else
				{
					this.numericUpDownCountNumberAlertsEmail.Enabled = true;
				} // End else if(radioButtonTurnOnAlerts.Checked == false)
			} // End else if(checkBoxEnableNotificationEmail.Checked == false)
		} // End Constructor ClassOptions(ClassMain classMain, ClassDoc classDoc)

		/// <summary>
		/// Clean up any resources being used by ClassOptions.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the image list. The dialogs and other controls are released through
			// the form's own disposal.
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			} // End if(disposing && this.components != null)

			base.Dispose(disposing);
		} // End protected override void Dispose(bool disposing)

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClassOptions));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageTickerSymbol = new System.Windows.Forms.TabPage();
			this.labelTickerSymbol = new System.Windows.Forms.Label();
			this.groupBoxTickerSymbol = new System.Windows.Forms.GroupBox();
			this.comboBoxTickerSymbol = new CustomRestrictedInputControls.ComboBoxTickerSymbol();
			this.tabPageRefreshTimeInterval = new System.Windows.Forms.TabPage();
			this.groupBoxRefreshTimeInterval = new System.Windows.Forms.GroupBox();
			this.numericUpDownRefreshTimeInterval = new CustomRestrictedInputControls.NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail();
			this.tabPageContentProviders = new System.Windows.Forms.TabPage();
			this.groupBoxContentProviders = new System.Windows.Forms.GroupBox();
			this.linkLabelWebServicesContentProvider = new System.Windows.Forms.LinkLabel();
			this.linkLabelFinanceYahooContentProvider = new System.Windows.Forms.LinkLabel();
			this.linkLabelQuoteYahooContentProvider = new System.Windows.Forms.LinkLabel();
			this.radioButtonWebServicesContentProvider = new System.Windows.Forms.RadioButton();
			this.radioButtonFinanceYahooContentProvider = new System.Windows.Forms.RadioButton();
			this.radioButtonQuoteYahooContentProvider = new System.Windows.Forms.RadioButton();
			this.tabPageEmail = new System.Windows.Forms.TabPage();
			this.groupBoxHowManyTimesToAlertInDayEmail = new System.Windows.Forms.GroupBox();
			this.radioButtonTurnOffAlerts = new System.Windows.Forms.RadioButton();
			this.radioButtonTurnOnAlerts = new System.Windows.Forms.RadioButton();
			this.numericUpDownCountNumberAlertsEmail = new CustomRestrictedInputControls.NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail();
			this.checkBoxEnableNotificationEmail = new System.Windows.Forms.CheckBox();
			this.groupBoxSendNotificationEmailifEmail = new System.Windows.Forms.GroupBox();
			this.radioButtonMoreLastTrade = new System.Windows.Forms.RadioButton();
			this.radioButtonEqualLastTradeEmail = new System.Windows.Forms.RadioButton();
			this.radioButtonLessLastTradeEmail = new System.Windows.Forms.RadioButton();
			this.labelLastTradeEmail = new System.Windows.Forms.Label();
			this.numericUpDownConditionNumberEmail = new CustomRestrictedInputControls.NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail();
			this.groupBoxSetupEmail = new System.Windows.Forms.GroupBox();
			this.labelSmtpEmail = new System.Windows.Forms.Label();
			this.labelPasswordEmail = new System.Windows.Forms.Label();
			this.labelUserNameEmail = new System.Windows.Forms.Label();
			this.labelPop3Email = new System.Windows.Forms.Label();
			this.textBoxSmtpEmail = new CustomRestrictedInputControls.TextBoxSmtpPop3();
			this.textBoxPop3Email = new CustomRestrictedInputControls.TextBoxSmtpPop3();
			this.textBoxUserNameEmail = new CustomRestrictedInputControls.TextBoxUserNamePassword();
			this.textBoxPasswordEmail = new CustomRestrictedInputControls.TextBoxUserNamePassword();
			this.groupBoxInfoEmail = new System.Windows.Forms.GroupBox();
			this.textBoxMessageEmail = new CustomRestrictedInputControls.TextBoxSubjectMessage();
			this.textBoxSenderEmail = new CustomRestrictedInputControls.TextBoxSenderReceiverEmail();
			this.labelMessageEmail = new System.Windows.Forms.Label();
			this.labelSubjectEmail = new System.Windows.Forms.Label();
			this.labelReceiverEmail = new System.Windows.Forms.Label();
			this.labelSenderEmail = new System.Windows.Forms.Label();
			this.textBoxSubjectEmail = new CustomRestrictedInputControls.TextBoxSubjectMessage();
			this.textBoxReceiverEmail = new CustomRestrictedInputControls.TextBoxSenderReceiverEmail();
			this.tabPageColor = new System.Windows.Forms.TabPage();
			this.groupBoxColor = new System.Windows.Forms.GroupBox();
			this.panelChangeBackgroundColor_center = new System.Windows.Forms.Panel();
			this.panelChangeBackgroundColor_x3y3 = new System.Windows.Forms.Panel();
			this.panelChangeBackgroundColor_x2y2 = new System.Windows.Forms.Panel();
			this.panelChangeBackgroundColor_x1y1 = new System.Windows.Forms.Panel();
			this.panelChangeFontDateTimeColor = new System.Windows.Forms.Panel();
			this.panelChangeFontLastTradeColor = new System.Windows.Forms.Panel();
			this.panelChangeLeftFaceColor_x0y0 = new System.Windows.Forms.Panel();
			this.panelChangeLeftFaceColor_x1y1 = new System.Windows.Forms.Panel();
			this.panelChangeLeftFaceColor_x2y2 = new System.Windows.Forms.Panel();
			this.panelChangeLeftFaceColor_x3y3 = new System.Windows.Forms.Panel();
			this.panelChangeLeftFaceColor_center = new System.Windows.Forms.Panel();
			this.panelChangeFrontFaceColor_x0y0 = new System.Windows.Forms.Panel();
			this.panelChangeFrontFaceColor_x1y1 = new System.Windows.Forms.Panel();
			this.panelChangeFrontFaceColor_x2y2 = new System.Windows.Forms.Panel();
			this.panelChangeFrontFaceColor_x3y3 = new System.Windows.Forms.Panel();
			this.panelChangeFrontFaceColor_center = new System.Windows.Forms.Panel();
			this.panelChangeBackgroundColor_x0y0 = new System.Windows.Forms.Panel();
			this.labelChangeBackgroundColor = new System.Windows.Forms.Label();
			this.labelChangeFontDateTimeColors = new System.Windows.Forms.Label();
			this.labelChangeFontLastTradeColors = new System.Windows.Forms.Label();
			this.labelChangeLeftFaceColors = new System.Windows.Forms.Label();
			this.labelChangeFrontFaceColors = new System.Windows.Forms.Label();
			this.labelChangeTopFaceColors = new System.Windows.Forms.Label();
			this.panelChangeTopFaceColor_x0y0 = new System.Windows.Forms.Panel();
			this.panelChangeTopFaceColor_x1y1 = new System.Windows.Forms.Panel();
			this.panelChangeTopFaceColor_x2y2 = new System.Windows.Forms.Panel();
			this.panelChangeTopFaceColor_x3y3 = new System.Windows.Forms.Panel();
			this.panelChangeTopFaceColor_center = new System.Windows.Forms.Panel();
			this.tabPageFont = new System.Windows.Forms.TabPage();
			this.groupBoxFont = new System.Windows.Forms.GroupBox();
			this.buttonChangeFontDateTimeFont = new System.Windows.Forms.Button();
			this.buttonChangeFontLastTradeFont = new System.Windows.Forms.Button();
			this.labelChangeFontDateTimeFont = new System.Windows.Forms.Label();
			this.labelChangeFontLastTradeFont = new System.Windows.Forms.Label();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.buttonOk = new System.Windows.Forms.Button();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.tabControl.SuspendLayout();
			this.tabPageTickerSymbol.SuspendLayout();
			this.groupBoxTickerSymbol.SuspendLayout();
			this.tabPageRefreshTimeInterval.SuspendLayout();
			this.groupBoxRefreshTimeInterval.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefreshTimeInterval)).BeginInit();
			this.tabPageContentProviders.SuspendLayout();
			this.groupBoxContentProviders.SuspendLayout();
			this.tabPageEmail.SuspendLayout();
			this.groupBoxHowManyTimesToAlertInDayEmail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountNumberAlertsEmail)).BeginInit();
			this.groupBoxSendNotificationEmailifEmail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownConditionNumberEmail)).BeginInit();
			this.groupBoxSetupEmail.SuspendLayout();
			this.groupBoxInfoEmail.SuspendLayout();
			this.tabPageColor.SuspendLayout();
			this.groupBoxColor.SuspendLayout();
			this.tabPageFont.SuspendLayout();
			this.groupBoxFont.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageTickerSymbol);
			this.tabControl.Controls.Add(this.tabPageRefreshTimeInterval);
			this.tabControl.Controls.Add(this.tabPageContentProviders);
			this.tabControl.Controls.Add(this.tabPageEmail);
			this.tabControl.Controls.Add(this.tabPageColor);
			this.tabControl.Controls.Add(this.tabPageFont);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl.ImageList = this.imageList;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(538, 312);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tabPageTickerSymbol
			// 
			this.tabPageTickerSymbol.Controls.Add(this.labelTickerSymbol);
			this.tabPageTickerSymbol.Controls.Add(this.groupBoxTickerSymbol);
			this.tabPageTickerSymbol.ImageIndex = 0;
			this.tabPageTickerSymbol.Location = new System.Drawing.Point(4, 23);
			this.tabPageTickerSymbol.Name = "tabPageTickerSymbol";
			this.tabPageTickerSymbol.Size = new System.Drawing.Size(530, 285);
			this.tabPageTickerSymbol.TabIndex = 0;
			this.tabPageTickerSymbol.Text = "Ticker Symbol";
			this.tabPageTickerSymbol.ToolTipText = "Choose Ticker Symbol";
			// 
			// labelTickerSymbol
			// 
			this.labelTickerSymbol.Location = new System.Drawing.Point(151, 261);
			this.labelTickerSymbol.Name = "labelTickerSymbol";
			this.labelTickerSymbol.Size = new System.Drawing.Size(240, 16);
			this.labelTickerSymbol.TabIndex = 0;
			this.labelTickerSymbol.Text = "Enter key- insert entry; Space key- delete entry";
			// 
			// groupBoxTickerSymbol
			// 
			this.groupBoxTickerSymbol.Controls.Add(this.comboBoxTickerSymbol);
			this.groupBoxTickerSymbol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxTickerSymbol.Location = new System.Drawing.Point(149, 15);
			this.groupBoxTickerSymbol.Name = "groupBoxTickerSymbol";
			this.groupBoxTickerSymbol.Size = new System.Drawing.Size(232, 236);
			this.groupBoxTickerSymbol.TabIndex = 0;
			this.groupBoxTickerSymbol.TabStop = false;
			this.groupBoxTickerSymbol.Text = "Choose Your Symbol";
			// 
			// comboBoxTickerSymbol
			// 
			this.comboBoxTickerSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.comboBoxTickerSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.comboBoxTickerSymbol.Location = new System.Drawing.Point(48, 24);
			this.comboBoxTickerSymbol.MaxLength = 10;
			this.comboBoxTickerSymbol.Name = "comboBoxTickerSymbol";
			this.comboBoxTickerSymbol.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxTickerSymbol.Size = new System.Drawing.Size(136, 200);
			this.comboBoxTickerSymbol.Sorted = true;
			this.comboBoxTickerSymbol.TabIndex = 0;
			this.comboBoxTickerSymbol.Text = "MSFT";
			// 
			// tabPageRefreshTimeInterval
			// 
			this.tabPageRefreshTimeInterval.Controls.Add(this.groupBoxRefreshTimeInterval);
			this.tabPageRefreshTimeInterval.ImageIndex = 1;
			this.tabPageRefreshTimeInterval.Location = new System.Drawing.Point(4, 23);
			this.tabPageRefreshTimeInterval.Name = "tabPageRefreshTimeInterval";
			this.tabPageRefreshTimeInterval.Size = new System.Drawing.Size(530, 285);
			this.tabPageRefreshTimeInterval.TabIndex = 1;
			this.tabPageRefreshTimeInterval.Text = "Refresh Time Interval";
			this.tabPageRefreshTimeInterval.ToolTipText = "Choose Refresh Time Interval";
			// 
			// groupBoxRefreshTimeInterval
			// 
			this.groupBoxRefreshTimeInterval.Controls.Add(this.numericUpDownRefreshTimeInterval);
			this.groupBoxRefreshTimeInterval.Location = new System.Drawing.Point(101, 107);
			this.groupBoxRefreshTimeInterval.Name = "groupBoxRefreshTimeInterval";
			this.groupBoxRefreshTimeInterval.Size = new System.Drawing.Size(328, 64);
			this.groupBoxRefreshTimeInterval.TabIndex = 0;
			this.groupBoxRefreshTimeInterval.TabStop = false;
			this.groupBoxRefreshTimeInterval.Text = "Choose Your Time Refresh Interval In Minutes";
			// 
			// numericUpDownRefreshTimeInterval
			// 
			this.numericUpDownRefreshTimeInterval.Location = new System.Drawing.Point(104, 26);
			this.numericUpDownRefreshTimeInterval.Maximum = new System.Decimal(new int[] {
																							 60,
																							 0,
																							 0,
																							 0});
			this.numericUpDownRefreshTimeInterval.Minimum = new System.Decimal(new int[] {
																							 1,
																							 0,
																							 0,
																							 0});
			this.numericUpDownRefreshTimeInterval.Name = "numericUpDownRefreshTimeInterval";
			this.numericUpDownRefreshTimeInterval.TabIndex = 0;
			this.numericUpDownRefreshTimeInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownRefreshTimeInterval.Value = new System.Decimal(new int[] {
																						   1,
																						   0,
																						   0,
																						   0});
			this.numericUpDownRefreshTimeInterval.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownRefreshTimeInterval_Validating);
			// 
			// tabPageContentProviders
			// 
			this.tabPageContentProviders.Controls.Add(this.groupBoxContentProviders);
			this.tabPageContentProviders.ImageIndex = 2;
			this.tabPageContentProviders.Location = new System.Drawing.Point(4, 23);
			this.tabPageContentProviders.Name = "tabPageContentProviders";
			this.tabPageContentProviders.Size = new System.Drawing.Size(530, 285);
			this.tabPageContentProviders.TabIndex = 2;
			this.tabPageContentProviders.Text = "Content Providers";
			this.tabPageContentProviders.ToolTipText = "Choose Right Contend Provider";
			// 
			// groupBoxContentProviders
			// 
			this.groupBoxContentProviders.Controls.Add(this.linkLabelWebServicesContentProvider);
			this.groupBoxContentProviders.Controls.Add(this.linkLabelFinanceYahooContentProvider);
			this.groupBoxContentProviders.Controls.Add(this.linkLabelQuoteYahooContentProvider);
			this.groupBoxContentProviders.Controls.Add(this.radioButtonWebServicesContentProvider);
			this.groupBoxContentProviders.Controls.Add(this.radioButtonFinanceYahooContentProvider);
			this.groupBoxContentProviders.Controls.Add(this.radioButtonQuoteYahooContentProvider);
			this.groupBoxContentProviders.Location = new System.Drawing.Point(85, 83);
			this.groupBoxContentProviders.Name = "groupBoxContentProviders";
			this.groupBoxContentProviders.Size = new System.Drawing.Size(360, 120);
			this.groupBoxContentProviders.TabIndex = 0;
			this.groupBoxContentProviders.TabStop = false;
			this.groupBoxContentProviders.Text = "Choose Your Content Provider";
			// 
			// linkLabelWebServicesContentProvider
			// 
			this.linkLabelWebServicesContentProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.linkLabelWebServicesContentProvider.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabelWebServicesContentProvider.Location = new System.Drawing.Point(80, 88);
			this.linkLabelWebServicesContentProvider.Name = "linkLabelWebServicesContentProvider";
			this.linkLabelWebServicesContentProvider.Size = new System.Drawing.Size(232, 16);
			this.linkLabelWebServicesContentProvider.TabIndex = 5;
			this.linkLabelWebServicesContentProvider.TabStop = true;
			this.linkLabelWebServicesContentProvider.Text = "http://www.webservicex.net/stockquote.asmx";
			this.linkLabelWebServicesContentProvider.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelContentProviderWebServices_LinkClicked);
			// 
			// linkLabelFinanceYahooContentProvider
			// 
			this.linkLabelFinanceYahooContentProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.linkLabelFinanceYahooContentProvider.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabelFinanceYahooContentProvider.Location = new System.Drawing.Point(80, 56);
			this.linkLabelFinanceYahooContentProvider.Name = "linkLabelFinanceYahooContentProvider";
			this.linkLabelFinanceYahooContentProvider.Size = new System.Drawing.Size(232, 16);
			this.linkLabelFinanceYahooContentProvider.TabIndex = 4;
			this.linkLabelFinanceYahooContentProvider.TabStop = true;
			this.linkLabelFinanceYahooContentProvider.Text = "http://finance.yahoo.com/";
			this.linkLabelFinanceYahooContentProvider.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelContentProviderFinanceYahoo_LinkClicked);
			// 
			// linkLabelQuoteYahooContentProvider
			// 
			this.linkLabelQuoteYahooContentProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.linkLabelQuoteYahooContentProvider.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabelQuoteYahooContentProvider.Location = new System.Drawing.Point(80, 24);
			this.linkLabelQuoteYahooContentProvider.Name = "linkLabelQuoteYahooContentProvider";
			this.linkLabelQuoteYahooContentProvider.Size = new System.Drawing.Size(232, 16);
			this.linkLabelQuoteYahooContentProvider.TabIndex = 3;
			this.linkLabelQuoteYahooContentProvider.TabStop = true;
			this.linkLabelQuoteYahooContentProvider.Text = "http://quote.yahoo.com";
			this.linkLabelQuoteYahooContentProvider.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelContentProviderQuoteYahoo_LinkClicked);
			// 
			// radioButtonWebServicesContentProvider
			// 
			this.radioButtonWebServicesContentProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButtonWebServicesContentProvider.Location = new System.Drawing.Point(64, 88);
			this.radioButtonWebServicesContentProvider.Name = "radioButtonWebServicesContentProvider";
			this.radioButtonWebServicesContentProvider.Size = new System.Drawing.Size(12, 16);
			this.radioButtonWebServicesContentProvider.TabIndex = 2;
			this.radioButtonWebServicesContentProvider.TabStop = true;
			// 
			// radioButtonFinanceYahooContentProvider
			// 
			this.radioButtonFinanceYahooContentProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButtonFinanceYahooContentProvider.Location = new System.Drawing.Point(64, 56);
			this.radioButtonFinanceYahooContentProvider.Name = "radioButtonFinanceYahooContentProvider";
			this.radioButtonFinanceYahooContentProvider.Size = new System.Drawing.Size(12, 16);
			this.radioButtonFinanceYahooContentProvider.TabIndex = 1;
			this.radioButtonFinanceYahooContentProvider.TabStop = true;
			// 
			// radioButtonQuoteYahooContentProvider
			// 
			this.radioButtonQuoteYahooContentProvider.Checked = true;
			this.radioButtonQuoteYahooContentProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButtonQuoteYahooContentProvider.Location = new System.Drawing.Point(64, 24);
			this.radioButtonQuoteYahooContentProvider.Name = "radioButtonQuoteYahooContentProvider";
			this.radioButtonQuoteYahooContentProvider.Size = new System.Drawing.Size(12, 16);
			this.radioButtonQuoteYahooContentProvider.TabIndex = 0;
			this.radioButtonQuoteYahooContentProvider.TabStop = true;
			// 
			// tabPageEmail
			// 
			this.tabPageEmail.Controls.Add(this.groupBoxHowManyTimesToAlertInDayEmail);
			this.tabPageEmail.Controls.Add(this.checkBoxEnableNotificationEmail);
			this.tabPageEmail.Controls.Add(this.groupBoxSendNotificationEmailifEmail);
			this.tabPageEmail.Controls.Add(this.groupBoxSetupEmail);
			this.tabPageEmail.Controls.Add(this.groupBoxInfoEmail);
			this.tabPageEmail.ImageIndex = 3;
			this.tabPageEmail.Location = new System.Drawing.Point(4, 23);
			this.tabPageEmail.Name = "tabPageEmail";
			this.tabPageEmail.Size = new System.Drawing.Size(530, 285);
			this.tabPageEmail.TabIndex = 3;
			this.tabPageEmail.Text = "Email";
			this.tabPageEmail.ToolTipText = "Send Email Notification";
			// 
			// groupBoxHowManyTimesToAlertInDayEmail
			// 
			this.groupBoxHowManyTimesToAlertInDayEmail.Controls.Add(this.radioButtonTurnOffAlerts);
			this.groupBoxHowManyTimesToAlertInDayEmail.Controls.Add(this.radioButtonTurnOnAlerts);
			this.groupBoxHowManyTimesToAlertInDayEmail.Controls.Add(this.numericUpDownCountNumberAlertsEmail);
			this.groupBoxHowManyTimesToAlertInDayEmail.Location = new System.Drawing.Point(296, 208);
			this.groupBoxHowManyTimesToAlertInDayEmail.Name = "groupBoxHowManyTimesToAlertInDayEmail";
			this.groupBoxHowManyTimesToAlertInDayEmail.Size = new System.Drawing.Size(192, 72);
			this.groupBoxHowManyTimesToAlertInDayEmail.TabIndex = 4;
			this.groupBoxHowManyTimesToAlertInDayEmail.TabStop = false;
			this.groupBoxHowManyTimesToAlertInDayEmail.Text = "How Many Times To Alert In Day";
			// 
			// radioButtonTurnOffAlerts
			// 
			this.radioButtonTurnOffAlerts.Checked = true;
			this.radioButtonTurnOffAlerts.Location = new System.Drawing.Point(104, 32);
			this.radioButtonTurnOffAlerts.Name = "radioButtonTurnOffAlerts";
			this.radioButtonTurnOffAlerts.Size = new System.Drawing.Size(64, 16);
			this.radioButtonTurnOffAlerts.TabIndex = 1;
			this.radioButtonTurnOffAlerts.TabStop = true;
			this.radioButtonTurnOffAlerts.Text = "Turn Off";
			this.radioButtonTurnOffAlerts.Click += new System.EventHandler(this.radioButtonTurnOffAlerts_Click);
			// 
			// radioButtonTurnOnAlerts
			// 
			this.radioButtonTurnOnAlerts.Location = new System.Drawing.Point(32, 32);
			this.radioButtonTurnOnAlerts.Name = "radioButtonTurnOnAlerts";
			this.radioButtonTurnOnAlerts.Size = new System.Drawing.Size(64, 16);
			this.radioButtonTurnOnAlerts.TabIndex = 0;
			this.radioButtonTurnOnAlerts.Text = "Turn On";
			this.radioButtonTurnOnAlerts.Click += new System.EventHandler(this.radioButtonTurnOnAlerts_Click);
			// 
			// numericUpDownCountNumberAlertsEmail
			// 
			this.numericUpDownCountNumberAlertsEmail.Location = new System.Drawing.Point(40, 48);
			this.numericUpDownCountNumberAlertsEmail.Maximum = new System.Decimal(new int[] {
																								1440,
																								0,
																								0,
																								0});
			this.numericUpDownCountNumberAlertsEmail.Name = "numericUpDownCountNumberAlertsEmail";
			this.numericUpDownCountNumberAlertsEmail.TabIndex = 2;
			this.numericUpDownCountNumberAlertsEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownCountNumberAlertsEmail.Value = new System.Decimal(new int[] {
																							  1,
																							  0,
																							  0,
																							  0});
			// 
			// checkBoxEnableNotificationEmail
			// 
			this.checkBoxEnableNotificationEmail.Location = new System.Drawing.Point(206, 8);
			this.checkBoxEnableNotificationEmail.Name = "checkBoxEnableNotificationEmail";
			this.checkBoxEnableNotificationEmail.Size = new System.Drawing.Size(118, 16);
			this.checkBoxEnableNotificationEmail.TabIndex = 0;
			this.checkBoxEnableNotificationEmail.Text = "Enable Notification";
			this.checkBoxEnableNotificationEmail.Click += new System.EventHandler(this.checkBoxEnableNotificationEmail_Click);
			// 
			// groupBoxSendNotificationEmailifEmail
			// 
			this.groupBoxSendNotificationEmailifEmail.Controls.Add(this.radioButtonMoreLastTrade);
			this.groupBoxSendNotificationEmailifEmail.Controls.Add(this.radioButtonEqualLastTradeEmail);
			this.groupBoxSendNotificationEmailifEmail.Controls.Add(this.radioButtonLessLastTradeEmail);
			this.groupBoxSendNotificationEmailifEmail.Controls.Add(this.labelLastTradeEmail);
			this.groupBoxSendNotificationEmailifEmail.Controls.Add(this.numericUpDownConditionNumberEmail);
			this.groupBoxSendNotificationEmailifEmail.Location = new System.Drawing.Point(48, 208);
			this.groupBoxSendNotificationEmailifEmail.Name = "groupBoxSendNotificationEmailifEmail";
			this.groupBoxSendNotificationEmailifEmail.Size = new System.Drawing.Size(192, 72);
			this.groupBoxSendNotificationEmailifEmail.TabIndex = 3;
			this.groupBoxSendNotificationEmailifEmail.TabStop = false;
			this.groupBoxSendNotificationEmailifEmail.Text = "Send Notification Email If:";
			// 
			// radioButtonMoreLastTrade
			// 
			this.radioButtonMoreLastTrade.Location = new System.Drawing.Point(136, 32);
			this.radioButtonMoreLastTrade.Name = "radioButtonMoreLastTrade";
			this.radioButtonMoreLastTrade.Size = new System.Drawing.Size(24, 16);
			this.radioButtonMoreLastTrade.TabIndex = 3;
			this.radioButtonMoreLastTrade.Text = ">";
			this.radioButtonMoreLastTrade.Click += new System.EventHandler(this.radioButtonMoreLastTrade_Click);
			// 
			// radioButtonEqualLastTradeEmail
			// 
			this.radioButtonEqualLastTradeEmail.Location = new System.Drawing.Point(88, 32);
			this.radioButtonEqualLastTradeEmail.Name = "radioButtonEqualLastTradeEmail";
			this.radioButtonEqualLastTradeEmail.Size = new System.Drawing.Size(40, 16);
			this.radioButtonEqualLastTradeEmail.TabIndex = 2;
			this.radioButtonEqualLastTradeEmail.Text = "==";
			this.radioButtonEqualLastTradeEmail.Click += new System.EventHandler(this.radioButtonEqualLastTradeEmail_Click);
			// 
			// radioButtonLessLastTradeEmail
			// 
			this.radioButtonLessLastTradeEmail.Checked = true;
			this.radioButtonLessLastTradeEmail.Location = new System.Drawing.Point(40, 32);
			this.radioButtonLessLastTradeEmail.Name = "radioButtonLessLastTradeEmail";
			this.radioButtonLessLastTradeEmail.Size = new System.Drawing.Size(24, 16);
			this.radioButtonLessLastTradeEmail.TabIndex = 1;
			this.radioButtonLessLastTradeEmail.TabStop = true;
			this.radioButtonLessLastTradeEmail.Text = "<";
			this.radioButtonLessLastTradeEmail.Click += new System.EventHandler(this.radioButtonLessLastTradeEmail_Click);
			// 
			// labelLastTradeEmail
			// 
			this.labelLastTradeEmail.AutoSize = true;
			this.labelLastTradeEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelLastTradeEmail.Location = new System.Drawing.Point(64, 16);
			this.labelLastTradeEmail.Name = "labelLastTradeEmail";
			this.labelLastTradeEmail.Size = new System.Drawing.Size(73, 16);
			this.labelLastTradeEmail.TabIndex = 0;
			this.labelLastTradeEmail.Text = "Last Trade is:";
			// 
			// numericUpDownConditionNumberEmail
			// 
			this.numericUpDownConditionNumberEmail.DecimalPlaces = 3;
			this.numericUpDownConditionNumberEmail.Location = new System.Drawing.Point(40, 48);
			this.numericUpDownConditionNumberEmail.Maximum = new System.Decimal(new int[] {
																							  10000,
																							  0,
																							  0,
																							  0});
			this.numericUpDownConditionNumberEmail.Name = "numericUpDownConditionNumberEmail";
			this.numericUpDownConditionNumberEmail.TabIndex = 4;
			this.numericUpDownConditionNumberEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownConditionNumberEmail.Value = new System.Decimal(new int[] {
																							1,
																							0,
																							0,
																							0});
			// 
			// groupBoxSetupEmail
			// 
			this.groupBoxSetupEmail.Controls.Add(this.labelSmtpEmail);
			this.groupBoxSetupEmail.Controls.Add(this.labelPasswordEmail);
			this.groupBoxSetupEmail.Controls.Add(this.labelUserNameEmail);
			this.groupBoxSetupEmail.Controls.Add(this.labelPop3Email);
			this.groupBoxSetupEmail.Controls.Add(this.textBoxSmtpEmail);
			this.groupBoxSetupEmail.Controls.Add(this.textBoxPop3Email);
			this.groupBoxSetupEmail.Controls.Add(this.textBoxUserNameEmail);
			this.groupBoxSetupEmail.Controls.Add(this.textBoxPasswordEmail);
			this.groupBoxSetupEmail.Location = new System.Drawing.Point(296, 24);
			this.groupBoxSetupEmail.Name = "groupBoxSetupEmail";
			this.groupBoxSetupEmail.Size = new System.Drawing.Size(192, 184);
			this.groupBoxSetupEmail.TabIndex = 2;
			this.groupBoxSetupEmail.TabStop = false;
			this.groupBoxSetupEmail.Text = "Setup";
			// 
			// labelSmtpEmail
			// 
			this.labelSmtpEmail.AutoSize = true;
			this.labelSmtpEmail.Location = new System.Drawing.Point(16, 24);
			this.labelSmtpEmail.Name = "labelSmtpEmail";
			this.labelSmtpEmail.Size = new System.Drawing.Size(31, 16);
			this.labelSmtpEmail.TabIndex = 0;
			this.labelSmtpEmail.Text = "Smtp";
			// 
			// labelPasswordEmail
			// 
			this.labelPasswordEmail.AutoSize = true;
			this.labelPasswordEmail.Location = new System.Drawing.Point(16, 144);
			this.labelPasswordEmail.Name = "labelPasswordEmail";
			this.labelPasswordEmail.Size = new System.Drawing.Size(54, 16);
			this.labelPasswordEmail.TabIndex = 6;
			this.labelPasswordEmail.Text = "Password";
			// 
			// labelUserNameEmail
			// 
			this.labelUserNameEmail.AutoSize = true;
			this.labelUserNameEmail.Location = new System.Drawing.Point(16, 104);
			this.labelUserNameEmail.Name = "labelUserNameEmail";
			this.labelUserNameEmail.Size = new System.Drawing.Size(61, 16);
			this.labelUserNameEmail.TabIndex = 4;
			this.labelUserNameEmail.Text = "User Name";
			// 
			// labelPop3Email
			// 
			this.labelPop3Email.AutoSize = true;
			this.labelPop3Email.Location = new System.Drawing.Point(16, 64);
			this.labelPop3Email.Name = "labelPop3Email";
			this.labelPop3Email.Size = new System.Drawing.Size(31, 16);
			this.labelPop3Email.TabIndex = 2;
			this.labelPop3Email.Text = "Pop3";
			// 
			// textBoxSmtpEmail
			// 
			this.textBoxSmtpEmail.Location = new System.Drawing.Point(24, 40);
			this.textBoxSmtpEmail.Name = "textBoxSmtpEmail";
			this.textBoxSmtpEmail.Size = new System.Drawing.Size(144, 20);
			this.textBoxSmtpEmail.TabIndex = 1;
			this.textBoxSmtpEmail.Text = "";
			// 
			// textBoxPop3Email
			// 
			this.textBoxPop3Email.Location = new System.Drawing.Point(24, 80);
			this.textBoxPop3Email.Name = "textBoxPop3Email";
			this.textBoxPop3Email.Size = new System.Drawing.Size(144, 20);
			this.textBoxPop3Email.TabIndex = 3;
			this.textBoxPop3Email.Text = "";
			// 
			// textBoxUserNameEmail
			// 
			this.textBoxUserNameEmail.Location = new System.Drawing.Point(24, 120);
			this.textBoxUserNameEmail.Name = "textBoxUserNameEmail";
			this.textBoxUserNameEmail.Size = new System.Drawing.Size(144, 20);
			this.textBoxUserNameEmail.TabIndex = 5;
			this.textBoxUserNameEmail.Text = "";
			// 
			// textBoxPasswordEmail
			// 
			this.textBoxPasswordEmail.Location = new System.Drawing.Point(24, 160);
			this.textBoxPasswordEmail.Name = "textBoxPasswordEmail";
			this.textBoxPasswordEmail.PasswordChar = '*';
			this.textBoxPasswordEmail.Size = new System.Drawing.Size(144, 20);
			this.textBoxPasswordEmail.TabIndex = 7;
			this.textBoxPasswordEmail.Text = "";
			// 
			// groupBoxInfoEmail
			// 
			this.groupBoxInfoEmail.Controls.Add(this.textBoxMessageEmail);
			this.groupBoxInfoEmail.Controls.Add(this.textBoxSenderEmail);
			this.groupBoxInfoEmail.Controls.Add(this.labelMessageEmail);
			this.groupBoxInfoEmail.Controls.Add(this.labelSubjectEmail);
			this.groupBoxInfoEmail.Controls.Add(this.labelReceiverEmail);
			this.groupBoxInfoEmail.Controls.Add(this.labelSenderEmail);
			this.groupBoxInfoEmail.Controls.Add(this.textBoxSubjectEmail);
			this.groupBoxInfoEmail.Controls.Add(this.textBoxReceiverEmail);
			this.groupBoxInfoEmail.Location = new System.Drawing.Point(48, 24);
			this.groupBoxInfoEmail.Name = "groupBoxInfoEmail";
			this.groupBoxInfoEmail.Size = new System.Drawing.Size(192, 184);
			this.groupBoxInfoEmail.TabIndex = 1;
			this.groupBoxInfoEmail.TabStop = false;
			this.groupBoxInfoEmail.Text = "Info";
			// 
			// textBoxMessageEmail
			// 
			this.textBoxMessageEmail.Location = new System.Drawing.Point(24, 160);
			this.textBoxMessageEmail.Name = "textBoxMessageEmail";
			this.textBoxMessageEmail.Size = new System.Drawing.Size(144, 20);
			this.textBoxMessageEmail.TabIndex = 7;
			this.textBoxMessageEmail.Text = "";
			// 
			// textBoxSenderEmail
			// 
			this.textBoxSenderEmail.Location = new System.Drawing.Point(24, 40);
			this.textBoxSenderEmail.Name = "textBoxSenderEmail";
			this.textBoxSenderEmail.Size = new System.Drawing.Size(144, 20);
			this.textBoxSenderEmail.TabIndex = 1;
			this.textBoxSenderEmail.Text = "";
			// 
			// labelMessageEmail
			// 
			this.labelMessageEmail.AutoSize = true;
			this.labelMessageEmail.Location = new System.Drawing.Point(16, 144);
			this.labelMessageEmail.Name = "labelMessageEmail";
			this.labelMessageEmail.Size = new System.Drawing.Size(50, 16);
			this.labelMessageEmail.TabIndex = 6;
			this.labelMessageEmail.Text = "Message";
			// 
			// labelSubjectEmail
			// 
			this.labelSubjectEmail.AutoSize = true;
			this.labelSubjectEmail.Location = new System.Drawing.Point(16, 104);
			this.labelSubjectEmail.Name = "labelSubjectEmail";
			this.labelSubjectEmail.Size = new System.Drawing.Size(42, 16);
			this.labelSubjectEmail.TabIndex = 4;
			this.labelSubjectEmail.Text = "Subject";
			// 
			// labelReceiverEmail
			// 
			this.labelReceiverEmail.AutoSize = true;
			this.labelReceiverEmail.Location = new System.Drawing.Point(16, 64);
			this.labelReceiverEmail.Name = "labelReceiverEmail";
			this.labelReceiverEmail.Size = new System.Drawing.Size(49, 16);
			this.labelReceiverEmail.TabIndex = 2;
			this.labelReceiverEmail.Text = "Receiver";
			// 
			// labelSenderEmail
			// 
			this.labelSenderEmail.AutoSize = true;
			this.labelSenderEmail.Location = new System.Drawing.Point(16, 24);
			this.labelSenderEmail.Name = "labelSenderEmail";
			this.labelSenderEmail.Size = new System.Drawing.Size(41, 16);
			this.labelSenderEmail.TabIndex = 0;
			this.labelSenderEmail.Text = "Sender";
			// 
			// textBoxSubjectEmail
			// 
			this.textBoxSubjectEmail.Location = new System.Drawing.Point(24, 120);
			this.textBoxSubjectEmail.Name = "textBoxSubjectEmail";
			this.textBoxSubjectEmail.Size = new System.Drawing.Size(144, 20);
			this.textBoxSubjectEmail.TabIndex = 5;
			this.textBoxSubjectEmail.Text = "";
			// 
			// textBoxReceiverEmail
			// 
			this.textBoxReceiverEmail.Location = new System.Drawing.Point(24, 80);
			this.textBoxReceiverEmail.Name = "textBoxReceiverEmail";
			this.textBoxReceiverEmail.Size = new System.Drawing.Size(144, 20);
			this.textBoxReceiverEmail.TabIndex = 3;
			this.textBoxReceiverEmail.Text = "";
			// 
			// tabPageColor
			// 
			this.tabPageColor.Controls.Add(this.groupBoxColor);
			this.tabPageColor.ImageIndex = 4;
			this.tabPageColor.Location = new System.Drawing.Point(4, 23);
			this.tabPageColor.Name = "tabPageColor";
			this.tabPageColor.Size = new System.Drawing.Size(530, 285);
			this.tabPageColor.TabIndex = 4;
			this.tabPageColor.Text = "Color";
			this.tabPageColor.ToolTipText = "Change Current Color";
			// 
			// groupBoxColor
			// 
			this.groupBoxColor.Controls.Add(this.panelChangeBackgroundColor_center);
			this.groupBoxColor.Controls.Add(this.panelChangeBackgroundColor_x3y3);
			this.groupBoxColor.Controls.Add(this.panelChangeBackgroundColor_x2y2);
			this.groupBoxColor.Controls.Add(this.panelChangeBackgroundColor_x1y1);
			this.groupBoxColor.Controls.Add(this.panelChangeFontDateTimeColor);
			this.groupBoxColor.Controls.Add(this.panelChangeFontLastTradeColor);
			this.groupBoxColor.Controls.Add(this.panelChangeLeftFaceColor_x0y0);
			this.groupBoxColor.Controls.Add(this.panelChangeLeftFaceColor_x1y1);
			this.groupBoxColor.Controls.Add(this.panelChangeLeftFaceColor_x2y2);
			this.groupBoxColor.Controls.Add(this.panelChangeLeftFaceColor_x3y3);
			this.groupBoxColor.Controls.Add(this.panelChangeLeftFaceColor_center);
			this.groupBoxColor.Controls.Add(this.panelChangeFrontFaceColor_x0y0);
			this.groupBoxColor.Controls.Add(this.panelChangeFrontFaceColor_x1y1);
			this.groupBoxColor.Controls.Add(this.panelChangeFrontFaceColor_x2y2);
			this.groupBoxColor.Controls.Add(this.panelChangeFrontFaceColor_x3y3);
			this.groupBoxColor.Controls.Add(this.panelChangeFrontFaceColor_center);
			this.groupBoxColor.Controls.Add(this.panelChangeBackgroundColor_x0y0);
			this.groupBoxColor.Controls.Add(this.labelChangeBackgroundColor);
			this.groupBoxColor.Controls.Add(this.labelChangeFontDateTimeColors);
			this.groupBoxColor.Controls.Add(this.labelChangeFontLastTradeColors);
			this.groupBoxColor.Controls.Add(this.labelChangeLeftFaceColors);
			this.groupBoxColor.Controls.Add(this.labelChangeFrontFaceColors);
			this.groupBoxColor.Controls.Add(this.labelChangeTopFaceColors);
			this.groupBoxColor.Controls.Add(this.panelChangeTopFaceColor_x0y0);
			this.groupBoxColor.Controls.Add(this.panelChangeTopFaceColor_x1y1);
			this.groupBoxColor.Controls.Add(this.panelChangeTopFaceColor_x2y2);
			this.groupBoxColor.Controls.Add(this.panelChangeTopFaceColor_x3y3);
			this.groupBoxColor.Controls.Add(this.panelChangeTopFaceColor_center);
			this.groupBoxColor.Location = new System.Drawing.Point(22, 25);
			this.groupBoxColor.Name = "groupBoxColor";
			this.groupBoxColor.Size = new System.Drawing.Size(484, 234);
			this.groupBoxColor.TabIndex = 0;
			this.groupBoxColor.TabStop = false;
			this.groupBoxColor.Text = "Choose Your Colors for Each 3D Graphics Element";
			// 
			// panelChangeBackgroundColor_center
			// 
			this.panelChangeBackgroundColor_center.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeBackgroundColor_center.Location = new System.Drawing.Point(421, 190);
			this.panelChangeBackgroundColor_center.Name = "panelChangeBackgroundColor_center";
			this.panelChangeBackgroundColor_center.Size = new System.Drawing.Size(31, 16);
			this.panelChangeBackgroundColor_center.TabIndex = 55;
			this.panelChangeBackgroundColor_center.TabStop = true;
			this.panelChangeBackgroundColor_center.Click += new System.EventHandler(this.panelChangeBackgroundColor_center_Click);
			// 
			// panelChangeBackgroundColor_x3y3
			// 
			this.panelChangeBackgroundColor_x3y3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeBackgroundColor_x3y3.Location = new System.Drawing.Point(389, 190);
			this.panelChangeBackgroundColor_x3y3.Name = "panelChangeBackgroundColor_x3y3";
			this.panelChangeBackgroundColor_x3y3.Size = new System.Drawing.Size(31, 16);
			this.panelChangeBackgroundColor_x3y3.TabIndex = 54;
			this.panelChangeBackgroundColor_x3y3.TabStop = true;
			this.panelChangeBackgroundColor_x3y3.Click += new System.EventHandler(this.panelChangeBackgroundColor_x3y3_Click);
			// 
			// panelChangeBackgroundColor_x2y2
			// 
			this.panelChangeBackgroundColor_x2y2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeBackgroundColor_x2y2.Location = new System.Drawing.Point(357, 190);
			this.panelChangeBackgroundColor_x2y2.Name = "panelChangeBackgroundColor_x2y2";
			this.panelChangeBackgroundColor_x2y2.Size = new System.Drawing.Size(31, 16);
			this.panelChangeBackgroundColor_x2y2.TabIndex = 53;
			this.panelChangeBackgroundColor_x2y2.TabStop = true;
			this.panelChangeBackgroundColor_x2y2.Click += new System.EventHandler(this.panelChangeBackgroundColor_x2y2_Click);
			// 
			// panelChangeBackgroundColor_x1y1
			// 
			this.panelChangeBackgroundColor_x1y1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeBackgroundColor_x1y1.Location = new System.Drawing.Point(325, 190);
			this.panelChangeBackgroundColor_x1y1.Name = "panelChangeBackgroundColor_x1y1";
			this.panelChangeBackgroundColor_x1y1.Size = new System.Drawing.Size(31, 16);
			this.panelChangeBackgroundColor_x1y1.TabIndex = 52;
			this.panelChangeBackgroundColor_x1y1.TabStop = true;
			this.panelChangeBackgroundColor_x1y1.Click += new System.EventHandler(this.panelChangeBackgroundColor_x1y1_Click);
			// 
			// panelChangeFontDateTimeColor
			// 
			this.panelChangeFontDateTimeColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeFontDateTimeColor.Location = new System.Drawing.Point(311, 158);
			this.panelChangeFontDateTimeColor.Name = "panelChangeFontDateTimeColor";
			this.panelChangeFontDateTimeColor.Size = new System.Drawing.Size(120, 16);
			this.panelChangeFontDateTimeColor.TabIndex = 49;
			this.panelChangeFontDateTimeColor.TabStop = true;
			this.panelChangeFontDateTimeColor.Click += new System.EventHandler(this.panelChangeFontDateTimeColor_Click);
			// 
			// panelChangeFontLastTradeColor
			// 
			this.panelChangeFontLastTradeColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeFontLastTradeColor.Location = new System.Drawing.Point(311, 126);
			this.panelChangeFontLastTradeColor.Name = "panelChangeFontLastTradeColor";
			this.panelChangeFontLastTradeColor.Size = new System.Drawing.Size(120, 16);
			this.panelChangeFontLastTradeColor.TabIndex = 47;
			this.panelChangeFontLastTradeColor.TabStop = true;
			this.panelChangeFontLastTradeColor.Click += new System.EventHandler(this.panelChangeFontLastTradeColor_Click);
			// 
			// panelChangeLeftFaceColor_x0y0
			// 
			this.panelChangeLeftFaceColor_x0y0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeLeftFaceColor_x0y0.Location = new System.Drawing.Point(293, 95);
			this.panelChangeLeftFaceColor_x0y0.Name = "panelChangeLeftFaceColor_x0y0";
			this.panelChangeLeftFaceColor_x0y0.Size = new System.Drawing.Size(31, 16);
			this.panelChangeLeftFaceColor_x0y0.TabIndex = 41;
			this.panelChangeLeftFaceColor_x0y0.TabStop = true;
			this.panelChangeLeftFaceColor_x0y0.Click += new System.EventHandler(this.panelChangeLeftFaceColor_x0y0_Click);
			// 
			// panelChangeLeftFaceColor_x1y1
			// 
			this.panelChangeLeftFaceColor_x1y1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeLeftFaceColor_x1y1.Location = new System.Drawing.Point(325, 95);
			this.panelChangeLeftFaceColor_x1y1.Name = "panelChangeLeftFaceColor_x1y1";
			this.panelChangeLeftFaceColor_x1y1.Size = new System.Drawing.Size(31, 16);
			this.panelChangeLeftFaceColor_x1y1.TabIndex = 42;
			this.panelChangeLeftFaceColor_x1y1.TabStop = true;
			this.panelChangeLeftFaceColor_x1y1.Click += new System.EventHandler(this.panelChangeLeftFaceColor_x1y1_Click);
			// 
			// panelChangeLeftFaceColor_x2y2
			// 
			this.panelChangeLeftFaceColor_x2y2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeLeftFaceColor_x2y2.Location = new System.Drawing.Point(357, 95);
			this.panelChangeLeftFaceColor_x2y2.Name = "panelChangeLeftFaceColor_x2y2";
			this.panelChangeLeftFaceColor_x2y2.Size = new System.Drawing.Size(31, 16);
			this.panelChangeLeftFaceColor_x2y2.TabIndex = 43;
			this.panelChangeLeftFaceColor_x2y2.TabStop = true;
			this.panelChangeLeftFaceColor_x2y2.Click += new System.EventHandler(this.panelChangeLeftFaceColor_x2y2_Click);
			// 
			// panelChangeLeftFaceColor_x3y3
			// 
			this.panelChangeLeftFaceColor_x3y3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeLeftFaceColor_x3y3.Location = new System.Drawing.Point(389, 95);
			this.panelChangeLeftFaceColor_x3y3.Name = "panelChangeLeftFaceColor_x3y3";
			this.panelChangeLeftFaceColor_x3y3.Size = new System.Drawing.Size(31, 16);
			this.panelChangeLeftFaceColor_x3y3.TabIndex = 44;
			this.panelChangeLeftFaceColor_x3y3.TabStop = true;
			this.panelChangeLeftFaceColor_x3y3.Click += new System.EventHandler(this.panelChangeLeftFaceColor_x3y3_Click);
			// 
			// panelChangeLeftFaceColor_center
			// 
			this.panelChangeLeftFaceColor_center.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeLeftFaceColor_center.Location = new System.Drawing.Point(421, 95);
			this.panelChangeLeftFaceColor_center.Name = "panelChangeLeftFaceColor_center";
			this.panelChangeLeftFaceColor_center.Size = new System.Drawing.Size(31, 16);
			this.panelChangeLeftFaceColor_center.TabIndex = 45;
			this.panelChangeLeftFaceColor_center.TabStop = true;
			this.panelChangeLeftFaceColor_center.Click += new System.EventHandler(this.panelChangeLeftFaceColor_center_Click);
			// 
			// panelChangeFrontFaceColor_x0y0
			// 
			this.panelChangeFrontFaceColor_x0y0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeFrontFaceColor_x0y0.Location = new System.Drawing.Point(293, 63);
			this.panelChangeFrontFaceColor_x0y0.Name = "panelChangeFrontFaceColor_x0y0";
			this.panelChangeFrontFaceColor_x0y0.Size = new System.Drawing.Size(31, 16);
			this.panelChangeFrontFaceColor_x0y0.TabIndex = 35;
			this.panelChangeFrontFaceColor_x0y0.TabStop = true;
			this.panelChangeFrontFaceColor_x0y0.Click += new System.EventHandler(this.panelChangeFrontFaceColor_x0y0_Click);
			// 
			// panelChangeFrontFaceColor_x1y1
			// 
			this.panelChangeFrontFaceColor_x1y1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeFrontFaceColor_x1y1.Location = new System.Drawing.Point(325, 63);
			this.panelChangeFrontFaceColor_x1y1.Name = "panelChangeFrontFaceColor_x1y1";
			this.panelChangeFrontFaceColor_x1y1.Size = new System.Drawing.Size(31, 16);
			this.panelChangeFrontFaceColor_x1y1.TabIndex = 36;
			this.panelChangeFrontFaceColor_x1y1.TabStop = true;
			this.panelChangeFrontFaceColor_x1y1.Click += new System.EventHandler(this.panelChangeFrontFaceColor_x1y1_Click);
			// 
			// panelChangeFrontFaceColor_x2y2
			// 
			this.panelChangeFrontFaceColor_x2y2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeFrontFaceColor_x2y2.Location = new System.Drawing.Point(357, 63);
			this.panelChangeFrontFaceColor_x2y2.Name = "panelChangeFrontFaceColor_x2y2";
			this.panelChangeFrontFaceColor_x2y2.Size = new System.Drawing.Size(31, 16);
			this.panelChangeFrontFaceColor_x2y2.TabIndex = 37;
			this.panelChangeFrontFaceColor_x2y2.TabStop = true;
			this.panelChangeFrontFaceColor_x2y2.Click += new System.EventHandler(this.panelChangeFrontFaceColor_x2y2_Click);
			// 
			// panelChangeFrontFaceColor_x3y3
			// 
			this.panelChangeFrontFaceColor_x3y3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeFrontFaceColor_x3y3.Location = new System.Drawing.Point(389, 63);
			this.panelChangeFrontFaceColor_x3y3.Name = "panelChangeFrontFaceColor_x3y3";
			this.panelChangeFrontFaceColor_x3y3.Size = new System.Drawing.Size(31, 16);
			this.panelChangeFrontFaceColor_x3y3.TabIndex = 38;
			this.panelChangeFrontFaceColor_x3y3.TabStop = true;
			this.panelChangeFrontFaceColor_x3y3.Click += new System.EventHandler(this.panelChangeFrontFaceColor_x3y3_Click);
			// 
			// panelChangeFrontFaceColor_center
			// 
			this.panelChangeFrontFaceColor_center.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeFrontFaceColor_center.Location = new System.Drawing.Point(421, 63);
			this.panelChangeFrontFaceColor_center.Name = "panelChangeFrontFaceColor_center";
			this.panelChangeFrontFaceColor_center.Size = new System.Drawing.Size(31, 16);
			this.panelChangeFrontFaceColor_center.TabIndex = 39;
			this.panelChangeFrontFaceColor_center.TabStop = true;
			this.panelChangeFrontFaceColor_center.Click += new System.EventHandler(this.panelChangeFrontFaceColor_center_Click);
			// 
			// panelChangeBackgroundColor_x0y0
			// 
			this.panelChangeBackgroundColor_x0y0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeBackgroundColor_x0y0.Location = new System.Drawing.Point(293, 190);
			this.panelChangeBackgroundColor_x0y0.Name = "panelChangeBackgroundColor_x0y0";
			this.panelChangeBackgroundColor_x0y0.Size = new System.Drawing.Size(31, 16);
			this.panelChangeBackgroundColor_x0y0.TabIndex = 51;
			this.panelChangeBackgroundColor_x0y0.TabStop = true;
			this.panelChangeBackgroundColor_x0y0.Click += new System.EventHandler(this.panelChangeBackgroundColor_x0y0_Click);
			// 
			// labelChangeBackgroundColor
			// 
			this.labelChangeBackgroundColor.Location = new System.Drawing.Point(29, 193);
			this.labelChangeBackgroundColor.Name = "labelChangeBackgroundColor";
			this.labelChangeBackgroundColor.Size = new System.Drawing.Size(224, 24);
			this.labelChangeBackgroundColor.TabIndex = 0;
			this.labelChangeBackgroundColor.Text = "Change Color of Background:";
			// 
			// labelChangeFontDateTimeColors
			// 
			this.labelChangeFontDateTimeColors.Location = new System.Drawing.Point(29, 161);
			this.labelChangeFontDateTimeColors.Name = "labelChangeFontDateTimeColors";
			this.labelChangeFontDateTimeColors.Size = new System.Drawing.Size(256, 24);
			this.labelChangeFontDateTimeColors.TabIndex = 0;
			this.labelChangeFontDateTimeColors.Text = "Change Colors of Date Time Font Graph Element:";
			// 
			// labelChangeFontLastTradeColors
			// 
			this.labelChangeFontLastTradeColors.Location = new System.Drawing.Point(29, 129);
			this.labelChangeFontLastTradeColors.Name = "labelChangeFontLastTradeColors";
			this.labelChangeFontLastTradeColors.Size = new System.Drawing.Size(263, 24);
			this.labelChangeFontLastTradeColors.TabIndex = 0;
			this.labelChangeFontLastTradeColors.Text = "Change Colors of Last Trade Font Graph Element:";
			// 
			// labelChangeLeftFaceColors
			// 
			this.labelChangeLeftFaceColors.Location = new System.Drawing.Point(29, 97);
			this.labelChangeLeftFaceColors.Name = "labelChangeLeftFaceColors";
			this.labelChangeLeftFaceColors.Size = new System.Drawing.Size(224, 24);
			this.labelChangeLeftFaceColors.TabIndex = 0;
			this.labelChangeLeftFaceColors.Text = "Change Colors of Left Face Graph Element:";
			// 
			// labelChangeFrontFaceColors
			// 
			this.labelChangeFrontFaceColors.Location = new System.Drawing.Point(29, 65);
			this.labelChangeFrontFaceColors.Name = "labelChangeFrontFaceColors";
			this.labelChangeFrontFaceColors.Size = new System.Drawing.Size(232, 24);
			this.labelChangeFrontFaceColors.TabIndex = 0;
			this.labelChangeFrontFaceColors.Text = "Change Colors of Front Face Graph Element:";
			// 
			// labelChangeTopFaceColors
			// 
			this.labelChangeTopFaceColors.Location = new System.Drawing.Point(29, 33);
			this.labelChangeTopFaceColors.Name = "labelChangeTopFaceColors";
			this.labelChangeTopFaceColors.Size = new System.Drawing.Size(231, 24);
			this.labelChangeTopFaceColors.TabIndex = 0;
			this.labelChangeTopFaceColors.Text = "Change Colors of Top Face Graph Element:";
			// 
			// panelChangeTopFaceColor_x0y0
			// 
			this.panelChangeTopFaceColor_x0y0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeTopFaceColor_x0y0.Location = new System.Drawing.Point(293, 31);
			this.panelChangeTopFaceColor_x0y0.Name = "panelChangeTopFaceColor_x0y0";
			this.panelChangeTopFaceColor_x0y0.Size = new System.Drawing.Size(31, 16);
			this.panelChangeTopFaceColor_x0y0.TabIndex = 29;
			this.panelChangeTopFaceColor_x0y0.TabStop = true;
			this.panelChangeTopFaceColor_x0y0.Click += new System.EventHandler(this.panelChangeTopFaceColor_x0y0_Click);
			// 
			// panelChangeTopFaceColor_x1y1
			// 
			this.panelChangeTopFaceColor_x1y1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeTopFaceColor_x1y1.Location = new System.Drawing.Point(325, 31);
			this.panelChangeTopFaceColor_x1y1.Name = "panelChangeTopFaceColor_x1y1";
			this.panelChangeTopFaceColor_x1y1.Size = new System.Drawing.Size(31, 16);
			this.panelChangeTopFaceColor_x1y1.TabIndex = 30;
			this.panelChangeTopFaceColor_x1y1.TabStop = true;
			this.panelChangeTopFaceColor_x1y1.Click += new System.EventHandler(this.panelChangeTopFaceColor_x1y1_Click);
			// 
			// panelChangeTopFaceColor_x2y2
			// 
			this.panelChangeTopFaceColor_x2y2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeTopFaceColor_x2y2.Location = new System.Drawing.Point(357, 31);
			this.panelChangeTopFaceColor_x2y2.Name = "panelChangeTopFaceColor_x2y2";
			this.panelChangeTopFaceColor_x2y2.Size = new System.Drawing.Size(31, 16);
			this.panelChangeTopFaceColor_x2y2.TabIndex = 31;
			this.panelChangeTopFaceColor_x2y2.TabStop = true;
			this.panelChangeTopFaceColor_x2y2.Click += new System.EventHandler(this.panelChangeTopFaceColor_x2y2_Click);
			// 
			// panelChangeTopFaceColor_x3y3
			// 
			this.panelChangeTopFaceColor_x3y3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeTopFaceColor_x3y3.Location = new System.Drawing.Point(389, 31);
			this.panelChangeTopFaceColor_x3y3.Name = "panelChangeTopFaceColor_x3y3";
			this.panelChangeTopFaceColor_x3y3.Size = new System.Drawing.Size(31, 16);
			this.panelChangeTopFaceColor_x3y3.TabIndex = 32;
			this.panelChangeTopFaceColor_x3y3.TabStop = true;
			this.panelChangeTopFaceColor_x3y3.Click += new System.EventHandler(this.panelChangeTopFaceColor_x3y3_Click);
			// 
			// panelChangeTopFaceColor_center
			// 
			this.panelChangeTopFaceColor_center.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChangeTopFaceColor_center.Location = new System.Drawing.Point(421, 31);
			this.panelChangeTopFaceColor_center.Name = "panelChangeTopFaceColor_center";
			this.panelChangeTopFaceColor_center.Size = new System.Drawing.Size(31, 16);
			this.panelChangeTopFaceColor_center.TabIndex = 33;
			this.panelChangeTopFaceColor_center.TabStop = true;
			this.panelChangeTopFaceColor_center.Click += new System.EventHandler(this.panelChangeTopFaceColor_center_Click);
			// 
			// tabPageFont
			// 
			this.tabPageFont.Controls.Add(this.groupBoxFont);
			this.tabPageFont.ImageIndex = 5;
			this.tabPageFont.Location = new System.Drawing.Point(4, 23);
			this.tabPageFont.Name = "tabPageFont";
			this.tabPageFont.Size = new System.Drawing.Size(530, 285);
			this.tabPageFont.TabIndex = 5;
			this.tabPageFont.Text = "Font";
			this.tabPageFont.ToolTipText = "Change Current Font";
			// 
			// groupBoxFont
			// 
			this.groupBoxFont.Controls.Add(this.buttonChangeFontDateTimeFont);
			this.groupBoxFont.Controls.Add(this.buttonChangeFontLastTradeFont);
			this.groupBoxFont.Controls.Add(this.labelChangeFontDateTimeFont);
			this.groupBoxFont.Controls.Add(this.labelChangeFontLastTradeFont);
			this.groupBoxFont.Location = new System.Drawing.Point(36, 48);
			this.groupBoxFont.Name = "groupBoxFont";
			this.groupBoxFont.Size = new System.Drawing.Size(459, 184);
			this.groupBoxFont.TabIndex = 0;
			this.groupBoxFont.TabStop = false;
			this.groupBoxFont.Text = "Choose Your Fonts for Each 3D Graphics Element";
			// 
			// buttonChangeFontDateTimeFont
			// 
			this.buttonChangeFontDateTimeFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonChangeFontDateTimeFont.Location = new System.Drawing.Point(316, 101);
			this.buttonChangeFontDateTimeFont.Name = "buttonChangeFontDateTimeFont";
			this.buttonChangeFontDateTimeFont.Size = new System.Drawing.Size(96, 32);
			this.buttonChangeFontDateTimeFont.TabIndex = 1;
			this.buttonChangeFontDateTimeFont.Text = "Click to Change";
			this.buttonChangeFontDateTimeFont.Click += new System.EventHandler(this.buttonChangeFontDateTime_Click);
			// 
			// buttonChangeFontLastTradeFont
			// 
			this.buttonChangeFontLastTradeFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonChangeFontLastTradeFont.Location = new System.Drawing.Point(316, 53);
			this.buttonChangeFontLastTradeFont.Name = "buttonChangeFontLastTradeFont";
			this.buttonChangeFontLastTradeFont.Size = new System.Drawing.Size(96, 32);
			this.buttonChangeFontLastTradeFont.TabIndex = 0;
			this.buttonChangeFontLastTradeFont.Text = "Click to Change";
			this.buttonChangeFontLastTradeFont.Click += new System.EventHandler(this.buttonChangeFontLastTrade_Click);
			// 
			// labelChangeFontDateTimeFont
			// 
			this.labelChangeFontDateTimeFont.Location = new System.Drawing.Point(52, 107);
			this.labelChangeFontDateTimeFont.Name = "labelChangeFontDateTimeFont";
			this.labelChangeFontDateTimeFont.Size = new System.Drawing.Size(248, 32);
			this.labelChangeFontDateTimeFont.TabIndex = 0;
			this.labelChangeFontDateTimeFont.Text = "Change Font of Date Timet Font Graph Element:";
			// 
			// labelChangeFontLastTradeFont
			// 
			this.labelChangeFontLastTradeFont.Location = new System.Drawing.Point(52, 59);
			this.labelChangeFontLastTradeFont.Name = "labelChangeFontLastTradeFont";
			this.labelChangeFontLastTradeFont.Size = new System.Drawing.Size(248, 24);
			this.labelChangeFontLastTradeFont.TabIndex = 0;
			this.labelChangeFontLastTradeFont.Text = "Change Font of Last Trade Font Graph Element:";
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(205, 328);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(128, 24);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "O.K.";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// ClassOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(538, 360);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClassOptions";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ClassOptions";
			this.tabControl.ResumeLayout(false);
			this.tabPageTickerSymbol.ResumeLayout(false);
			this.groupBoxTickerSymbol.ResumeLayout(false);
			this.tabPageRefreshTimeInterval.ResumeLayout(false);
			this.groupBoxRefreshTimeInterval.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefreshTimeInterval)).EndInit();
			this.tabPageContentProviders.ResumeLayout(false);
			this.groupBoxContentProviders.ResumeLayout(false);
			this.tabPageEmail.ResumeLayout(false);
			this.groupBoxHowManyTimesToAlertInDayEmail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountNumberAlertsEmail)).EndInit();
			this.groupBoxSendNotificationEmailifEmail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownConditionNumberEmail)).EndInit();
			this.groupBoxSetupEmail.ResumeLayout(false);
			this.groupBoxInfoEmail.ResumeLayout(false);
			this.tabPageColor.ResumeLayout(false);
			this.groupBoxColor.ResumeLayout(false);
			this.tabPageFont.ResumeLayout(false);
			this.groupBoxFont.ResumeLayout(false);
			this.ResumeLayout(false);

		} // End component InitializeComponent()
		#endregion

		/// <summary>
		/// Closes the form when the escape key is pressed.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Determine if the key entered is the escape character.
			if(e.KeyChar == (char)Keys.Escape)
			{
				// Close the Form.
				base.Close();
			} // End if the key entered is the escape.

			// Escape closes the form and the key press is still passed on to the base class.
			// KeyPreview is set, so this runs whatever control has focus.
			base.OnKeyPress(e);
		} // End method protected override void OnKeyPress(KeyPressEventArgs e)

		// Preliminary initialization of comboBox with names of
		// all ticker symbols, that were saved before
		// in a file with name "Ticker Symbols List.txt".
		// The cleaned list is written back to the file.
		private void comboBoxTickerSymbolInit()
		{
			// Declare and initialize a necessary amount of numeric variables here.
			int intCountFirst = 0;
			// Both counters are reused for several loops below, so each loop resets them before
			// use.
			int intCountSecond = 0;

			// Declare a temporary variable.
			string strReadLineFromFile;
			
			// Declare an array list to which are assigned Ticker Symbols.
			ArrayList arrayListTickerSymbolList = new ArrayList();

			// This is a temporary variable.
			string strUpperCase;

			// If the file is missing or unreadable, the catch block fills the combo with a fixed
			// default list and leaves the file as it is.
			StreamReader readLine = null;
			try
			{
				// Initialize temporary variable.
				int intWordLength = 0;

				// Load all ticker symbols that were saved in "Ticker Symbols List.txt" file.
				readLine = new StreamReader
					(this.classMain.m_strCurrentProgramDirectory + 
					@"\Ticker Symbols List.txt");

				// Read "Ticker Symbols List.txt" file into array list.
				// Accept only words made of characters, numbers, decimal, underscore
				// and a few other symbols. Skip everything else.
				while((strReadLineFromFile = readLine.ReadLine()) != null)
				{
					// Blank lines are skipped. Any other line is kept only if every character is
					// an ASCII letter, a digit or one of ~!@#$%^&*()-_. and the line is at most 10
					// characters long. This matches the combo's MaxLength of 10.
					if(strReadLineFromFile.Length != 0)
					{
						// Get the length of a word.
						intWordLength = strReadLineFromFile.Length;

						// Initialize back to zero.
						intCountFirst = 0;

						// Find is this word has symbols except of the characters, numbers,
						// decimal, underscore.
						for(; intCountFirst < intWordLength; intCountFirst++)
						{								
							// Check symbols for big letters A_Z.
							if((	strReadLineFromFile[intCountFirst] < 'A'
								|| strReadLineFromFile[intCountFirst] > 'Z')
								   &&
								// Check symbols for small letters a_z.
								(	strReadLineFromFile[intCountFirst] < 'a'
								|| strReadLineFromFile[intCountFirst] > 'z')
								   &&
								//	Check symbols for 0_9.
								(   strReadLineFromFile[intCountFirst] < '0'
								 || strReadLineFromFile[intCountFirst] > '9')
								   &&
								//	Check for the following symbols ~!@#$%^&*()-_.
								(	strReadLineFromFile[intCountFirst] != '~'
								 && strReadLineFromFile[intCountFirst] != '!'
								 && strReadLineFromFile[intCountFirst] != '@'
								 && strReadLineFromFile[intCountFirst] != '#'
								 && strReadLineFromFile[intCountFirst] != '$'
								 && strReadLineFromFile[intCountFirst] != '%'
								 && strReadLineFromFile[intCountFirst] != '^'
								 && strReadLineFromFile[intCountFirst] != '&'
								 && strReadLineFromFile[intCountFirst] != '*'
								 && strReadLineFromFile[intCountFirst] != '('
								 && strReadLineFromFile[intCountFirst] != ')'
								 && strReadLineFromFile[intCountFirst] != '-'
								 && strReadLineFromFile[intCountFirst] != '_'
								 && strReadLineFromFile[intCountFirst] != '.'))
							{
								// Stop at the first character outside the allowed set.
								// intCountFirst then stays below intWordLength and the line is
								// rejected.
								break;
							} // End if the string has not these characters.
						} // End for.

						// If intCountFirst reached out the  size of word and
						// the string has the maximum length not more of
						// ten symbols, then process here.
						if(intCountFirst == intWordLength
						   	&& intWordLength < 11)
						{
							// Get a preliminary amount of saved ticker symbols.
							intCountFirst = 0;
							// Duplicate check against the symbols accepted so far. It is a linear
							// scan, so the cost grows with the square of the file length.
							int intStoreCount = arrayListTickerSymbolList.Count;

							// In a loop, check is this string new.
							for(; intCountFirst < intStoreCount; intCountFirst++)
							{
								// The comparison ignores case, so "msft" after "MSFT" counts as a
								// duplicate and is dropped.
								if(string.Compare
										(strReadLineFromFile,
										((string) arrayListTickerSymbolList [intCountFirst]),
										true
										) == 0)
								{
									// A match leaves intCountFirst below intStoreCount, so the
									// line is not added.
									break;
								} // End if.
							} // End for.

							// If intCountFirst has reached out the number of
							// previously loaded ticker symbols,
							// then assume that this string is new and add
							// it to existing array list of arrayListTickerSymbolList.
							if(intCountFirst == intStoreCount)
							{
								// Assign to temporary variable its value.
								strUpperCase = strReadLineFromFile;

								// Symbols are stored upper-cased. For example, an input line "ibm"
								// is kept and written back as "IBM".
								arrayListTickerSymbolList.Add(
										((string) strUpperCase.ToUpper())
										);
							} // End if(intCountFirst == intStoreCount)
						} // End if(intCountFirst == intWordLength ...
					} // End if(strReadLineFromFile.Length != 0)
				} // End while((strReadLineFromFile = readLine.ReadLine()) != null)

				// Close the handler to file.
				readLine.Close();

				// Now populate the comboBoxTickerSymbol array items
				// with ticker symbols.
				intCountFirst = 0;
				// The combo is Sorted, so the items appear alphabetically whatever their order in
				// the file.
				intCountSecond = arrayListTickerSymbolList.Count;
				while(intCountFirst < intCountSecond)
				{
					// In an array item assign current ticker symbol.
					this.comboBoxTickerSymbol.Items.Add(
						arrayListTickerSymbolList[intCountFirst++]);
				} // End while(intCountFirst < intCountSecond)
			} // End try
			catch // Create a preliminary comboBoxTickerSymbol array of items.
			{
				if(readLine != null)
				{
					readLine.Close();
				}

				// This is a default array.
				this.comboBoxTickerSymbol.Items.Clear();
				// Fallback list, used only when reading the file throws.
				this.comboBoxTickerSymbol.Items.AddRange(new Object[]
					{
						"AAPL",		// Apple Computer, Inc.
						"ADBE",		// Adobe Systems
						"AMZN",		// Amazon.com, Inc.
						"CSCO",		// Cisco Systems
						"EBAY",		// eBay
						"ERTS",		// Electronic Arts
						"INTC",		// INTEL
						"MSFT",		// Microsoft Corporation
						"ORCL",		// Oracle Corporation
						"SUNW",		// SUN Microsystems, Inc.
						"SYMC",		// Symantec
						"VRSN",		// VERISIGN
						"YHOO"		// Yahoo
					}); // End the class ComboBox items populated with symbols.

				// A file that could not be read is not rewritten, so its symbols are kept.
				return;
			} // End catch here a default array.

			// Rewrite the file with the collected symbols.
			try
			{
				// Assign back to zero the count key variable.
				intCountFirst = 0;
				// With no valid symbols read this count is 0. The old file is then deleted and
				// nothing new is written, so the default list never reaches the file.
				intCountSecond = arrayListTickerSymbolList.Count;

				// Delete existing file.
				File.Delete(this.classMain.m_strCurrentProgramDirectory 
					+ @"\Ticker Symbols List.txt");

				// Create and open for write a new "Ticker Symbols List.txt" file.
				if(intCountSecond > 0)
				{
					// The file is deleted first and then rewritten. If this write throws, the
					// empty catch hides the error and the list is lost.
					StreamWriter writeLine = new StreamWriter
						(this.classMain.m_strCurrentProgramDirectory 
						+ @"\Ticker Symbols List.txt",false);

					// In a loop, save ticker symbols as string into the new
					// created and opened for write file.
					while(intCountFirst < intCountSecond)
					{
						// Write one by one the collected symbols.
						writeLine.Write(arrayListTickerSymbolList[intCountFirst++] + "\r\n");
					} // End while(intCountFirst < intCountSecond)

					// Close handler writeLine.
					writeLine.Close();
				} // End if(intCountSecond > 0)
			} // End try
			catch
			{
				// Do nothing.
			} // End catch
		} // End method comboBoxTickerSymbolInit()

		// Initialize here all my controls with user values.
		private void InitializeControlsWithValues()
		{
			// TAB TICKER SYMBOL
			// Populate comboBox with current ticker symbol.
			this.comboBoxTickerSymbol.Text = classDoc.m_strTickerSymbol;
 
			// TAB REFRESH TIME INTERVAL
			// populate numericUpDown with current refresh time interval.
			this.numericUpDownRefreshTimeInterval.Value 
				= (decimal) this.classDoc.m_byteRefreshTimeInterval;

			// DEFAULT TAB QUOTE YAHOO
			if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider == 1) 
			{
				// Provider codes: 1 is the quote page, 2 is the finance page, 3 is the web
				// service.
				this.radioButtonQuoteYahooContentProvider.Checked = true;
			} // End if(term == 1...
			else if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider == 2) 
			{
				this.radioButtonFinanceYahooContentProvider.Checked = true;
			} // End else if(content == Finance Yahoo)...
			else if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider == 3) 
			{
				this.radioButtonWebServicesContentProvider.Checked = true;
			} // End else if(content == Web Services)...
			else
			{
				// Any other stored code is reset to 1 in classDoc itself, not just in the
				// controls, so opening the dialog can change the document.
				this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = 1;
				this.radioButtonQuoteYahooContentProvider.Checked = true;
				// Setting the other radio buttons to false is redundant, because the buttons share
				// a group box and checking one clears the others.
				this.radioButtonFinanceYahooContentProvider.Checked = false;
				this.radioButtonWebServicesContentProvider.Checked = false;
			} // End else if(term is not 1, 2, or 3.)...

			// checkBox enableNotification.
			if(this.classDoc.m_boolEnableOrNotEmailNotification 
				== true) 
			{
				// The checkbox is only ever set here, never cleared. When the stored flag is false
				// it keeps its designer default, which is unchecked.
				this.checkBoxEnableNotificationEmail.Checked = true;
			} // End if(this.classDoc.m_boolEnableOrNotEmailNotification 
			//   == true)...

			// TAB NOTIFICATION
			// Populate controls with user settings.
			this.textBoxSenderEmail.Text = 
				this.classDoc.m_strSenderEmail;
			// These text assignments happen whether or not notification is enabled, so the stored
			// values show even while the boxes are disabled.
			this.textBoxReceiverEmail.Text = 
				this.classDoc.m_strReceiverEmail;
			this.textBoxSubjectEmail.Text = 
				this.classDoc.m_strSubjectEmail;
			this.textBoxMessageEmail.Text = 
				this.classDoc.m_strMessageEmail;

			// Populate controls with user settings.
			this.textBoxSmtpEmail.Text = 
				this.classDoc.m_strSmtpEmail;
			this.textBoxPop3Email.Text = 
				this.classDoc.m_strPop3Email;
			this.textBoxUserNameEmail.Text = 
				this.classDoc.m_strUserNameEmail;
			this.textBoxPasswordEmail.Text = 
				this.classDoc.m_strPasswordEmail;
			
			// TAB SEND NOTIFICTION    
			// <
			if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade
				   == 1)
			{
				// Comparison codes: 1 is less than, 2 is equal to, 3 is greater than.
				this.radioButtonLessLastTradeEmail.Checked = true;
			} // End if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade == ...
			    // ==
			else if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade
					== 2)
			{
				this.radioButtonEqualLastTradeEmail.Checked = true;
			} // End else if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade == 2)...
			// >
			else if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade
					== 3)
			{
				this.radioButtonMoreLastTrade.Checked = true;
			} // End else if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade == 3)...
			// Not set.
			else
			{
				// An unknown code is stored as 0 while the "<" button is shown checked. On O.K.
				// with notification enabled, the checked button writes 1 back to classDoc.
				this.classDoc.m_byteLessOrEqualOrMoreLastTrade = 0;
				this.radioButtonLessLastTradeEmail.Checked = true;
				this.radioButtonEqualLastTradeEmail.Checked = false;
				this.radioButtonMoreLastTrade.Checked = false;
			} // End not match.

			// Populate condition numeric up down control.
			this.numericUpDownConditionNumberEmail.Value =
				this.classDoc.m_decimalConditionalNumberEmail;

			// Count the number of alerts.
			if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail
					== 1)
			{
				// Alert codes: 1 is Turn On and 2 is Turn Off. An unknown code is stored as 0 and
				// shown as Turn Off.
				this.radioButtonTurnOnAlerts.Checked = true;
			} // End if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail ...
			else if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail
					== 2)
			{
				this.radioButtonTurnOffAlerts.Checked = true;
			} // End if((this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail ...
			// Not set.
			else
			{
				this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail = 0;
				this.radioButtonTurnOnAlerts.Checked = false;
				this.radioButtonTurnOffAlerts.Checked = true;
			} // End not match.

			// The control's Maximum is 1440, so a stored count above that would be rejected by the
			// NumericUpDown Value setter.
			this.numericUpDownCountNumberAlertsEmail.Value = 
				(decimal) (this.classDoc.m_uint16CountNumberAlertsEmail);
			
			// Set the title of the dialog.
			if(this.classDoc.m_boolChangeExistingOrMakeNewClassView == false)
			{
				// The title text depends on m_boolChangeExistingOrMakeNewClassView. When it is
				// false, the dialog is setting up a new view.
				this.Text = 
					"New Query: Default Settings";
			} // End if(no check mark.
			else
			{
				if(this.classDoc.m_boolEnableOrNotEmailNotification
					== false)
				{
					// The title uses the same "TS-…_RTI-…_CP-…_Email-…" pattern as the file name
					// in SaveExistingClassViewBeforeClose. For example, ticker MSFT, interval 5,
					// provider 1 and no e-mail give "TS-MSFT_RTI-5_CP-1_Email-No".
					this.Text = 
						"Setup For:"
						+ "TS-"
						+ classDoc.m_strTickerSymbol
						+ "_"
						+ "RTI-"
						+ classDoc.m_byteRefreshTimeInterval.ToString()
						+ "_"
						+ "CP-"
						+ classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()
						+ "_"
						+ "Email-"
						+ "No";
				} // End if(this.classDoc.m_boolEnableOrNotEmailNotification
				    // == false)...
				else
				{
					// With notification on, the sender address replaces "No" at the end of the
					// title.
					this.Text = 
						"Setup For:"
						+ "TS-"
						+ this.classDoc.m_strTickerSymbol
						+ "_"
						+ "RTI-"
						+ this.classDoc.m_byteRefreshTimeInterval.ToString()
						+ "_"
						+ "CP-"
						+ this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()
						+ "_"
						+ "Email-"
						+ this.classDoc.m_strSenderEmail;
				} // End else if(this.classDoc.m_boolEnableOrNotEmailNotification
				    // == false)...
			} // End else if(check mark.
		} // End method InitializeControlsWithValues()

		//TAB REFRESH TIME INTERVAL
		// As cursor leaves a "Choose Your Time
		// Refresh Interval" its value is limited to the maximum.
		private void numericUpDownRefreshTimeInterval_Validating(
										object sender,
										System.ComponentModel.CancelEventArgs e)
		{
			// If the content of this control is out of bounds.
			if(this.numericUpDownRefreshTimeInterval.Value 
					> this.numericUpDownRefreshTimeInterval.Maximum)
			{
				// Reset the content to 60.
				this.numericUpDownRefreshTimeInterval.Value = this.numericUpDownRefreshTimeInterval.Maximum;
			} // End if(this.numericUpDownRefreshTimeInterval.Value 
			// > this.numericUpDownRefreshTimeInterval.Maximum)
		} // End method numericUpDownRefreshTimeInterval_Validating().
        
		// TAB CONTENT PROVIDERS.
		private void linkLabelContentProviderQuoteYahoo_LinkClicked(
			object sender, 
			System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Launch the default web browser.
			System.Diagnostics.Process.Start("http://quote.yahoo.com");

			// Change the color of the link after it is visited.
			this.linkLabelQuoteYahooContentProvider.LinkVisited = true;
		} // End method linkLabelContentProviderQuoteYahoo_LinkClicked.

		/// <summary>
		/// Opens the finance page in the default browser through the shell, then marks the link as
		/// visited.
		/// </summary>
		private void linkLabelContentProviderFinanceYahoo_LinkClicked(
			object sender, 
			System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Launch the default web browser.
			System.Diagnostics.Process.Start("http://finance.yahoo.com/");

			// Change the color of the link after it is visited.
			this.linkLabelFinanceYahooContentProvider.LinkVisited = true;
		} // End method linkLabelContentProviderFinanceYahoo_LinkClicked

		/// <summary>
		/// Opens the web service page in the default browser, then marks the link as visited.
		/// </summary>
		private void linkLabelContentProviderWebServices_LinkClicked(
			object sender, 
			System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Launch the default web browser.
			System.Diagnostics.Process.Start(
				"http://www.webservicex.net/stockquote.asmx");
            
			// Change the color of the link after it is visited.
			this.linkLabelWebServicesContentProvider.LinkVisited = true;
		} // End method linkLabelContentProviderWebServices_LinkClicked.

		// TAB NOTIFICATION.
		// Determine if the email notification is opened or closed?
		private void checkBoxEnableNotificationEmail_Click(object sender, System.EventArgs e)
		{
			// Needed here to show a check mark.
			this.checkBoxEnableNotificationEmail.Update();

			// The Click event fires after Checked has toggled, so Checked already holds the new
			// state here.
			if(checkBoxEnableNotificationEmail.Checked == true)
			{
				this.textBoxSenderEmail.Enabled = true;
				this.textBoxReceiverEmail.Enabled = true;
				this.textBoxSubjectEmail.Enabled = true;
				this.textBoxMessageEmail.Enabled = true;
				this.textBoxSmtpEmail.Enabled = true;
				this.textBoxPop3Email.Enabled = true;
				this.textBoxUserNameEmail.Enabled = true;
				this.textBoxPasswordEmail.Enabled = true;
				this.radioButtonLessLastTradeEmail.Enabled = true;
				this.radioButtonEqualLastTradeEmail.Enabled = true;
				this.radioButtonMoreLastTrade.Enabled = true;

                // The radio buttons share a group box and one is checked at design time, so this
                // test is normally true.
                if(this.radioButtonLessLastTradeEmail.Checked == true ||
					this.radioButtonEqualLastTradeEmail.Checked == true ||
					this.radioButtonMoreLastTrade.Checked == true)
				{
					this.numericUpDownConditionNumberEmail.Enabled = true;
				} // End if
				else
				{
					this.numericUpDownConditionNumberEmail.Enabled = false;
				} // End else

				// The Turn On/Turn Off buttons are re-enabled here. The count box is enabled only
				// when Turn On is checked, matching the constructor's rule.
				this.radioButtonTurnOnAlerts.Enabled = true;
				this.radioButtonTurnOffAlerts.Enabled = true;

				if(this.radioButtonTurnOnAlerts.Checked == true)
				{
					this.numericUpDownCountNumberAlertsEmail.Enabled = true;
				}
				else
				{
					this.numericUpDownCountNumberAlertsEmail.Enabled = false;
				} // End else
			} // End if("checkBoxEnableNotificationEmail.Checked == true)
			else
			{
				// Disabling the controls keeps their values. buttonOk_Click skips all e-mail
				// fields while the box is unchecked.
				this.textBoxSenderEmail.Enabled = false;
				this.textBoxReceiverEmail.Enabled = false;
				this.textBoxSubjectEmail.Enabled = false;
				this.textBoxMessageEmail.Enabled = false;
				this.textBoxSmtpEmail.Enabled = false;
				this.textBoxPop3Email.Enabled = false;
				this.textBoxUserNameEmail.Enabled = false;
				this.textBoxPasswordEmail.Enabled = false;
				this.radioButtonLessLastTradeEmail.Enabled = false;
				this.radioButtonEqualLastTradeEmail.Enabled = false;
				this.radioButtonMoreLastTrade.Enabled = false;
				this.numericUpDownConditionNumberEmail.Enabled = false;
				this.radioButtonTurnOnAlerts.Enabled = false;
				this.radioButtonTurnOffAlerts.Enabled = false;
				this.numericUpDownCountNumberAlertsEmail.Enabled = false;
			} // End else
		} // End method checkBoxEnableNotificationEmail_Click(...

		// Determine radio button-> <
		// enable-disable numericUpDownConditionNumberEmail
		// controller.
		private void radioButtonLessLastTradeEmail_Click(object sender, System.EventArgs e)
		{
			// Selecting a comparison enables the threshold box and moves focus to it.
			if(this.radioButtonLessLastTradeEmail.Checked == true)
			{
				this.numericUpDownConditionNumberEmail.Enabled = true;
				this.numericUpDownConditionNumberEmail.Select();
			} // End if
		} // End method radioButtonLessLastTradeEmail_Click(...
        
		// Determine radio button-> ==
		// enable-disable numericUpDownConditionNumberEmail
		// controller.
		private void radioButtonEqualLastTradeEmail_Click(object sender, System.EventArgs e)
		{
			// Same rule as "<": enable the threshold box and focus it.
			if(this.radioButtonEqualLastTradeEmail.Checked == true)
			{
				this.numericUpDownConditionNumberEmail.Enabled = true;
				this.numericUpDownConditionNumberEmail.Select();
			} // End if
		} // End method radioButtonEqualLastTradeEmail_Click(...

		// Determine radio button-> >
		// enable-disable numericUpDownConditionNumberEmail
		// controller.
		private void radioButtonMoreLastTrade_Click(object sender, System.EventArgs e)
		{
			// Same rule as "<": enable the threshold box and focus it.
			if(this.radioButtonMoreLastTrade.Checked == true)
			{
				this.numericUpDownConditionNumberEmail.Enabled = true;
				this.numericUpDownConditionNumberEmail.Select();
			} // End if
		} // End method radioButtonMoreLastTrade_Click(...

		// Determine radio button-> turn on alert
		// enable-disable numericUpDownCountNumberAlertsEmail
		// controller.
		private void radioButtonTurnOnAlerts_Click(object sender, System.EventArgs e)
		{
			// Turning alerts on enables the count box and focuses it. Turning them off disables
			// it.
			if(this.radioButtonTurnOnAlerts.Checked == true)
			{
				this.numericUpDownCountNumberAlertsEmail.Enabled = true;
				this.numericUpDownCountNumberAlertsEmail.Select();
			} // End if
		} // End method radioButtonTurnOnAlerts_Click(...

		// Determine radio button-> turn off alert
		// enable-disable numericUpDownCountNumberAlertsEmail
		// controller.
		private void radioButtonTurnOffAlerts_Click(object sender, System.EventArgs e)
		{
			// Turn Off only disables the count box. Its value is kept and still saved on O.K.
			if(this.radioButtonTurnOffAlerts.Checked == true)
			{
				this.numericUpDownCountNumberAlertsEmail.Enabled = false;
			} // End if
		} // End method radioButtonTurnOffAlerts_Click(...

		// TAB COLOR
		//TOP
		private void panelChangeTopFaceColor_x0y0_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// This pattern repeats for every swatch. The dialog opens on the panel's current
			// colour, and the panel changes only on OK. classDoc is untouched until O.K. on the
			// options form.
			this.colorDialog.Color = this.panelChangeTopFaceColor_x0y0.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the panel colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeTopFaceColor_x0y0.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeTopFaceColor_x0y0_Click(...

		/// <summary>
		/// Top face slot 1 swatch. It follows the same open, OK and assign pattern.
		/// </summary>
		private void panelChangeTopFaceColor_x1y1_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeTopFaceColor_x1y1.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeTopFaceColor_x1y1.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeTopFaceColor_x1y1_Click(...

		/// <summary>
		/// Top face slot 2 swatch.
		/// </summary>
		private void panelChangeTopFaceColor_x2y2_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeTopFaceColor_x2y2.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeTopFaceColor_x2y2.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeTopFaceColor_x2y2_Click(...

		/// <summary>
		/// Top face slot 3 swatch.
		/// </summary>
		private void panelChangeTopFaceColor_x3y3_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeTopFaceColor_x3y3.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeTopFaceColor_x3y3.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeTopFaceColor_x3y3_Click(...

		/// <summary>
		/// Top face centre swatch. It is saved to m_colorsCenters[0].
		/// </summary>
		private void panelChangeTopFaceColor_center_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeTopFaceColor_center.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeTopFaceColor_center.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeTopFaceColor_center_Click(...

		//FRONT.
		private void panelChangeFrontFaceColor_x0y0_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// Front face slot 0. The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeFrontFaceColor_x0y0.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeFrontFaceColor_x0y0.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeFrontFaceColor_x0y0_Click(...

		/// <summary>
		/// Front face slot 1 swatch.
		/// </summary>
		private void panelChangeFrontFaceColor_x1y1_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeFrontFaceColor_x1y1.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeFrontFaceColor_x1y1.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeFrontFaceColor_x1y1_Click(...

		/// <summary>
		/// Front face slot 2 swatch.
		/// </summary>
		private void panelChangeFrontFaceColor_x2y2_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeFrontFaceColor_x2y2.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeFrontFaceColor_x2y2.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeFrontFaceColor_x2y2_Click(...

		/// <summary>
		/// Front face slot 3 swatch.
		/// </summary>
		private void panelChangeFrontFaceColor_x3y3_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeFrontFaceColor_x3y3.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeFrontFaceColor_x3y3.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeFrontFaceColor_x3y3_Click(...

		/// <summary>
		/// Front face centre swatch. It is saved to m_colorsCenters[1].
		/// </summary>
		private void panelChangeFrontFaceColor_center_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeFrontFaceColor_center.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeFrontFaceColor_center.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeFrontFaceColor_center_Click(...

		//LEFT
		private void panelChangeLeftFaceColor_x0y0_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// Left face slot 0. The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeLeftFaceColor_x0y0.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeLeftFaceColor_x0y0.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeLeftFaceColor_x0y0_Click(...

		/// <summary>
		/// Left face slot 1 swatch.
		/// </summary>
		private void panelChangeLeftFaceColor_x1y1_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeLeftFaceColor_x1y1.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeLeftFaceColor_x1y1.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeLeftFaceColor_x1y1_Click(...

		/// <summary>
		/// Left face slot 2 swatch.
		/// </summary>
		private void panelChangeLeftFaceColor_x2y2_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeLeftFaceColor_x2y2.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeLeftFaceColor_x2y2.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeLeftFaceColor_x2y2_Click(...

		/// <summary>
		/// Left face slot 3 swatch.
		/// </summary>
		private void panelChangeLeftFaceColor_x3y3_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeLeftFaceColor_x3y3.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeLeftFaceColor_x3y3.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeLeftFaceColor_x3y3_Click(...

		/// <summary>
		/// Left face centre swatch. It is saved to m_colorsCenters[2].
		/// </summary>
		private void panelChangeLeftFaceColor_center_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeLeftFaceColor_center.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeLeftFaceColor_center.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeLeftFaceColor_center_Click(...

		//LAST TRADE
		private void panelChangeFontLastTradeColor_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// Last trade text colour, saved to m_colorsFonts[0].
			this.colorDialog.Color = this.panelChangeFontLastTradeColor.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeFontLastTradeColor.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeFontLastTradeColor_Click(...

		//DATE TIME
		private void panelChangeFontDateTimeColor_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// Date and time text colour, saved to m_colorsFonts[1].
			this.colorDialog.Color = this.panelChangeFontDateTimeColor.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeFontDateTimeColor.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeFontDateTimeColor_Click(...

		// BACKGROUND
		private void panelChangeBackgroundColor_x0y0_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// Background slot 0. The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeBackgroundColor_x0y0.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeBackgroundColor_x0y0.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeBackgroundColor_x0y0_Click(...

		/// <summary>
		/// Background slot 1 swatch.
		/// </summary>
		private void panelChangeBackgroundColor_x1y1_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeBackgroundColor_x1y1.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeBackgroundColor_x1y1.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeBackgroundColor_x1y1_Click(...

		/// <summary>
		/// Background slot 2 swatch.
		/// </summary>
		private void panelChangeBackgroundColor_x2y2_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeBackgroundColor_x2y2.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeBackgroundColor_x2y2.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeBackgroundColor_x2y2_Click(...

		/// <summary>
		/// Background slot 3 swatch.
		/// </summary>
		private void panelChangeBackgroundColor_x3y3_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeBackgroundColor_x3y3.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeBackgroundColor_x3y3.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeBackgroundColor_x3y3_Click(...

		/// <summary>
		/// Background centre swatch. It is saved to m_colorsCenters[3].
		/// </summary>
		private void panelChangeBackgroundColor_center_Click(object sender, System.EventArgs e)
		{
			// Show the color dialog already containing our color.
			this.colorDialog.FullOpen = true;
			// The dialog opens on the panel's current colour.
			this.colorDialog.Color = this.panelChangeBackgroundColor_center.BackColor;

			// If press OK, assign the new color.
			DialogResult aResult = this.colorDialog.ShowDialog();
			// Cancel leaves the colour as it was.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.panelChangeBackgroundColor_center.BackColor 
					= this.colorDialog.Color;
			} // End if(aResult == DialogResult.OK)...
		} // End method panelChangeBackgroundColor_center_Click(...

		// TAB FONT
		private void buttonChangeFontLastTrade_Click(object sender, System.EventArgs e)
		{
			// Show the font dialog already containing our fonts.
			this.fontDialog.Font = this.tempChangeFontLastTrade;

			// If press OK, assign the new fonts.
			DialogResult aResult = this.fontDialog.ShowDialog();
			// Only the temporary field changes here. buttonOk_Click copies it into classDoc.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.tempChangeFontLastTrade = this.fontDialog.Font;
			} // End if(aResult == DialogResult...)
		} // End method buttonChangeFontLastTrade_Click(...

		/// <summary>
		/// Same pattern for the date and time font.
		/// </summary>
		private void buttonChangeFontDateTime_Click(object sender, System.EventArgs e)
		{
			// Show the font dialog already containing our fonts.
			this.fontDialog.Font = this.tempChangeFontDateTime;

			// If press OK, assign the new fonts.
			DialogResult aResult = this.fontDialog.ShowDialog();
			// Cancel keeps the previous temporary font.
			if(aResult == DialogResult.OK)
			{
				// Do change.
				this.tempChangeFontDateTime = this.fontDialog.Font;
			} // End if(aResult == DialogResult...)
		} // End method buttonChangeFontDateTime_Click(...

		// ALL TABS
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// If the ticker symbol is empty, show the ticker symbol tab
			// and put focus on the symbol box.
			if(this.comboBoxTickerSymbol.Text=="")
			{
				// An empty symbol blocks every save. The form stays open on the ticker tab.
				this.tabControl.SelectedTab = this.tabPageTickerSymbol;
				// The form is activated before the combo so that focus actually lands in the
				// combo.
				this.Select();
				this.comboBoxTickerSymbol.Select(); 
			} // End if(this.comboBoxTickerSymbol.Text=="")...
			else
			{
				// Detect if tickerSymbol changed during two invokations of options
				// dialog and if tickerSymbol was an existing symbol.
				if(this.classDoc.classView != null && 
					this.classDoc.classView.m_boolSelectedTickerSymbolIsExistingOrNot
					&& this.rememberTickerSymbolBeforeCurrentTickerSymbol!="" 
					&& string.Compare
					(this.rememberTickerSymbolBeforeCurrentTickerSymbol, 
					this.comboBoxTickerSymbol.Text,true) != 0)
				{
					// This runs before any classDoc field is overwritten, so the save prompt and
					// file name still describe the old symbol's settings.
					SaveExistingClassViewBeforeClose();
				} // End if(this.classDoc.classView != null ...
                    
				// Upgrade the newly assigned value of a ticker symbol.
				// But save the old value, to compare later-did this change
				// or not.
				this.rememberTickerSymbolBeforeCurrentTickerSymbol 
					= this.classDoc.m_strTickerSymbol;
				
				// Every setting below follows the same rule: mark the document dirty only on a
				// real change, then store the new value. The symbol check here is case-sensitive.
				if(this.classDoc.m_strTickerSymbol != this.comboBoxTickerSymbol.Text)
				{
					this.classDoc.m_boolDirty = true;
				} // End if(this.classDoc.m_strTickerSymbol... 

				// The symbol is stored even if e-mail validation later keeps the dialog open, so
				// classDoc can hold partly applied settings.
				this.classDoc.m_strTickerSymbol = this.comboBoxTickerSymbol.Text;

				// Check is refresh time interval changed?
				if(this.classDoc.m_byteRefreshTimeInterval != 
					System.Convert.ToByte(this.numericUpDownRefreshTimeInterval.Text))
				{
					// The interval is read from Text rather than Value. Minimum 1 and Maximum 60
					// keep it within byte range.
					this.classDoc.m_boolDirty = true;
				} // End if(this.classDoc.m_byteRefreshTimeInterval ...
				// Save refresh time interval.
				this.classDoc.m_byteRefreshTimeInterval = 
					System.Convert.ToByte(this.numericUpDownRefreshTimeInterval.Text);

				// TAB CONTENT PROVIDERS.
				// Did changed the content provider or not?
				if(this.radioButtonQuoteYahooContentProvider.Checked == true)
				{
					// Provider codes match InitializeControlsWithValues: 1, 2 or 3.
					if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider != 1)
					{
						// A change of provider marks the document dirty.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider != ...
					// The code is stored after the dirty check, so the check compares against the
					// old value.
					this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = 1;
				} // End if(* == 1)...
				else if(this.radioButtonFinanceYahooContentProvider.Checked == true)
				{
					// The code for the finance page is 2.
					if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider != 2)
					{
						// A change marks the document dirty.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider != ...

					// Store code 2.
					this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = 2;
				} // End else if(* == 2)...
				else if(this.radioButtonWebServicesContentProvider.Checked == true)
				{
					// The code for the web service is 3.
					if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider != 3)
					{
						// A change marks the document dirty.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider != ...

					// Store code 3.
					this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = 3;
				} // End else if(* == 3)...
				else
				{
					// Code 0 means no provider button is checked.
					this.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider = 0;
				} // End else if(not any)...

				// TAB COLOR
				this.classDoc.m_colorsTop[0] 
					= this.panelChangeTopFaceColor_x0y0.BackColor;
				// The slot mapping must stay the same as in the constructor.
				this.classDoc.m_colorsTop[1] 
					= this.panelChangeTopFaceColor_x1y1.BackColor;
				// Top slot 2.
				this.classDoc.m_colorsTop[2] 
					= this.panelChangeTopFaceColor_x2y2.BackColor;
				// Top slot 3.
				this.classDoc.m_colorsTop[3] 
					= this.panelChangeTopFaceColor_x3y3.BackColor;
				// Top centre goes to m_colorsCenters[0].
				this.classDoc.m_colorsCenters[0]
					= this.panelChangeTopFaceColor_center.BackColor;

				// Front face slots 0 to 3.
				this.classDoc.m_colorsFront[0] 
					= this.panelChangeFrontFaceColor_x0y0.BackColor;
				// Front slot 1.
				this.classDoc.m_colorsFront[1] 
					= this.panelChangeFrontFaceColor_x1y1.BackColor;
				// Front slot 2.
				this.classDoc.m_colorsFront[2] 
					= this.panelChangeFrontFaceColor_x2y2.BackColor;
				// Front slot 3.
				this.classDoc.m_colorsFront[3] 
					= this.panelChangeFrontFaceColor_x3y3.BackColor;
				// Front centre goes to m_colorsCenters[1].
				this.classDoc.m_colorsCenters[1]
					= this.panelChangeFrontFaceColor_center.BackColor;

				// Left face slots 0 to 3.
				this.classDoc.m_colorsLeft[0] 
					= this.panelChangeLeftFaceColor_x0y0.BackColor;
				// Left slot 1.
				this.classDoc.m_colorsLeft[1] 
					= this.panelChangeLeftFaceColor_x1y1.BackColor;
				// Left slot 2.
				this.classDoc.m_colorsLeft[2] 
					= this.panelChangeLeftFaceColor_x2y2.BackColor;
				// Left slot 3.
				this.classDoc.m_colorsLeft[3] 
					= this.panelChangeLeftFaceColor_x3y3.BackColor;
				// Left centre goes to m_colorsCenters[2].
				this.classDoc.m_colorsCenters[2]
					= this.panelChangeLeftFaceColor_center.BackColor;

                // Colour and font changes never set m_boolDirty, so they alone do not mark the
                // document as changed.
                this.classDoc.m_colorsFonts[0]
					= this.panelChangeFontLastTradeColor.BackColor;
				// Date and time text colour.
				this.classDoc.m_colorsFonts[1]
					= this.panelChangeFontDateTimeColor.BackColor;

				// Background slots 0 to 3.
				this.classDoc.m_colorsBackground[0]
					= this.panelChangeBackgroundColor_x0y0.BackColor;
				// Background slot 1.
				this.classDoc.m_colorsBackground[1]
					= this.panelChangeBackgroundColor_x1y1.BackColor;
				// Background slot 2.
				this.classDoc.m_colorsBackground[2]
					= this.panelChangeBackgroundColor_x2y2.BackColor;
				// Background slot 3.
				this.classDoc.m_colorsBackground[3]
					= this.panelChangeBackgroundColor_x3y3.BackColor;
				// Background centre goes to m_colorsCenters[3].
				this.classDoc.m_colorsCenters[3]
					= this.panelChangeBackgroundColor_center.BackColor;

				// TAB FONT
				// Here assign changed fonts.
				this.classDoc.m_fontLastTrade = this.tempChangeFontLastTrade;
				// Font changes do not set the dirty flag either.
				this.classDoc.m_fontDateTime = this.tempChangeFontDateTime;

				// TAB NOTIFICATION
				// If enable email notification is allowed.
				if(this.checkBoxEnableNotificationEmail.Checked == true)
				{
					// Test was or not changed the email sender.
					if(this.classDoc.m_strSenderEmail != 
						this.textBoxSenderEmail.Text)
					{
						// Each e-mail field follows the same rule: set dirty on change, then
						// store.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strSenderEmail != ...
					// Save email sender.
					this.classDoc.m_strSenderEmail =
						this.textBoxSenderEmail.Text;

					// Test was or not changed the email receiver.
					if(this.classDoc.m_strReceiverEmail != 
						this.textBoxReceiverEmail.Text)
					{
						// The receiver is handled the same way.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strReceiverEmail != ...
					// Save email receiver.
					this.classDoc.m_strReceiverEmail = 
						this.textBoxReceiverEmail.Text;

					// Test was or not changed the email subject.
					if(this.classDoc.m_strSubjectEmail != 
						this.textBoxSubjectEmail.Text)
					{
						// The subject is handled the same way.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strSubjectEmail ...
					// Save email subject.
					this.classDoc.m_strSubjectEmail =
						this.textBoxSubjectEmail.Text;

					// Test was or not changed the email message.
					if(this.classDoc.m_strMessageEmail != 
						this.textBoxMessageEmail.Text)
					{
						// The message is handled the same way.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strMessageEmail ...
					// Save email message.
					this.classDoc.m_strMessageEmail = 
						this.textBoxMessageEmail.Text;

					// Test was or not changed the email smtp.
					if(this.classDoc.m_strSmtpEmail != 
						this.textBoxSmtpEmail.Text)
					{
						// The SMTP server is handled the same way.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strSmtpEmail != ...
					// Save email smtp.
					this.classDoc.m_strSmtpEmail = 
						this.textBoxSmtpEmail.Text;
        
					// Test was or not changed the email Pop3.
					if(this.classDoc.m_strPop3Email != 
						this.textBoxPop3Email.Text)
					{
						// The POP3 server is handled the same way.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strPop3Email != ...
					// Save email Pop3.
					this.classDoc.m_strPop3Email = 
						this.textBoxPop3Email.Text;

					// Test was or not changed the email userName.
					if(this.classDoc.m_strUserNameEmail != 
						this.textBoxUserNameEmail.Text)
					{
						// The user name is handled the same way.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strUserNameEmail ...
					// Save email userName.
					this.classDoc.m_strUserNameEmail = 
						this.textBoxUserNameEmail.Text;

					// Test was or not changed the email password.
					if(this.classDoc.m_strPasswordEmail != 
						this.textBoxPasswordEmail.Text)
					{
						// The password is stored as plain text in classDoc.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_strPasswordEmail != ...
					// Save email password.
					this.classDoc.m_strPasswordEmail = 
						this.textBoxPasswordEmail.Text;

					// Comparison codes: 1 is "<", 2 is "==", 3 is ">". Code 0 fails the
					// completeness check below.
					if(this.radioButtonLessLastTradeEmail.Checked == true)
					{
						// Dirty is set only when the code changes.
						if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade !=
							1)
						{
							// Mark the change.
							this.classDoc.m_boolDirty = true;
						} // End if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade !=...	
						// Store code 1.
						this.classDoc.m_byteLessOrEqualOrMoreLastTrade = 1;
					} // End if(this.radioButtonLessLastTradeEmail.Checked == true)
					else if(this.radioButtonEqualLastTradeEmail.Checked == true)
					{
						// Check the equal comparison.
						if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade !=
							2)
						{
							// Mark the change.
							this.classDoc.m_boolDirty = true;
						} // End if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade !=...	
						// Store code 2.
						this.classDoc.m_byteLessOrEqualOrMoreLastTrade = 2;
					} // End else if(this.radioButtonEqualLastTradeEmail....
					else if(this.radioButtonMoreLastTrade.Checked == true)
					{
						// Check the greater-than comparison.
						if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade !=
							3)
						{
							// Mark the change.
							this.classDoc.m_boolDirty = true;
						} // End if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade !=...	
						// Store code 3.
						this.classDoc.m_byteLessOrEqualOrMoreLastTrade = 3;
					} // End if(this.radioButtonMoreLastTrade.Checked 
					//   == true)...
					else
					{
						// No comparison is selected.
						this.classDoc.m_byteLessOrEqualOrMoreLastTrade = 0;
					} // End else (none checked)...
                
					// TAB SEND NOTIFICATION
					// Similar to notification variables.

					if(this.radioButtonTurnOnAlerts.Checked == true)
					{
						// Alert codes: 1 is on and 2 is off.
						if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail !=
							1)
						{
							// Mark the change.
							this.classDoc.m_boolDirty = true;
						} // End if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail !=...	
						// Store code 1.
						this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail = 1;
					} // End if(this.radioButtonTurnOnAlerts.Checked == true)
					else if(this.radioButtonTurnOffAlerts.Checked == true)
					{
						// Check the Turn Off setting.
						if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail !=
							2)
						{
							// Mark the change.
							this.classDoc.m_boolDirty = true;
						} // End if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail !=...	
						// Store code 2.
						this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail = 2;
					} // End else if(this.radioButtonTurnOffAlerts....
					else
					{
						// No alert choice is selected.
						this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail = 0;
					} // End if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail ...

					// Find here was or not upgraded a condition number email.
					if(this.classDoc.m_decimalConditionalNumberEmail != 
						this.numericUpDownConditionNumberEmail.Value)
					{
						// The threshold must be non-zero to pass the completeness check below.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_decimalConditionalNumberEmail !=...
					// Update here a condition number email.                   
					this.classDoc.m_decimalConditionalNumberEmail 
						= this.numericUpDownConditionNumberEmail.Value;

					// Find here was or not upgraded the quantity number of
					// alerts.
					if(this.classDoc.m_uint16CountNumberAlertsEmail != 
						System.Convert.ToUInt16
						(this.numericUpDownCountNumberAlertsEmail.Text))
					{
						// The count is parsed from Text. Its Maximum of 1440 keeps it within
						// UInt16 range.
						this.classDoc.m_boolDirty = true;
					} // End if(this.classDoc.m_uint16CountNumberAlertsEmail
					// != ...
					// Update this.classDoc.m_uint16CountNumberAlertsEmail.
					this.classDoc.m_uint16CountNumberAlertsEmail = 
						System.Convert.ToUInt16
						(this.numericUpDownCountNumberAlertsEmail.Text);
    
					// Check if all text keyed and radioButton choosen and report.
					if(this.classDoc.m_strSenderEmail != "" 
					   && this.classDoc.m_strReceiverEmail != "" 
						&& this.classDoc.m_strSubjectEmail != "" 
						&& this.classDoc.m_strMessageEmail != "" 
						&& this.classDoc.m_strSmtpEmail != "" 
						&& this.classDoc.m_strPop3Email != "" 
						&& this.classDoc.m_strUserNameEmail != ""
						&& this.classDoc.m_strPasswordEmail != ""
						&& this.classDoc.m_byteLessOrEqualOrMoreLastTrade != 0
						&& this.classDoc.m_decimalConditionalNumberEmail != 0)
					{
						// All eight text fields must be non-empty, a comparison must be chosen and
						// the threshold must be non-zero. Otherwise the else branch focuses the
						// first missing field and the dialog stays open.
						if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail == 1)
						{
							// With alerts on, a count of 0 is accepted only when the control
							// reports correct syntax.
							if(this.classDoc.m_uint16CountNumberAlertsEmail != 0 ||
								this.numericUpDownCountNumberAlertsEmail.m_boolIsCorrectSyntaxOfControl == true)
							{
								// If email notification is allowed.
								this.classDoc.m_boolEnableOrNotEmailNotification = true;

								// Give a typed text to all other modules; and excute them as below.
								this.classMain.classDoc = this.classDoc;

								// The notification flag is set only here, after the fields pass,
								// so failed validation leaves it unchanged.
								ChangeExistanceOrCreateNewClassView();
							} // End if(this.classDoc.m_uint16CountNumberAlertsEmail != 0
							else
							{
								// The count is invalid, so show the e-mail tab and focus the count
								// box.
								this.tabControl.SelectedTab = this.tabPageEmail;
								// Activate the form so the Select call below takes effect.
								this.Select();
								// Focus the alert count box.
								this.numericUpDownCountNumberAlertsEmail.Select();
							} // End else if(this.classDoc.m_uint16CountNumberAlertsEmail != 0
						} // End if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail ...
						else
						{
							// If email notification is allowed.
							this.classDoc.m_boolEnableOrNotEmailNotification = true;

							// Give a typed text to all other modules; and excute them as below.
							this.classMain.classDoc = this.classDoc;

							// With alerts off, the count is not checked.
							ChangeExistanceOrCreateNewClassView();
						} // End else if(this.classDoc.m_byteTurnOnOrTurnOffAlertsEmail ...
					} // End if(this.classDoc.m_strSenderEmail != "" ...					
					else
					{
						// Validation failed. The checks below run in a fixed order, receiver first
						// and sender late, and the first failing field gets focus.
						this.tabControl.SelectedTab = this.tabPageEmail;
						// Activate the form before selecting a control.
						this.Select();
                    
						// Detect which wasn't checked?
						if(this.classDoc.m_strReceiverEmail == ""
							|| this.textBoxReceiverEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the receiver box.
							this.textBoxReceiverEmail.Select();
						} // End if(this.classDoc.m_strReceiverEmail == "")...
						else if(this.classDoc.m_strSmtpEmail == ""
							|| this.textBoxSmtpEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the SMTP box.
							this.textBoxSmtpEmail.Select();
						} // End if(this.classDoc.m_strSmtpEmail == "")...
						else if(this.classDoc.m_strPop3Email == ""
							|| this.textBoxPop3Email.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the POP3 box.
							this.textBoxPop3Email.Select();
						} // End if(this.classDoc.m_strPop3Email == "")...
						else if(this.classDoc.m_strUserNameEmail == ""
							|| this.textBoxUserNameEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the user name box.
							this.textBoxUserNameEmail.Select();
						} // End if(this.classDoc.m_strUserNameEmail == "")...
						else if(this.classDoc.m_strPasswordEmail == ""
							|| this.textBoxPasswordEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the password box.
							this.textBoxPasswordEmail.Select();
						} // End if(this.classDoc.m_strPasswordEmail == "")...
						else if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade == 0)
						{
							// Focus the first comparison button.
							this.radioButtonLessLastTradeEmail.Select();
						} // End if(this.classDoc.m_byteLessOrEqualOrMoreLastTrade == 0) 
						else if(this.classDoc.m_decimalConditionalNumberEmail == 0
							|| this.numericUpDownConditionNumberEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the threshold box.
							this.numericUpDownConditionNumberEmail.Select();
						} // End if(this.classDoc.m_decimalConditionalNumberEmail == 0)...
						else if(this.classDoc.m_strSenderEmail == ""
							|| this.textBoxSenderEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the sender box.
							this.textBoxSenderEmail.Select();
						} // End if(this.classDoc.m_strSenderEmail == "")...
						else if(this.classDoc.m_strSubjectEmail == ""
							|| this.textBoxSubjectEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the subject box.
							this.textBoxSubjectEmail.Select();
						} // End if(this.classDoc.m_strSubjectEmail == "")...
						else if(this.classDoc.m_strMessageEmail == ""
							|| this.textBoxMessageEmail.m_boolIsCorrectSyntaxOfControl == false)
						{
							// Focus the message box.
							this.textBoxMessageEmail.Select();
						} // End if(this.classDoc.m_strMessageEmail == "")...
						else
						{
							// Show the default prompt.
							this.checkBoxEnableNotificationEmail.Select();
						} // End if(of final else)...
					} // End else if(this.classDoc.m_strSenderEmail != "" ...
				} // End if(enable email is checked.
				else
				{
					// If email notification is not allowed.
					this.classDoc.m_boolEnableOrNotEmailNotification = false;

					// Give a typed text to all another modules; and excute them as below.
					this.classMain.classDoc = this.classDoc;

					// With notification off, all e-mail fields are skipped and the view is applied
					// at once.
					ChangeExistanceOrCreateNewClassView();
				} // End if(enable email is not-checked.
			} // End else if(comboTickerSymbol isn't nothing.
		} // End method buttonOk_Click(...

		// This function either changes the existing instance
		// of class ClassView or creates a new one.
		private void ChangeExistanceOrCreateNewClassView()
		{
			// If this invocation comes from already opened view,
			// then apply changes, else create new class view by called
			// function ClassView(classMain).
			if(this.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
			{
				// Reset to "Make New" for further invocation.
                this.classDoc.m_boolChangeExistingOrMakeNewClassView = false;
				                
                // In this branch classDoc.classView is assumed to be non-null. The reset above to
                // "make new" makes OnClosed's reset harmless.
                ClassView myClassView =
					this.classDoc.classView;

				// As this invokation similar to Ctor, initialize all controls and
				// necessary variables in a class view.
				myClassView.InitializeControlsWithValues();

                // The first refresh also decides m_boolSelectedTickerSymbolIsExistingOrNot, which
                // the check below reads.
                myClassView.PrepareRefreshValues();

				// Detect is this ticker symbol old or new?
				if(myClassView.m_boolSelectedTickerSymbolIsExistingOrNot == false)
				{
					// Remember the ticker symbol before the last record is reloaded.
					string tempTickerSymbol = myClassView.classDoc.m_strTickerSymbol;

					// Reload the values of the last record on the graph bars.
					string[] myNewRecordOnCandleStick = (string[]) myClassView.classDoc.m_hashTableAllRecordsOnGraphBars[myClassView.m_intOrderNumericEachElementInArray - 1];

					// The symbol was not accepted, so the last stored record is restored. Its keys
					// are 1-based sequence numbers, so the key is the count minus 1. Indexes 1 to
					// 16 follow the field order shown.
					myClassView.classDoc.m_strTickerSymbol =	myNewRecordOnCandleStick[1];// Ticker Symbol.
					// Each field below restores one column of the saved record.
					myClassView.classDoc.m_strLastTrade =		myNewRecordOnCandleStick[2];// Last Trade.
					// Restore the date.
					myClassView.classDoc.m_strDate =			myNewRecordOnCandleStick[3];// Date.
					// Restore the time.
					myClassView.classDoc.m_strTime =			myNewRecordOnCandleStick[4];// Time.
					// Restore the change.
					myClassView.classDoc.m_strChange =			myNewRecordOnCandleStick[5];// Change.
					// Restore the open price.
					myClassView.classDoc.m_strOpen =			myNewRecordOnCandleStick[6];// Open.
					// Restore the high.
					myClassView.classDoc.m_strHigh =			myNewRecordOnCandleStick[7];// High.
					// Restore the low.
					myClassView.classDoc.m_strLow =				myNewRecordOnCandleStick[8];// Low.
					// Restore the volume.
					myClassView.classDoc.m_strVolume =			myNewRecordOnCandleStick[9];// Volume.
					// Restore the market capitalisation.
					myClassView.classDoc.m_strMarketCapitalization 
						=										myNewRecordOnCandleStick[10];// Market Capitalizaion.
					// Restore the previous close.
					myClassView.classDoc.m_strPreviousClose =	myNewRecordOnCandleStick[11];// Previous Close.
					// Restore the percentage change.
					myClassView.classDoc.m_strPercentageChange 
						=										myNewRecordOnCandleStick[12];// Percentage Change.
					// Restore the annual range.
					myClassView.classDoc.m_strAnnualRange =		myNewRecordOnCandleStick[13];// Annual Range.
					// Restore the earnings per share.
					myClassView.classDoc.m_strEarningPerShare =	myNewRecordOnCandleStick[14];// Earning Per Share.
					// Restore the price/earnings ratio.
					myClassView.classDoc.m_strPriceEarningRatio 
						=										myNewRecordOnCandleStick[15];// Price Earning Ratio.
					// Restore the company name.
					myClassView.classDoc.m_strCompanyName =		myNewRecordOnCandleStick[16];// Company Name.

					// Detect did the last ticker symbol change or not?
					if(string.Compare(this.rememberTickerSymbolBeforeCurrentTickerSymbol,
						tempTickerSymbol,true) != 0)
					{
						// Stop the old clock, to start this with new settings.
						myClassView.classViewClockTimer.Stop();

						// Dispose the timer.
						myClassView.classViewClockTimer.Dispose();

						// Assign back to zero the clock.
						myClassView.classDoc.m_intDay = 0;
						// The displayed clock is reset whenever the symbol changed.
						myClassView.classDoc.m_intHour = 0;
						// Reset minutes.
						myClassView.classDoc.m_intMinute = 0;
						// Reset seconds.
						myClassView.classDoc.m_intSecond = 0;
						// Clear the counter text.
						myClassView.classDoc.m_strCounter = "";

						// Now all the controls in this class view will have
						// the new values.
						myClassView.InitializeControlsWithValues();

						// Create a new clock timer and refresh the values.
                        myClassView.CreateWindowsTimer();
                        // The refresh runs after CreateWindowsTimer, so the new timer exists
                        // before any data loads.
                        myClassView.PrepareRefreshValues();
                    } // End if(ticker symbol changed)...
					else
					{
						// Initialize the controls with the reloaded values.
						myClassView.InitializeControlsWithValues();

						// Download new data automatically showing the progress.
						myClassView.PrepareRefreshValues();
					} // End else if(ticker symbol changed)...

					// Mark the class view as existing for further invocations.
					myClassView.classDoc.m_boolChangeExistingOrMakeNewClassView = true;

					// Give the current up-to-date Text to the class main.
					((Control)this.classMain).Text = this.Text;

					// Reselect the ticker symbol tab.
					this.tabControl.SelectedTab = this.tabPageTickerSymbol;
					// The dialog stays open, so the user can pick another symbol.
					this.Select();
				} // End if(myClassView.m_boolSelectedTickerSymbolIsExistingOrNot == false)...
				else
				{
					// Find out did the ticker symbol change.
					if(string.Compare(this.rememberTickerSymbolBeforeCurrentTickerSymbol,
						myClassView.classDoc.m_strTickerSymbol,true) != 0)
					{
						// Stop the clock timer.
						myClassView.classViewClockTimer.Stop();

						// Dispose it, to free the appropriate system resources.
						myClassView.classViewClockTimer.Dispose();

						// Reset the clock and create a new clock timer.
						myClassView.classDoc.m_intDay = 0;
						// The clock is reset because the symbol changed.
						myClassView.classDoc.m_intHour = 0;
						// Reset minutes.
						myClassView.classDoc.m_intMinute = 0;
						// Reset seconds.
						myClassView.classDoc.m_intSecond = 0;
						// Clear the counter text.
						myClassView.classDoc.m_strCounter = "";

						// The old timer was disposed above, so a new one must be created or the
						// clock stops.
						myClassView.CreateWindowsTimer();
					} // End if(they are not the same ticker symbol.

					// Close the options dialog.
					this.Close();
				} // End else if(myClassView.m_boolSelectedTickerSymbolIsExistingOrNot == false)...
			} // End if(this.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
			else
			{
				// Create a new MDI child window.
				ClassView myClassView = new ClassView(this.classMain, this.classDoc,0);

				// Set the Parent Form of the Child window.
				myClassView.MdiParent = this.classMain;
                
				// Detect is this ticker symbol old or new?
				if(myClassView.m_boolSelectedTickerSymbolIsExistingOrNot == true)
				{
					// Display the new form.
					myClassView.Show();

					// Close the options dialog.
					this.Close();
				} // End if(myClassView.m_boolSelectedTickerSymbolIsExistingOrNot == true)...
				else
				{
					// stop main class view timer to refresh data
					myClassView.classViewRefreshDownloadTimer.Stop();

					// Dispose it to free system resources.
					myClassView.classViewRefreshDownloadTimer.Dispose();
	
					// Stop the timer to go on clock.
					myClassView.classViewClockTimer.Stop();

					// Dispose it to free system resources.
					myClassView.classViewClockTimer.Dispose();
					
					// Destroy the ticker symbol form open.
					myClassView.Dispose();

					// Reselect the tab options.
					this.tabControl.SelectedTab = this.tabPageTickerSymbol;
					// The rejected view has been disposed, so the dialog stays open for another
					// symbol.
					this.Select();
				} // End else if(myClassView.m_boolSelectedTickerSymbolIsExistingOrNot == true)...
			} // End else if(this.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
		} // End method ChangeExistanceOrCreateNewClassView()

		// Offer to save the existing classView before it changes.
		private void SaveExistingClassViewBeforeClose()
		{
			// The caller proceeds only when classDoc.classView is non-null.
			ClassView myClassView = 
				this.classDoc.classView;

			// This name becomes the message box caption. It uses the same pattern as the dialog
			// title.
			string tempStoreExtractedTypeFile;

			// The pattern ends in "No" when notification is off.
			if(myClassView.classDoc.m_boolEnableOrNotEmailNotification == false)
			{
				// Build the caption without an e-mail address.
				tempStoreExtractedTypeFile = 
					"TS-"
					+ myClassView.classDoc.m_strTickerSymbol
					+ "_"
					+ "RTI-"
					+ myClassView.classDoc.m_byteRefreshTimeInterval.ToString()
					+ "_"
					+ "CP-"
					+ myClassView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()
					+ "_"
					+ "Email-"
					+ "No";
			} // End if(myClassView.classDoc.m_boolEnableOrNotEmailNotification
			  //      == false)...
			else
			{
				// With notification on, it ends in the sender address.
				tempStoreExtractedTypeFile = 
					"TS-"
					+ myClassView.classDoc.m_strTickerSymbol
					+ "_"
					+ "RTI-"
					+ myClassView.classDoc.m_byteRefreshTimeInterval.ToString()
					+ "_"
					+ "CP-"
					+ myClassView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()
					+ "_"
					+ "Email-"
					+ myClassView.classDoc.m_strSenderEmail;
			} // End else if(myClassView.classDoc.m_boolEnableOrNotEmailNotification
			  //      == false)...

			// Ask user was or not document saved and with which name?
			DialogResult result = MessageBox.Show
				(	"Do you want to save changes ?",
					tempStoreExtractedTypeFile,
					MessageBoxButtons.YesNo
				);

			// Check a user's answer.
			if(result == DialogResult.Yes) 
			{
				// The SaveFileDialog is created and disposed here on each prompt.
				SaveFileDialog dialogSave = new SaveFileDialog();

				// Filter all possibly encountered files.
				dialogSave.Filter = 
					"Live Stock Quotes Files (*.lsq)|*.lsq"
					+ "|" + "Bitmap Image Format (*.bmp)|*.bmp"
					+ "|" + "Enhanced Windows Metafile Image Format (*.emf)|*.emf"
					+ "|" + "Exchangeable Image Format (*.exif)|*.exif"
					+ "|" + "Graphics Interchange Image Format (*.gif)|*.gif"
					+ "|" + "Windows Icon Image Format (*.ico)|*.ico"
					+ "|" + "Joint Photographic Experts Group Image Format (*.jpg)|*.jpg"
					+ "|" + "W3C Portable Network Graphics Image Format (*.png)|*.png"
					+ "|" + "Tag Image Format (*.tiff)|*.tiff"
					+ "|" + "Windows Metafile Image Format (*.wmf)|*.wmf"
					+ "|" + "All Files (*.*)|*.*";

				// Filter order decides FilterIndex, which is 1-based. Index 1 is .lsq and indexes
				// 2 to 10 are image formats. The switch below depends on this order.
				dialogSave.DefaultExt = ".lsq";

				// The text for the file save dialog title.
				dialogSave.Title = 
					"Save>>>"
					+ ((Control)myClassView).Text
					+ "<<<As:";

				// The suggested file name matches the caption.
				if(myClassView.classDoc.m_boolEnableOrNotEmailNotification == false)
				{
					// File name without an e-mail address.
					dialogSave.FileName =
						"TS-"
						+ myClassView.classDoc.m_strTickerSymbol
						+ "_"
						+ "RTI-" 
						+ myClassView.classDoc.m_byteRefreshTimeInterval.ToString()
						+ "_"
						+ "CP-" 
						+ myClassView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()
						+ "_"
						+ "Email-"
						+ "No";
				} // End if(myClassView.classDoc.m_boolEnableOrNotEmailNotification
				  //      == false)...
				else
				{
					// File name ending in the sender address.
					dialogSave.FileName =
						"TS-"
						+ myClassView.classDoc.m_strTickerSymbol
						+ "_"
						+ "RTI-" 
						+ myClassView.classDoc.m_byteRefreshTimeInterval.ToString()
						+ "_"
						+ "CP-" 
						+ myClassView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString()
						+ "_"
						+ "Email-"
						+ myClassView.classDoc.m_strSenderEmail;
				} // End else if(myClassView.classDoc.m_boolEnableOrNotEmailNotification
				  //      == false)...    
                
				// View save it now.
				DialogResult dialogResult = dialogSave.ShowDialog();

				// If the user confirmed, save in the chosen format.
				if(dialogResult == DialogResult.OK)
				{
					// The output format follows the chosen filter, not the typed extension.
					switch(dialogSave.FilterIndex)
					{
						// Document format. It is saved and then added to the recent files list.
						case 1:
							// Case document files.
							myClassView.classDoc.SaveDocument
								(dialogSave.FileName);

							// Put this file into the MRU group.
							myClassView.classMain.menuItemMRU_Make
								(Path.GetFullPath(dialogSave.FileName));

							// End of the document case.
							break;
						// Image cases. Only the format passed in differs.
						case 2:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Bmp);
							// End of the bitmap case.
							break;
						// EMF case.
						case 3:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Emf);
							// End of the EMF case.
							break;
						// Exif case.
						case 4:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Exif);
							// End of the Exif case.
							break;
						// GIF case.
						case 5:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Gif);
							// End of the GIF case.
							break;
						// Icon case.
						case 6:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Icon);
							// End of the icon case.
							break;
						// JPEG case.
						case 7:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Jpeg);
							// End of the JPEG case.
							break;
						// PNG case.
						case 8:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Png);
							// End of the PNG case.
							break;
						// TIFF case.
						case 9:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Tiff);
							// End of the TIFF case.
							break;
						// WMF case.
						case 10:
							// Case image files.
							myClassView.classMain.SaveIn9GraphicsFormat
								(dialogSave.FileName,
								ImageFormat.Wmf);
							// End of the WMF case.
							break;
						// Index 11, All Files, saves nothing.
						default:
							// Nothing is saved.
							break;
					} // End switch.
				} // End if(dialogResult == DialogResult.OK)...

				// Free the dialog.
				dialogSave.Dispose();

			} // End if(result ...
		} // End method SaveExistingClassViewBeforeClose().

		// Finalize every close of my options stuff.
		protected override void OnClosed(System.EventArgs e)
		{
			// Make this false for further invokation.
			this.classDoc.m_boolChangeExistingOrMakeNewClassView = 
				false;

			// Every close resets the flag to "make new", so each reopening starts fresh unless the
			// caller sets the flag again.
			base.OnClosed(e);

			// Mono raises no MdiChildActivate when an MDI child closes, so the main window's
			// commands are set for the child left active once this close has finished.
			this.classMain.BeginInvoke(new MethodInvoker(this.classMain.IsEmptyParent));
		} // End method OnClosed(System.EventArgs e) 
	} //End public class ClassOptions : System.Windows.Forms.Form
} //End namespace _3DReal_TimeStockExchangeQuoteStreamTicker
