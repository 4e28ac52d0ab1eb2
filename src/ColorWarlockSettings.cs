/*
 * Maps the settings XML file onto objects for XmlSerializer. The root element ColorWarlock holds a
 * Main element, backed by ClosedState, with window bounds, displayed chart, topmost and maximized
 * state. It also holds an Options element with display, sort, click-action and custom-color
 * settings. Every value is an attribute. A missing attribute leaves the field initializer's value:
 * -1 for the numbers, true for topmost, false for the other flags, "#000000" for the custom color
 * and empty text for the other strings.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ColorWarlock
{
	/// <summary>
	/// Stores user preferences and settings.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlRoot("ColorWarlock", Namespace=null, IsNullable=true)]
	[XmlInclude(typeof(Options))]
	[XmlInclude(typeof(ClosedState))]
	public class ColorWarlockSettings
	{
	    /// <summary>
	    /// The property name differs from the element name, so files must use "Main". Renaming the
	    /// XmlElement would stop existing files from loading into this property.
	    /// </summary>
	    ClosedState element_closedstate = new ClosedState();
	    [XmlElement("Main")]
	    public ClosedState ClosedState
	    {
	        get { return this.element_closedstate; }
	        set { this.element_closedstate = value; }
	    }
	    
	    Options element_options = new Options();
	    [XmlElement("Options")]
	    public Options Options
	    {
	        get { return this.element_options; }
	        set { this.element_options = value; }
	    }
	}

    public class ClosedState
    {
        /// <summary>
        /// This reads back as -1 when the attribute is absent, as do the four window bounds below.
        /// </summary>
        int attribute_version = -1;
        [XmlAttribute("fileformatversion")]
        public int FileFormatVersion
    	{
    		get { return this.attribute_version; }
    		set { this.attribute_version = value; }
    	}
    	
    	/// <summary>
    	/// Left, top, width and height are plain integers. Nothing here checks them against the
    	/// screen.
    	/// </summary>
    	int attribute_winleft = -1;
    	[XmlAttribute("left")]
    	public int Left
    	{
    		get { return this.attribute_winleft; }
    		set { this.attribute_winleft = value; }
    	}
    	
    	int attribute_wintop = -1;
    	[XmlAttribute("top")]
    	public int Top
    	{
    		get { return this.attribute_wintop; }
    		set { this.attribute_wintop = value; }
    	}
    	
    	int attribute_winwidth = -1;
    	[XmlAttribute("width")]
    	public int Width
    	{
    		get { return this.attribute_winwidth; }
    		set { this.attribute_winwidth = value; }
    	}
    	
    	int attribute_winheight = -1;
    	[XmlAttribute("height")]
    	public int Height
    	{
    		get { return this.attribute_winheight; }
    		set { this.attribute_winheight = value; }
    	}

    	/// <summary>
    	/// This holds whatever chart text was saved. An empty string is the default.
    	/// </summary>
    	string attribute_displayedchart = String.Empty;
    	[XmlAttribute("displayedchart")]
    	public string DisplayedChart
    	{
    		get { return this.attribute_displayedchart; }
    		set { this.attribute_displayedchart = value; }
    	}
    	
    	/// <summary>
    	/// This defaults to true, unlike the other flags, so a file without the attribute gives a
    	/// topmost window.
    	/// </summary>
    	bool attribute_topmost = true;
    	[XmlAttribute("topmost")]
    	public bool TopMost
    	{
    		get { return this.attribute_topmost; }
    		set { this.attribute_topmost = value; }
    	}
    	
    	/// <summary>
    	/// The attribute is named "maximized" even though the property is wasMaximized. The XML
    	/// uses the attribute name.
    	/// </summary>
    	bool attribute_wasmaximized;
    	[XmlAttribute("maximized")]
    	public bool wasMaximized
    	{
    		get { return this.attribute_wasmaximized; }
    		set { this.attribute_wasmaximized = value; }
    	}
	}

    public class Options
    {
		/// <summary>
		/// This is false when the attribute is absent.
		/// </summary>
		bool attribute_displayhtmlhex;
    	[XmlAttribute("displayhexcolors")]
    	public bool DisplayHTMLHexColors
    	{
    		get { return this.attribute_displayhtmlhex; }
    		set { this.attribute_displayhtmlhex = value; }
    	}

    	/// <summary>
    	/// This and the sort and click strings are free text. Nothing in this class restricts their
    	/// values.
    	/// </summary>
    	string attribute_borderstyle = String.Empty;
    	[XmlAttribute("borderstyle")]
    	public string BorderStyle
    	{
    		get { return this.attribute_borderstyle; }
    		set { this.attribute_borderstyle = value; }
    	}
    	
    	string attribute_sortby = String.Empty;
    	[XmlAttribute("sortby")]
    	public string SortBy
    	{
    		get { return this.attribute_sortby; }
    		set { this.attribute_sortby = value; }
    	}

    	string attribute_leftclick = String.Empty;
    	[XmlAttribute("leftclick")]
    	public string LeftClick
    	{
    		get { return this.attribute_leftclick; }
    		set { this.attribute_leftclick = value; }
    	}
    	
    	string attribute_middleclick = String.Empty;
    	[XmlAttribute("middleclick")]
    	public string MiddleClick
    	{
    		get { return this.attribute_middleclick; }
    		set { this.attribute_middleclick = value; }
    	}
    	
    	string attribute_rightclick = String.Empty;
    	[XmlAttribute("rightclick")]
    	public string RightClick
    	{
    		get { return this.attribute_rightclick; }
    		set { this.attribute_rightclick = value; }
    	}
    	
    	/// <summary>
    	/// This default is used when the CustomColor attribute is absent.
    	/// </summary>
    	string attribute_customcolor = "#000000";
    	/// <summary>
    	/// These two attribute names are capitalized, unlike the others. XML names are
    	/// case-sensitive, so files must match this exact casing.
    	/// </summary>
    	[XmlAttribute("CustomColor")]
    	public string CustomColor
    	{
    		get { return this.attribute_customcolor; }
    		set { this.attribute_customcolor = value; }
    	}
    	
		/// <summary>
		/// The field name is used as it stands. Only the attribute name UseCustomColor matters for
		/// the file.
		/// </summary>
		bool atrribute_usecustomcolor;
    	[XmlAttribute("UseCustomColor")]
    	public bool UseCustomColor
    	{
    		get { return this.atrribute_usecustomcolor; }
    		set { this.atrribute_usecustomcolor = value; }
    	}
    }
}
