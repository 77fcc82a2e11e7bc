/*
 * An About dialog that loops a sound from construction until it closes, fades in on load and out
 * on close, opens each link label's text through the shell when clicked, and paints 3D frames
 * around the OK button and the info label.
 */
#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
#endregion


namespace _3DReal_TimeStockExchangeQuoteStreamTicker
{
	/// <summary>
	/// Summary description for ClassAbout.
	/// </summary>
	public class ClassAbout : System.Windows.Forms.Form
	{
		/// <summary>
		/// Flags 0x9 combine SND_ASYNC and SND_LOOP, so the constructor's call returns at once and
		/// repeats the file; the null name in OnClosed stops it.
		/// </summary>
		[DllImport( "winmm.dll", EntryPoint = "sndPlaySound" )]
		public static extern bool sndPlaySound( string hWnd, uint bRevert );

		private System.Windows.Forms.Label labelHead;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.LinkLabel linkLabelEmail;
		private System.Windows.Forms.LinkLabel linkLabelHttp;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Button buttonOK;
		private CustomRestrictedInputControls.PictureBoxClassAbout pictureBox;
		private System.ComponentModel.Container components = null;

		public ClassAbout()
		{
			InitializeComponent();
			sndPlaySound( @"ClassAbout.wav", 0x00000009 );
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClassAbout));
            this.labelHead = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.linkLabelEmail = new System.Windows.Forms.LinkLabel();
            this.linkLabelHttp = new System.Windows.Forms.LinkLabel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.pictureBox = new CustomRestrictedInputControls.PictureBoxClassAbout();
            this.SuspendLayout();
            // 
            // labelHead
            // 
            this.labelHead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.labelHead.ForeColor = System.Drawing.Color.Sienna;
            this.labelHead.Location = new System.Drawing.Point(152, 21);
            this.labelHead.Name = "labelHead";
            this.labelHead.Size = new System.Drawing.Size(407, 22);
            this.labelHead.TabIndex = 1;
            this.labelHead.Text = "3D Real-Time Stock Exchange Quote Stream Ticker v1.0";
            // 
            // labelVersion
            // 
            this.labelVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.labelVersion.ForeColor = System.Drawing.Color.Sienna;
            this.labelVersion.Location = new System.Drawing.Point(319, 53);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(72, 20);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "version 1.0";
            // 
            // labelName
            // 
            this.labelName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.labelName.ForeColor = System.Drawing.Color.Sienna;
            this.labelName.Location = new System.Drawing.Point(267, 84);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(176, 19);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "by John Q. Sample";
            // 
            // linkLabelEmail
            // 
            this.linkLabelEmail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linkLabelEmail.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
            this.linkLabelEmail.Location = new System.Drawing.Point(439, 129);
            this.linkLabelEmail.Name = "linkLabelEmail";
            this.linkLabelEmail.Size = new System.Drawing.Size(120, 17);
            this.linkLabelEmail.TabIndex = 4;
            this.linkLabelEmail.TabStop = true;
            this.linkLabelEmail.Text = "mailto:a@dev.example";
            this.linkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmail_LinkClicked);
            // 
            // linkLabelHttp
            // 
            this.linkLabelHttp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linkLabelHttp.LinkArea = new System.Windows.Forms.LinkArea(0, 24);
            this.linkLabelHttp.Location = new System.Drawing.Point(439, 109);
            this.linkLabelHttp.Name = "linkLabelHttp";
            this.linkLabelHttp.Size = new System.Drawing.Size(120, 17);
            this.linkLabelHttp.TabIndex = 5;
            this.linkLabelHttp.TabStop = true;
            this.linkLabelHttp.Text = "http://authorweb.example";
            this.linkLabelHttp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHttp_LinkClicked);
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.Azure;
            this.labelInfo.ForeColor = System.Drawing.Color.Sienna;
            this.labelInfo.Location = new System.Drawing.Point(278, 153);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(281, 116);
            this.labelInfo.TabIndex = 6;
            this.labelInfo.Text = "This project is my bachelor diplom work\nRelease Date-      13 Friday, 03 March, 2004 Year\nDate for Defence- 15 Monday, 03 March, 2004 Year\nValuation-              6.00 out of 6.00\nUniversity-             New Bulgarian University\nDepartment-           Informatics\nHead Department- reader doctor Mary Roe\nInstructor-              scientific collaborator Richard Miles\nReviewer-             apart-time assistant Peter Doe";
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.RosyBrown;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Location = new System.Drawing.Point(41, 198);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(194, 27);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "O.K.";
            // 
            // pictureBox
            // 
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.Location = new System.Drawing.Point(11, 20);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(130, 130);
            this.pictureBox.TabIndex = 8;
            this.pictureBox.TabStop = false;
            // 
            // ClassAbout
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(574, 294);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.linkLabelHttp);
            this.Controls.Add(this.linkLabelEmail);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelHead);
            this.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClassAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "About 3D Real-Time Stock Exchange Quote Stream Ticker v1.0";
            this.ResumeLayout(false);

		}

		protected override void OnLoad( System.EventArgs e )
		{
			Opacity = 0.0;
			// Forty steps of 0.025 raise Opacity from 0 to 1.0, 1 ms apart, before base.OnLoad
			// raises Load.
			for ( double i = 0.0; i < 40.0; i++ )
			{
				Opacity += 0.025;
				System.Threading.Thread.Sleep( 1 );
			}

			base.OnLoad( e );
		}

		protected override void OnClosed( System.EventArgs e )
		{
			Opacity = 1.0;
			for ( double i = 0.0; i < 40.0; i++ )
			{
				Opacity -= 0.025;
				System.Threading.Thread.Sleep( 1 );
			}
			
			sndPlaySound( null, 0x00000009 );
			base.OnClosed(e);
		}
		
		private void linkLabelHttp_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			// The label's own text is the target passed to the shell, so editing Text changes
			// where a click goes.
			System.Diagnostics.Process.Start( linkLabelHttp.Text );
			linkLabelHttp.LinkVisited = true;
		}
		
		private void linkLabelEmail_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			System.Diagnostics.Process.Start( linkLabelEmail.Text );
			linkLabelEmail.LinkVisited = true;
		}
		
		protected override void OnPaint( System.Windows.Forms.PaintEventArgs e )
		{
			base.OnPaint( e );
			// Frames are drawn on the form just outside each control, 2 px for the button and 3 px
			// for the label, since the controls cover their own area.
			ControlPaint.DrawBorder3D( e.Graphics, buttonOK.Location.X - 2, buttonOK.Location.Y - 2, buttonOK.Width + 4, buttonOK.Height + 4, Border3DStyle.Bump );
			ControlPaint.DrawBorder3D( e.Graphics, labelInfo.Location.X - 3, labelInfo.Location.Y - 3, labelInfo.Width + 6, labelInfo.Height + 6, Border3DStyle.Raised );
		}
	}
}
