/*
 * Opens the URL picker for the CSS path with its own caption, and a file filter offering .css
 * files or all files.
 */
using System.Web.UI.Design;
namespace VelroRel.NavMenu
{
    public class CssUrlEditor : System.Web.UI.Design.UrlEditor
    {
        protected override string Caption
        {
            get { return "请选择NavMenu的CSS文件"; }
        }

        protected override string Filter
        {
            get { return "CSS文件(*.css)|*.css|所有文件(*.*)|*.*"; }
        }
    }
}
