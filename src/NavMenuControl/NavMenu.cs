/*
 * Renders a two-level navigation menu as nested divs. Each top-level item becomes a div holding a
 * heading span and one link per sub item, all wrapped in a container div whose id is ClientID plus
 * "_Container". During OnPreRender the control decides whether the browser handles scripts. If it
 * does, the control adds a stylesheet link to the page head, the embedded script resource and a
 * startup script that builds a client NavMenu object bound to that container id. The id written in
 * RenderContents and the one in RegisterJavascript must therefore stay equal. Items come from
 * inner markup parsed into ListItems, and each item holds its own Items of NavMenuSubItem.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.Design;

namespace VelroRel.NavMenu
{
    /// <summary>
    /// ParseChildren(true, "ListItems") makes the tag's inner markup fill ListItems instead of
    /// becoming child controls, so item tags written in the page land in that collection.
    /// </summary>
    [ToolboxData("<{0}:NavMenu runat=server></{0}:NavMenu>")]
    [ParseChildren(true, "ListItems")]
    [Designer(typeof(NavMenuDesigner))]
    [DefaultProperty("Text")]
    public class NavMenu:  WebControl , INamingContainer
    {
        /// <summary>
        /// Passing HtmlTextWriterTag.Div makes the outer tag a div; AddAttributesToRender puts the
        /// class on it and RenderContents writes inside it.
        /// </summary>
        public NavMenu()
            : base(HtmlTextWriterTag.Div)
        {

        }

        #region 属性

        private NavMenuItems _ListItems;
        [
            Category("Behavior"),
            Description("项集合"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
            Editor( typeof( NavMenuItemEditor ), typeof( UITypeEditor ) ),
            PersistenceMode( PersistenceMode.InnerDefaultProperty )
        ]
        public NavMenuItems ListItems
        {
            get 
            {
                // Created on first access and never replaced, since the property has no setter;
                // markup and the collection editor both add to this one instance.
                if (_ListItems == null)
                {
                    _ListItems = new NavMenuItems();
                }
                return _ListItems; 
            }
        }


        /// <summary>
        /// The DefaultValue equals the getter's fallback, so the designer treats the marker string
        /// as the default and does not persist it into markup.
        /// </summary>
        [
            Category("Behavior"),
            Description("通过指定外部CSS文件定制控件的样式。"),
            Editor(typeof(CssUrlEditor), typeof(UITypeEditor)),
            TypeConverter(typeof(CssFilePathConverter)),
            DefaultValue(CssFilePathConverter.EmbeddedCss), 
            UrlProperty("*.css")
        ]
        public string CssFilePath
        {
            get
            {
                // An unset path reads back as the marker string, which RegisterCSSFile then swaps
                // for the embedded stylesheet URL; setting the marker explicitly has the same
                // effect.
                if (this.ViewState["CssFilePath"] == null)
                    return CssFilePathConverter.EmbeddedCss;
                else
                    return (string)this.ViewState["CssFilePath"];
            }
            set
            {
                // Kept in view state, so a value set in code after tracking has started survives
                // postbacks.
                this.ViewState["CssFilePath"] = value;
            }
        }    

        public override Unit Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        /// <summary>
        /// DefaultValue only tells the designer which value counts as default; it does not set the
        /// width, which still starts as whatever base.Width holds.
        /// </summary>
        [
            DefaultValue("100%")
        ]
        public override Unit Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        #endregion

        #region 变量

        /// <summary>
        /// Starts true and is only cleared in OnPreRender; in design mode the browser test is
        /// skipped, so it stays true.
        /// </summary>
        private bool _supportJS = true;      // support javascript       

        #endregion

        #region 重写方法

        /// <summary>
        /// Builds the whole menu into one string before writing it. For example, with ClientID
        /// "NavMenu1" and one item holding two sub items, the output is a container div with id
        /// "NavMenu1_Container" holding one div of class "collapsed" with a span and two anchors.
        /// </summary>
        protected override void RenderContents( HtmlTextWriter writer )
        {

            StringBuilder sb=new StringBuilder();
            sb.Append("</br>");
            // This id is the element the startup script from RegisterJavascript is built around,
            // so both must form it as ClientID plus "_Container".
            sb.Append(" <div class=\"NavMenuContainer\" id=\""+ this.ClientID+"_Container\" style=\"float:left\">");
            // Reading the field rather than the property avoids creating an empty collection just
            // to render nothing.
            if (_ListItems != null)
            {
                foreach (NavMenuItem  ni in this._ListItems)
                {
                    sb.Append("<div class=\"collapsed\">");
                    // The item's CssClass goes on the heading span, while the wrapping div always
                    // gets the class "collapsed".
                    sb.Append(string.Format("<span class=\"{0}\">{1}</span> ",ni.CssClass,ni.Text));
                    // Items is created on first read, so this test always passes, and an item with
                    // no sub items still renders its span.
                    if (ni.Items != null)
                    {
                        foreach (NavMenuSubItem nsi in ni.Items)
                        {
                            // Title becomes the tooltip attribute, NavigationURL the href and
                            // Target the target; an empty Target still writes target="".
                            sb.Append(string.Format("<a  title=\"{0}\" href=\"{1}\" target=\"{2}\" class=\"{3}\">{4}</a> ", nsi.Title,nsi.NavigationURL,nsi.Target,nsi.CssClass,nsi.Text));
                        }
                    }
                    sb.Append("</div>");
                }
            }
            sb.Append("</div>");
            writer.Write(sb.ToString());

            // Runs after the menu markup, so anything the base writes for child controls appears
            // after the container.
            base.RenderContents(writer);
        }

        /// <summary>
        /// 把CssClass添加到Div元素的class属性，使Css生效
        /// </summary>
        /// <param name="writer"></param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            // Called before the base so the class lands on the outer div, since the writer
            // attaches pending attributes to the next tag it opens.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            base.AddAttributesToRender(writer);
        }

        /// <summary>
        /// 在控件被渲染到客户端前做的事情: 注册JS和CSS 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)    
        {
            // make sure the control's ID is available
            this.EnsureID();

            // Check whether the browser that requests does support javascript and whether rendering is done at design time
            if (!this.DesignMode)
            {
                // Determine if the browsers support JavaScript              
                if ((this.Page.Request.Browser.EcmaScriptVersion.Major < 1) || this.Page.Request.Browser.W3CDomVersion.Major < 1)
                {
                    // disable JavaScript
                    _supportJS = false;
                }
            }
            // register JavaScript and CSS files (only when the browsers support JavaScript)
            if (_supportJS)
            {               
                 // All three registrations run only while _supportJS is true. A browser reported
                 // with no script or DOM support (major version below 1) therefore gets neither
                 // the stylesheet nor the scripts, only the plain markup. The script file is
                 // registered before the startup block that calls new NavMenu.
                 RegisterCSSFile(this);     // css file
                 RegisterJavascriptFile();  // *.js file
                 RegisterJavascript();      // **. js
            }
        }       

        /// <summary>
        /// Reads CssFilePath and the page head from the control passed in, but checks DesignMode on
        /// this instance. It returns false at design time and otherwise true, because the private
        /// overload reports true both when it finds the link and when it adds it.
        /// </summary>
        public bool RegisterCSSFile(NavMenu  control)
        {
            // avoid CodeDom build error at design time           
            if (!this.DesignMode)
            {                
                // whether or not to use the build-in one
                string cssFile = control.CssFilePath;
                // Only the exact marker string is swapped for the embedded resource URL; any other
                // value is used as the href unchanged.
                if (cssFile == CssFilePathConverter.EmbeddedCss) cssFile = control.GetWebResourceCSSPath();

                // Needs a page head with runat=server; without one Page.Header is null, and the
                // head scan throws a NullReferenceException.
                return control.RegisterCSSFile(control.Page.Header, cssFile);
            }
            return false;
        }

        private string GetWebResourceCSSPath()
        {
             // The name must match the manifest name of the embedded stylesheet, and the assembly
             // must declare it with WebResourceAttribute for the URL to be served.
             return this.Page.ClientScript.GetWebResourceUrl(typeof(NavMenu), "NavMenu.CSS.NavMenu.css");                
        }

        /// <summary>
        /// Adds at most one link per href to the page head, so several menus on one page that share
        /// a stylesheet produce a single link.
        /// </summary>
        private bool RegisterCSSFile(HtmlHead head, string cssFile)
        {
            // check if already has been registered
            bool registered = false;
            // for all controls of head
            foreach (Control ctrl in head.Controls)
            {
                // get control that is a link    
                HtmlLink style = ctrl as HtmlLink;
                // Only direct children of the head are checked, and the href compare is exact and
                // case-sensitive, so "a.css" and "A.css" count as different links.
                if (style != null)
                {
                    // check if URL is already registered
                    if (style.Href == cssFile)
                    {                       
                        registered = true; break;
                    }
                }
            }
            if (!registered)
            {
                // create css file link
                HtmlLink ctrlStyle = new HtmlLink();
                ctrlStyle.Href = cssFile;
                ctrlStyle.Attributes["type"] = "text/css";
                ctrlStyle.Attributes["rel"] = "Stylesheet";
                ctrlStyle.Attributes["rev"] = "Stylesheet";

                // add to page head
                head.Controls.Add(ctrlStyle);

                // Reports true whether the link was found or added, so callers cannot tell the two
                // cases apart.
                registered = true;
            }
            return registered;
        }

        /// <summary>
        /// Registered by type and resource name, so ASP.NET emits the script include once however
        /// many menus the page holds.
        /// </summary>
        public void RegisterJavascriptFile()
        {           
            // register javascript file
            this.Page.ClientScript.RegisterClientScriptResource(typeof(NavMenu), "NavMenu.Javascript.NavMenu.js");
        }

        /// <summary>
        /// Emits a startup block that creates the client object for this menu. Its key is the
        /// container id, so each menu instance registers once, and the true argument makes ASP.NET
        /// add the script tags.
        /// </summary>
        public void RegisterJavascript()
        {
            // The container id also serves as the client variable name, e.g. ClientID "NavMenu1"
            // gives "NavMenu1_Container".
            string id = this.ClientID + "_Container";// 控件会自动加上Control Name，这里必须和Js保持一致！
            
            // generate java script string
            StringBuilder javascript = new StringBuilder();
            javascript.Append("\n");
            javascript.Append("\n\t");
            javascript.Append("var " + id + ";");
            javascript.Append("\n\t");
            // For "NavMenu1" the generated text is var NavMenu1_Container; window.onload =
            // function() { NavMenu1_Container = new
            // NavMenu("NavMenu1_Container");NavMenu1_Container.init();}, so the object is built
            // only once the page has loaded.
            javascript.Append("window.onload = function() { " + id + " = new NavMenu(\""+ id + "\");"); 
            javascript.Append(id + ".init();}\n\t");
            javascript.Append("\n");

            // register script
            this.Page.ClientScript.RegisterStartupScript(typeof(NavMenu), id, javascript.ToString(), true);          
        }    
  
        #endregion
    }

    /// <summary>
    /// ParseChildren(true, "Items") lets sub item tags nested in an item's markup fill Items, while
    /// the type converter gives the property grid a text label and an expandable view.
    /// </summary>
    [ParseChildren(true, "Items")]
    [TypeConverter(typeof(NavMenuItemConverter))]
    public class NavMenuItem
    {
        /// <summary>
        /// Chains to the two-argument constructor, so the parser and the collection editor get an
        /// item with empty class and text.
        /// </summary>
        public NavMenuItem():this(string.Empty, string.Empty){}

        /// <summary>
        /// Argument order is CSS class first, then display text.
        /// </summary>
        public NavMenuItem(string cssname, string text)
        {          
            CssClass = cssname;
            Text= text;
        }

        private string _Text = "";
        [DefaultValue(""),
       Description("项文本"),
       Category("Behavior"),
       NotifyParentProperty(true)]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }

        private string _CssClass = "";
        [Category("Behavior"),
            DefaultValue(""),
            Description("项的样式"),
            NotifyParentProperty(true)]
        public string CssClass
        {
            get
            {
                return _CssClass;
            }
            set
            {
                _CssClass = value;
            }
        }

        private NavMenuSubItems _ListItems;
        [
            Category("Behavior"),
            Description("项集合"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
            Editor(typeof(NavMenuSubItemEditor), typeof(UITypeEditor)), 
            PersistenceMode(PersistenceMode.InnerDefaultProperty)
        ]
        public NavMenuSubItems Items
        {
            get
            {
                // Created lazily and without a setter, so markup and the collection editor add sub
                // items to this one instance.
                if (_ListItems == null)
                {
                    _ListItems = new NavMenuSubItems();
                }
                return _ListItems;
            }
        }

    }

    [TypeConverter(typeof(NavMenuSubItemConverter))]
    public class NavMenuSubItem     
    {

        /// <summary>
        /// Chains to the six-argument constructor with every field empty, giving the parser and the
        /// collection editor a blank sub item.
        /// </summary>
        public NavMenuSubItem() : this(string.Empty , string.Empty, string.Empty, string.Empty, string.Empty, string.Empty) {}

        /// <summary>
        /// Argument order is title, text, current class, class, target, id. The first four are
        /// stored directly in fields, and the last two go through setters that store them
        /// unchanged.
        /// </summary>
        public NavMenuSubItem(string title, string text, string currentstyle, string style, string target, string id)
        {
            _Title = title;
            _Text = text;
            _CurrentCssClass = currentstyle;
            _CssClass = style;
            Target = target;
            ID = id;
        }

         private string _id = "";
         [
         Category("Behavior"),
         DefaultValue(""),
         Description("组建"),
         NotifyParentProperty(true)
         ]
        public string ID
        {
            get { return _id; }
            set { _id = value; }  
        }

        private string _Title = "";
        [
         Category("Behavior"),
         DefaultValue(""),
         Description("标题提示ToolTip"),
         NotifyParentProperty(true)
         ]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }

        private string _Text = "";
        [Category("Behavior"),
       DefaultValue(""),
       Description("标题"),
       NotifyParentProperty(true)]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }

        private string _CurrentCssClass = "";
        [Category("Behavior"),
            DefaultValue(""),
            Description("被选中时的样式"),
            NotifyParentProperty(true)]
        public string CurrentCssClass
        {
            get
            {
                return _CurrentCssClass;
            }
            set
            {
                _CurrentCssClass = value;
            }
        }

        private string _CssClass = "";
        [Category("Behavior"),
           DefaultValue(""),
           Description("未被选中时的样式"),
           NotifyParentProperty(true)]
        public string CssClass
        {
            get
            {
                return _CssClass;
            }
            set
            {
                _CssClass = value;
            }
        }

        private string _Target = "";
        [Category("Behavior"),
           DefaultValue(""),
           Description("Target"),
           NotifyParentProperty(true)]
        public string Target
        {
            get
            {
                return _Target;
            }
            set
            {
                _Target = value;
            }
        }
      
        private string _NavigationURL = ""; 
        /// <summary>
        /// UrlEditor gives a URL picker in the property grid; the value is written into the
        /// anchor's href as it stands.
        /// </summary>
        [
            Category("Behavior"),
            DefaultValue(""),
            Description("NavgationURL"),
            Editor(typeof(System.Web.UI.Design.UrlEditor), typeof(UITypeEditor)),
            NotifyParentProperty(true)
        ]
        public string NavigationURL
        {
            get
            {
                return _NavigationURL;
            }
            set
            {
                _NavigationURL = value;
            }
        }
      
    }
}
