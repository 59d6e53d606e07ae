/*
 * Scans a browser cache folder for FLV and SWF files, lists them, previews one in an embedded
 * browser page or an external program, and copies chosen entries to paths the user picks. Load
 * prepares a per-user temp folder with the player files, Shown runs the first scan and writes a
 * blank preview page, and FormClosed empties that folder. ScanCache feeds AddFile and IsFileFLV,
 * which fill the list and also fix the licence mode the first time a large file is checked. The
 * save handlers copy through CopyFile, which lowers a Settings counter that the mode check reads,
 * and registration sends name and key to a server and stores its reply in Settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Flashgrabber.Properties;
using Weltato.Common.Windows.Controls;
using Weltato.Common.Collections;

namespace Flashgrabber
{
	public class FormFlashgrabber : Form
	{
		public FormFlashgrabber()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

		}
		/// <summary>
		/// Reset to zero at the start of every ScanCache; counts the files AddFile put into the
		/// list, and zero makes ScanCache show controlShowAll.
		/// </summary>
		private	int		counterAdded;
		/// <summary>
		/// Number of files AddFile skipped in the last scan because they were created before the
		/// previous scan; shown in controlShowAll.
		/// </summary>
		private	int		counterOld;
        /// <summary>
        /// Copied from the ScanCache argument so AddFile can tell whether files seen in an earlier
        /// scan should be listed again.
        /// </summary>
        private bool	bScanOld;
		/// <summary>
		/// Attached to listView in Load, where the size and date columns get their own comparers.
		/// </summary>
		private ListViewSorter lvSorter		= new ListViewSorter();

		/// <summary>
		/// Stays None until IsFileFLV first inspects an existing file over 500000 bytes, then is
		/// set once and not recomputed for this form instance, so later changes to the Settings
		/// values it reads only take effect in a new instance.
		/// </summary>
		ProgramMode	mode = ProgramMode.None;
		
		#region Main

		void FormFlashgrabber_Load(object sender, EventArgs e)
		{
			// Comparers are registered under both the German and English header texts, so sorting
			// works whichever resource language named the columns.
			lvSorter.ListView	= listView;
			lvSorter.ColumnComparerCollection["Größe"]	= new Weltato.Common.Collections.NumericPlusComparer();
			lvSorter.ColumnComparerCollection["Datum"]	= new Weltato.Common.Collections.DateComparer();
			lvSorter.ColumnComparerCollection["Size"]	= new Weltato.Common.Collections.NumericPlusComparer();
			lvSorter.ColumnComparerCollection["Date"]	= new Weltato.Common.Collections.DateComparer();
			
			this.Location = Settings.Default.windowLocation;
			
			// PlayIntern writes its HTML page here and refers to the player files by relative
			// name, so the folder and both copies below must exist before any preview.
			if( !System.IO.Directory.Exists( MyTempDirectory ) )
			{
				System.IO.Directory.CreateDirectory( MyTempDirectory );
			}
			CopyPrepare("data1.bin", MyTempDirectory	+"\\mediaplayer.swf");
			CopyPrepare("data2.bin", MyTempDirectory	+"\\swfobject.js");
		}

		/// <summary>
		/// Replaces dest with a fresh copy of src; any failure, such as src missing from the
		/// working directory, is ignored and leaves dest absent.
		/// </summary>
		void CopyPrepare( string src, string dest )
		{
			try
			{
				if( File.Exists( dest ) )
				{
					File.Delete( dest );
				}
				File.Copy( src, dest );
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Betriebssystem-unabhängig, je nach Benutzer und OS
		/// </summary>
		string MyTempDirectory
		{
			get
			{
				return System.Windows.Forms.Application.LocalUserAppDataPath;
			}
		}
		
		string MyTempFile
		{
			get
			{
				return MyTempDirectory	+ "\\#1.html";
			}
		}
		
		/// <summary>
		/// Deletes every entry in the temp folder, including copied cache files and the preview
		/// page; a file that cannot be deleted, for example one still open in the browser control,
		/// is skipped.
		/// </summary>
		void FormFlashgrabber_FormClosed(object sender, FormClosedEventArgs e)
		{
			Settings.Default.sizeWindow	= this.Size;
			string[] files	= System.IO.Directory.GetFileSystemEntries( MyTempDirectory, "*.*" );
			foreach( string f in files )
			{
				try
				{
					File.Delete( f );
				}
				catch
				{
				}
			}
		}
		#endregion

		#region Player
		/// <summary>
		/// The Settings flag selects the external program; otherwise the file is shown in the
		/// embedded browser page.
		/// </summary>
		void Play( string url )
		{
			if( Settings.Default.checkExternPlayer )
			{
				PlayExtern( url );
				return;
			}

			PlayIntern( url );
		}

		private void PlayExtern( string url )
		{
			this.Cursor = Cursors.WaitCursor;
			// Cache entries often have no usable extension, so anything not ending in flv, FLV or
			// swf is copied to the temp folder with ".flv" appended, letting the shell pick a
			// player by extension. If the copy fails, the original path is opened unchanged.
			if( !url.EndsWith( "flv" ) && !url.EndsWith( "FLV" ) && !url.EndsWith( "swf" ) )
			{
				string temp = this.MyTempDirectory;
				FileInfo source = new FileInfo( url );
				if(source.Exists)
				{
					temp	= temp + "\\" + source.Name + ".flv";
					try
					{
						if(!File.Exists(temp))
						{
							source.CopyTo( temp );
						}
						if( File.Exists( temp ) )
						{
							url	=	temp;
						}
					}
					catch( Exception )
					{
					}
				}
			}
			this.Cursor = Cursors.Default;
			GotoPage( url );
		}
		
		void PlayIntern( string url )
		{
			// The page loads swfobject.js and mediaplayer.swf by relative name, which resolve only
			// because Load copied them next to MyTempFile.
			string content1		= "<html><head>" +
									"<script type='text/javascript' src='swfobject.js'></script>" +
									"</head><body>";
			string content3 = 	"</body></html>";

			string content2DefaultText	= "<div align=center>Flashgrabber</div>";
			string content2;
			// An empty or missing path writes the default text instead, which is how Shown clears
			// the preview.
			if( url.Length>0 && File.Exists( url ) )
			{
				string fileScript	=  @"<p id='player1'>" +
										@"<a href='http://www.macromedia.com/go/getflashplayer' target=_blank>Get the Flash Player</a> to see this player.</p>" +
										@"<script type='text/javascript'> var s1 = new SWFObject('mediaplayer.swf','single','460','310','7'); " +
										@"s1.addParam('allowfullscreen','true'); " +
										@"s1.addVariable('file','XXX'); " +
										@"s1.addVariable('width','460'); " +
										@"s1.addVariable('height','310'); " +
										@"s1.write('player1');</script>";
				// Returns only the file name, which resolves relative to the page; for a cache
				// file "abc123" it copies to the temp folder as "abc123.flv" and "XXX" becomes
				// "abc123.flv".
				url	= CopyPlayerFile(url);
				
				content2	= fileScript.Replace( "XXX", url );
			}
			else
			{
				content2	= content2DefaultText;
			}

			string datei		= MyTempFile;
			StreamWriter sw	= File.CreateText( datei );
			sw.WriteLine( content1 );
			sw.WriteLine( content2 );
			sw.WriteLine( content3 );
			sw.Close();

			this.webBrowser.Url	= new Uri( MyTempFile );
		}

		/// <summary>
		/// Copies the file into the temp folder under the name it returns, adding ".flv" when the
		/// name ends in none of flv, FLV, swf or SWF; an existing copy of that name is reused
		/// rather than overwritten.
		/// </summary>
		string CopyPlayerFile( string url )
		{
			this.Cursor = Cursors.WaitCursor;

			FileInfo source	= new FileInfo( url );
			string name	= source.Name;
			string end	= string.Empty;
			if( !name.EndsWith( "flv" ) && !name.EndsWith( "FLV" ) && !name.EndsWith( "swf" ) && !name.EndsWith( "SWF" ) )
			{
				end	=	".flv";
			}
			if(source.Exists)
			{
				string temp	= this.MyTempDirectory	+ "\\" + source.Name + end;
				try
				{
					if(!File.Exists(temp))
					{
						source.CopyTo( temp );
					}
					if( File.Exists( temp ) )
					{
						url	=	temp;
					}
				}
				catch( Exception )
				{
				}
			}

			this.Cursor = Cursors.Default;
			// The returned name is built from the source name and suffix whether or not the copy
			// succeeded.
			return source.Name + end;
		}
		#endregion

		#region Event onclick

		void einstellungenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormEinstellungen form	= new FormEinstellungen();
			form.ShowDialog();
		}


		void beendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void hilfeToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			GotoPage( ResourceString.helppage );
		}

		void kaufenOnlineSofortRegistrierungToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage( ResourceString.kaufenpage );
		}

		void labelKaufen_Click(object sender, EventArgs e)
		{
			GotoPage( ResourceString.kaufenpage );
		}
		
		void homepageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage( ResourceString.homepage );
		}

		void überFlashGrabberToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormAbout form	= new FormAbout();
			form.labelVersion.Visible = true;
			form.labelVersion.Text = "V " + Application.ProductVersion;
			form.ShowDialog();
		}

		void youTubecomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.youtubeVideo);
		}

		void googleVideoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.googleVideo);
		}
		
		void yahooVideoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.yahooVideo);
		}

		void myVideodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.myVideo);
		}

		void clipFishToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.clipfishVideo);
		}

		void videUdeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.videuVideo);
		}

		void iFilmcomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.ifilmVideo);
		}

		void dailyMotioncomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.dailymotionVideo);
		}

		void metacafecomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.metacafeVideo);
		}

		void bliptvToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GotoPage(Resources.bliptvVideo);
		}


		#endregion

		#region Event

		/// <summary>
		/// Also called with null arguments at the end of ScanCache to refresh the button states
		/// after the list is rebuilt.
		/// </summary>
		void listView_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonSave.Enabled		= (listView.SelectedItems.Count>0);
			buttonSaveAll.Enabled	= (listView.Items.Count>0);
			// Previewing happens only for a single selection; each item's Tag holds its full cache
			// path set by AddFile.
			if( listView.SelectedItems.Count == 1 )
			{
				foreach(ListViewItem itm in listView.SelectedItems)
				{
					Play((string)itm.Tag);
				}
			}
		}

		void buttonScanCache_Click(object sender, EventArgs e)
		{
			ScanCache(false);
		}
		
		/// <summary>
		/// Asks for a target path for each selected item in turn. After a cancelled dialog, the
		/// next item first asks whether to abort: Yes stops the loop, No shows the dialog for that
		/// item.
		/// </summary>
		void buttonSave_Click(object sender, EventArgs e)
		{		
			// Only the Expired mode blocks saving; it opens the registration dialog instead.
			if( ! IsTrialOrRegistered() )
			{
				return;
			}
			
			bool closeDialog				= false;
			DialogResult result		= DialogResult.No;
			DialogResult saveResult	= DialogResult.OK;
			foreach(ListViewItem itm in this.listView.SelectedItems)
			{
				if( saveResult == DialogResult.Cancel )
				{
					result	= MessageBox.Show( ResourceString.QAbortDownload, 
					                          Application.ProductName,MessageBoxButtons.YesNo,
					                          MessageBoxIcon.Question );
					if( result == DialogResult.Yes )
					{
						break;
					}
				}

				if( !closeDialog )
				{
					this.saveFileDialog.InitialDirectory	= Settings.Default.targetDir;
					this.saveFileDialog.FileName			= itm.Text;
					saveResult = this.saveFileDialog.ShowDialog();
					if( saveResult == DialogResult.OK )
					{
						CopyFile( (string)itm.Tag, this.saveFileDialog.FileName, true);
					}
				}
			}
		}

		/// <summary>
		/// Same loop as buttonSave_Click but over every item in the list, not only the selection.
		/// </summary>
		void buttonSaveAll_Click(object sender, EventArgs e)
		{		
			if( ! IsTrialOrRegistered() )
			{
				return;
			}
			
			bool closeDialog				= false;
			DialogResult result		= DialogResult.No;
			DialogResult saveResult	= DialogResult.OK;
			foreach(ListViewItem itm in this.listView.Items)
			{
				if( saveResult == DialogResult.Cancel )
				{
					result	= MessageBox.Show( ResourceString.QAbortDownload, 
					                          Application.ProductName,MessageBoxButtons.YesNo,
					                          MessageBoxIcon.Question );
					if( result == DialogResult.Yes )
					{
						break;
					}
				}
				
				if( !closeDialog )
				{
					this.saveFileDialog.InitialDirectory	= Settings.Default.targetDir;
					this.saveFileDialog.FileName			= itm.Text;
					saveResult = this.saveFileDialog.ShowDialog();
					if( saveResult == DialogResult.OK )
					{
						CopyFile( (string)itm.Tag, this.saveFileDialog.FileName, true);
					}
				}
			}
		}
		
		/// <summary>
		/// Each successful copy lowers scanFormat by one, which IsFileFLV reads when setting the
		/// mode; a failed copy is silently ignored and does not change it.
		/// </summary>
		private void CopyFile( string source, string dest, bool overwrite )
		{
			try
			{
				File.Copy(source, dest, overwrite);
				Settings.Default.scanFormat	= Settings.Default.scanFormat - 1;
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Detects FLV data by the three-byte signature "FLV" at the start of the file, and only
		/// for files larger than 500000 bytes; anything smaller, unreadable or missing returns
		/// false.
		/// </summary>
		private bool IsFileFLV( string datei )
		{
			byte[] bytes=new byte[3];
			try
			{
				FileInfo fi		= new FileInfo( datei );
				if(fi.Exists && fi.Length > 500000)
				{
					if( mode == ProgramMode.None )
					{
						// Mode rule: options ending in "-c" means registered; otherwise scanFormat
						// must lie in 116..135 inclusive for trial, so 120 gives Trialmode and 115
						// gives Expired.
						if( Settings.Default.options.EndsWith("-c") )
						{
							mode	= ProgramMode.Registriert;
						}
						else if( Settings.Default.scanFormat	< 116 || Settings.Default.scanFormat > 135 )
						{
							mode	= ProgramMode.Expired;
							this.labelKaufen.Visible	= true;
						}
						else
						{
							mode	= ProgramMode.Trialmode;
							this.labelKaufen.Visible	= true;
						}
					}
					
					using( FileStream fs=fi.OpenRead() )
					{
						if(fs.Read(bytes,0,3)==3)
						{
							if(bytes[0]==(byte)'F'&&bytes[1]==(byte)'L'&&bytes[2]==(byte)'V')
							{
								return true;
							}
						}
					}
				}
			}
			catch
			{
			}
			return false;
		}
		
		/// <summary>
		/// bOld true lists files that the hide setting would skip as already seen in an earlier
		/// scan.
		/// </summary>
		public void ScanCache( bool bOld )
		{
			bScanOld	= bOld;
			this.Cursor	= Cursors.WaitCursor;
			this.controlShowAll.Visible		= false;
			this.pictureWarten.Visible		= true;
			// Forces the wait picture to paint before the synchronous scan below blocks the UI
			// thread.
			this.Refresh();
			listView.Items.Clear();

			string dir		= System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
			// With the Firefox option, the first profile folder is scanned; if there is none, the
			// Profiles folder itself is used.
			if( Settings.Default.scanFirefox )
			{
				dir		= System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
				dir		+= "\\Mozilla\\Firefox\\Profiles";
				string[] s	= System.IO.Directory.GetDirectories(dir, "*.*", System.IO.SearchOption.TopDirectoryOnly);
				if( s.Length > 0 )
				{
					dir	= s[0];
				}
			}
			// Only files inside subdirectories of dir are examined, since the loop walks the
			// returned list of directories.
			string[] dirs	= System.IO.Directory.GetDirectories(dir, "*.*", System.IO.SearchOption.AllDirectories);

			int count		= 0;
			counterAdded	= counterOld	= 0;
			foreach( string d in dirs )
			{
				string[] files	= System.IO.Directory.GetFileSystemEntries(d);
				foreach( string f in files )
				{
					if(Settings.Default.scanFLV )
					{
						// The extension test is case-sensitive, so files not ending in lowercase
						// "flv" are only listed if their content carries the FLV signature.
						if( f.EndsWith("flv") )
						{
							if( AddFile(f) )
							{
								count++;
							}
						}
						else if( IsFileFLV(f) )
						{
							if( AddFile(f) )
							{
								count++;
							}
						}
					}

					if( Settings.Default.scanSWF )
					{
						if( f.EndsWith("swf") )
						{
							if( AddFile(f) )
							{
								count++;
							}
						}
					}
				}
			}

			// Files created after this moment count as new in the next scan, so AddFile will hide
			// or highlight relative to it.
			Settings.Default.lastScantime	= DateTime.Now;
			this.listView_SelectedIndexChanged( null, null );
			this.pictureWarten.Visible	= false;
			this.Cursor			= Cursors.Default;
			
			if( this.counterAdded == 0 )
			{
				// Hands the panel a reference to this form and shows how many files were hidden.
				this.controlShowAll.grabber	= this;
				this.controlShowAll.labelCounter.Text	= this.counterOld.ToString();
				this.controlShowAll.Visible	= true;
			}
		}
		
		private bool AddFile( string datei )
		{
			ListViewItem itm;
			try
			{
				FileInfo fi		= new FileInfo( datei );

				if( Settings.Default.checkHide )
				{
					// With the hide setting on and not rescanning old files, anything created
					// before the last scan is counted in counterOld and left out.
					if( !this.bScanOld && fi.CreationTime < Settings.Default.lastScantime )
					{
						counterOld++;
						return false;
					}
				}

				itm				= new ListViewItem( fi.Name );
				if( fi.CreationTime > Settings.Default.lastScantime )
				{
					itm.BackColor	= Color.Honeydew;
				}
				itm.Tag			= datei;
				itm.SubItems.Add( FormatTyp(datei) );
				// The raw length is stored in the sub-item Tag alongside the formatted text shown
				// in the size column.
				itm.SubItems.Add( FormatFileSize( fi.Length ) ).Tag	= fi.Length;
				itm.SubItems.Add( fi.CreationTime.ToString() );
				listView.Items.Add( itm );
			}
			catch
			{
				return false;
			}
			counterAdded++;
			return true;
		}

		/// <summary>
		/// Case-sensitive like ScanCache, so a file detected only by its content gets an empty
		/// type.
		/// </summary>
		private string FormatTyp( string datei )
		{
			string retVal	= string.Empty;
			if( datei.EndsWith( "flv") )
			{
				retVal	= "FLV";
			}
			else if( datei.EndsWith("swf") )
			{
				retVal	= "SWF";
			}
			return retVal;
		}
		
		/// <summary>
		/// Sizes from 1024 bytes up are shown as whole kilobytes with group separators, for example
		/// 1536000 becomes "1,500 KB" in an English culture; smaller sizes such as 800 become "800
		/// bytes".
		/// </summary>
		private string FormatFileSize( long size )
		{
			int[] ranges = { 1024 };
			string[] texts = { "KB" };
			for (int i = 0; i < ranges.Length; i++)
			{
				if (size >= ranges[i])
				{
					return string.Format("{0:#,##0} " + texts[i], (double) size / ranges[i]);
				}
			}
			return string.Format("{0} bytes", size);
		}

		private bool IsTrialOrRegistered()
		{
			if( this.mode == ProgramMode.Expired )
			{
				this.registrierenToolStripMenuItem_Click(null, null);
				return false;
			}
			return true;
		}
		
		#endregion

		/// <summary>
		/// Starts the URL or path through the process API; with shell execution, web addresses open
		/// in the default browser and files in their associated program, and any failure is shown
		/// in a message box.
		/// </summary>
		public void GotoPage( string url )
		{
			try
			{
				Process p	= new Process();
				p.StartInfo.FileName = url;
				p.StartInfo.Arguments= "";
				p.Start();
			}
			catch( Exception ex )
			{
				MessageBox.Show( ex.Message, Application.ProductName );
			}
		}

		void FormFlashgrabber_Shown(object sender, EventArgs e)
		{
			ScanCache( false );
			this.PlayIntern( string.Empty );
		}

		/// <summary>
		/// The dialog is prepared by mode: registered shows the stored user name and locks the
		/// inputs, expired shows the trial label. After OK, the stored name and key must both be
		/// non-empty before the server check runs.
		/// </summary>
		void registrierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormRegistrieren form		= new FormRegistrieren();
			if(this.mode == ProgramMode.Registriert )
			{
				form.labelTestversion.Text	= ResourceString.textRegisteredTo;
				form.labelTestversion.Text	+= Settings.Default.username;
				form.labelTestversion.Visible= true;
				form.textName.Enabled	= false;
				form.textKey.Enabled	= false;
				form.labelKaufen.Visible= false;
			}
			else if(mode == ProgramMode.Expired )
			{
				form.labelTestversion.Visible	= true;
			}
			
			if( form.ShowDialog() == DialogResult.OK )
			{
				if( Settings.Default.username.Length == 0 )
				{
					return;
				}
				if( Settings.Default.userkey.Length == 0 )
				{
					return;
				}
				Aktualisieren();
				
				MessageBox.Show( ResourceString.textBitteStarten, Application.ProductName );
			}
		}
		
		/// <summary>
		/// User and key are escaped into the query, and "user|key" is passed to GetPage. Only a
		/// first response line of exactly 10 characters after trimming is stored in options, the
		/// value IsFileFLV checks for the "-c" suffix, and a rescan follows. A null line makes Trim
		/// throw, which is swallowed before the reader is closed.
		/// </summary>
		public void Aktualisieren()
		{
			string url	= ResourceString.homepage + "validate.php";
			url	= url + "?user=" + Uri.EscapeDataString( Settings.Default.username ?? string.Empty );
			url	= url + "&key=" + Uri.EscapeDataString( Settings.Default.userkey ?? string.Empty );
			string certificate	= Settings.Default.username + "|" + Settings.Default.userkey;

			Webpage page	= new Webpage();
			StreamReader sr	= page.GetPage( url, certificate );
			if( sr != null )
			{
				try
				{
					string result = sr.ReadLine();
					result = result.Trim();
					if(result.Length == 10)
					{
						Settings.Default.options = result;
						ScanCache( false );
					}
				}
				catch( Exception )
				{
				}
				sr.Close();
			}
		}
		
		/// <summary>
		/// Product name and version are appended to the query string without escaping and opened in
		/// the browser.
		/// </summary>
		void nachUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string url	= ResourceString.homepage + "checkversion.php";
			url	= url + "?product=" + Application.ProductName;
			url	= url + "&version=" + Application.ProductVersion;
			
			GotoPage( url );
		}
		
		void player_StatusChange(object sender, EventArgs e)
		{
		}

		#region Windows Forms Designer generated code

		/// <summary>
		/// Holds components created by the designer so Dispose can release them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnGroesse;
		private System.Windows.Forms.ColumnHeader columnTyp;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColumnHeader columnDatum;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kaufenOnlineSofortRegistrierungToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem homepageToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem überFlashGrabberToolStripMenuItem;
		private System.Windows.Forms.Button buttonSaveAll;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonScanCache;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripMenuItem videoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem youTubecomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem googleVideoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem myVideodeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem videUdeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem iFilmcomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dailyMotioncomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem metacafecomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bliptvToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clipFiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem yahooVideoToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.PictureBox pictureWarten;
		private ControlShowAll controlShowAll;
		private System.Windows.Forms.Label labelKaufen;
		private System.Windows.Forms.ToolStripMenuItem registrierenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem nachUpdatesToolStripMenuItem;
		private System.Windows.Forms.WebBrowser webBrowser;
		private System.Windows.Forms.Panel panel2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and menus, takes layout and text from the form's resources via
		/// ApplyResources, and wires the Load, Shown, FormClosed, list and click handlers used
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFlashgrabber));
			this.listView = new System.Windows.Forms.ListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnTyp = new System.Windows.Forms.ColumnHeader();
			this.columnGroesse = new System.Windows.Forms.ColumnHeader();
			this.columnDatum = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.videoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.youTubecomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.googleVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.yahooVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.myVideodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clipFiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.videUdeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iFilmcomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dailyMotioncomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.metacafecomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bliptvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hilfeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.kaufenOnlineSofortRegistrierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registrierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.homepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.nachUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.überFlashGrabberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonSaveAll = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonScanCache = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pictureWarten = new System.Windows.Forms.PictureBox();
			this.labelKaufen = new System.Windows.Forms.Label();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.panel2 = new System.Windows.Forms.Panel();
			this.controlShowAll = new ControlShowAll();
			this.menuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureWarten)).BeginInit();
			this.SuspendLayout();
			// 
			// listView
			// 
			resources.ApplyResources(this.listView, "listView");
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnName,
				this.columnTyp,
				this.columnGroesse,
				this.columnDatum});
			this.listView.Cursor = System.Windows.Forms.Cursors.Default;
			this.listView.FullRowSelect = true;
			this.listView.Name = "listView";
			this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
			// 
			// columnName
			// 
			resources.ApplyResources(this.columnName, "columnName");
			// 
			// columnTyp
			// 
			resources.ApplyResources(this.columnTyp, "columnTyp");
			// 
			// columnGroesse
			// 
			resources.ApplyResources(this.columnGroesse, "columnGroesse");
			// 
			// columnDatum
			// 
			resources.ApplyResources(this.columnDatum, "columnDatum");
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label2.Name = "label2";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.dateiToolStripMenuItem,
				this.videoToolStripMenuItem,
				this.hilfeToolStripMenuItem});
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Name = "menuStrip1";
			// 
			// dateiToolStripMenuItem
			// 
			this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.einstellungenToolStripMenuItem,
				this.toolStripMenuItem1,
				this.beendenToolStripMenuItem});
			this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
			resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
			// 
			// einstellungenToolStripMenuItem
			// 
			this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
			resources.ApplyResources(this.einstellungenToolStripMenuItem, "einstellungenToolStripMenuItem");
			this.einstellungenToolStripMenuItem.Click += new System.EventHandler(this.einstellungenToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// beendenToolStripMenuItem
			// 
			this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
			resources.ApplyResources(this.beendenToolStripMenuItem, "beendenToolStripMenuItem");
			this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
			// 
			// videoToolStripMenuItem
			// 
			this.videoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.youTubecomToolStripMenuItem,
				this.googleVideoToolStripMenuItem,
				this.yahooVideoToolStripMenuItem,
				this.myVideodeToolStripMenuItem,
				this.clipFiToolStripMenuItem,
				this.videUdeToolStripMenuItem,
				this.iFilmcomToolStripMenuItem,
				this.dailyMotioncomToolStripMenuItem,
				this.metacafecomToolStripMenuItem,
				this.bliptvToolStripMenuItem});
			this.videoToolStripMenuItem.Name = "videoToolStripMenuItem";
			resources.ApplyResources(this.videoToolStripMenuItem, "videoToolStripMenuItem");
			// 
			// youTubecomToolStripMenuItem
			// 
			this.youTubecomToolStripMenuItem.Name = "youTubecomToolStripMenuItem";
			resources.ApplyResources(this.youTubecomToolStripMenuItem, "youTubecomToolStripMenuItem");
			this.youTubecomToolStripMenuItem.Click += new System.EventHandler(this.youTubecomToolStripMenuItem_Click);
			// 
			// googleVideoToolStripMenuItem
			// 
			this.googleVideoToolStripMenuItem.Name = "googleVideoToolStripMenuItem";
			resources.ApplyResources(this.googleVideoToolStripMenuItem, "googleVideoToolStripMenuItem");
			this.googleVideoToolStripMenuItem.Click += new System.EventHandler(this.googleVideoToolStripMenuItem_Click);
			// 
			// yahooVideoToolStripMenuItem
			// 
			this.yahooVideoToolStripMenuItem.Name = "yahooVideoToolStripMenuItem";
			resources.ApplyResources(this.yahooVideoToolStripMenuItem, "yahooVideoToolStripMenuItem");
			this.yahooVideoToolStripMenuItem.Click += new System.EventHandler(this.yahooVideoToolStripMenuItem_Click);
			// 
			// myVideodeToolStripMenuItem
			// 
			this.myVideodeToolStripMenuItem.Name = "myVideodeToolStripMenuItem";
			resources.ApplyResources(this.myVideodeToolStripMenuItem, "myVideodeToolStripMenuItem");
			this.myVideodeToolStripMenuItem.Click += new System.EventHandler(this.myVideodeToolStripMenuItem_Click);
			// 
			// clipFiToolStripMenuItem
			// 
			this.clipFiToolStripMenuItem.Name = "clipFiToolStripMenuItem";
			resources.ApplyResources(this.clipFiToolStripMenuItem, "clipFiToolStripMenuItem");
			this.clipFiToolStripMenuItem.Click += new System.EventHandler(this.clipFishToolStripMenuItem_Click);
			// 
			// videUdeToolStripMenuItem
			// 
			this.videUdeToolStripMenuItem.Name = "videUdeToolStripMenuItem";
			resources.ApplyResources(this.videUdeToolStripMenuItem, "videUdeToolStripMenuItem");
			this.videUdeToolStripMenuItem.Click += new System.EventHandler(this.videUdeToolStripMenuItem_Click);
			// 
			// iFilmcomToolStripMenuItem
			// 
			this.iFilmcomToolStripMenuItem.Name = "iFilmcomToolStripMenuItem";
			resources.ApplyResources(this.iFilmcomToolStripMenuItem, "iFilmcomToolStripMenuItem");
			this.iFilmcomToolStripMenuItem.Click += new System.EventHandler(this.iFilmcomToolStripMenuItem_Click);
			// 
			// dailyMotioncomToolStripMenuItem
			// 
			this.dailyMotioncomToolStripMenuItem.Name = "dailyMotioncomToolStripMenuItem";
			resources.ApplyResources(this.dailyMotioncomToolStripMenuItem, "dailyMotioncomToolStripMenuItem");
			this.dailyMotioncomToolStripMenuItem.Click += new System.EventHandler(this.dailyMotioncomToolStripMenuItem_Click);
			// 
			// metacafecomToolStripMenuItem
			// 
			this.metacafecomToolStripMenuItem.Name = "metacafecomToolStripMenuItem";
			resources.ApplyResources(this.metacafecomToolStripMenuItem, "metacafecomToolStripMenuItem");
			this.metacafecomToolStripMenuItem.Click += new System.EventHandler(this.metacafecomToolStripMenuItem_Click);
			// 
			// bliptvToolStripMenuItem
			// 
			this.bliptvToolStripMenuItem.Name = "bliptvToolStripMenuItem";
			resources.ApplyResources(this.bliptvToolStripMenuItem, "bliptvToolStripMenuItem");
			this.bliptvToolStripMenuItem.Click += new System.EventHandler(this.bliptvToolStripMenuItem_Click);
			// 
			// hilfeToolStripMenuItem
			// 
			this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.hilfeToolStripMenuItem1,
				this.toolStripMenuItem3,
				this.kaufenOnlineSofortRegistrierungToolStripMenuItem,
				this.registrierenToolStripMenuItem,
				this.homepageToolStripMenuItem,
				this.toolStripMenuItem2,
				this.nachUpdatesToolStripMenuItem,
				this.überFlashGrabberToolStripMenuItem});
			this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
			resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
			// 
			// hilfeToolStripMenuItem1
			// 
			this.hilfeToolStripMenuItem1.Name = "hilfeToolStripMenuItem1";
			resources.ApplyResources(this.hilfeToolStripMenuItem1, "hilfeToolStripMenuItem1");
			this.hilfeToolStripMenuItem1.Click += new System.EventHandler(this.hilfeToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			// 
			// kaufenOnlineSofortRegistrierungToolStripMenuItem
			// 
			this.kaufenOnlineSofortRegistrierungToolStripMenuItem.Name = "kaufenOnlineSofortRegistrierungToolStripMenuItem";
			resources.ApplyResources(this.kaufenOnlineSofortRegistrierungToolStripMenuItem, "kaufenOnlineSofortRegistrierungToolStripMenuItem");
			this.kaufenOnlineSofortRegistrierungToolStripMenuItem.Click += new System.EventHandler(this.kaufenOnlineSofortRegistrierungToolStripMenuItem_Click);
			// 
			// registrierenToolStripMenuItem
			// 
			this.registrierenToolStripMenuItem.Name = "registrierenToolStripMenuItem";
			resources.ApplyResources(this.registrierenToolStripMenuItem, "registrierenToolStripMenuItem");
			this.registrierenToolStripMenuItem.Click += new System.EventHandler(this.registrierenToolStripMenuItem_Click);
			// 
			// homepageToolStripMenuItem
			// 
			this.homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
			resources.ApplyResources(this.homepageToolStripMenuItem, "homepageToolStripMenuItem");
			this.homepageToolStripMenuItem.Click += new System.EventHandler(this.homepageToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			// 
			// nachUpdatesToolStripMenuItem
			// 
			this.nachUpdatesToolStripMenuItem.Name = "nachUpdatesToolStripMenuItem";
			resources.ApplyResources(this.nachUpdatesToolStripMenuItem, "nachUpdatesToolStripMenuItem");
			this.nachUpdatesToolStripMenuItem.Click += new System.EventHandler(this.nachUpdatesToolStripMenuItem_Click);
			// 
			// überFlashGrabberToolStripMenuItem
			// 
			this.überFlashGrabberToolStripMenuItem.Name = "überFlashGrabberToolStripMenuItem";
			resources.ApplyResources(this.überFlashGrabberToolStripMenuItem, "überFlashGrabberToolStripMenuItem");
			this.überFlashGrabberToolStripMenuItem.Click += new System.EventHandler(this.überFlashGrabberToolStripMenuItem_Click);
			// 
			// buttonSaveAll
			// 
			resources.ApplyResources(this.buttonSaveAll, "buttonSaveAll");
			this.buttonSaveAll.Name = "buttonSaveAll";
			this.buttonSaveAll.UseVisualStyleBackColor = true;
			this.buttonSaveAll.Click += new System.EventHandler(this.buttonSaveAll_Click);
			// 
			// buttonSave
			// 
			resources.ApplyResources(this.buttonSave, "buttonSave");
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonScanCache
			// 
			resources.ApplyResources(this.buttonScanCache, "buttonScanCache");
			this.buttonScanCache.Name = "buttonScanCache";
			this.buttonScanCache.UseVisualStyleBackColor = true;
			this.buttonScanCache.Click += new System.EventHandler(this.buttonScanCache_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonScanCache);
			this.panel1.Controls.Add(this.buttonSave);
			this.panel1.Controls.Add(this.buttonSaveAll);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// saveFileDialog
			// 
			resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
			// 
			// pictureWarten
			// 
			this.pictureWarten.BackgroundImage = global::Flashgrabber.Properties.Resources.flashscanning;
			resources.ApplyResources(this.pictureWarten, "pictureWarten");
			this.pictureWarten.Name = "pictureWarten";
			this.pictureWarten.TabStop = false;
			// 
			// labelKaufen
			// 
			this.labelKaufen.BackColor = System.Drawing.Color.OrangeRed;
			this.labelKaufen.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.labelKaufen, "labelKaufen");
			this.labelKaufen.ForeColor = System.Drawing.Color.Gold;
			this.labelKaufen.Name = "labelKaufen";
			this.labelKaufen.Click += new System.EventHandler(this.labelKaufen_Click);
			// 
			// webBrowser
			// 
			resources.ApplyResources(this.webBrowser, "webBrowser");
			this.webBrowser.MaximumSize = new System.Drawing.Size(540, 336);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Url = new System.Uri("", System.UriKind.Relative);
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// controlShowAll
			// 
			this.controlShowAll.BackColor = System.Drawing.Color.AntiqueWhite;
			resources.ApplyResources(this.controlShowAll, "controlShowAll");
			this.controlShowAll.Name = "controlShowAll";
			// 
			// FormFlashgrabber
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.labelKaufen);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.webBrowser);
			this.Controls.Add(this.pictureWarten);
			this.Controls.Add(this.controlShowAll);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listView);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "FormFlashgrabber";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Load += new System.EventHandler(this.FormFlashgrabber_Load);
			this.Shown += new System.EventHandler(this.FormFlashgrabber_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFlashgrabber_FormClosed);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureWarten)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
