/*
 * Samples one Windows performance counter chosen by query string and charts its recent values. On
 * the first request and on each timer tick, TakeSample reads the counter, which is kept per
 * counter in session state, and appends a timestamped value to a list held in view state.
 * BuildChart then rebuilds a single series from the newest samples. Changing the dropdown only
 * redraws, and an empty chart gets a title at paint time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;

public partial class PerformanceCounterReport : System.Web.UI.Page
{
	
	void Page_Load()
	{
		// Later samples come only from timer ticks, so a dropdown postback redraws without adding
		// a point.
		if (!this.IsPostBack)
		{
      TakeSample();
      BuildChart();
		}
    }

    void TakeSample()
    {
      string category = Request.QueryString["category"];
      string counterName = Request.QueryString["counter"];
      string instance = Request.QueryString["instance"] ?? "";

      // A missing or unknown category or counter takes no sample, so the chart stays empty and
      // shows the no-data title.
      if (String.IsNullOrEmpty(category) || String.IsNullOrEmpty(counterName)
          || !PerformanceCounterCategory.Exists(category) || !PerformanceCounterCategory.CounterExists(counterName, category))
      {
        return;
      }

      chartHeader.Text = category + " \\ " + counterName + (instance == "" ? "" : " (" + instance + ")");

      // the counter object stays in the session: a rate counter reads 0 on a new object's first NextValue
      string key = "PerformanceCounter:" + category + "/" + counterName + "/" + instance;
      PerformanceCounter counter = (PerformanceCounter)Session[key];
      if (counter == null)
      {
        counter = new PerformanceCounter(category, counterName, instance, true);
        Session[key] = counter;
      }

      List<KeyValuePair<DateTime, float>> samples = Samples;
      samples.Add(new KeyValuePair<DateTime, float>(DateTime.Now, counter.NextValue()));
      // The getter hands back a new list when view state has none, so without this write the first
      // sample would be lost.
      Samples = samples;
    }

    List<KeyValuePair<DateTime, float>> Samples
    {
      get { return (List<KeyValuePair<DateTime, float>>)ViewState["Samples"] ?? new List<KeyValuePair<DateTime, float>>(); }
      set { ViewState["Samples"] = value; }
    }

    void BuildChart()
    {
      chartPerfCounter.Series.Clear();

      List<KeyValuePair<DateTime, float>> samples = Samples;
      if (samples.Count == 0)
      {
        return;
      }

      Series sCounter = new Series();
      sCounter.Name = chartHeader.Text;
      sCounter.ChartArea = "ChartArea1";

      // With 50 samples and 20 selected, Skip(30) keeps the newest 20; with fewer samples than
      // selected, Skip(0) keeps all.
      int max = Convert.ToInt32(this.dataPoints.SelectedValue);
      foreach (KeyValuePair<DateTime, float> sample in samples.Skip(Math.Max(0, samples.Count - max)))
      {
        // X values are time strings, so points are spaced evenly whatever the real interval
        // between ticks.
        sCounter.Points.AddXY(sample.Key.ToString("HH:mm:ss"), sample.Value);
      }

      chartPerfCounter.Series.Add(sCounter);
    }

    protected void ChartTimer_Tick(object sender, EventArgs e)
    {
      TakeSample();
      BuildChart();
    }

    protected void dataPoints_OnSelectedIndexChanged(object sender, EventArgs e)
    {
      BuildChart();
    }

    public void PostPaint_EmptyChart(object sender, ChartPaintEventArgs e)
    {
      // This runs for each painted element, and the check limits it to the whole chart.
      if (e.ChartElement is Chart && chartPerfCounter.Series.Count == 0)
      {
        chartPerfCounter.Titles.Add(new Title("No performance counter data at " + DateTime.Now.ToString("HH:mm:ss")));
      }
    }
}
