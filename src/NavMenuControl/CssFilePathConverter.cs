/*
 * Fills the property grid dropdown for the CSS path with one entry. That entry is the marker
 * string that NavMenu swaps for its embedded stylesheet; other paths can still be typed.
 */
using System.ComponentModel;
using System.ComponentModel.Design;

namespace VelroRel.NavMenu
{
    public class CssFilePathConverter : BaseConverter
    {
        public const string EmbeddedCss = "内建CSS样式文件";

        //获取属性值列表
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            //定义值列表
            string[] cssArr;
            //填充值列表
            cssArr = new string[] { EmbeddedCss }; 
            //返回
            return new StandardValuesCollection(cssArr);
        }
    }

}
