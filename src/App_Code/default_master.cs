/*
 * Builds the master page's whole control tree when the framework initializes it:
 * FrameworkInitialize calls __BuildControlTree, which adds the doctype literal, a head made of a
 * title and four stylesheet links, then a form holding a script manager, a site-map data source,
 * header and status controls and one content placeholder. Each builder method creates one control,
 * sets its ID and properties, stores it in the matching member inherited from DefaultMaster where
 * there is one, and returns it. The parent then adds it through
 * IParserAccessor.AddParsedSubObject. Children are added in render order with literal HTML between
 * them, so reordering the calls reorders the output.
 */
namespace ASP { 
    using System;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from DefaultMaster, whose members (mgr, MenuSource, imgLogo, lblInfo, loginName,
    /// loginStatus, errorImg, lblStatus, leftContentPlaceHolder, form1) are filled by the builders
    /// below, so code in that base can reach the controls once FrameworkInitialize has run.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class default_master : global::DefaultMaster {
        
        /// <summary>
        /// Template for the single placeholder; it stays null when no content is supplied, and then
        /// the placeholder renders no children.
        /// </summary>
        private global::System.Web.UI.ITemplate __Template_leftContentPlaceHolder;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public default_master() {
            // Setting the app-relative path lets "~/" URLs such as "~/Images/logo.gif" resolve
            // against the master page's own location.
            this.AppRelativeVirtualPath = "~/default.master";
            // Registers the placeholder name that content pages may fill; it is stored in lower
            // case, while the control ID and the ContentTemplates key below use mixed case.
            this.ContentPlaceHolders.Add("leftcontentplaceholder");
        }
        
        /// <summary>
        /// TemplateInstance.Single means the template's controls are instantiated once, and
        /// TemplateContainer names MasterPage as the container type the template binds against.
        /// </summary>
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_leftContentPlaceHolder {
            get {
                return this.__Template_leftContentPlaceHolder;
            }
            // A value set here only survives when ContentTemplates is null; otherwise
            // __BuildControlleftContentPlaceHolder overwrites the field with the dictionary entry,
            // which may be null.
            set {
                this.__Template_leftContentPlaceHolder = value;
            }
        }

        #region Masterpage Controls
        
        /// <summary>
        /// Created with no text; it gives the head a title element that Page.Title can fill later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// HtmlLink has no typed properties for rel and type, so they are written as raw attributes
        /// through IAttributeAccessor; only Href is a property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "./css/template.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as __BuildControl__control4, differing only in Href; it is added after
        /// template.css, so equally specific rules here win in the cascade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "./css/help.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third stylesheet of the same shape; it is added after help.css and so takes precedence
        /// over both earlier sheets for equally specific rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "./css/tag.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Menu stylesheet; it is added last in the head, between the two literal HTML comments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "./bccMenu/jqueryslidemenu.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// The head gets "head" as its tag name, and all its children go through one parser
        /// accessor in fixed order: title, three links, a comment literal, the menu link, and a
        /// closing comment literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            // Adding through IParserAccessor mimics children parsed from markup, so each control
            // becomes a child of the head in the order added.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl4;
            __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!-- BCC menu system start -->\r\n"));
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl5;
            __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!-- BCC menu system end -->\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The ScriptManager is the first control in the form; a page may hold only one, so content
        /// pages under this master cannot add their own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlmgr() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.mgr = @__ctrl;
            @__ctrl.ID = "mgr";
            return @__ctrl;
        }
        
        /// <summary>
        /// StartFromCurrentNode false makes the data start at the site map's root rather than the
        /// requested page's node, and ShowStartingNode true keeps that root in the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SiteMapDataSource __BuildControlMenuSource() {
            global::System.Web.UI.WebControls.SiteMapDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SiteMapDataSource();
            this.MenuSource = @__ctrl;
            @__ctrl.ID = "MenuSource";
            @__ctrl.StartFromCurrentNode = false;
            @__ctrl.ShowStartingNode = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before ImageUrl is set, so a value the skin gives for ImageUrl
        /// is overridden by the line after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgLogo() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgLogo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLogo";
            @__ctrl.ImageUrl = "~/Images/logo.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInfo() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInfo = @__ctrl;
            // SkinID must be set before ApplyStyleSheetSkin; set afterwards, the label would get
            // the default skin instead of the "PageHeader" one.
            @__ctrl.SkinID = "PageHeader";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// FormatString "{0}" renders the user name with no surrounding text; for an anonymous user
        /// LoginName renders nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LoginName __BuildControlloginName() {
            global::System.Web.UI.WebControls.LoginName @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LoginName();
            this.loginName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loginName";
            @__ctrl.FormatString = "{0}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the logout text is overridden; the login link shown to anonymous users keeps its
        /// default text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LoginStatus __BuildControlloginStatus() {
            global::System.Web.UI.WebControls.LoginStatus @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LoginStatus();
            this.loginStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loginStatus";
            @__ctrl.LogoutPageUrl = "default.aspx";
            @__ctrl.LogoutText = "logout";
            return @__ctrl;
        }
        
        /// <summary>
        /// The error image starts hidden, and a hidden control renders no markup, so its cell stays
        /// empty until code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlerrorImg() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.errorImg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "errorImg";
            @__ctrl.ImageUrl = "~/Images/error.png";
            @__ctrl.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.Baseline;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Also hidden at first; with a 100% width it fills the 95% cell that sits beside the error
        /// image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            @__ctrl.Visible = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the placeholder and fills it with whatever content page markup targets it; with
        /// no matching content it stays empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlleftContentPlaceHolder() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.leftContentPlaceHolder = @__ctrl;
            @__ctrl.ID = "leftContentPlaceHolder";
            // ContentTemplates is keyed by the mixed-case ID; a missing key yields null, which
            // leaves the placeholder without children.
            if ((this.ContentTemplates != null)) {
                this.__Template_leftContentPlaceHolder = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["leftContentPlaceHolder"]));
            }
            if ((this.__Template_leftContentPlaceHolder != null)) {
                // InstantiateIn adds the content page's controls as children of the placeholder,
                // so they render at this point inside the form's last table row.
                this.__Template_leftContentPlaceHolder.InstantiateIn(@__ctrl);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the form as one outer table with three rows. The first holds the logo, the info
        /// label in an h3, and the login name above the login status. The second holds the error
        /// image beside a 95% wide cell with the status label. The third holds the content
        /// placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals reproduce the markup's indentation, so the rendered HTML keeps
            // its line breaks.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.ScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlmgr();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.SiteMapDataSource __ctrl2;
            __ctrl2 = this.__BuildControlMenuSource();
            __parser.AddParsedSubObject(__ctrl2);
            // The table markup is split across several literals; each one opens elements that a
            // later literal closes, so removing or moving a control's Add call leaves the tags
            // unbalanced.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n        <tr><td>\r\n            <table width=\"100%\"><tr><td>\r\n                "));
            global::System.Web.UI.WebControls.Image __ctrl3;
            __ctrl3 = this.__BuildControlimgLogo();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n\t\t\t\t                <td align=\"center\">\r\n\t\t\t\t                <h3>\r\n\t\t\t\t\t\t                "));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblInfo();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </h3></td>\r\n                <td align=\"right\"><table><tr><td align=\"center\">\r\n                "));
            global::System.Web.UI.WebControls.LoginName __ctrl5;
            __ctrl5 = this.__BuildControlloginName();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t                      </td>\r\n\t\t\t\t                  </tr>\r\n\t\t\t\t                  <tr>\r\n\t\t\t\t                      <td align=\"center\"> \r\n        \t\t\t  \t                "));
            global::System.Web.UI.WebControls.LoginStatus __ctrl6;
            __ctrl6 = this.__BuildControlloginStatus();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td></tr></table></td>\r\n            </tr></table>\r\n        </td></tr>\r\n        <tr><td>\r\n            <table width=\"100%\"><tr><td>\r\n                "));
            global::System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.__BuildControlerrorImg();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t                    </td>\r\n\t\t                    <td width=\"95%\">\r\n\t\t                        "));
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblStatus();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t                    </td>\r\n\t\t                </tr>\r\n                        </table>\r\n                     </td>\r\n                </tr>\r\n                <tr>\r\n                   <td width=\"100%\" valign=\"top\">\r\n                     "));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl9;
            __ctrl9 = this.__BuildControlleftContentPlaceHolder();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td></tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree: html, head and body are split so that only the head and the form are
        /// server controls, and the body tag and the doctype are plain literal text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.default_master __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype literal is added first, so it is emitted before the html element.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body bgcolor=\"#E9E9E9\">\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        #endregion
        
        /// <summary>
        /// The base call comes first, then the tree is built. The placeholder only receives content
        /// if ContentTemplates is already filled when this runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passing this makes the master page itself the root that receives the literals, the
            // head and the form.
            this.__BuildControlTree(this);
        }
    }
}
