using System.Web;
using System.Web.UI;

public partial class PerformanceCounterReport
{
}
