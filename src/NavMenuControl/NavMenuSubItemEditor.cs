/*
 * Collection editor for the Items property of NavMenuItem. Its Add button creates NavMenuSubItem
 * instances, and the list allows one selection at a time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web.UI.Design;
using System.ComponentModel.Design;

namespace VelroRel.NavMenu
{
    public class NavMenuSubItemEditor:System.ComponentModel.Design.CollectionEditor
    {
      
        /// <summary>
        /// The type argument is the collection type the designer passes when the editor opens for
        /// the Items property.
        /// </summary>
        public NavMenuSubItemEditor(System.Type type) : base(type)
        {
        }
        protected override bool CanSelectMultipleInstances() 
        {
            return false;
        }
        /// <summary>
        /// 指定集合中允许成员的类型
        /// </summary>
        protected override System.Type CreateCollectionItemType() 
        {
            return typeof(NavMenuSubItem);
        }
    }
}
