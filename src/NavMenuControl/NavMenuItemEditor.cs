/*
 * Collection editor for the ListItems property of NavMenu. New entries are created as NavMenuItem,
 * and only one entry can be selected at a time.
 */
using System;
using System.ComponentModel.Design;

namespace VelroRel.NavMenu
{
    public class NavMenuItemEditor:System.ComponentModel.Design.CollectionEditor
    {
      
        public NavMenuItemEditor(System.Type type) : base(type)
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
            return typeof(NavMenuItem);
        }
    }
}
