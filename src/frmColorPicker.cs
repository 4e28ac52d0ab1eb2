/*
 * Runs the chart builder window. A chart is a list of strings of the form name::hex held in
 * colorList, and it is read from or written to XML through ColorChartXML. The current colour lives
 * in picCurrentColor.BackColor. The combo, sliders, HTML and RGB boxes, eyedropper, random
 * generators and list selection all set it, and its BackColorChanged handler names it from the
 * chart or the known colours. Loaders and importers clear and refill colorList, and
 * SaveColorsToFile splits each item on :: back into name and hex. A status label that contains
 * "Modified" serves as the unsaved-changes flag: edits set it, a completed save or load clears it,
 * and close, new, open and import check it before discarding the chart.
 */
namespace ColorWarlock {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Text.RegularExpressions;
    using System.IO;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using ColorWarlock.Properties;
    using System.Linq;

    public partial class frmColorPicker : System.Windows.Forms.Form
    {
        /// <summary>
        /// True only between a press on the eyedropper picture and the release or an error.
        /// MouseMove recaptures the screen only while it is set, so hovering over the picture
        /// without pressing does nothing.
        /// </summary>
        private bool MouseDownInEyedropper;

        /// <summary>
        /// Bitmap built by each capture. GetZoomedCursorScreenShot sizes it to the eyedropper's
        /// client area, zooms it in place and draws the crosshair on it.
        /// </summary>
        private Bitmap ScreenImage;
        /// <summary>
        /// After a capture this refers to the same bitmap object as ScreenImage, not to a copy. It
        /// becomes the eyedropper's displayed image, and the image shown before it is disposed at
        /// that point.
        /// </summary>
        private Bitmap ScreenImageClone;

        /// <summary>
        /// Overlay text box for renaming one chart entry. Load creates it hidden inside colorList's
        /// Controls, so its Location is measured from the list's top-left corner, and CreateEditBox
        /// moves it over the chosen row.
        /// </summary>
        private TextBox ChartColorNameEditTextBox;

        /// <summary>
        /// Output slot of GetKnownColor: the matched known colour name, or empty when the latest
        /// lookup found nothing.
        /// </summary>
        System.String strKnownColor = "";
        /// <summary>
        /// Added to the rename editor's top and taken off its height in CreateEditBox, which shifts
        /// the box down inside the row.
        /// </summary>
        static int delta;
        /// <summary>
        /// Index of the row being renamed. CreateEditBox captures it, and FocusOver and EditOver
        /// read it when the new name is committed.
        /// </summary>
        int itemSelected;
        /// <summary>
        /// The row being renamed, split on the delimiter. Element 1, the hex part, is reattached to
        /// the new name, so a rename never changes the colour.
        /// </summary>
        string[] itemText;

        private Color[] color = new Color[40];
        private String[] ChartColorName = new String[40];

        /// <summary>
        /// Folder of the running executable. Load appends a separator so that "custom" can be
        /// concatenated directly.
        /// </summary>
        private String ApplicationStartupPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Separator between name and hex in every chart and blend entry. It is passed to
        /// Regex.Split, which treats it as a pattern; two colons have no special meaning there, so
        /// the split is literal. Example: "Sky::87CEEB" splits into "Sky" and "87CEEB".
        /// </summary>
        private String SplitDelimiter = "::";

        /// <summary>
        /// Set by a press in the blend list and cleared on release, on leaving the list or on a
        /// drop. MouseMove only starts a drag while it is set.
        /// </summary>
        private bool MouseDownColorBlend;
        /// <summary>
        /// Press point in blend-list coordinates. MouseMove compares later pointer positions
        /// against it to decide when a press has turned into a drag.
        /// </summary>
        private int DownX;
        private int DownY;

        /// <summary>
        /// Only builds the designer controls and wires their handlers. The colour combos, dialogs
        /// and rename editor are set up later in frmColorPicker_Load.
        /// </summary>
        public frmColorPicker()
        {
            InitializeComponent();
        }

        #region "WhenFormLoadsROUTINES"

        //WHEN FORM LOADS CALIBRATE THE COLORS AVAILABLE TO THE COLORS IN COLOR REPOSITORY
        private void LoadColors(System.Windows.Forms.ComboBox TargetCombo)
        {
            // Fills a combo with Color values rather than strings, one for each named colour from
            // ActiveBorder to YellowGreen in KnownColor order, leaving out system colours and
            // Transparent. The draw handler casts items back to Color, so only Color items may be
            // added. Both colorCombo and crosshairCombo are filled here, which gives them
            // identical item lists in identical order.
            KnownColor MyColor;
            // BeginUpdate and EndUpdate hold off redrawing while the whole list is added in one
            // pass.
            TargetCombo.BeginUpdate();
            // Incrementing the enum value visits every numeric value between the two bounds in
            // order, so each member in that range is tested once.
            for (MyColor = KnownColor.ActiveBorder; MyColor <= KnownColor.YellowGreen; MyColor++)
            {
                {
                    // The non-short-circuit & evaluates all three tests. Dropping system colours
                    // removes the theme-dependent entries such as window and control colours, and
                    // Transparent is excluded by its name.
                    if (!Color.FromKnownColor(MyColor).IsSystemColor & MyColor.ToString() != "Transparent" & MyColor.ToString() != "0")
                    {
                        // Color.FromName gives back a named colour, so the draw handler can print
                        // MyColor.Name next to the swatch.
                        TargetCombo.Items.Add(Color.FromName(MyColor.ToString()));
                    }
                }
            }
            // Selecting index 0 raises SelectedIndexChanged. For colorCombo that handler sets the
            // current colour from the first entry, which is how the form gets its starting colour.
            TargetCombo.SelectedIndex = 0;
            TargetCombo.BackColor = Color.White;
            TargetCombo.EndUpdate();
        }

        /// <summary>
        /// Replaces the chart with the contents of an XML file written by SaveColorsToFile. A path
        /// that does not exist does nothing at all. Any read or parse failure shows a message and
        /// leaves the form as far as the load had got.
        /// </summary>
        private void LoadColorsFromFile(string CustomColorFileName)
        {
            if (File.Exists(CustomColorFileName))
            {
                try
                {
                    //Read the data file as XML and create the array from it using the new object.
                    XmlSerializer serializer = new XmlSerializer(typeof(ColorChartXML));
                    ColorChartXML data;
                    // The using block closes the reader before the form is touched, even if
                    // deserialisation throws.
                    using (TextReader reader = new StreamReader(CustomColorFileName))
                    {
                        data = (ColorChartXML)serializer.Deserialize(reader);
                    }
                    // Entries in file order. Each becomes one "name::hex" list item.
                    System.Collections.Generic.List<ColorChart> chart = data.ColorCharts;

                    // A file whose version is below 1 leaves the chart fields and list untouched,
                    // but the status lines below still switch to this file and clear the modified
                    // mark.
                    if (data.ChartDetails.FileFormatVersion >= 1)
                    {
                        colorList.Items.Clear();
                        txtChartName.Text = data.ChartDetails.Name.Trim();
                        txtChartAuthor.Text = data.ChartDetails.Author.Trim();
                        txtChartAuthorWebsite.Text = data.ChartDetails.Website.Trim();
                        foreach (ColorChart colorchart in chart)
                        {
                            // Stored as name, then "::", then hex, with neither part trimmed. This
                            // is the same shape that the draw, rename and save code split again.
                            colorList.Items.Add(colorchart.ColorName + "::" + colorchart.ColorHex);
                        }
                    }
                    // The status bar shows only the file name. MenuFileSave later offers that text
                    // as the default save name.
                    ColorChartColorFile.Text = Path.GetFileName(CustomColorFileName);
                    // Clearing this text clears the unsaved-changes flag, because every check
                    // looks for "Modified" in it.
                    ColorChartColorFileModified.Text = String.Empty;
                    // The count label is not bound to the list. It is kept in step by hand after
                    // each change to colorList.
                    lblColorCount.Text = colorList.Items.Count.ToString();

                }
                catch (Exception e)
                {
                    MessageBox.Show("Error while loading color chart data."
                        + Environment.NewLine + Environment.NewLine
                        + e.Message,
                        "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the chart to XML as format version 2, using the three text boxes and every
        /// colorList item. When it completes, the status shows the new file and the modified mark
        /// is cleared. On any exception it shows a message and leaves the mark alone, which is how
        /// the close, open and import handlers tell a failed save from a completed one.
        /// </summary>
        private void SaveColorsToFile(string CustomColorFileName)
        {
            try
            {
                //Setup our Chart Creator array
                ColorChartXML colorchartxml = new ColorChartXML();
                // LoadColorsFromFile accepts any version of 1 or more, so files written here load
                // back.
                colorchartxml.ChartDetails.FileFormatVersion = 2;
                colorchartxml.ChartDetails.Name = txtChartName.Text.Trim();
                colorchartxml.ChartDetails.Author = txtChartAuthor.Text.Trim();
                colorchartxml.ChartDetails.Website = txtChartAuthorWebsite.Text.Trim();

                //Add each line in the color list to our Chart Creator array
                string[] s;
                ColorChart colorchart;
                // Each item must be "name::hex". An item without the delimiter yields a
                // one-element array, s[1] throws, and the whole save is reported as failed.
                foreach (Object obj in colorList.Items)
                {
                    // Example: "Sunset::FF8040" gives "Sunset" and "FF8040". Only the text before
                    // the first delimiter and the text between the first and second are used.
                    s = Regex.Split(obj.ToString(), SplitDelimiter);
                    colorchart = new ColorChart();
                    colorchart.ColorName = s[0].Trim();
                    colorchart.ColorHex = s[1].Trim();
                    colorchartxml.ColorCharts.Add(colorchart);
                }

                //Create our XML file from our created array.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Mapping an empty prefix to an empty namespace stops the serializer from writing
                // its default xsi and xsd declarations on the root element.
                ns.Add(String.Empty, String.Empty);
                XmlSerializer serializer = new XmlSerializer(typeof(ColorChartXML));
                // Opening the writer creates the file, or overwrites it if it exists.
                TextWriter writer = new StreamWriter(CustomColorFileName);
                serializer.Serialize(writer, colorchartxml, ns);
                // The file is complete only after Close flushes the writer. The status updates
                // that follow run only when that succeeded.
                writer.Close();
                ColorChartColorFile.Text = Path.GetFileName(CustomColorFileName);
                ColorChartColorFileModified.Text = "";



            }
            catch (Exception e)
            {
                MessageBox.Show("Error while saving color chart data."
                    + Environment.NewLine + Environment.NewLine
                    + e.Message,
                    "Error!", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Reads a plain-text chart in the 1.x format. The first line is a header and every later
        /// line is taken as a chart entry exactly as written. After a complete read it also writes
        /// an XML copy beside the source with the same base name, unless that XML file already
        /// exists. A failure shows a message and resets to a new chart through the New menu item.
        /// </summary>
        private void ImportVersion1ColorChart(string CustomColorFileName)
        {
            if (File.Exists(CustomColorFileName))
            {
                // Closed by hand on both the normal path and the error path below.
                StreamReader reader = new StreamReader(CustomColorFileName);
                try
                {
                    //Clear out all existing color charts on load of chart builder
                    colorList.Items.Clear();
                    // -1 marks the header line. After the header the counter only counts entries
                    // and is not read again.
                    int counter = -1;
                    // Counts lines with a second full read of the file, minus one for the header.
                    // Example: a header plus 12 colour lines gives 12.
                    int arraylength = File.ReadAllLines(CustomColorFileName).Length - 1;
                    string line, s;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (counter == -1) // hack to handle first line.  may be a better way
                        {
                            s = line;
                            // The header splits on "::" into at most three fields: chart name,
                            // author and website.
                            string[] ss = Regex.Split(s, SplitDelimiter);
                            // One to three header fields fill name, author and website in that
                            // order, and any field that is absent is blanked. With four or more
                            // fields none of these branches runs, so the text boxes and the count
                            // keep their earlier values.
                            if (ss.Length == 1)
                            {
                                // The count comes from the line count, not from the entries
                                // actually added.
                                lblColorCount.Text = System.Convert.ToString(arraylength);
                                txtChartName.Text = ss[0].Trim(); //chart name
                                txtChartAuthor.Text = ""; //chart author
                                txtChartAuthorWebsite.Text = ""; //chart author website
                            }
                            else if (ss.Length == 2)
                            {
                                lblColorCount.Text = System.Convert.ToString(arraylength);
                                txtChartName.Text = ss[0].Trim(); //chart name
                                txtChartAuthor.Text = ss[1].Trim(); //chart author
                                txtChartAuthorWebsite.Text = ""; //chart author website
                            }
                            else if (ss.Length == 3)
                            {
                                lblColorCount.Text = System.Convert.ToString(arraylength);
                                txtChartName.Text = ss[0].Trim(); //chart name
                                txtChartAuthor.Text = ss[1].Trim(); //chart author
                                txtChartAuthorWebsite.Text = ss[2].Trim(); //chart author website
                            }
                            counter++;
                        }
                        else
                        {
                            // TrimEnd(null) strips trailing whitespace only. The line goes into
                            // the list unparsed, so it must already be in "name::hex" form for
                            // drawing and saving to work.
                            s = line.TrimEnd(null);
                            colorList.Items.Add(s);
                            counter++;
                        }
                    }
                    // Builds the name of the XML copy: folder, separator, source name without
                    // extension, then ".xml". Example: "D:\charts\old.ccf" becomes
                    // "D:\charts\old.xml".
                    string path = Path.GetDirectoryName(CustomColorFileName);
                    // GetDirectoryName normally returns a folder without a trailing separator. The
                    // second branch covers a drive root, where the result already ends in one.
                    // Both branches then make the same existence check.
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        path = path + Path.DirectorySeparatorChar;
                        if (!File.Exists(path + Path.GetFileNameWithoutExtension(CustomColorFileName) + ".xml"))
                        {
                            // SaveColorsToFile also points the status bar at the XML file and
                            // clears the modified mark.
                            SaveColorsToFile(path + Path.GetFileNameWithoutExtension(CustomColorFileName) + ".xml");
                        }
                    }
                    else if (!File.Exists(path + Path.GetFileNameWithoutExtension(CustomColorFileName) + ".xml"))
                    {
                        SaveColorsToFile(path + Path.GetFileNameWithoutExtension(CustomColorFileName) + ".xml");
                    }

                    // Only reached when nothing above threw.
                    reader.Close();
                }
                catch (Exception e)
                {
                    reader.Close();
                    MessageBox.Show("Error while importing version 1.x color chart data."
                        + Environment.NewLine + Environment.NewLine
                        + e.Message,
                        "Error!", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    // Recovers through the New handler, which clears every field. If the chart is
                    // flagged as modified, that handler asks for confirmation first.
                    MenuFileNew.PerformClick();
                }
            }

        }

        /// <summary>
        /// Imports a JASC-PAL or GIMP palette into a fresh chart. The first line decides the
        /// format. After that, each line matching three 1–3 digit numbers plus an optional one-word
        /// name becomes an entry and other lines are skipped, except that GIMP lines containing
        /// "Name:" set the chart name. The result is marked Modified because nothing has been saved
        /// yet, and an unknown format or an exception resets to a new chart.
        /// </summary>
        private void ImportJascOrGimpPalette(string FileName)
        {
            // Closed by hand on each exit inside the try: the unknown-format return, the error
            // handler and normal completion.
            StreamReader reader = new StreamReader(FileName);
            // Empty until the first line is read. From then on it holds "JASC-PAL", "GIMP Palette"
            // or "Unknown" for the rest of the file.
            string GPLFormat = string.Empty;
            // Holds the JASC first line once it has been seen. Being non-empty means the header
            // has been consumed.
            string JAscCH1 = string.Empty;
            // Set to "NA" after the GIMP first line, so later lines are parsed as data.
            string Ligne = string.Empty;

            try
            {
                //Clear out all existing color charts on load of chart builder
                colorList.Items.Clear();
                txtChartName.Text = "";
                txtChartAuthor.Text = "";
                txtChartAuthorWebsite.Text = "";

                string texte = string.Empty;
                string ColorRed = string.Empty;
                string ColorGreen = string.Empty;
                string ColorBlue = string.Empty;
                string ColorName = string.Empty;
                string s;

                while (!reader.EndOfStream)
                {
                    texte = reader.ReadLine();

                    // Only the very first line is tested, and later lines never change the format.
                    if (GPLFormat == string.Empty)
                    {
                        if (
                            texte.ToLower().Contains("jasc-pal")
                            //This comparison is in lower case so that any capitalization of the header matches.
                           )
                        {
                            GPLFormat = "JASC-PAL";
                        }
                        else if (
                            texte.ToLower().Contains("gimp palette")
                            //This comparison is in lower case because it is possible that a given Gimp Palette file's title is "Gimp Palette".
                           )
                        {
                            GPLFormat = "GIMP Palette";
                        }
                        else
                        {
                            // Any other first line is treated as a format this routine cannot
                            // read. The branch below then aborts on that same pass.
                            GPLFormat = "Unknown";
                        }
                    }

                    if (GPLFormat == "JASC-PAL")
                    {

                        // On the header line the next line is also read and discarded, so data
                        // parsing resumes two lines after the start.
                        if (JAscCH1 == string.Empty)
                        {
                            JAscCH1 = texte;
                            s = reader.ReadLine(); // get rid of count
                        }
                        else
                        {
                            // The groups are red, green and blue, then \w* for the name. \w*
                            // allows letters, digits and underscores but no spaces, so a line
                            // whose name contains a space does not match and is skipped. Each
                            // channel allows values up to 999, and a value over 255 makes
                            // Color.FromArgb throw, which aborts the import through the catch
                            // below.
                            const string patternPalette = @"^\s*(\d{1,3})\s+(\d{1,3})\s+(\d{1,3})\s*(\w*)$";

                            if (Regex.IsMatch(
                                   texte
                                 , patternPalette
                                 , RegexOptions.Singleline | RegexOptions.IgnoreCase)
                               )
                            {
                                //Take away the spaces as separators and use :: separators instead.
                                const string replacementPalette = "$1::$2::$3::$4";
                                // Example: "255 128 0 Orange" becomes "255::128::0::Orange", and
                                // "10 20 30" becomes "10::20::30::" with an empty fourth part.
                                texte = Regex.Replace(
                                            texte
                                        , patternPalette
                                        , replacementPalette
                                        , RegexOptions.Singleline | RegexOptions.IgnoreCase);

                                // Always four parts, because the replacement writes three
                                // separators even when the name group is empty.
                                String[] stringRGBData = texte.Split(new String[] { "::" }, StringSplitOptions.None);

                                ColorRed = stringRGBData[0];
                                ColorGreen = stringRGBData[1];
                                ColorBlue = stringRGBData[2];
                                ColorName = stringRGBData[3];

                                // An unnamed colour gets a name such as "RGB(10, 20, 30)", built
                                // from the numbers as they appear in the file.
                                if (ColorName.Length == 0)
                                {
                                    // The entry becomes the name, "::", then the hex form without
                                    // a pound sign. Convert.ToInt16 parses the digit strings, and
                                    // alpha is fixed at 255.
                                    colorList.Items.Add("RGB(" + ColorRed + ", " + ColorGreen + ", " + ColorBlue + ")" + "::" + ColorChartFunctions.FullHexColorNoPound(Color.FromArgb(255, Convert.ToInt16(ColorRed), Convert.ToInt16(ColorGreen), Convert.ToInt16(ColorBlue))));
                                }
                                else
                                {
                                    colorList.Items.Add(ColorName + "::" + ColorChartFunctions.FullHexColorNoPound(Color.FromArgb(255, Convert.ToInt16(ColorRed), Convert.ToInt16(ColorGreen), Convert.ToInt16(ColorBlue))));
                                }
                            }

                        }

                    }
                    else if (GPLFormat == "GIMP Palette")
                    {
                        if (Ligne == string.Empty)
                        {
                            // The GIMP first line is skipped without being parsed.
                            Ligne = "NA";
                        }
                        else
                        {
                            // Same pattern and conversion as the JASC branch. A line that fails it
                            // is checked for the name keyword instead.
                            const string patternPalette = @"^\s*(\d{1,3})\s+(\d{1,3})\s+(\d{1,3})\s*(\w*)$";

                            if (Regex.IsMatch(
                                   texte
                                 , patternPalette
                                 , RegexOptions.Singleline | RegexOptions.IgnoreCase)
                               )
                            {
                                //Take away the spaces as separators and use :: separators instead.
                                const string replacementPalette = "$1::$2::$3::$4";
                                texte = Regex.Replace(
                                            texte
                                        , patternPalette
                                        , replacementPalette
                                        , RegexOptions.Singleline | RegexOptions.IgnoreCase);

                                String[] stringRGBData = texte.Split(new String[] { "::" }, StringSplitOptions.None);

                                ColorRed = stringRGBData[0];
                                ColorGreen = stringRGBData[1];
                                ColorBlue = stringRGBData[2];
                                ColorName = stringRGBData[3];

                                if (ColorName.Length == 0)
                                {
                                    colorList.Items.Add("RGB(" + ColorRed + ", " + ColorGreen + ", " + ColorBlue + ")" + "::" + ColorChartFunctions.FullHexColorNoPound(Color.FromArgb(255, Convert.ToInt16(ColorRed), Convert.ToInt16(ColorGreen), Convert.ToInt16(ColorBlue))));
                                }
                                else
                                {
                                    colorList.Items.Add(ColorName + "::" + ColorChartFunctions.FullHexColorNoPound(Color.FromArgb(255, Convert.ToInt16(ColorRed), Convert.ToInt16(ColorGreen), Convert.ToInt16(ColorBlue))));
                                }
                            }
                            else if (
                                texte.Contains("Name:") ||
                                texte.Contains("name:")
                                //This comparison is in lower case because it is possible that a given Gimp Palette file's name keyword is "name:".
                                )
                            {
                                // Drops the first five characters, the length of "Name:", and
                                // trims the rest. A later Name line replaces an earlier one.
                                // Example: "Name: Autumn" sets "Autumn".
                                txtChartName.Text = texte.Substring(5).Trim();
                            }
                        }
                    }
                    else if (GPLFormat == "Unknown")
                    {
                        // Closed here because the return below skips the close that follows the
                        // loop.
                        reader.Close();
                        ColorChartColorFileModified.Text = "";

                        MessageBox.Show("Error while importing a unknown palette file."
                        ,"Error!"
                        ,MessageBoxButtons.OK
                        ,MessageBoxIcon.Error);

                        // Clears the chart fields, so nothing from this file is kept.
                        MenuFileNew.PerformClick();
                        return;
                    }
                }
                reader.Close();

                string txtitle;
                // Underscores become spaces in the whole path, and only the file-name part is then
                // used as the chart name when the palette gave none. Example: "my_warm_tones.gpl"
                // gives "my warm tones".
                txtitle = FileName.Replace("_", " ");

                if (txtChartName.Text == string.Empty)
                {
                    txtChartName.Text = Path.GetFileNameWithoutExtension(txtitle);
                }

                if (txtChartAuthor.Text == string.Empty)
                {
                    // Author and website were cleared at the start and no palette line sets them,
                    // so after a completed import both read "Unknown".
                    txtChartAuthor.Text = "Unknown";
                }

                if (txtChartAuthorWebsite.Text == string.Empty)
                {
                    txtChartAuthorWebsite.Text = "Unknown";
                }

                lblColorCount.Text = colorList.Items.Count.ToString();
                // The status file name is left as it was. Only the modified mark changes, so
                // closing afterwards offers to save.
                ColorChartColorFileModified.Text = "Modified";
            }
            catch (Exception e)
            {
                reader.Close();
                ColorChartColorFileModified.Text = "";
                // GPLFormat is empty in this message when the failure happened before the first
                // line was classified.
                MessageBox.Show("Error while importing a "+GPLFormat+" palette file."
                +System.Environment.NewLine+System.Environment.NewLine
                +e.Message
                ,"Error!"
                ,MessageBoxButtons.OK
                ,MessageBoxIcon.Error);

                MenuFileNew.PerformClick();
            }
        }

        /// <summary>
        /// Searches every KnownColor member, one by one, for one whose full ARGB value equals the
        /// argument and which is not a system colour. The name found is left in strKnownColor
        /// rather than returned, so callers read that field right after a true result. When two
        /// names share a value, the first in enum order wins.
        /// </summary>
        private bool GetKnownColor(int iARGBValue)
        {
            Color candidate = default(Color);
            // Enum.GetValues returns the members sorted by their numeric values.
            Array colors = Enum.GetValues(typeof(KnownColor));
            foreach (KnownColor knownColor in colors)
            {
                candidate = System.Drawing.Color.FromKnownColor(knownColor);
                // ToArgb includes alpha, so a partly transparent colour never matches one of the
                // opaque named colours.
                if (iARGBValue == candidate.ToArgb() & !(candidate.IsSystemColor))
                {
                    strKnownColor = candidate.Name;
                    return true;
                }
            }
            // Cleared on failure, so a stale name from an earlier lookup is never shown.
            strKnownColor = "";
            return false;
        }

        /// <summary>
        /// Builds a linear gradient from start to end with steps middle colours, steps+2 entries in
        /// all, each stored as "#hex::hex". The flag chooses the target: false appends to the chart
        /// and marks it modified, true replaces the contents of the blend list. Both halves use the
        /// same arithmetic.
        /// </summary>
        public void Blender(Color start, Color end, int steps, Boolean MiniColorList)
        {
            Color newColor;
            double i;
            int NewSteps;
            double r;
            double l;


            // Chart mode does not clear colorList, so each send adds a full gradient after the
            // existing entries.
            if (!MiniColorList)
            {
                //If Colors In Chart was selected Then
                steps = steps + 1;
                // Fraction per step: 100/(steps+1)/100 equals 1/(steps+1). With the default of 4
                // middle colours, steps becomes 5 and i is 0.2.
                i = 100 / System.Convert.ToDouble(steps) / 100;
                // Start and end are added as given. Only the middle colours are computed.
                colorList.Items.Add(ColorChartFunctions.FullHexColor(start) + "::" + ColorChartFunctions.FullHexColorNoPound(start));
                for (NewSteps = 0; NewSteps < steps - 1; NewSteps++)
                {
                    // r is the weight of the end colour and l the weight of the start. Example
                    // with start #00A4FF and end #FFFFFF at r = 0.2: red is 255*0.2 + 0*0.8 = 51,
                    // green is 255*0.2 + 164*0.8 = 182.2, which becomes 182, and blue is 255.
                    r = (NewSteps + 1) * i;
                    l = 1 - r;
                    // Each channel is a weighted average of two values in 0..255, so it stays in
                    // range for the byte cast. Convert.ToInt32 rounds to the nearest integer, with
                    // halves going to the even one.
                    newColor = Color.FromArgb((Byte)System.Math.Abs(System.Convert.ToInt32(end.R * r + start.R * l)), (Byte)System.Math.Abs(System.Convert.ToInt32(end.G * r + start.G * l)), (Byte)System.Math.Abs(System.Convert.ToInt32(end.B * r + start.B * l)));
                    colorList.Items.Add(ColorChartFunctions.FullHexColor(newColor) + "::" + ColorChartFunctions.FullHexColorNoPound(newColor));
                }
                colorList.Items.Add(ColorChartFunctions.FullHexColor(end) + "::" + ColorChartFunctions.FullHexColorNoPound(end));
                // Count is refreshed from the list, so earlier entries are included.
                lblColorCount.Text = System.Convert.ToString(colorList.Items.Count);
                if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                {
                    ColorChartColorFileModified.Text = "Modified";
                }
                // Returning here keeps chart mode from also refilling the blend list.
                return;
            }
            Color newColor2;
            double i2;
            int NewSteps2;
            double r2;
            double l2;



            //If Mini Color List was selected Then
            if (MiniColorList)
            {
                // The blend list is rebuilt from scratch on each call, unlike the chart.
                colorBlendList.Items.Clear();
                steps = steps + 1;
                // Same fraction as chart mode. txtColorSteps allows 1 to 253 middle colours, so
                // the list holds 3 to 255 entries.
                i2 = 100 / System.Convert.ToDouble(steps) / 100;

                colorBlendList.Items.Add(ColorChartFunctions.FullHexColor(start) + "::" + ColorChartFunctions.FullHexColorNoPound(start));
                for (NewSteps2 = 0; NewSteps2 < steps - 1; NewSteps2++)
                {
                    r2 = (NewSteps2 + 1) * i2;
                    l2 = 1 - r2;

                    newColor2 = Color.FromArgb((Byte)System.Math.Abs(System.Convert.ToInt32(end.R * r2 + start.R * l2)), (Byte)System.Math.Abs(System.Convert.ToInt32(end.G * r2 + start.G * l2)), (Byte)System.Math.Abs(System.Convert.ToInt32(end.B * r2 + start.B * l2)));
                    colorBlendList.Items.Add(ColorChartFunctions.FullHexColor(newColor2) + "::" + ColorChartFunctions.FullHexColorNoPound(newColor2));
                }
                colorBlendList.Items.Add(ColorChartFunctions.FullHexColor(end) + "::" + ColorChartFunctions.FullHexColorNoPound(end));
            }
        }

        /// <summary>
        /// Sets Control.DoubleBuffered through reflection, because the property is protected and
        /// cannot be assigned from outside a subclass. Drawing then goes through an off-screen
        /// buffer, which reduces flicker in the owner-drawn lists.
        /// </summary>
        public static void SetDoubleBuffered(System.Windows.Forms.Control control) {
            // The property is looked up by its name string, so a wrong name fails only at run
            // time.
            typeof(System.Windows.Forms.Control).InvokeMember(
                "DoubleBuffered"
                , System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.SetProperty
                , null
                , control
                , new object[] { true }
                );
        }

        /// <summary>
        /// Runs once after InitializeComponent. It fills both colour combos, points the file
        /// dialogs at the program folder, paints the blend swatches from their text boxes, builds
        /// the hidden rename editor and turns on double buffering.
        /// </summary>
        private void frmColorPicker_Load(System.Object sender, System.EventArgs e)
        {
            // Selecting the first colorCombo entry here sets the starting current colour through
            // the combo's change handler.
            LoadColors(colorCombo);
            // crosshairCombo is drawn by colorCombo_DrawItem, which reads its items from
            // colorCombo. The two lists therefore have to match in content and order, which holds
            // because both are filled by the same routine.
            LoadColors(crosshairCombo);
            // Selects the Black entry. GetZoomedCursorScreenShot reads this selection as the
            // crosshair colour.
            crosshairCombo.SelectedItem = Color.Black;

            //If the last character is not an path Then concatenate one
            if (ApplicationStartupPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
            }
            else
            {
                // With the trailing separator in place, the test below looks for a subfolder named
                // "custom" inside the program folder.
                ApplicationStartupPath = ApplicationStartupPath + Path.DirectorySeparatorChar;
            }
            //'When the application loads, only look in the application's startup first
            LoadColorFileDialog.InitialDirectory = ApplicationStartupPath;

            //'If there is a custom subfolder, make that the save folder first.
            if (Directory.Exists(ApplicationStartupPath + "custom"))
            {
                // Saves default to the custom subfolder when it exists, while opens still start in
                // the program folder.
                SaveColorFileDialog.InitialDirectory = ApplicationStartupPath + "custom" + Path.DirectorySeparatorChar;
            }
            else
            {
                SaveColorFileDialog.InitialDirectory = ApplicationStartupPath;
            }

            //'Fill the start and end color blender colors with the readonly text boxes
            Regex r = new Regex("^#?([a-f]|[A-F]|[0-9]){3}(([a-f]|[A-F]|[0-9]){3})?$");
            // The same test used by the HTML box and blend handlers: three or six hex digits with
            // an optional '#'. Text that fails leaves the swatch at its designer colour.
            if (r.IsMatch(this.txtStartColor.Text))
            {
                this.picStartColor.BackColor = ColorChartFunctions.HexToColor(this.txtStartColor.Text);
            }
            if (r.IsMatch(this.txtEndColor.Text))
            {
                this.picEndColor.BackColor = ColorChartFunctions.HexToColor(this.txtEndColor.Text);
            }

            //'Following code enables editing color name from list by clicking F5 or ENTER...
            ChartColorNameEditTextBox = new TextBox();
            // Zero size and hidden until CreateEditBox sizes it over a row.
            ChartColorNameEditTextBox.Location = new Point(0, 0);
            ChartColorNameEditTextBox.Size = new Size(0, 0);
            ChartColorNameEditTextBox.Hide();
            // As a child of colorList, its Location is measured from the list's top-left corner,
            // which matches the rectangles GetItemRectangle returns.
            this.colorList.Controls.AddRange(new Control[] { ChartColorNameEditTextBox });
            ChartColorNameEditTextBox.Text = "";
            ChartColorNameEditTextBox.BackColor = SystemColors.Window;//white
            // A 14-pixel font given in pixels, so its size does not follow display scaling and it
            // fits inside a 24-pixel row.
            ChartColorNameEditTextBox.Font = new Font("Microsoft Sans Serif", 14, FontStyle.Regular, GraphicsUnit.Pixel);
            ChartColorNameEditTextBox.ForeColor = SystemColors.WindowText;//black (too)
            ChartColorNameEditTextBox.BorderStyle = BorderStyle.FixedSingle;

            //'Following code prevents flicker on the listbox object
            SetDoubleBuffered(this.colorList);
            SetDoubleBuffered(this.colorBlendList);
            SetDoubleBuffered(this.colorCombo);

            // ToolStripManager.Renderer is shared by every tool strip in the application that
            // renders through the manager, which includes this form's menu and status strip.
            ToolStripManager.Renderer = new MinimalBlueColors();

            // Copies the left padding to the right side and keeps top and bottom, so both ends of
            // the status strip have the same inset.
            this.sbChartBuilder.Padding = new Padding(this.sbChartBuilder.Padding.Left, this.sbChartBuilder.Padding.Top, this.sbChartBuilder.Padding.Left, this.sbChartBuilder.Padding.Bottom);
        }

        /// <summary>
        /// Guards closing. With no unsaved changes the window just closes; otherwise the user can
        /// save, discard or stay.
        /// </summary>
        private void frmColorPicker_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (ColorChartColorFileModified.Text.Contains("Modified"))
            {
                // Ask the user if they want to save their color chart before closing.
                DialogResult dialogResult = MessageBox.Show(
                    "The color chart has unsaved changes.\r\n\r\n"
                    + "Do you want to save them before closing the chart builder?\r\n\r\n"
                    + "More Information:\r\nClicking \"Yes\" will allow you to save the color chart."
                    + "\r\nClicking \"No\" will close without saving."
                    + "\r\nClicking \"Cancel\" does not save, nor does it close."
                    , "Notice: The color chart has unsaved changes."
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question);

                // Closing the message box with its title-bar button returns Cancel for this button
                // set, which keeps the form open.
                switch (dialogResult)
                {
                    case System.Windows.Forms.DialogResult.Yes:

                        // We need to save.  If chart name text box is empty, set it to an arbitrary default.
                        if (txtChartName.Text == "")
                        {
                            // The default name also produces the suggested file name below.
                            txtChartName.Text = "Untitled Color Chart";
                        }
                        // If this is a new color chart (post reset or load) then intialize the 
                        // save filename generated from the color chart name.  Else, set it to the 
                        // currently loaded color chart filename. 
                        if (ColorChartColorFile.Text.Contains("New Color Chart"))
                        {
                            // Example: chart name "Warm Reds" suggests "warm_reds".
                            SaveColorFileDialog.FileName = txtChartName.Text.Replace(" ", "_").ToLower();
                        }
                        else
                        {
                            // A chart that was loaded or saved earlier offers its current file
                            // name instead.
                            SaveColorFileDialog.FileName = ColorChartColorFile.Text;
                        }
                        //Showing the save dialog now gives the user a chance to override directory and file name
                        // if they want.  If the user cancels the save dialog, cancel the close.
                        if (SaveColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            SaveColorsToFile(SaveColorFileDialog.FileName);
                            // A failed save leaves the chart flagged Modified, and cancels the close.
                            e.Cancel = ColorChartColorFileModified.Text.Contains("Modified");
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        //User does not want to save; close without saving.
                        e.Cancel = false;
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        //User doesn't want to close without saving their data.
                        e.Cancel = true;
                        break;
                }
            }
            else
            {
                //User's data has not been modified, just close the tool and get out of the way. :)
                e.Cancel = false;
            }
        }

        #endregion

        #region "EDITTINGCOLORLIST"

        /// <summary>
        /// Commits a rename when the editor loses focus. A name without "::" replaces the row text
        /// and keeps the hex part saved in itemText[1]. A name containing "::" is dropped without a
        /// message and the old text stays. In both cases the editor hides and focus returns to the
        /// list.
        /// </summary>
        private void FocusOver(System.Object sender, System.EventArgs e)
        {
            if (!(ChartColorNameEditTextBox.Text.Contains("::")))
            {
                // An empty name is accepted and stored as "::" followed by the hex.
                colorList.Items[itemSelected] = ChartColorNameEditTextBox.Text + "::" + itemText[1];
                if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                {
                    ColorChartColorFileModified.Text = "Modified";
                }
            }
            ChartColorNameEditTextBox.Hide();
            colorList.Focus();
        }

        /// <summary>
        /// Enter in the editor commits the same way as losing focus, and marks the key handled so
        /// the text box does not process the Enter itself.
        /// </summary>
        private void EditOver(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r'))
            {
                if (!(ChartColorNameEditTextBox.Text.Contains("::")))
                {
                    colorList.Items[itemSelected] = ChartColorNameEditTextBox.Text + "::" + itemText[1];
                    if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                    {
                        ColorChartColorFileModified.Text = "Modified";
                    }
                }
                ChartColorNameEditTextBox.Hide();
                e.Handled = true;
                colorList.Focus();
            }
        }

        /// <summary>
        /// Opens the rename editor over the single selected row. The editor starts 31 pixels in,
        /// where colorList_DrawItem begins the text after the swatch, so the swatch stays visible
        /// beside it.
        /// </summary>
        private void CreateEditBox(System.Object sender)
        {
            // Reassigns the colorList field from the sender. The three callers are handlers of
            // colorList itself, so the field still refers to the same list.
            colorList = (ListBox)sender;
            itemSelected = colorList.SelectedIndex;
            Rectangle ItemRectangle = colorList.GetItemRectangle(itemSelected);
            // The row must contain "::", because itemText[1] is needed later when the new name is
            // committed.
            itemText = Regex.Split((string)colorList.Items[itemSelected], SplitDelimiter);

            ChartColorNameEditTextBox.Location = new Point(ItemRectangle.X + 31, ItemRectangle.Y + delta);
            ChartColorNameEditTextBox.Size = new Size(ItemRectangle.Width - 31, ItemRectangle.Height - delta);
            ChartColorNameEditTextBox.Show();
            this.colorList.Controls.AddRange(new Control[] { ChartColorNameEditTextBox });
            ChartColorNameEditTextBox.Text = itemText[0];
            ChartColorNameEditTextBox.Focus();
            ChartColorNameEditTextBox.SelectAll();
            // Removing before adding leaves exactly one subscription of each handler, however many
            // edits are opened. Removing a handler that is not attached has no effect.
            ChartColorNameEditTextBox.KeyPress -= new KeyPressEventHandler(EditOver);
            ChartColorNameEditTextBox.LostFocus -= new System.EventHandler(FocusOver);
            ChartColorNameEditTextBox.KeyPress += new KeyPressEventHandler(EditOver);
            ChartColorNameEditTextBox.LostFocus += new System.EventHandler(FocusOver);

        }

        /// <summary>
        /// Enter with exactly one row selected opens the rename editor. With several rows selected
        /// it only shows a notice, and with none it does nothing.
        /// </summary>
        private void colorList_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && colorList.SelectedItems.Count == 1)
            {
                CreateEditBox(sender);
                e.Handled = true;
            }
            else if (e.KeyChar == '\r' && colorList.SelectedItems.Count > 1)
            {
                MessageBox.Show("You can only edit one color name at a time.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Double-click follows the same one-row rule as Enter and F5.
        /// </summary>
        private void colorList_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (colorList.SelectedItems.Count == 1)
            {
                CreateEditBox(sender);
            }
            else if (colorList.SelectedItems.Count > 1)
            {
                MessageBox.Show("You can only edit one color name at a time.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// F5 acts like Enter and double-click. KeyData must equal F5 exactly, so F5 pressed with a
        /// modifier key is ignored.
        /// </summary>
        private void colorList_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5 && colorList.SelectedItems.Count == 1)
            {
                CreateEditBox(sender);
                e.Handled = true;
            }
            else if (e.KeyData == Keys.F5 && colorList.SelectedItems.Count > 1)
            {
                MessageBox.Show("You can only edit one color name at a time.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region "DISPLAYPROCEDURESFORCOMBOANDLISTBOX"

        //This part here is what makes everything look nice :)
        private void colorCombo_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Owner-draws one entry of colorCombo or crosshairCombo: a swatch on the left, the
            // colour name after it, and a dark border when selected. The item is read from
            // colorCombo.Items, whichever of the two combos raised the event.
            try
            {
                //Variables for drawing with
                Color MyBackColor = default(Color);
                Brush MyForeColor = null;
                Color BorderColor = default(Color);

                //Just a temporary variable to hold our color
                if (e.Index < 0)
                {
                    // A negative index means there is no item to draw, so only a white background
                    // and the focus rectangle are painted.
                    MyBackColor = Color.White;
                    MyForeColor = Brushes.Black;

                    //Draw the background
                    e.Graphics.FillRectangle(new SolidBrush(MyBackColor), e.Bounds);
                    //Draw the focus rectangle
                    e.DrawFocusRectangle();
                    return;
                }

                //Just a temporary variable to hold our color
                Color MyColor = (Color)colorCombo.Items[e.Index];

                //Get our rectangle ready
                Rectangle BorderRect = new Rectangle(7, e.Bounds.Top + 3, e.Bounds.Height, e.Bounds.Height - 7);

                // Selected rows get the control colours and a dark border. Other rows are white
                // with a white border, which leaves nothing visible.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    MyBackColor = SystemColors.Control;
                    MyForeColor = SystemBrushes.ControlText;
                    BorderColor = SystemColors.ControlDarkDark;
                }
                else
                {
                    MyBackColor = Color.White;
                    MyForeColor = Brushes.Black;
                    BorderColor = Color.White;
                }

                //Draw our background
                e.Graphics.FillRectangle(new SolidBrush(MyBackColor), e.Bounds);

                //Draw the outline
                e.Graphics.DrawRectangle(new Pen(MyColor), BorderRect);
                //fill box with color
                e.Graphics.FillRectangle(new SolidBrush(MyColor), BorderRect);
                // Example for a 20-pixel item at top 0: the swatch is at 7,3, 20 wide and 13 high.
                // After Inflate(1,1) it is at 6,2, 22 by 15, and gets a black outline around the
                // colour.
                BorderRect.Inflate(1, 1);
                e.Graphics.DrawRectangle(Pens.Black, BorderRect);

                //Gets the text
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
                // Text starts at the item height plus 10 pixels, which is 30 for the 20-pixel
                // items set by MeasureItem. It is centred vertically using the font height.
                e.Graphics.DrawString(MyColor.Name, colorCombo.Font, MyForeColor, e.Bounds.Height + 10, (e.Bounds.Height - colorCombo.Font.Height) / 2 + e.Bounds.Top);

                //Here is our border.  It only appears when we are selected.  Otherwise it is blank
                Rectangle BorderRectSelected = default(Rectangle);
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    // Net effect of the three steps: the selection border spans the item width
                    // less one pixel on each side, and one pixel less than its height.
                    BorderRectSelected = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height - 1);
                    BorderRectSelected.Width = BorderRectSelected.Width - 1;
                    BorderRectSelected.Inflate(-1, 0);
                    e.Graphics.DrawRectangle(new Pen(BorderColor), BorderRectSelected);
                }
            }
            catch
            {
                MessageBox.Show("Error while trying to draw ColorCombo items!", "ColorCombo Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void colorCombo_MeasureItem(System.Object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            //Change the item height to 20 pixels tall
            try
            {
                // With DrawMode OwnerDrawVariable, this height replaces the designer's ItemHeight
                // of 16 for every entry.
                e.ItemHeight = 20;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Owner-draws one chart entry: a swatch from the hex part, then "name - [#hex]". An entry
        /// without "::" draws a black swatch and shows its whole text as the name.
        /// </summary>
        private void colorList_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            try
            {
                //Variables for drawing with
                Color MyBackColor = default(Color);
                Brush MyForeColor = null;
                Color BorderColor = default(Color);

                //Variable to hold our color
                Color MyColor = System.Drawing.Color.Black;

                //Just a temporary variable to hold our color
                if (e.Index < 0)
                {
                    MyBackColor = Color.White;
                    MyForeColor = Brushes.Black;

                    //Draw the background
                    e.Graphics.FillRectangle(new SolidBrush(MyBackColor), e.Bounds);
                    //Draw the focus rectangle
                    e.DrawFocusRectangle();
                    return;
                }

                //Just a temporary variable to hold our color
                string[] HexColorfromList = Regex.Split(colorList.Items[e.Index].ToString(), SplitDelimiter);
                // Only entries that split into at least two parts get their colour. Others keep
                // the black default set above.
                if (HexColorfromList.Length > 1)
                {
                    // The colour comes from the stored hex, and the bracketed hex in the label is
                    // regenerated from that colour, so it shows the helper's form rather than the
                    // stored text.
                    MyColor = ColorChartFunctions.HexToColor(HexColorfromList[1]);
                }

                //Get our rectangle ready
                Rectangle BorderRect = new Rectangle(4, e.Bounds.Top + 3, e.Bounds.Height, e.Bounds.Height - 8);

                // Same selected and unselected colours as the combo drawing.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    MyBackColor = SystemColors.Control;
                    MyForeColor = SystemBrushes.ControlText;
                    BorderColor = SystemColors.ControlDarkDark;
                }
                else
                {
                    MyBackColor = Color.White;
                    MyForeColor = Brushes.Black;
                    BorderColor = Color.White;
                }

                //Draw our background
                e.Graphics.FillRectangle(new SolidBrush(MyBackColor), e.Bounds);

                //Draw the outline
                e.Graphics.DrawRectangle(new Pen(MyColor), BorderRect);
                //fill box with color
                e.Graphics.FillRectangle(new SolidBrush(MyColor), BorderRect);
                // For a 24-pixel row at top 0 the swatch is at 4,3, 24 by 16. Inflated, it becomes
                // 3,2, 26 by 18.
                BorderRect.Inflate(1, 1);
                e.Graphics.DrawRectangle(Pens.Black, BorderRect);

                //Gets the text
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // Text starts at the row height plus 7, which is 31 pixels: the same offset
                // CreateEditBox uses for the rename editor.
                e.Graphics.DrawString(HexColorfromList[0] + " - [" + ColorChartFunctions.FullHexColor(MyColor) + "]", colorList.Font, MyForeColor, e.Bounds.Height + 7, (e.Bounds.Height - colorList.Font.Height) / 2 + e.Bounds.Top);

                //Here is our border.  It only appears when we are selected.  Otherwise it is blank
                Rectangle BorderRectSelected = default(Rectangle);
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    BorderRectSelected = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height - 2);
                    BorderRectSelected.Width = BorderRectSelected.Width - 1;
                    BorderRectSelected.Inflate(-1, 0);
                    e.Graphics.DrawRectangle(new Pen(BorderColor), BorderRectSelected);
                }

            }
            catch
            {
                MessageBox.Show("Error while trying to draw ColorList items!", "ColorList Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void colorList_MeasureItem(System.Object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            //Change the item height to 24 pixels tall
            try
            {
                // With OwnerDrawFixed, the designer's ItemHeight of 24 sets the row height. This
                // value agrees with it, and the rename editor and text offset rely on that height.
                e.ItemHeight = 24;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws blend-list rows the same way as chart rows, but the label is only the regenerated
        /// #hex. The part before "::" is not shown, and colorList's font is used so both lists look
        /// alike.
        /// </summary>
        private void colorBlendList_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            try
            {
                //Variables for drawing with
                Color MyBackColor = default(Color);
                Brush MyForeColor = null;
                Color BorderColor = default(Color);

                //Just a temporary variable to hold our color
                if (e.Index < 0)
                {
                    MyBackColor = Color.White;
                    MyForeColor = Brushes.Black;

                    //Draw the background
                    e.Graphics.FillRectangle(new SolidBrush(MyBackColor), e.Bounds);
                    //Draw the focus rectangle
                    e.DrawFocusRectangle();
                    return;
                }

                //Just a temporary variable to hold our color
                string[] HexColorfromList = Regex.Split(colorBlendList.Items[e.Index].ToString(), SplitDelimiter);
                // Blender writes every blend entry with "::", so index 1 exists.
                Color MyColor = ColorChartFunctions.HexToColor(HexColorfromList[1]);

                //Get our rectangle ready
                Rectangle BorderRect = new Rectangle(4, e.Bounds.Top + 3, e.Bounds.Height, e.Bounds.Height - 8);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    MyBackColor = SystemColors.Control;
                    MyForeColor = SystemBrushes.ControlText;
                    BorderColor = SystemColors.ControlDarkDark;
                }
                else
                {
                    MyBackColor = Color.White;
                    MyForeColor = Brushes.Black;
                    BorderColor = Color.White;
                }

                //Draw our background
                e.Graphics.FillRectangle(new SolidBrush(MyBackColor), e.Bounds);

                //Draw the outline
                e.Graphics.DrawRectangle(new Pen(MyColor), BorderRect);
                //fill box with color
                e.Graphics.FillRectangle(new SolidBrush(MyColor), BorderRect);
                BorderRect.Inflate(1, 1);
                e.Graphics.DrawRectangle(Pens.Black, BorderRect);

                //Gets the text
                if (MyColor.IsNamedColor)
                {
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
                    e.Graphics.DrawString(ColorChartFunctions.FullHexColor(MyColor), colorList.Font, MyForeColor, e.Bounds.Height + 7, (e.Bounds.Height - colorList.Font.Height) / 2 + e.Bounds.Top);
                }
                else
                {
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
                    e.Graphics.DrawString(ColorChartFunctions.FullHexColor(MyColor), colorList.Font, MyForeColor, e.Bounds.Height + 7, (e.Bounds.Height - colorList.Font.Height) / 2 + e.Bounds.Top);
                }

                //Here is our border.  It only appears when we are selected.  Otherwise it is blank
                Rectangle BorderRectSelected = default(Rectangle);
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    BorderRectSelected = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height - 2);
                    BorderRectSelected.Width = BorderRectSelected.Width - 1;
                    BorderRectSelected.Inflate(-1, 0);
                    e.Graphics.DrawRectangle(new Pen(BorderColor), BorderRectSelected);
                }

            }
            catch
            {
                MessageBox.Show("Error while trying to draw ColorBlendList items!", "ColorBlendList Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void colorBlendList_MeasureItem(System.Object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            //Change the item height to 24 pixels tall
            try
            {
                // Matches the designer's 24-pixel row height, as for the chart list.
                e.ItemHeight = 24;
            }
            catch
            {
            }
        }
        #endregion

        #region "CHARTBUILDERBUTTONS"

        /// <summary>
        /// Adds the current swatch colour to the end of the chart. A typed name is kept as typed,
        /// and an empty name uses the colour's pound-prefixed hex as its name. Names containing the
        /// delimiter are refused, so the entry still splits into exactly a name and a hex.
        /// </summary>
        private void ColorAdd_Click(System.Object sender, System.EventArgs e)
        {
            if (txtColorName.Text.Contains("::"))
            {
                MessageBox.Show("Color Name cannot contain \"::\".", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtColorName.Text.Length > 0)
            {
                // Stored as name::hex without a pound sign, the same form the loaders produce.
                colorList.Items.Add(txtColorName.Text + "::" + ColorChartFunctions.FullHexColorNoPound(picCurrentColor.BackColor));
            }
            else
            {
                colorList.Items.Add(ColorChartFunctions.FullHexColor(picCurrentColor.BackColor) + "::" + ColorChartFunctions.FullHexColorNoPound(picCurrentColor.BackColor));
            }
            lblColorCount.Text = System.Convert.ToString(colorList.Items.Count);
            // Clearing the name box readies it for the next colour.
            txtColorName.Text = "";
            if (!(ColorChartColorFileModified.Text.Contains("Modified")))
            {
                ColorChartColorFileModified.Text = "Modified";
            }
        }

        /// <summary>
        /// Moves the single selected entry up one place, and wraps the top entry round to the
        /// bottom. Example: [A, B, C] with A selected becomes [B, C, A] with A still selected.
        /// </summary>
        private void MoveColorUp_Click(System.Object sender, System.EventArgs e)
        {
            if (colorList.SelectedItems.Count == 1)
            {
                object x = colorList.SelectedItem;
                int i = colorList.SelectedIndex;
                // Removing first shifts every later index down by one, so i-1 is the slot just
                // above the original position.
                colorList.Items.RemoveAt(i);
                if ((i - 1) == -1)
                {
                    colorList.Items.Insert(colorList.Items.Count, x);
                    // SetSelected reselects the moved entry, whose selection the removal cleared.
                    colorList.SetSelected(colorList.Items.Count - 1, true);
                }
                else
                {
                    colorList.Items.Insert(i - 1, x);
                    colorList.SetSelected(i - 1, true);
                }
                if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                {
                    ColorChartColorFileModified.Text = "Modified";
                }
            }
            else
            {
                // Reached with none or several rows selected. Each case gets its own message and
                // the list is left as it was.
                if (colorList.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You must select a color in the chart to move up.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (colorList.SelectedItems.Count > 1)
                {
                    MessageBox.Show("You can only move one color up at a time.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (colorList.Items.Count == 0)
                {
                    MessageBox.Show("No colors in chart to move up.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Moves the single selected entry down one place, and wraps the bottom entry round to the
        /// top. Example: [A, B, C] with C selected: after the removal the count is 2, equal to i,
        /// so C goes to index 0, giving [C, A, B].
        /// </summary>
        private void MoveColorDown_Click(System.Object sender, System.EventArgs e)
        {
            if (colorList.SelectedItems.Count == 1)
            {
                object x = colorList.SelectedItem;
                int i = colorList.SelectedIndex;
                colorList.Items.RemoveAt(i);
                // After the removal, i equals Count only when the entry was the last one.
                if (i == colorList.Items.Count)
                {
                    colorList.Items.Insert(0, x);
                    colorList.SetSelected(0, true);
                }
                else
                {
                    // The removal shifted later items up by one, so inserting at i+1 places the
                    // entry just after its former successor.
                    colorList.Items.Insert(i + 1, x);
                    colorList.SetSelected(i + 1, true);
                }
                if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                {
                    ColorChartColorFileModified.Text = "Modified";
                }
            }
            else
            {
                if (colorList.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You must select a color in the chart to move down.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (colorList.SelectedItems.Count > 1)
                {
                    MessageBox.Show("You can only move one color down at a time.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (colorList.Items.Count == 0)
                {
                    MessageBox.Show("No colors in chart to move down.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes every selected entry once the user confirms, then updates the count and the
        /// modified mark.
        /// </summary>
        private void RemoveSelectedColors_Click(System.Object sender, System.EventArgs e)
        {
            if (colorList.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Are you sure you want to delete the " + colorList.SelectedItems.Count.ToString() + " selected color(s) in this chart?", "Delete colors...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Always removes the first selected index, because each removal renumbers the
                    // entries after it. Re-reading SelectedIndices after each removal keeps the
                    // index correct.
                    while (colorList.SelectedIndices.Count > 0)
                    {
                        colorList.Items.RemoveAt(colorList.SelectedIndices[0]);
                    }
                    lblColorCount.Text = System.Convert.ToString(colorList.Items.Count);
                    if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                    {
                        ColorChartColorFileModified.Text = "Modified";
                    }
                }
            }
            else
            {
                if (colorList.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No selected colors in current color chart to delete.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (colorList.Items.Count == 0)
                {
                    MessageBox.Show("No colors in current color chart to delete.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Empties the chart after confirmation. The chart name, author, website and status file
        /// name are left as they are.
        /// </summary>
        private void RemoveAllColors_Click(System.Object sender, System.EventArgs e)
        {
            if (colorList.Items.Count > 0)
            {
                if (MessageBox.Show("Are you sure you want to delete all colors in this chart?", "Delete all colors...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Clearing inside BeginUpdate and EndUpdate repaints the list once.
                    colorList.BeginUpdate();
                    colorList.Items.Clear();
                    colorList.EndUpdate();
                    lblColorCount.Text = System.Convert.ToString(colorList.Items.Count);
                    if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                    {
                        ColorChartColorFileModified.Text = "Modified";
                    }
                }
            }
            else
            {
                MessageBox.Show("No colors in current color chart to delete.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "BACKCOLORCHANGEROUTINES"
        //When a color is selected, have the text boxes show that value

        private void colorCombo_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Makes the chosen named colour current and brings every other view of it into line.
            // Setting BackColor raises picCurrentColor_BackColorChanged, which updates the name
            // label. Setting slider values from code raises ValueChanged but not Scroll, so
            // UpdateCurrentScrollColorAndInfo is not run again.
            picCurrentColor.BackColor = (Color)(colorCombo.SelectedItem);
            txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
            txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
            scRValue.Value = picCurrentColor.BackColor.R;
            scGValue.Value = picCurrentColor.BackColor.G;
            scBValue.Value = picCurrentColor.BackColor.B;
            // The channel swatches show each slider value as pure red, pure green or pure blue.
            picRColor.BackColor = Color.FromArgb(255, scRValue.Value, 0, 0);
            picGColor.BackColor = Color.FromArgb(255, 0, scGValue.Value, 0);
            picBColor.BackColor = Color.FromArgb(255, 0, 0, scBValue.Value);
            picRColor.BackColor = Color.FromArgb(255, scRValue.Value, 0, 0);
            lblRedColor.Text = System.Convert.ToString(picCurrentColor.BackColor.R);
            picGColor.BackColor = Color.FromArgb(255, 0, scGValue.Value, 0);
            lblGreenColor.Text = System.Convert.ToString(picCurrentColor.BackColor.G);
            picBColor.BackColor = Color.FromArgb(255, 0, 0, scBValue.Value);
            lblBlueColor.Text = System.Convert.ToString(picCurrentColor.BackColor.B);

        }

        private void colorList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // With several rows selected, SelectedItem is the first selected entry, so that one
            // becomes current. When the selection drops to none, the current colour is left
            // unchanged.
            if (colorList.SelectedItems.Count > 0)
            {
                string[] HexColorfromList = Regex.Split(colorList.SelectedItem.ToString(), SplitDelimiter);
                // The entry must contain "::", because index 1 is read without a check.
                picCurrentColor.BackColor = ColorChartFunctions.HexToColor(HexColorfromList[1]);
                txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
                txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
                scRValue.Value = picCurrentColor.BackColor.R;
                scGValue.Value = picCurrentColor.BackColor.G;
                scBValue.Value = picCurrentColor.BackColor.B;
                picRColor.BackColor = Color.FromArgb(255, scRValue.Value, 0, 0);
                picGColor.BackColor = Color.FromArgb(255, 0, scGValue.Value, 0);
                picBColor.BackColor = Color.FromArgb(255, 0, 0, scBValue.Value);
                picRColor.BackColor = Color.FromArgb(255, scRValue.Value, 0, 0);
                lblRedColor.Text = System.Convert.ToString(picCurrentColor.BackColor.R);
                picGColor.BackColor = Color.FromArgb(255, 0, scGValue.Value, 0);
                lblGreenColor.Text = System.Convert.ToString(picCurrentColor.BackColor.G);
                picBColor.BackColor = Color.FromArgb(255, 0, 0, scBValue.Value);
                lblBlueColor.Text = System.Convert.ToString(picCurrentColor.BackColor.B);
            }
        }

        /// <summary>
        /// With one row selected the caption offers all colours, and with several it offers only
        /// the selected ones, matching how ColorBlend_Click treats them. With nothing selected the
        /// caption stays as it was.
        /// </summary>
        private void colorBlendList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (colorBlendList.SelectedItems.Count == 1)
            {
                ColorBlend.Text = "&Send All Colors to Chart";
            }
            else if (colorBlendList.SelectedItems.Count > 1)
            {
                ColorBlend.Text = "&Send Selected Colors to Chart";
            }
        }

        /// <summary>
        /// Names the current colour in lblCurrentColor. The first chart entry whose hex matches
        /// wins; otherwise the known colour name is used, and otherwise the hex.
        /// </summary>
        private void picCurrentColor_BackColorChanged(System.Object sender, System.EventArgs e)
        {
            // An empty chart goes straight to the known-name or hex fallback.
            if (colorList.Items.Count > 0)
            {
                int stop = 0;
                int i = 0;
                string value = null;

                stop = colorList.Items.Count - 1;
                // The loop stops at the first match. For each non-matching entry it recomputes the
                // known-name fallback, so after a full miss the label holds that fallback.
                for (i = 0; i <= stop; i++)
                {
                    value = colorList.Items[i].ToString();
                    string[] HexColorfromList = Regex.Split(value, SplitDelimiter);

                    // The stored hex is compared as an exact string with both the pound and
                    // no-pound forms, so letter case must match the helpers' output.
                    if (HexColorfromList[1] == ColorChartFunctions.FullHexColorNoPound(picCurrentColor.BackColor))
                    {
                        lblCurrentColor.Text = HexColorfromList[0];
                        // Returning here skips the channel swatch updates at the end of the
                        // method.
                        return;
                    }
                    else if (HexColorfromList[1] == ColorChartFunctions.FullHexColor(picCurrentColor.BackColor))
                    {
                        lblCurrentColor.Text = HexColorfromList[0];
                        return;
                    }
                    else if (GetKnownColor(picCurrentColor.BackColor.ToArgb()))
                    {
                        lblCurrentColor.Text = strKnownColor;
                    }
                    else
                    {
                        lblCurrentColor.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
                    }
                }
            }
            else if (GetKnownColor(picCurrentColor.BackColor.ToArgb()))
            {
                lblCurrentColor.Text = strKnownColor;
            }
            else
            {
                lblCurrentColor.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
            }

            // Reached only when no chart entry matched, or when the chart is empty.
            picRColor.BackColor = Color.FromArgb(255, scRValue.Value, 0, 0);
            lblRedColor.Text = System.Convert.ToString(picCurrentColor.BackColor.R);
            picGColor.BackColor = Color.FromArgb(255, 0, scGValue.Value, 0);
            lblGreenColor.Text = System.Convert.ToString(picCurrentColor.BackColor.G);
            picBColor.BackColor = Color.FromArgb(255, 0, 0, scBValue.Value);
            lblBlueColor.Text = System.Convert.ToString(picCurrentColor.BackColor.B);
        }

        #endregion

        #region "COLORMIXROUTINES"
        //When a mix color value changes, update the current color

        private void scRValue_Scroll(System.Object sender, System.EventArgs e)
        {
            // Scroll is raised only when the user moves the slider. A user drag therefore rebuilds
            // the current colour from all three sliders, while changes made from code do not.
            UpdateCurrentScrollColorAndInfo();
        }

        private void scRValue_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // ValueChanged is raised for both user and code changes, so the red swatch and its
            // number follow the slider either way.
            picRColor.BackColor = Color.FromArgb(255, scRValue.Value, 0, 0);
            lblRedColor.Text = picRColor.BackColor.R.ToString();
        }

        private void scGValue_Scroll(System.Object sender, System.EventArgs e)
        {
            // Same as the red slider: user moves of green rebuild the whole colour.
            UpdateCurrentScrollColorAndInfo();
        }

        private void scGValue_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Keeps the green swatch and number in step with the slider.
            picGColor.BackColor = Color.FromArgb(255, 0, scGValue.Value, 0);
            lblGreenColor.Text = picGColor.BackColor.G.ToString();
        }

        private void scBValue_Scroll(System.Object sender, System.EventArgs e)
        {
            // Same as the red slider: user moves of blue rebuild the whole colour.
            UpdateCurrentScrollColorAndInfo();
        }

        private void scBValue_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Keeps the blue swatch and number in step with the slider.
            picBColor.BackColor = Color.FromArgb(255, 0, 0, scBValue.Value);
            lblBlueColor.Text = picBColor.BackColor.B.ToString();
        }

        /// <summary>
        /// After each key, parses "RGB(r, g, b)" and, when the text is complete and in range, makes
        /// it the current colour. Partial text is ignored until it matches, and the Leave handler
        /// rewrites the box from the current colour.
        /// </summary>
        private void txtRGBValue_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Moving the caret does not change the text, so reparsing is skipped.
            if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                return;
            }
            // The number-pad arrow keys 4, 6, 8 and 2 are skipped for the same reason.
            if (e.KeyCode == Keys.NumPad4 | e.KeyCode == Keys.NumPad6 | e.KeyCode == Keys.NumPad8 | e.KeyCode == Keys.NumPad2)
            {
                return;
            }

            string RGBColor = null;
            string[] RGBValues = null;

            // This requires exactly one space after each comma and 1 to 3 digits per channel. The
            // pattern is anchored, so the whole text must be the value.
            Regex r = new Regex("^RGB\\x28\\d{1,3}\\x2C\\x20\\d{1,3}\\x2C\\x20\\d{1,3}\\x29$");
            // The pattern requires exactly one space after each comma and one to three digits per
            // channel. Text that does not match leaves the current colour unchanged.
            if (!(r.IsMatch(txtRGBValue.Text)))
            {
                return;
            }

            RGBColor = txtRGBValue.Text;
            // Example: "RGB(255, 128, 0)" becomes "255, 128, 0)" after dropping "RGB(", then "255,
            // 128, 0" after removing ")". Splitting on commas gives "255", " 128" and " 0", and
            // the conversions accept the leading spaces.
            RGBColor = RGBColor.Substring(4);
            RGBColor = RGBColor.Replace("(", "");
            RGBColor = RGBColor.Replace(")", "");
            RGBValues = RGBColor.Split(',');

            if (System.Convert.ToDouble(RGBValues[0]) < 0)
            {
                return;
            }
            if (System.Convert.ToDouble(RGBValues[1]) < 0)
            {
                return;
            }
            if (System.Convert.ToDouble(RGBValues[2]) < 0)
            {
                return;
            }

            // The pattern allows up to 999 per channel, so values above 255 are rejected here and
            // nothing changes.
            if (System.Convert.ToDouble(RGBValues[0]) > 255)
            {
                return;
            }
            if (System.Convert.ToDouble(RGBValues[1]) > 255)
            {
                return;
            }
            if (System.Convert.ToDouble(RGBValues[2]) > 255)
            {
                return;
            }

            // Setting BackColor triggers the name-label update. The RGB box itself is not
            // rewritten, so the caret stays where the user is typing.
            picCurrentColor.BackColor = System.Drawing.Color.FromArgb(255, System.Convert.ToInt32(RGBValues[0]), System.Convert.ToInt32(RGBValues[1]), System.Convert.ToInt32(RGBValues[2]));
            txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
            scRValue.Value = picCurrentColor.BackColor.R;
            scGValue.Value = picCurrentColor.BackColor.G;
            scBValue.Value = picCurrentColor.BackColor.B;
        }

        /// <summary>
        /// Rewrites whatever is left in the box, valid or not, as the current colour's RGB text.
        /// </summary>
        private void txtRGBValue_Leave(System.Object sender, System.EventArgs e)
        {
            txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
        }

        private void txtHTMLValue_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Accepts three or six hex digits with an optional leading '#', in either letter case.
            // Anything else, including a half-typed value, is ignored.
            Regex r = new Regex("^#?([a-f]|[A-F]|[0-9]){3}(([a-f]|[A-F]|[0-9]){3})?$");
            if (!(r.IsMatch(this.txtHTMLValue.Text)))
            {
                return;
            }

            // Setting BackColor updates the name label. The HTML box is not rewritten here, so
            // typing is not disturbed.
            this.picCurrentColor.BackColor = ColorChartFunctions.HexToColor(this.txtHTMLValue.Text);
            txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
            scRValue.Value = picCurrentColor.BackColor.R;
            scGValue.Value = picCurrentColor.BackColor.G;
            scBValue.Value = picCurrentColor.BackColor.B;
        }

        private void txtHTMLValue_Leave(System.Object sender, System.EventArgs e)
        {
            // Leaving the box normalises it to the current colour's full hex form.
            this.txtHTMLValue.Text = ColorChartFunctions.FullHexColor(this.picCurrentColor.BackColor);
        }
        #endregion

        #region "FILEMENUROUTINES"


        /// <summary>
        /// Resets the chart fields, the list, both dialogs' file names and the status bar to a new
        /// chart. If the chart is flagged as modified, the user must confirm first. The import
        /// routines also call this to recover from a failed import.
        /// </summary>
        private void MenuFileNew_Click(System.Object sender, System.EventArgs e)
        {
            if (ColorChartColorFileModified.Text.Contains("Modified"))
            {
                DialogResult dialogResult = MessageBox.Show("The current chart has been modified, create a new chart anyway?", "Current Chart has been modified...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    txtChartName.Text = "";
                    txtChartAuthor.Text = "";
                    txtChartAuthorWebsite.Text = "";
                    colorList.Items.Clear();
                    lblColorCount.Text = "0";
                    LoadColorFileDialog.FileName = "";
                    SaveColorFileDialog.FileName = "";
                    // The status text containing "New Color Chart" is what the save and close
                    // handlers test when choosing the suggested file name.
                    ColorChartColorFile.Text = "New Color Chart";
                    ColorChartColorFileModified.Text = "";
                }
            }
            else
            {
                txtChartName.Text = "";
                txtChartAuthor.Text = "";
                txtChartAuthorWebsite.Text = "";
                colorList.Items.Clear();
                lblColorCount.Text = "0";
                LoadColorFileDialog.FileName = "";
                SaveColorFileDialog.FileName = "";
                ColorChartColorFile.Text = "New Color Chart";
                ColorChartColorFileModified.Text = "";
            }
        }

        private void MenuFileOpen_Click(System.Object sender, System.EventArgs e)
        {
            // Opens another chart, first offering to save unsaved changes.
            if (ColorChartColorFileModified.Text.Contains("Modified"))
            {
                // Ask the user if they want to save their color chart before closing.
                DialogResult dialogResult = MessageBox.Show(
                    "The color chart has unsaved changes.\r\n\r\n"
                    + "Do you want to save them before opening another color chart?\r\n\r\n"
                    + "More Information:\r\nClicking \"Yes\" will allow you to save the color chart first."
                    + "\r\nClicking \"No\" will open another color chart without saving."
                    + "\r\nClicking \"Cancel\" does not save, nor does it open another."
                    , "Notice: The color chart has unsaved changes."
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question);

                switch (dialogResult)
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                    case System.Windows.Forms.DialogResult.Yes:
                        //We attempt to save, if save is successful, we attempt to load another color chart.
                        if (SaveColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            SaveColorsToFile(SaveColorFileDialog.FileName);
                            //Showing the load dialog now gives the user a chance to replace the currently saved file
                            // with another color chart if they want.
                            if (!ColorChartColorFileModified.Text.Contains("Modified") && LoadColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                LoadColorsFromFile(LoadColorFileDialog.FileName);
                            }
                            break;
                        }
                        break; 
                    case System.Windows.Forms.DialogResult.No:
                        //User does not want to save their existing color chart, skip that and open another one.
                        if (LoadColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Choosing No discards the changes and goes straight to the open
                            // dialog.
                            LoadColorsFromFile(LoadColorFileDialog.FileName);
                        }
                        break; 
                }
            }
            else
            {
                if (LoadColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadColorsFromFile(LoadColorFileDialog.FileName);
                }
            }
        }

        private void MenuFileSave_Click(System.Object sender, System.EventArgs e)
        {
            //Make sure the chart name has a value, otherwise this requires an initial value.
            if (this.txtChartName.Text.Length == 0) {
                this.txtChartName.Text = "Untitled Color Chart";
            }
            // If this is a new color chart (post reset or load) then intialize the 
            // save filename generated from the color chart name.  Else, set it to the 
            // currently loaded color chart filename. 
            if (ColorChartColorFile.Text.Contains("New Color Chart"))
            {
                SaveColorFileDialog.FileName = txtChartName.Text.Replace(" ", "_").ToLower();
            }
            else
            {
                SaveColorFileDialog.FileName = ColorChartColorFile.Text;
            }
            //Showing the save dialog now gives the user a chance to override directory and file name
            // if they want.
            if (SaveColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SaveColorsToFile(SaveColorFileDialog.FileName);
            }
        }

        private void MenuFileImportV1_Click(System.Object sender, System.EventArgs e)
        {
            // One ImportColorFileDialog serves all three import formats, so its filter and title
            // are set again on each import before it is shown.
            ImportColorFileDialog.Filter = "CCF Files (*.ccf)|*.ccf|TXT Files (*.txt)|*.txt";
            ImportColorFileDialog.Title = "Import a Color Warlock Custom Color File from version 1.X...";
            if (ColorChartColorFileModified.Text.Contains("Modified"))
            {
                // Ask the user if they want to save their color chart before closing.
                DialogResult dialogResult = MessageBox.Show(
                    "The color chart has unsaved changes.\r\n\r\n"
                    + "Do you want to save them before importing a version 1.X color chart?\r\n\r\n"
                    + "More Information:\r\nClicking \"Yes\" will allow you to save the color chart first."
                    + "\r\nClicking \"No\" will import a version 1.x color chart without saving."
                    + "\r\nClicking \"Cancel\" does not save, nor does it import a version 1.x color chart."
                    , "Notice: The color chart has unsaved changes."
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question);

                switch (dialogResult)
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                    case System.Windows.Forms.DialogResult.Yes:
                        //We open the save dialog, direct the user to the same directory as load 
                        //Allow them to save the file before loading another
                        if (SaveColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            //We attempt to save, if save is successful, we attempt to load another color chart.
                            SaveColorsToFile(SaveColorFileDialog.FileName);
                            //Showing the load dialog now gives the user a chance to replace the currently saved file
                            // with another color chart if they want.
                            if (!ColorChartColorFileModified.Text.Contains("Modified") && ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The save and import both have to succeed before the import
                                // dialog is offered, the same rule as for opening.
                                ImportVersion1ColorChart(ImportColorFileDialog.FileName);
                            }
                            break;
                        }
                        break; 
                    case System.Windows.Forms.DialogResult.No:
                        //User does not want to save their existing color chart, skip that and open another one.
                        if (ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ImportVersion1ColorChart(ImportColorFileDialog.FileName);
                        }
                        break; 
                }
            }
            else
            {
                if (ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ImportVersion1ColorChart(ImportColorFileDialog.FileName);
                }
            }
        }

        private void MenuFileImportJascPal_Click(System.Object sender, System.EventArgs e)
        {
            // Same flow as the 1.x import, but the file is read by ImportJascOrGimpPalette and the
            // dialog shows only .pal files.
            ImportColorFileDialog.Filter = "PAL Files (*.pal)|*.pal";
            ImportColorFileDialog.Title = "Importing a JASC-PAL palette...";
            if (ColorChartColorFileModified.Text.Contains("Modified"))
            {
                // Ask the user if they want to save their color chart before closing.
                DialogResult dialogResult = MessageBox.Show(
                    "The color chart has unsaved changes.\r\n\r\n"
                    + "Do you want to save them before importing a JASC-PAL palette?\r\n\r\n"
                    + "More Information:\r\nClicking \"Yes\" will allow you to save the color chart first."
                    + "\r\nClicking \"No\" will import a jasc-pal palette without saving."
                    + "\r\nClicking \"Cancel\" does not save, nor does it import a jasc-pal palette."
                    , "Notice: The color chart has unsaved changes."
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question);

                switch (dialogResult)
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                    case System.Windows.Forms.DialogResult.Yes:
                        //We open the save dialog, direct the user to the same directory as load 
                        //Allow them to save the file before loading another
                        if (SaveColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            //We attempt to save, if save is successful, we attempt to load another color chart.
                            SaveColorsToFile(SaveColorFileDialog.FileName);
                            //Showing the load dialog now gives the user a chance to replace the currently saved file
                            // with another color chart if they want.
                            if (!ColorChartColorFileModified.Text.Contains("Modified") && ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                ImportJascOrGimpPalette(ImportColorFileDialog.FileName);
                            }
                            break;
                        }
                        break; 
                    case System.Windows.Forms.DialogResult.No:
                        //User does not want to save their existing color chart, skip that and open another one.
                        if (ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ImportJascOrGimpPalette(ImportColorFileDialog.FileName);
                        }
                        break; 
                }
            }
            else
            {
                if (ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ImportJascOrGimpPalette(ImportColorFileDialog.FileName);
                }
            }
        }

        private void MenuFileImportGIMPPal_Click(System.Object sender, System.EventArgs e)
        {
            // Same flow as the JASC import with a .gpl filter. ImportJascOrGimpPalette decides the
            // format from the file's first line, not from the menu item used.
            ImportColorFileDialog.Filter = "GPL Files (*.gpl)|*.gpl";
            ImportColorFileDialog.Title = "Importing a GIMP palette...";
            if (ColorChartColorFileModified.Text.Contains("Modified"))
            {
                // Ask the user if they want to save their color chart before closing.
                DialogResult dialogResult = MessageBox.Show(
                    "The color chart has unsaved changes.\r\n\r\n"
                    + "Do you want to save them before importing a GIMP palette?\r\n\r\n"
                    + "More Information:\r\nClicking \"Yes\" will allow you to save the color chart first."
                    + "\r\nClicking \"No\" will import a gimp palette without saving."
                    + "\r\nClicking \"Cancel\" does not save, nor does it import a gimp palette."
                    , "Notice: The color chart has unsaved changes."
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question);

                switch (dialogResult)
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                    case System.Windows.Forms.DialogResult.Yes:
                        //We open the save dialog, direct the user to the same directory as load 
                        //Allow them to save the file before loading another
                        if (SaveColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            //We attempt to save, if save is successful, we attempt to load another color chart.
                            SaveColorsToFile(SaveColorFileDialog.FileName);
                            //Showing the load dialog now gives the user a chance to replace the currently saved file
                            // with another color chart if they want.
                            if (!ColorChartColorFileModified.Text.Contains("Modified") && ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                ImportJascOrGimpPalette(ImportColorFileDialog.FileName);
                            }
                            break;
                        }
                        break; 
                    case System.Windows.Forms.DialogResult.No:
                        //User does not want to save their existing color chart, skip that and open another one.
                        if (ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ImportJascOrGimpPalette(ImportColorFileDialog.FileName);
                        }
                        break; 
                }
            }
            else
            {
                if (ImportColorFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ImportJascOrGimpPalette(ImportColorFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Shows the Check for Updates dialog over the chart builder.
        /// </summary>
        private void MenuFileCheckUpdates_Click(System.Object sender, System.EventArgs e)
        {
            // The using block disposes the dialog form once ShowDialog returns, and passing this
            // makes the chart builder its owner.
            using (frmCheckUpdates checkUpdates = new frmCheckUpdates())
            {
                checkUpdates.ShowDialog(this);
            }
        }

        private void MenuFileClose_Click(System.Object sender, System.EventArgs e)
        {
            // Goes through FormClosing, so unsaved changes are still offered for saving.
            this.Close();
        }

        #endregion

        #region "BUTTONCLICKSANDCHANGESDONEINFORM"

        private void txtColorName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the name box adds the colour through the Add button. Marking the key
            // handled stops the text box from processing the Enter itself.
            if (e.KeyChar == '\r')
            {
                ColorAdd.PerformClick();
                e.Handled = true;
            }
        }

        private void frmColorPicker_ResizeBegin(System.Object sender, System.EventArgs e)
        {
        }

        private void frmColorPicker_ResizeEnd(System.Object sender, System.EventArgs e)
        {
        }

        private void ColorUp_Click(System.Object sender, System.EventArgs e)
        {
            // The toolbar buttons reuse the menu handlers through PerformClick, so both paths
            // share the same checks and messages.
            MoveColorUp.PerformClick();
        }

        private void ColorDown_Click(System.Object sender, System.EventArgs e)
        {
            MoveColorDown.PerformClick();
        }

        private void ColorDelete_Click(System.Object sender, System.EventArgs e)
        {
            // Deletes through the menu handler, so the same confirmation is asked.
            RemoveSelectedColors.PerformClick();
        }

        private void ColorDeleteAll_Click(System.Object sender, System.EventArgs e)
        {
            RemoveAllColors.PerformClick();
        }

        /// <summary>
        /// Sets the three sliders at random and rebuilds the current colour from them. Random.Next
        /// excludes its upper bound, so each channel falls in 0 to 254.
        /// </summary>
        private void CreateRandomColor_Click(System.Object sender, System.EventArgs e){        
            var rnd = new Random();
            scRValue.Value = rnd.Next(0, 255);
            scGValue.Value = rnd.Next(0, 255);
            scBValue.Value = rnd.Next(0, 255);

            lblRedColor.Text = System.Convert.ToString(scRValue.Value);
            lblGreenColor.Text = System.Convert.ToString(scGValue.Value);
            lblBlueColor.Text = System.Convert.ToString(scBValue.Value);
            // Assigned after the sliders and labels, so the name-label update sees the final
            // colour.
            picCurrentColor.BackColor = System.Drawing.Color.FromArgb(255, scRValue.Value, scGValue.Value, scBValue.Value);
            txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
            txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
        }

        /// <summary>
        /// Next(0, 128) yields 0 to 127; adding 127 gives 127 to 254 per channel.
        /// </summary>
        private void CreateRandomLightColor_Click(System.Object sender, System.EventArgs e){        
            var rnd = new Random();
            scRValue.Value = rnd.Next(0, 128) + 127;
            scGValue.Value = rnd.Next(0, 128) + 127;
            scBValue.Value = rnd.Next(0, 128) + 127;

            lblRedColor.Text = System.Convert.ToString(scRValue.Value);
            lblGreenColor.Text = System.Convert.ToString(scGValue.Value);
            lblBlueColor.Text = System.Convert.ToString(scBValue.Value);
            picCurrentColor.BackColor = System.Drawing.Color.FromArgb(255, scRValue.Value, scGValue.Value, scBValue.Value);
            txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
            txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
        }

        /// <summary>
        /// Next(128, 255) yields 128 to 254; subtracting 127 gives 1 to 127 per channel.
        /// </summary>
        private void CreateRandomDarkColor_Click(System.Object sender, System.EventArgs e){        
            var rnd = new Random();
            scRValue.Value = rnd.Next(128, 255) - 127;
            scGValue.Value = rnd.Next(128, 255) - 127;
            scBValue.Value = rnd.Next(128, 255) - 127;

            lblRedColor.Text = System.Convert.ToString(scRValue.Value);
            lblGreenColor.Text = System.Convert.ToString(scGValue.Value);
            lblBlueColor.Text = System.Convert.ToString(scBValue.Value);
            picCurrentColor.BackColor = System.Drawing.Color.FromArgb(255, scRValue.Value, scGValue.Value, scBValue.Value);
            txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
            txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
        }
        #endregion

        #region "SCREENEYEDROPPER"

        /// <summary>
        /// Starts a drag-to-sample session. The flag lets MouseMove keep capturing, disabling the
        /// combo fixes the crosshair colour for the session, and the first capture runs at once at
        /// the press point. The control that received the press keeps getting mouse moves while the
        /// button is held, even outside its bounds.
        /// </summary>
        private void ScreenEyeDropper_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MouseDownInEyedropper = true;
            crosshairCombo.Enabled = false;
            Cursor = Cursors.Cross;
            GetZoomedCursorScreenShot();
        }

        /// <summary>
        /// Middle point of a rectangle. For 0,0 with size 162 by 162 it returns 81,81.
        /// </summary>
        private PointF Center(RectangleF RF)
        {
            PointF p = RF.Location;
            p.X += RF.Width / 2;
            p.Y += RF.Height / 2;
            return p;
        }

        /// <summary>
        /// Captures the screen around the pointer into a bitmap the size of the eyedropper's client
        /// area, zooms it 2× about its centre, and samples the centre pixel as the new current
        /// colour. It then draws the crosshair, zooms 2× again and shows the result. The sample is
        /// read before the crosshair is drawn, so the crosshair never affects it; this runs on the
        /// press and on each move while the button is held.
        /// </summary>
        public void GetZoomedCursorScreenShot()
        {
            try
            {

                // The picture box is 164 pixels with a one-pixel single border on each side, so
                // the client area is 162 by 162, the size used in the examples below.
                ScreenImage = new Bitmap(ScreenEyeDropper.ClientSize.Width, ScreenEyeDropper.ClientSize.Height);
                using (Graphics g = Graphics.FromImage(ScreenImage))
                {

                    //Take a screnshot at mouse position and store to img
                    Point UpperLeftSource = Control.MousePosition;
                    // Shifting the pointer position back by half the size puts the pointer at the
                    // centre of the capture. For 162, both offsets are 81.
                    UpperLeftSource.X -= ScreenImage.Width / 2;
                    UpperLeftSource.Y -= ScreenImage.Height / 2;

                    g.Clear(Color.White);
                    // Nearest-neighbour sampling with no smoothing keeps each screen pixel as a
                    // hard-edged block when enlarged, so the sampled colour is a real screen
                    // colour rather than a blend of neighbours.
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.SmoothingMode = SmoothingMode.None;
                    g.PixelOffsetMode = PixelOffsetMode.None;
                    g.CompositingMode = CompositingMode.SourceOver;
                    g.CompositingQuality = CompositingQuality.HighQuality;

                    g.CopyFromScreen(UpperLeftSource, new Point(0, 0), ScreenImage.Size);

                    // For 162: the source is at 40,40 and 81 by 81 after integer division, and the
                    // destination is 0,0, 162 by 162. This is a 2× enlargement of the centre
                    // quarter.
                    RectangleF SourceRectangleDimensions = new Rectangle(ScreenImage.Width / 4, ScreenImage.Height / 4, ScreenImage.Width / 2, ScreenImage.Height / 2);
                    RectangleF DestinationRectangleDimensions = new Rectangle(0, 0, ScreenImage.Width, ScreenImage.Height);

                    // This draws a copy of the bitmap onto the bitmap through its own Graphics, so
                    // the capture is replaced by its zoomed centre in place. Reading from the copy
                    // keeps rows already written from being read again. The sample below is read
                    // after this step, so it comes from the zoomed image.
                    using (Bitmap zoomSource = new Bitmap(ScreenImage))
                    {
                        g.DrawImage(zoomSource, DestinationRectangleDimensions, SourceRectangleDimensions, GraphicsUnit.Pixel);
                    }

                    //Find the acurate center and sample color of the enlarged screenshot
                    PointF center_location = Center(new RectangleF(0, 0, ScreenImage.Size.Width, ScreenImage.Size.Height));
                    // The ceiling of 81.0 is 81, so the sample point is pixel 81,81. A fractional
                    // centre would be rounded up.
                    Int32 center_x = (int)Math.Ceiling(center_location.X);
                    Int32 center_y = (int)Math.Ceiling(center_location.Y);
                    // Read now, after the first zoom and before the crosshair is drawn, so the
                    // value is a screen colour.
                    Color color_zoom = ScreenImage.GetPixel(center_x, center_y);

                    // Only a second name for the same bitmap. Drawing through g below also changes
                    // what ScreenImageClone holds.
                    ScreenImageClone = ScreenImage;

                    // The arms run from 10 pixels out to 3 on the near side and from 4 to 10 on
                    // the far side, which leaves the two centre boxes clear.
                    Int32 dot_radius = 4;
                    Int32 dot_offset = 3;
                    // The red brush only supplies a starting colour. The lines below replace it
                    // with the combo's selection.
                    var mypen = new System.Drawing.Pen(System.Drawing.Brushes.Red);
                    // The crosshair colour is the colour selected in the combo, which only holds
                    // named, non-system colours. The load routine selects Black.
                    Color EyeDropperColor = (Color)crosshairCombo.SelectedItem;
                    mypen.Color = EyeDropperColor;

                    //The inner box in the center
                    g.DrawRectangle(mypen, new Rectangle(center_x - 1, center_y - 1, 3, 3));
                    //The larger box around the inner box
                    g.DrawRectangle(mypen, new Rectangle(center_x - 2, center_y - 2, 5, 5));

                    //X Horiz -
                    g.DrawLine(mypen, new Point(center_x - 10, center_y), new Point(center_x - dot_offset, center_y));
                    g.DrawLine(mypen, new Point(center_x + dot_radius, center_y), new Point(center_x + 10, center_y));

                    // Each arm is drawn a second time one pixel lower, making it two pixels thick.
                    g.DrawLine(mypen, new Point(center_x - 10, center_y + 1), new Point(center_x - dot_offset, center_y + 1));// shadow
                    g.DrawLine(mypen, new Point(center_x + dot_radius, center_y + 1), new Point(center_x + 10, center_y + 1));// shadow

                    //X Vert |
                    g.DrawLine(mypen, new Point(center_x, center_y - 10), new Point(center_x, center_y - dot_offset));
                    g.DrawLine(mypen, new Point(center_x, center_y + dot_radius), new Point(center_x, center_y + 10));

                    // The vertical arms are thickened the same way, one pixel to the right.
                    g.DrawLine(mypen, new Point(center_x + 1, center_y - 10), new Point(center_x + 1, center_y - dot_offset));// shadow
                    g.DrawLine(mypen, new Point(center_x + 1, center_y + dot_radius), new Point(center_x + 1, center_y + 10));// shadow
                    mypen.Dispose();

                    // This zooms a copy of the already-zoomed bitmap onto itself again through the
                    // same rectangles, crosshair included, before it is shown.
                    using (Bitmap zoomSource = new Bitmap(ScreenImageClone))
                    {
                        g.DrawImage(zoomSource, DestinationRectangleDimensions, SourceRectangleDimensions, GraphicsUnit.Pixel);
                    }

                    //Show the final image, and release the one it replaces
                    Image shownImage = ScreenEyeDropper.Image;
                    // The new image is assigned before the old one is disposed, so the picture box
                    // never holds a disposed bitmap.
                    ScreenEyeDropper.Image = ScreenImageClone;
                    if (shownImage != null)
                    {
                        shownImage.Dispose();
                    }
                    // Refresh repaints at once rather than only invalidating, so the zoom follows
                    // the pointer during the drag.
                    ScreenEyeDropper.Refresh();

                    //Put the sample color from the center of the enlarged screenshot into the current color
                    picCurrentColor.BackColor = color_zoom;

                    //Move the scroll bars
                    scRValue.Value = picCurrentColor.BackColor.R;
                    // Setting Value from code raises ValueChanged, not Scroll, so the channel
                    // swatches update without the colour being rebuilt from the sliders.
                    scGValue.Value = picCurrentColor.BackColor.G;
                    scBValue.Value = picCurrentColor.BackColor.B;

                    // Update color text boxes.
                    txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
                    txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
                    // Screen coordinates of the pointer, read again after the capture.
                    Point DisplayXY = Control.MousePosition;
                    lblXText.Text = DisplayXY.X.ToString();
                    lblYText.Text = DisplayXY.Y.ToString();
                    lblXText.Refresh();
                    lblYText.Refresh();


                    // Refresh the color and text boxes that display the most recently found color.
                    txtHTMLValue.Refresh();
                    txtRGBValue.Refresh();
                    picCurrentColor.Refresh();
                    lblCurrentColor.Refresh();
                }
            }
            catch (Exception e)
            {
                // Any capture or drawing failure ends the session the same way MouseUp does: flag
                // cleared, idle image back, cursor and combo restored, coordinates reset to zero.
                MessageBox.Show("Error while processing screen image."
                    + Environment.NewLine + Environment.NewLine
                    + e.Message,
                    "Error!", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    this.MouseDownInEyedropper = false;
                    ScreenEyeDropper.Image = Resources.screen_eyedropper;
                    Cursor = Cursors.Default;
                    crosshairCombo.Enabled = true;
                    lblXText.Text = "0";
                    lblYText.Text = "0";
            }
        }

        private void ScreenEyeDropper_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Captures only while the button is held. GetZoomedCursorScreenShot reports its
                // own errors, so this catch covers anything thrown outside it.
                if (this.MouseDownInEyedropper)
                {
                    GetZoomedCursorScreenShot();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while processing screen image."
                    + Environment.NewLine + Environment.NewLine
                    + ex.Message,
                    "Error!", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    this.MouseDownInEyedropper = false;
                    ScreenEyeDropper.Image = Resources.screen_eyedropper;
                    Cursor = Cursors.Default;
                this.crosshairCombo.Enabled = true;
                this.lblXText.Text = "0";
                this.lblYText.Text = "0";
            }
        }

        private void ScreenEyeDropper_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ends the session and restores the idle picture, cursor, combo and coordinate labels.
            this.MouseDownInEyedropper = false;
            ScreenEyeDropper.Image = Resources.screen_eyedropper;
            Cursor = Cursors.Default;
            this.crosshairCombo.Enabled = true;
            this.lblXText.Text = "0";
            this.lblYText.Text = "0";
        }
#endregion

        #region "COLORBLENDROUTINES"

        /// <summary>
        /// Sends blend colours to the chart. With zero or one blend row selected and the blend list
        /// not empty, it rebuilds the blend list and appends the full gradient recomputed from the
        /// two hex boxes. With several rows selected it appends just those rows in list order. With
        /// an empty blend list nothing is sent.
        /// </summary>
        private void ColorBlend_Click(System.Object sender, System.EventArgs e)
        {
            // Verify that the start color is a valid hex.
            Regex r = new Regex("^#?([a-f]|[A-F]|[0-9]){3}(([a-f]|[A-F]|[0-9]){3})?$");
            if (!(r.IsMatch(this.txtStartColor.Text)))
            {
                MessageBox.Show("The start html value for blending is not valid."
                    , "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Verify that the end color is a valid hex.
            if (!(r.IsMatch(this.txtEndColor.Text)))
            {
                MessageBox.Show("The end html value for blending is not valid."
                    , "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The | evaluates both counts, and the && then requires at least one built blend row.
            if ((colorBlendList.SelectedItems.Count == 0 | colorBlendList.SelectedItems.Count == 1) && colorBlendList.Items.Count > 0)
            {
                //Simulate the Mini Blend;
                ColorBlendMini.PerformClick();
                // The chart receives a fresh computation from the text boxes, not the blend-list
                // rows. It matches the rebuilt list because both use the same inputs.
                Blender(ColorChartFunctions.HexToColor(txtStartColor.Text), ColorChartFunctions.HexToColor(txtEndColor.Text), System.Convert.ToInt32(txtColorSteps.Value), false);

                //Set a notice that we changed the colors in chart.
                if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                {
                    ColorChartColorFileModified.Text = "Modified";
                }
            }
            else if (colorBlendList.SelectedItems.Count > 1)
            {
                for (int BuildBlend = 0; BuildBlend < colorBlendList.SelectedItems.Count; BuildBlend++)
                {
                    // Rows are copied as they stand, in "#hex::hex" form.
                    colorList.Items.Add(colorBlendList.SelectedItems[BuildBlend].ToString());
                }
                lblColorCount.Text = System.Convert.ToString(colorList.Items.Count);
                txtColorName.Text = "";
                if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                {
                    ColorChartColorFileModified.Text = "Modified";
                }
            }
        }

        /// <summary>
        /// Checks both hex boxes and rebuilds the preview blend list. The chart is not touched.
        /// </summary>
        private void ColorBlendMini_Click(System.Object sender, System.EventArgs e)
        {
            // Verify that the start color is a valid hex.
            Regex r = new Regex("^#?([a-f]|[A-F]|[0-9]){3}(([a-f]|[A-F]|[0-9]){3})?$");
            if (!(r.IsMatch(this.txtStartColor.Text)))
            {
                MessageBox.Show("The start html value for blending is not valid."
                    , "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Verify that the end color is a valid hex.
            if (!(r.IsMatch(this.txtEndColor.Text)))
            {
                MessageBox.Show("The end html value for blending is not valid."
                    , "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //Simulate the Mini Blend
            Blender(ColorChartFunctions.HexToColor(txtStartColor.Text), ColorChartFunctions.HexToColor(txtEndColor.Text), System.Convert.ToInt32(txtColorSteps.Value), true);
        }

        private void txtStartColor_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Repaints the start swatch once the box holds a complete 3- or 6-digit hex. Partial
            // input leaves the swatch as it was.
            Regex r = new Regex("^#?([a-f]|[A-F]|[0-9]){3}(([a-f]|[A-F]|[0-9]){3})?$");
            if (!(r.IsMatch(this.txtStartColor.Text)))
            {
                return;
            }
            picStartColor.BackColor = ColorChartFunctions.HexToColor(txtStartColor.Text);
        }

        private void txtEndColor_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Same as the start box, for the end swatch.
            Regex r = new Regex("^#?([a-f]|[A-F]|[0-9]){3}(([a-f]|[A-F]|[0-9]){3})?$");
            if (!(r.IsMatch(this.txtEndColor.Text)))
            {
                return;
            }
            picEndColor.BackColor = ColorChartFunctions.HexToColor(txtEndColor.Text);
        }

        private void picStartColor_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // Copies the current colour into the start swatch and writes its hex into the box.
            picStartColor.BackColor = picCurrentColor.BackColor;
            txtStartColor.Text = ColorChartFunctions.FullHexColor(picStartColor.BackColor);
        }

        private void txtStartColor_Leave(System.Object sender, System.EventArgs e)
        {
            // Leaving the box rewrites it from the swatch, so invalid or partial text falls back
            // to the last valid colour.
            txtStartColor.Text = ColorChartFunctions.FullHexColor(picStartColor.BackColor);
        }

        private void picEndColor_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // Copies the current colour into the end swatch and its box.
            picEndColor.BackColor = picCurrentColor.BackColor;
            txtEndColor.Text = ColorChartFunctions.FullHexColor(picEndColor.BackColor);
        }

        private void txtEndColor_Leave(System.Object sender, System.EventArgs e)
        {
            // Reverts the end box to the end swatch's colour, as for the start box.
            txtEndColor.Text = ColorChartFunctions.FullHexColor(picEndColor.BackColor);
        }

        /// <summary>
        /// Keeps the first entry of each hex value and removes later entries with the same hex,
        /// whatever their names. The comparison is on the stored hex text, so two entries that
        /// differ only in letter case or a leading '#' both stay.
        /// </summary>
        private void RemoveDuplicateColors_Click(System.Object sender, System.EventArgs e)
        {
            if (colorList.Items.Count > 0)
            {
                if (MessageBox.Show("Are you sure you want to delete all duplicate colors leaving only one color of each in the chart?", "Delete duplicate colors...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    {
                        string[] t;
                        string[] Q;
                        // Count is re-read on each pass because removals shrink the list.
                        for (int P = 0; P <= colorList.Items.Count - 2; P++)
                        {
                            t = Regex.Split(colorList.Items[P].ToString(), SplitDelimiter);
                            // Walking down from the end means a removal only shifts entries that
                            // have already been checked. Example: [A::FF0000, B::00FF00,
                            // C::FF0000] with P = 0 removes C at index 2 and leaves [A, B].
                            for (int O = colorList.Items.Count - 1; O >= P + 1; O--)
                            {
                                Q = Regex.Split(colorList.Items[O].ToString(), SplitDelimiter);
                                // Both entries must contain "::", because index 1 is read from
                                // each.
                                if ((t[1] == Q[1]))
                                {
                                    colorList.Items.RemoveAt(O);
                                }
                            }
                        }
                    }
                    lblColorCount.Text = System.Convert.ToString(colorList.Items.Count);
                    if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                    {
                        ColorChartColorFileModified.Text = "Modified";
                    }
                }
            }
            else if (colorList.Items.Count == 0)
            {
                MessageBox.Show("No colors in current color chart to detect duplicates to delete.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "COLORBLENDEROTHERROUTINES"

        private void UpdateCurrentScrollColorAndInfo()
        {
            // Rebuilds the current colour from the three sliders with alpha fixed at 255 and
            // rewrites both text boxes. The name label follows through BackColorChanged.
            Color newColor = System.Drawing.Color.FromArgb(255, scRValue.Value, scGValue.Value, scBValue.Value);
            picCurrentColor.BackColor = newColor;
            this.txtHTMLValue.Text = ColorChartFunctions.FullHexColor(picCurrentColor.BackColor);
            this.txtRGBValue.Text = ColorChartFunctions.FullRGBColor(picCurrentColor.BackColor.R, picCurrentColor.BackColor.G, picCurrentColor.BackColor.B);
        }

        #endregion

        #region "OTHERDRAGANDDROPSTUFF"
        //Summary: This paints the picture box control with the starting and ending color for the blender tool. 
        private void colorBlendStartEndPB_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Wired only to the two blend swatches, so the cast succeeds. On each paint it removes
            // the standard border and draws a flat 3D border around the display rectangle instead.
            PictureBox ctrl = (PictureBox)sender;
            // Border styles are drawn by the control that is placed inside of the ColorStrip control
            ctrl.BorderStyle = BorderStyle.None;
            // Outside Border
            ControlPaint.DrawBorder3D(e.Graphics, ctrl.DisplayRectangle, Border3DStyle.Flat, Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom);
        }

        private void colorList_DragOver(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Accepts any drag as a copy. DragDrop filters what is actually added.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Dropped text holding "::" is added exactly as it arrives, and other text is ignored.
        /// Drops from the blend list already hold "#hex::hex".
        /// </summary>
        private void colorList_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The data must be text containing "::". Other drops are ignored without a message.
            if (e.Data.GetDataPresent(DataFormats.StringFormat) && ((string)e.Data.GetData(DataFormats.StringFormat)).Contains(SplitDelimiter))
            {
                string mydrag = (string)e.Data.GetData(DataFormats.StringFormat);
                this.colorList.Items.Add(mydrag);
                lblColorCount.Text = System.Convert.ToString(colorList.Items.Count);
                if (!(ColorChartColorFileModified.Text.Contains("Modified")))
                {
                    ColorChartColorFileModified.Text = "Modified";
                }
                // Ends the blend-list drag, so a later move in that list does not start another
                // one.
                MouseDownColorBlend = false;
            }
        }

        private void colorBlendList_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Starts dragging the row under the pointer once it has moved more than 3 pixels on
            // either axis from the press point. Example: pressed at 10,10 and moved to 14,11 gives
            // offsets 4 and 1, so the drag starts. DoDragDrop does not return until the drag ends.
            if (MouseDownColorBlend)
            {
                int X = e.X;
                int Y = e.Y;
                int xOffset = 0;
                int yOffset = 0;
                // Absolute difference worked out by hand. Equal positions leave the offset at 0.
                if (this.DownX < X)
                {
                    xOffset = (X - this.DownX);
                }
                else if (this.DownX > X)
                {
                    xOffset = (this.DownX - X);
                }
                if (this.DownY < Y)
                {
                    yOffset = (Y - this.DownY);
                }
                else if (this.DownY > Y)
                {
                    yOffset = (this.DownY - Y);
                }
                if (xOffset > 3 || yOffset > 3)
                {
                    // IndexFromPoint returns -1 over empty space below the last row, and the range
                    // test skips that case.
                    int index = colorBlendList.IndexFromPoint(e.X, e.Y);
                    if (index >= 0 & index < colorBlendList.Items.Count)
                    {
                        // The row is passed as its string, which arrives in colorList_DragDrop as
                        // text.
                        colorBlendList.DoDragDrop(colorBlendList.Items[index], DragDropEffects.Copy);
                    }
                }
            }
        }

        private void colorBlendList_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Records the press point and arms the drag test. A click that moves 3 pixels or less
            // on both axes only selects.
            this.DownX = e.X;
            this.DownY = e.Y;
            MouseDownColorBlend = true;
        }

        private void colorBlendList_MouseLeave(System.Object sender, System.EventArgs e)
        {
            // Leaving the list without a drag having started disarms the test, so coming back in
            // does not start a drag.
            if (MouseDownColorBlend)
            {
                MouseDownColorBlend = false;
            }
        }

        private void colorBlendList_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Disarms the drag and sets the button caption from the selection, as the
            // SelectedIndexChanged handler does.
            MouseDownColorBlend = false;
            if (colorBlendList.SelectedItems.Count == 1)
            {
                ColorBlend.Text = "&Send All Colors to Chart";
            }
            else if (colorBlendList.SelectedItems.Count > 1)
            {
                ColorBlend.Text = "&Send Selected Colors to Chart";
            }
        }
        #endregion
    }
}
