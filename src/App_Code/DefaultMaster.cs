using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The site's master page class: ASP.default_master (default_master.cs) builds its controls into these fields.
/// </summary>
public class DefaultMaster : System.Web.UI.MasterPage
{
  /// <summary>
  /// ASP.default_master fills these fields while it builds the control tree, so they stay null
  /// until FrameworkInitialize has run.
  /// </summary>
  protected ScriptManager mgr;
  protected SiteMapDataSource MenuSource;
  protected Image imgLogo;
  protected Label lblInfo;
  protected LoginName loginName;
  protected LoginStatus loginStatus;
  protected Image errorImg;
  protected Label lblStatus;
  protected ContentPlaceHolder leftContentPlaceHolder;
  protected HtmlForm form1;
}
