using System.Web.UI;

// NavMenu的内建CSS样式文件和脚本文件，由WebResource.axd提供
[assembly: WebResource("NavMenu.CSS.NavMenu.css", "text/css")]
[assembly: WebResource("NavMenu.Javascript.NavMenu.js", "text/javascript")]
