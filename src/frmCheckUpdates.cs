/*
 * Fetches a version XML file over HTTP, reads its flat Program_* elements into fields, and
 * compares the web version with the running assembly's version. It then fills the labels and news
 * box and shows the link button only when the local copy is older. Load shows the local version
 * and clears the news fields. Shown then runs the whole check synchronously on the UI thread. The
 * button's click handler opens the link that the check stored in UpdateURL.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ColorWarlock
{
    /// <summary>
    /// Allows you to check for an update for Color Warlock.
    /// </summary>
    public partial class frmCheckUpdates : Form
    {
        /// <summary>
        /// This is set from Program_Link and read by the click handler. It stays empty when the
        /// file has no link.
        /// </summary>
        string UpdateURL = "";
        /// <summary>
        /// This is the running assembly's version, the left side of every comparison below.
        /// </summary>
        System.Version curVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        /// <summary>
        /// This stays null unless a Program_Version text node is read.
        /// </summary>
        System.Version newVersion;
        string WhatsNew = "";
        string AuthorNews = "";
        /// <summary>
        /// This is built from the month, day and year elements in the order they arrive.
        /// </summary>
        string NewVersionDate = "";
        string xmlURL = "https://colorwarlock.example/colorwarlock/versioninfo.xml";

        /// <summary>
        /// Constructor
        /// </summary>
        public frmCheckUpdates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks for an available update.
        /// </summary>
        void CheckForUpdates()
        {
            // Pumps pending messages so the just-shown form paints before the blocking request.
            Application.DoEvents();

            // Connect to the server and download the XML file which contains the latest version
            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(xmlURL);
            // The timeout is in milliseconds. Five seconds matches the timeout error text below.
            req.Timeout = 5000;
            HttpWebResponse res = null;
            XmlTextReader reader = null;
            txtNews.Text = "Attempting to load version info file from the Color Warlock website...";
            // Repaints so the status text is visible while GetResponse blocks.
            Application.DoEvents();

            try
            {
                // Open the response stream and load the XML data
                res = (HttpWebResponse)req.GetResponse();
                reader = new XmlTextReader(res.GetResponseStream());
                // DTDs are skipped, and with no resolver, no external resources are fetched.
                reader.DtdProcessing = DtdProcessing.Ignore;
                reader.XmlResolver = null;

                // Moves past the declaration, comments and whitespace to the document element. If
                // that element is not named "root", the loop is skipped and newVersion stays null.
                reader.MoveToContent();
                string lastXMLelement = "";

                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "root"))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Each later text node is routed by the most recent start tag. For
                            // example, <Program_Link>x</Program_Link> sets UpdateURL to x.
                            lastXMLelement = reader.Name;
                        }
                        else
                        {
                            // Whitespace between tags and CDATA sections arrive as other node
                            // types, so they never overwrite a value.
                            if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                            {
                                switch (lastXMLelement)
                                {
                                    case "Program_Version":
                                        // Throws FormatException on malformed text such as "1.2a",
                                        // which the last catch reports.
                                        newVersion = new System.Version(reader.Value);
                                        break;
                                    case "Program_Release_Month":
                                        NewVersionDate = reader.Value;
                                        break;
                                    case "Program_Release_Day":
                                        // Month "A", day "B" and year "C" give "A/B/C". If a day
                                        // or year arrives without a month, the text starts with
                                        // "/".
                                        NewVersionDate = NewVersionDate + "/" + reader.Value;
                                        break;
                                    case "Program_Release_Year":
                                        NewVersionDate = NewVersionDate + "/" + reader.Value;
                                        break;
                                    case "Program_Link":
                                        UpdateURL = reader.Value;
                                        break;
                                    case "Program_WhatsNew":
                                        WhatsNew = reader.Value;
                                        break;
                                    case "Program_News":
                                        AuthorNews = reader.Value;
                                        break;
                                }
                            }
                        }
                    }
                }

                // Throws if no Program_Version text was read, which the last catch reports.
                lblNewVersion.Text = newVersion.ToString();
                // An empty date from the file shows as an empty label.
                lblNewVersionDate.Text = NewVersionDate;

                // "@NEWLINE@" contains no regex metacharacters, so every occurrence is replaced
                // literally with the platform line break.
                WhatsNew = Regex.Replace(WhatsNew, "@NEWLINE@", Environment.NewLine);
                if (AuthorNews.Length == 0)
                {
                    // This fallback text is used only when the file has no Program_News text.
                    AuthorNews = "Thank you for using Color Warlock! This product was released as part of NANY 2011 at DonationCoder.com.@NEWLINE@@NEWLINE@We hope you enjoy using Color Warlock.@NEWLINE@@NEWLINE@Jordan P. (colorsmith)";
                }
                AuthorNews = Regex.Replace(AuthorNews, "@NEWLINE@", Environment.NewLine);
                txtNews.Text = WhatsNew;
                
                // Change the 'download' text to 'visit' depending on the link type.
				if (UpdateURL.Contains(".zip") || UpdateURL.Contains(".exe") || UpdateURL.Contains(".7z") || UpdateURL.Contains(".rar"))
				{
					// The extension test is a substring match anywhere in the link. For example,
					// ".../setup.exe" gives Download, as does a folder name containing ".zip".
					cmdDownloadVisit.Text = "&Download";
				}
				else
				{
					cmdDownloadVisit.Text = "&Visit Website";
				}

                // Compare the version numbers
                if (curVersion.CompareTo(newVersion) < 0)
                {
                    // Current version is older than web version
                    txtNews.Text = "You have an older version!" + Environment.NewLine + "----------------------------------------------------------------------" + Environment.NewLine + "More Information about the new version: " + Environment.NewLine + Environment.NewLine + WhatsNew;
                    cmdDownloadVisit.Enabled = true;
                    cmdDownloadVisit.Visible = true;
                }
                else if (curVersion.CompareTo(newVersion) > 0)
                {
                    // Current version is newer than web version
                    txtNews.Text = "You have a newer version!" + Environment.NewLine + "----------------------------------------------------------------------" + Environment.NewLine + "Note(s) from the author:" + Environment.NewLine + Environment.NewLine + AuthorNews;
                    cmdDownloadVisit.Enabled = false;
                    cmdDownloadVisit.Visible = false;
                }
                else
                {
                    // Current version matches web version
                    txtNews.Text = "You have the latest version!" + Environment.NewLine + "----------------------------------------------------------------------" + Environment.NewLine + "Note(s) from the author:" + Environment.NewLine + Environment.NewLine + AuthorNews;
                    cmdDownloadVisit.Enabled = false;
                    cmdDownloadVisit.Visible = false;
                }
            }
            catch (WebException webEx)
            {
                // The status is tested first. A missing file is recognized only by "404" appearing
                // in the message text.
                if (webEx.Status == WebExceptionStatus.NameResolutionFailure)
                {
                    // Could not connect to the server.
                    txtNews.Text = "Error: Could not resolve the host name.";
                }
                else if (webEx.Status == WebExceptionStatus.Timeout)
                {
                    // The connection timed out.
                    txtNews.Text = "Error: The connection has timed out after five seconds.";
                }
                else if (webEx.Message.Contains("404"))
                {
                    // The remote file was not found.
                    txtNews.Text = "Error: The version info file was not found.";
                }
                else
                {
                    // A general exception happened.
                    txtNews.Text = "Error: " + webEx.Message;
                }
            }
            catch (Exception)
            {
                // The version file could not be parsed, or held no version.
                txtNews.Text = "Error: The version info file could not be read.";
            }
            finally
            {
                // Closing in finally releases the stream and connection on every path, including
                // errors.
                if (reader != null)
                    reader.Close();
                if (res != null)
                    res.Close();
                // Puts the caret at the start so the read-only box doesn't open with its text
                // selected.
                txtNews.SelectionStart = 0;
                txtNews.SelectionLength = 0;

				// The tooltip follows the button text. After an error it keeps the designer text
				// "&Visit Website", so the visit tooltip is set.
				if (cmdDownloadVisit.Text == "&Download")
				{
					Hints.SetToolTip(cmdDownloadVisit, "Click here to download the newer version of Color Warlock in your default browser.");
				}
				else if (cmdDownloadVisit.Text == "&Visit Website")
				{
					Hints.SetToolTip(cmdDownloadVisit, "Click here to open the Color Warlock website in your default browser for more info.");
				}
            }
        }

        /// <summary>
        /// Shows your version number in the check for updates window.
        /// </summary>
		void frmCheckUpdates_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the local version is visible before the network check
            // begins.
            lblYourVersion.Text = curVersion.ToString();
            WhatsNew = "";
            AuthorNews = "";
        }

        /// <summary>
        /// Opens the update link in the default browser.
        /// </summary>
		void cmdDownloadVisit_Click(object sender, EventArgs e)
        {
            try
            {
                Uri updateUri;
                // Only absolute http or https links are started. An empty or other link does
                // nothing and shows no message.
                if (Uri.TryCreate(UpdateURL, UriKind.Absolute, out updateUri) && (updateUri.Scheme == Uri.UriSchemeHttp || updateUri.Scheme == Uri.UriSchemeHttps))
                {
                    Process myProcess = new Process();
                    myProcess.StartInfo.FileName = updateUri.AbsoluteUri;
                    myProcess.Start();
                    myProcess.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure to start the process is reported here instead of ending the program.
                MessageBox.Show("Error: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Closes the check for updates window.
        /// </summary>
		void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Show the window, and check for updates.
        /// </summary>
		void frmCheckUpdates_Shown(object sender, EventArgs e)
        {
            // Running from Shown rather than Load means the window is already on screen while the
            // request blocks.
            CheckForUpdates();
        }
    }
}
