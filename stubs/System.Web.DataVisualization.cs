// Stand-in for the ASP.NET Chart control (System.Web.DataVisualization), which Mono lacks and no
// registry serves. It holds only what the markup and code of the report pages use, and instead of
// an image it renders its titles and series as a plain HTML table: each series' name, each point's
// axis label and Y value. PostPaint is raised for the chart and for each data point just before writing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace System.Web.UI.DataVisualization.Charting
{
  public enum ChartColorPalette { None, EarthTones }
  public enum ChartDashStyle { NotSet, Solid }
  public enum GradientStyle { None }
  public enum BorderSkinStyle { None }

  [ParseChildren(true)]
  public class Chart : WebControl
  {
    SeriesCollection series = new SeriesCollection();
    LegendCollection legends = new LegendCollection();
    ChartAreaCollection chartAreas = new ChartAreaCollection();
    BorderSkin borderSkin = new BorderSkin();
    TitleCollection titles = new TitleCollection();

    public ChartColorPalette Palette { get; set; }
    public ChartDashStyle BorderDashStyle { get; set; }
    public GradientStyle BackGradientStyle { get; set; }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public SeriesCollection Series { get { return series; } }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public LegendCollection Legends { get { return legends; } }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public ChartAreaCollection ChartAreas { get { return chartAreas; } }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public BorderSkin BorderSkin { get { return borderSkin; } }

    public TitleCollection Titles { get { return titles; } }

    public event EventHandler<ChartPaintEventArgs> PostPaint;

    protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Table; } }

    protected override void Render(HtmlTextWriter writer)
    {
      if (PostPaint != null)
      {
        PostPaint(this, new ChartPaintEventArgs(this));
        foreach (Series s in series)
          foreach (DataPoint p in s.Points)
            PostPaint(this, new ChartPaintEventArgs(p));
      }
      base.Render(writer);
    }

    protected override void RenderContents(HtmlTextWriter writer)
    {
      foreach (Title t in titles)
        writer.Write("<caption>{0}</caption>", HttpUtility.HtmlEncode(t.Text));
      foreach (Series s in series)
      {
        writer.Write("<tr><th colspan=\"2\">{0}</th></tr>", HttpUtility.HtmlEncode(s.Name));
        foreach (DataPoint p in s.Points)
          writer.Write("<tr><td>{0}</td><td>{1}</td></tr>", HttpUtility.HtmlEncode(p.AxisLabel), p.YValues[0]);
      }
    }
  }

  public class Title
  {
    public Title(string text) { Text = text; }
    public string Text { get; set; }
  }

  public class TitleCollection : Collection<Title> { }

  public class ChartPaintEventArgs : EventArgs
  {
    public ChartPaintEventArgs(object chartElement) { ChartElement = chartElement; }
    public object ChartElement { get; private set; }
  }

  public class Series
  {
    DataPointCollection points = new DataPointCollection();
    public string Name { get; set; }
    public string ChartArea { get; set; }
    public DataPointCollection Points { get { return points; } }
  }

  public class SeriesCollection : Collection<Series>
  {
    public Series this[string name]
    {
      get
      {
        foreach (Series s in this)
          if (s.Name == name)
            return s;
        throw new ArgumentException("No series named " + name);
      }
    }
  }

  public class DataPoint
  {
    public string AxisLabel { get; set; }
    public string LegendText { get; set; }
    public double[] YValues { get; set; }
  }

  public class DataPointCollection : Collection<DataPoint>
  {
    /// <summary>
    /// Unlike the library's AddXY, which returns the new point's index, this one returns nothing.
    /// It stores the x value only as the point's axis-label text and the y value as a
    /// single-element YValues array.
    /// </summary>
    public void AddXY(object xValue, object yValue)
    {
      Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = new double[] { Convert.ToDouble(yValue) } });
    }
  }

  public class Legend
  {
    public string Name { get; set; }
    /// <summary>
    /// Enabled and IsTextAutoFit start as false here, while the library's Legend starts with both
    /// true.
    /// </summary>
    public bool Enabled { get; set; }
    public bool IsTextAutoFit { get; set; }
    public Color BackColor { get; set; }
    public Font Font { get; set; }
    public Font TitleFont { get; set; }
  }

  public class LegendCollection : Collection<Legend> { }

  public class BorderSkin
  {
    public BorderSkinStyle SkinStyle { get; set; }
  }

  public class ChartArea
  {
    ElementPosition position = new ElementPosition();
    Axis axisX = new Axis();
    Axis axisY = new Axis();

    public string Name { get; set; }
    public Color BackColor { get; set; }
    public Color BackSecondaryColor { get; set; }
    public Color BorderColor { get; set; }
    public ChartDashStyle BorderDashStyle { get; set; }
    public Color ShadowColor { get; set; }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public ElementPosition Position { get { return position; } }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public Axis AxisX { get { return axisX; } }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public Axis AxisY { get { return axisY; } }
  }

  public class ChartAreaCollection : Collection<ChartArea> { }

  public class ElementPosition
  {
    public float X { get; set; }
    public float Y { get; set; }
    public float Width { get; set; }
    public float Height { get; set; }
  }

  public class Axis
  {
    LabelStyle labelStyle = new LabelStyle();
    Grid majorGrid = new Grid();

    public Color LineColor { get; set; }
    public int LabelAutoFitMaxFontSize { get; set; }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public LabelStyle LabelStyle { get { return labelStyle; } }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    public Grid MajorGrid { get { return majorGrid; } }
  }

  public class LabelStyle
  {
    public Font Font { get; set; }
  }

  public class Grid
  {
    public Color LineColor { get; set; }
  }
}
