/*
 * Typed collections for the two menu levels, built on CollectionBase: NavMenuItems holds top-level
 * items and NavMenuSubItems the links of one item. Add and Remove go through the List view of
 * CollectionBase, which rejects null, and the indexer casts entries back to the item type.
 */
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web.UI.Design;

namespace VelroRel.NavMenu
{
    public class NavMenuSubItems:System.Collections.CollectionBase  
    {
        private System.Collections.ArrayList _itemArrayList;

        public NavMenuSubItems()
        {
            _itemArrayList = new System.Collections.ArrayList();
        }
    
    
        // 添加项
        
        public void Add(NavMenuSubItem _item)
        {
            this.List.Add(_item);
        }
        // 移除项
        
        public void Remove(NavMenuSubItem _item)
        {
            // CollectionBase throws ArgumentException when the item is not in the list.
            this.List.Remove(_item);
        }
        // 获取集合中的项个数
        public int Count
        {
            get
            {
                return this.List.Count;
            }
        }

        public NavMenuSubItem this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the
                // underlying list.
                return (NavMenuSubItem)(this.List[index]);
            }
        }   

    }

    public class NavMenuItems:System.Collections.CollectionBase  
    {
        private System.Collections.ArrayList _itemArrayList;

        public NavMenuItems()
        {
            _itemArrayList = new System.Collections.ArrayList();
        }
    
        // 添加项
        
        public void Add(NavMenuItem _item)
        {
            this.List.Add(_item);
        }
        // 移除项
        
        public void Remove(NavMenuItem _item)
        {
            this.List.Remove(_item);
        }
        // 获取集合中的项个数
        public int Count
        {
            get
            {
                return this.List.Count;
            }
        }

        public NavMenuItem this[int index]
        {
            get
            {
                // Same bounds rule as the sub item indexer: valid indexes run from 0 to Count-1.
                return (NavMenuItem)(this.List[index]);
            }
        }   

    }
}
