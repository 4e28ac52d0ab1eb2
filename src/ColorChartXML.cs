/*
 * Maps the color chart XML file onto objects for XmlSerializer. The root element
 * ColorWarlockColorChart holds one ChartDetails element with version, name, author and website
 * attributes, and a colors list of color elements, each with name and hex attributes. Field
 * initializers supply the values kept when an attribute or element is absent: version 1 and empty
 * strings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace ColorWarlock
{
	/// <summary>
	/// Deserializes / Serializes the XML Color Chart File.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlRoot("ColorWarlockColorChart", Namespace=null, IsNullable=true)]
	[XmlInclude(typeof(ChartDetails))]
	public class ColorChartXML
	{
	    /// <summary>
	    /// Starts as a default instance, so ChartDetails is not null even when a file lacks that
	    /// element.
	    /// </summary>
	    ChartDetails element_chartdetails = new ChartDetails();
	    [XmlElement("ChartDetails")]
	    public ChartDetails ChartDetails
	    {
	        get { return this.element_chartdetails; }
	        set { this.element_chartdetails = value; }
	    }
	    
	   	/// <summary>
	   	/// There is no setter, so XmlSerializer adds each color element to this existing list. An
	   	/// empty colors element leaves it empty.
	   	/// </summary>
	   	readonly List<ColorChart> colorcharts = new List<ColorChart>();
	   	[XmlArray("colors")]
	   	[XmlArrayItem("color", typeof(ColorChart))]
        public List<ColorChart> ColorCharts
        {
        	get { return this.colorcharts; }
        }
	}
	
	public class ChartDetails
	{
		/// <summary>
		/// This stays 1 when the fileformatversion attribute is missing.
		/// </summary>
		int attribute_version = 1;
	    [XmlAttribute("fileformatversion")]
	    public int FileFormatVersion
    	{
    		get { return this.attribute_version; }
    		set { this.attribute_version = value; }
    	}
    	
		string attribute_name = String.Empty;
    	[XmlAttribute("name")]
    	public string Name
    	{
    		get { return this.attribute_name; }
    		set { this.attribute_name = value; }
    	}
    	
		string attribute_author = String.Empty;
    	[XmlAttribute("author")]
    	public string Author
    	{
    		get { return this.attribute_author; }
    		set { this.attribute_author = value; }
    	}
    	
		string attribute_website = String.Empty;
    	[XmlAttribute("website")]
    	public string Website
    	{
    		get { return this.attribute_website; }
    		set { this.attribute_website = value; }
    	}
	}

    /// <summary>
    /// Defines a line within the XML file, which represents a color chart.
    /// </summary>
    [Serializable()]
    public class ColorChart
    {
    	string colorname = String.Empty;
    	[XmlAttribute("name")]
    	public string ColorName
    	{
    		get { return this.colorname; }
    		set { this.colorname = value; }
    	}
    	
    	/// <summary>
    	/// The hex text is kept exactly as read. Nothing here checks its format.
    	/// </summary>
    	string colorhex = String.Empty;
    	[XmlAttribute("hex")]
    	public string ColorHex
    	{
    		get { return this.colorhex; }
    		set { this.colorhex = value; }
    	}

        /// <summary>
        /// Constructor
        /// </summary>
        public ColorChart()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ColName">String: Color Name</param>
        /// <param name="ColHex">String: Color Hex</param>
        public ColorChart(string ColName, string ColHex)
        {
            this.ColorName = ColName;
            this.ColorHex = ColHex;
        }
    }
}
