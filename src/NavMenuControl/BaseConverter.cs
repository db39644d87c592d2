/*
 * Makes a string property offer a dropdown of standard values in the property grid, while still
 * letting the user type any other value.
 */
using System.ComponentModel;
using System.ComponentModel.Design;

namespace VelroRel.NavMenu
{
    public class BaseConverter : StringConverter
    {
        //是否支持标准值列表
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            //表明支持标准值列表
            return true;
        }

        //标准值列表是否独占，不允许自定义
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
