/*
 * Gives NavMenu its design-surface behaviour: the control can be resized, and the smart tag panel
 * gains a text entry plus editors for the CSS path and the item collection. NavMenuActionList
 * reads values straight from the component. It writes them through TypeDescriptor and then asks
 * the designer to redraw, so changes reach the host's change tracking and show at once.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Drawing.Design;

namespace VelroRel.NavMenu
{
    public class NavMenuDesigner : ControlDesigner
    {
        public override string GetDesignTimeHtml()
        {
            return base.GetDesignTimeHtml();
        }

        private DesignerActionListCollection _actionLists = null;
        /// <summary>
        /// 编辑器所支持的命令集合，重写ControlDesigner类的同名属性
        /// 这个属性用于通过智能标记向设计器内添加命令
        /// </summary>
        public override DesignerActionListCollection ActionLists    
        {
            get 
            {
                // Built once and cached; the base lists are added first, so the standard smart tag
                // entries come before the menu's own.
                if (_actionLists == null) 
                {
                    _actionLists = new DesignerActionListCollection();
                    _actionLists.AddRange(base.ActionLists);
                    _actionLists.Add(new NavMenuActionList(this));
                }
                return _actionLists;
            }
        }

        /// <summary>
        /// 允许在设计器中调整控件大小，重写ControlDesigner类的同名属性
        /// </summary>
        public override bool AllowResize 
        {
            get { return true; }
        }
    }

    internal class NavMenuActionList : DesignerActionList     
    {
        private NavMenuDesigner _designer;

        /// <summary>
        /// base(designer.Component) ties the list to the NavMenu being designed, which is the
        /// object Component returns in the properties below.
        /// </summary>
        public NavMenuActionList(NavMenuDesigner designer)
            : base(designer.Component) 
        {
            _designer = designer;
        }

        /// <summary>
        /// 这些属性用于对应智能标记面板中的项目
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems() 
        {
            // The panel shows entries in the order added: a text label that runs nothing, then the
            // CSS path and the item collection under the "NavMenu" heading.
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            // 添加文本条目
            // 第一个参数为显示文字
            items.Add(new DesignerActionTextItem("查看选择面板", "ShowPanel"));

            // 添加自定义的属性条目
            // 其中第二个参数为属性的显示文字，
            // 第三个参数为该属性显示标题
            items.Add(new DesignerActionPropertyItem("CssFilePath", "Css文件路径：", "NavMenu"));
            // The first argument must name a public property of this action list, because the
            // panel binds to it by name; renaming CssFilePath or ListItems here means renaming the
            // property too.
            items.Add(new DesignerActionPropertyItem("ListItems", "ListItems：", "NavMenu"));
            

            return items;
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        [Editor(typeof(CssUrlEditor), typeof(UITypeEditor))]
        public string CssFilePath  
        {
            get { return (Component as NavMenu).CssFilePath; }
            set 
            {
                // Setting through the property descriptor, rather than assigning directly, lets
                // the designer host record the change; UpdateDesignTimeHtml then redraws the
                // control.
                TypeDescriptor.GetProperties(Component)["CssFilePath"].SetValue(Component, value);
                _designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// 集合
        /// </summary>
        public  NavMenuItems ListItems  
        {
            get { return (Component as NavMenu).ListItems; }
            set 
            {
                TypeDescriptor.GetProperties(Component)["ListItems"].SetValue(Component, value);
                _designer.UpdateDesignTimeHtml();
            }
        }

    }
}
