/*
 * Charts how many PayloadResponses rows were successful and how many were errors, in time buckets.
 * DAILY uses hourly buckets over the past day, WEEKLY uses daily buckets over a week, and MONTHLY
 * uses daily buckets over a month. Page_Load and the frequency selector both call BuildReport.
 * BuildReport fills two count arrays through GetSuccessCounts and GetErrorCounts, which run one
 * COUNT query per bucket via CountOfArtifacts, and then replaces the chart's two series. After
 * painting, the axis label of each bucket where both counts are zero is blanked.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.BizTalk.Operations;
using System.Web.UI.DataVisualization.Charting;

public partial class UserNotificationReport : System.Web.UI.Page
{
	
	void Page_Load()
	{
		if (!this.IsPostBack)
		{
      this.frequency.SelectedIndex = 0;
      BuildReport("DAILY");
		}
    }

    void BuildReport(string arg_frequency)
    {
      // Each array holds max + 1 buckets, so DAILY gives 25 hourly points, WEEKLY 8 daily points
      // and MONTHLY 31. Any value other than MONTHLY or WEEKLY falls back to hourly.
      int max;
      if (arg_frequency.Trim() == "MONTHLY")
      {
        max = 30;
      }
      else if (arg_frequency.Trim() == "WEEKLY")
      {
        max = 7;
      }
      else
      {
        max = 24;
      }

      // One captured instant anchors both count passes and the labels, so the buckets of the two
      // series line up.
      DateTime startTime = DateTime.Now;

      int[] success;
      GetSuccessCounts(max, arg_frequency.Trim(), startTime, out success);

      int[] error;
      GetErrorCounts(max, arg_frequency.Trim(), startTime, out error);

      DateTime startTimeX;
      string label = "";
      if (arg_frequency.Trim() == "MONTHLY")
      {
        // The first label is the end of the oldest bucket. With max = 7, startTimeX is seven days
        // before now, and the label then steps forward one unit per point.
        startTimeX = startTime.AddDays(-max);
      }
      else if (arg_frequency.Trim() == "WEEKLY")
      {
        startTimeX = startTime.AddDays(-max);
      }
      else
      {
        startTimeX = startTime.AddHours(-max);
      }

      artifactReport.Series.Clear();

      Series sSuccessful = new Series();
      sSuccessful.Name = "Successful";

      Series sError = new Series();
      sError.Name = "Error";

      // Index i counts back from now, so walking from max down to 0 plots the oldest bucket first.
      for (int i = max; i >= 0; i--)
      {
        if (arg_frequency.Trim() == "MONTHLY")
        {
          label = startTimeX.Date.ToString("d-MMM");
        }
        else if (arg_frequency.Trim() == "WEEKLY")
        {
          label = startTimeX.Date.ToString("d-MMM");
        }
        else
        {
          // Only the hour is shown, so 14:37 becomes "14:00".
          label = startTimeX.ToString("H:00");
        }

        sSuccessful.Points.AddXY(label, success[i]);
        sError.Points.AddXY(label, error[i]);

        if (arg_frequency.Trim() == "MONTHLY")
        {
          startTimeX = startTimeX.AddDays(+1);
        }
        else if (arg_frequency.Trim() == "WEEKLY")
        {
          startTimeX = startTimeX.AddDays(+1);
        }
        else
        {
          startTimeX = startTimeX.AddHours(+1);
        }
      }

      sSuccessful.ChartArea = "ChartArea1";
      artifactReport.Series.Add(sSuccessful);

      sError.ChartArea = "ChartArea1";
      artifactReport.Series.Add(sError);
    }

    /// <summary>
    /// Index i holds the error count between startTime minus (i + 1) units and startTime minus i
    /// units. For hourly at 14:37, index 0 covers 13:37 to 14:37.
    /// </summary>
    void GetErrorCounts(int max, string arg_frequency, DateTime startTime, out int[] error)
    {
      int count;

      error = new int[max + 1];
      for (int i = max; i >= 0; i--)
      {
        if (arg_frequency == "MONTHLY")
        {
          // The query treats both bounds as inclusive, so a message stamped exactly on a boundary
          // is counted in both neighbouring buckets.
          count = CountOfArtifacts(startTime.AddDays(-(i + 1)), startTime.AddDays(-i), MessageState.Error);
        }
        else if (arg_frequency == "WEEKLY")
        {
          count = CountOfArtifacts(startTime.AddDays(-(i + 1)), startTime.AddDays(-i), MessageState.Error);
        }
        else
        {
          count = CountOfArtifacts(startTime.AddHours(-(i + 1)), startTime.AddHours(-i), MessageState.Error);
        }

        // Negative results are clamped to zero before they are stored.
        if (count < 0)
        {
          count = 0;
        }

        error[i] = count;
      }
    }

    /// <summary>
    /// Uses the same bucket layout as GetErrorCounts, but with MessageState.Success, so the two
    /// arrays share indexes.
    /// </summary>
    void GetSuccessCounts(int max, string arg_frequency, DateTime startTime, out int[] success)
    {
      int count;

      success = new int[max + 1];
      for (int i = max; i >= 0; i--)
      {
        if (arg_frequency == "MONTHLY")
        {
          count = CountOfArtifacts(startTime.AddDays(-(i + 1)), startTime.AddDays(-i), MessageState.Success);
        }
        else if (arg_frequency == "WEEKLY")
        {
          count = CountOfArtifacts(startTime.AddDays(-(i + 1)), startTime.AddDays(-i), MessageState.Success);
        }
        else
        {
          count = CountOfArtifacts(startTime.AddHours(-(i + 1)), startTime.AddHours(-i), MessageState.Success);
        }

        if (count < 0)
        {
          count = 0;
        }

        success[i] = count;
      }
    }

    /// <summary>
    /// Picks one of four queries depending on whether each bound's date equals DateTime.MinValue's
    /// date. Any time on that first day therefore counts as having no bound. The callers on this
    /// page pass both bounds, so the range query runs.
    /// </summary>
    int CountOfArtifacts(DateTime fromDateTime, DateTime toDateTime, MessageState state)
    {
      int result = 0;
      List<string> paramNames = new List<string>();
      List<object> paramValues = new List<object>();

      var conn = ConfigurationManager.ConnectionStrings["BMUN-DB"].ConnectionString;

      paramNames.Add("state");
      // The enum is sent as its integer value to match the MessageState column.
      paramValues.Add(Convert.ToInt32(state));

      if ((fromDateTime.Date != DateTime.MinValue.Date) && (toDateTime.Date == DateTime.MinValue.Date))
      {
        paramNames.Add("fromDate");
        paramValues.Add(fromDateTime);

        result = Convert.ToInt32(SqlSupport.ExecuteScalar("SELECT COUNT(*) FROM PayloadResponses WHERE MessageDateTime >= @fromDate AND MessageState = @state", conn, paramNames.ToArray(), paramValues.ToArray()));
      }
      else if ((fromDateTime.Date == DateTime.MinValue.Date) && (toDateTime.Date != DateTime.MinValue.Date))
      {
        paramNames.Add("toDate");
        paramValues.Add(toDateTime);

        result = Convert.ToInt32(SqlSupport.ExecuteScalar("SELECT COUNT(*) FROM PayloadResponses WHERE MessageDateTime <= @toDate AND MessageState = @state", conn, paramNames.ToArray(), paramValues.ToArray()));
      }
      else if ((fromDateTime.Date != DateTime.MinValue.Date) && (toDateTime.Date != DateTime.MinValue.Date))
      {
        paramNames.Add("fromDate");
        paramValues.Add(fromDateTime);

        paramNames.Add("toDate");
        paramValues.Add(toDateTime);

        result = Convert.ToInt32(SqlSupport.ExecuteScalar("SELECT COUNT(*) FROM PayloadResponses WHERE MessageDateTime >= @fromDate AND MessageDateTime <= @toDate AND MessageState = @state", conn, paramNames.ToArray(), paramValues.ToArray()));
      }
      else
      {
        result = Convert.ToInt32(SqlSupport.ExecuteScalar("SELECT COUNT(*) FROM PayloadResponses WHERE MessageState = @state", conn, paramNames.ToArray(), paramValues.ToArray()));
      }

      return result;
    }

    /// <summary>
    /// Only the exact DataPoint type is handled. The label is cut at the first underscore. The
    /// lookup by index assumes both series hold the same number of points, which BuildReport
    /// ensures by adding to both in the same loop.
    /// </summary>
    public void PostPaint_EmptyChart(object sender, ChartPaintEventArgs e)
    {
      if (e.ChartElement.GetType() == typeof(DataPoint))
      {
        if (artifactReport.Series["Successful"].Points.Contains((DataPoint)e.ChartElement))
        {
          DataPoint success = (DataPoint)e.ChartElement;
          success.AxisLabel = success.AxisLabel.Split('_')[0];

          int index = artifactReport.Series["Successful"].Points.IndexOf(success);

          // A bucket where both series are zero or less gets its label and legend text cleared.
          if (success.YValues[0] <= 0 && artifactReport.Series["Error"].Points[index].YValues[0] <= 0)
          {
            success.AxisLabel = "";
            success.LegendText = "";
          }          
        }
      }
    }

    protected void frequency_OnSelectedIndexChanged(object sender, EventArgs e)
    {
      // The selected value is passed without trimming, and BuildReport trims it before comparing.
      BuildReport(this.frequency.SelectedValue);
    }
}
