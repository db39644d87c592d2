/*
 * Checks the NavMenu web control in three ways. The first is the HTML it renders for items and
 * their sub-items. The second is the CSS and script files it embeds and declares through
 * WebResource attributes. The third is the type converters attached to its CssFilePath property
 * and its item types. Rendering goes straight into a StringWriter through an HtmlTextWriter, so
 * the assertions compare literal markup fragments.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Web.UI;
using VelroRel.NavMenu;
using Xunit;

namespace Tests
{
    public class NavMenuTests
    {
        [Fact]
        public void RendersItemsAndSubItems()
        {
            // The control's ID reappears with a _Container suffix as the id of the outer div.
            NavMenu menu = new NavMenu { ID = "menu" };
            NavMenuItem staff = new NavMenuItem("head", "员工管理");
            // Going by the assertion below, the sub-item arguments give the title, the link text,
            // an empty value, the CSS class, the target and another empty value.
            staff.Items.Add(new NavMenuSubItem("员工列表", "列表", "", "link", "_self", "") { NavigationURL = "Staff.aspx" });
            staff.Items.Add(new NavMenuSubItem("添加员工", "添加", "", "link", "_blank", "") { NavigationURL = "Add.aspx" });
            menu.ListItems.Add(staff);
            menu.ListItems.Add(new NavMenuItem("head", "工资管理"));

            StringWriter sw = new StringWriter();
            menu.RenderControl(new HtmlTextWriter(sw));
            string html = sw.ToString();

            Assert.Contains("<div class=\"NavMenuContainer\" id=\"menu_Container\"", html);
            // Each item renders as a collapsed div with a head-class span, followed by one anchor
            // per sub-item, each anchor followed by a space. The double space after "<a" is part
            // of the expected markup.
            Assert.Contains("<div class=\"collapsed\"><span class=\"head\">员工管理</span> "
                + "<a  title=\"员工列表\" href=\"Staff.aspx\" target=\"_self\" class=\"link\">列表</a> "
                + "<a  title=\"添加员工\" href=\"Add.aspx\" target=\"_blank\" class=\"link\">添加</a> </div>", html);
            // An item with no sub-items still renders its div, holding only the heading span.
            Assert.Contains("<div class=\"collapsed\"><span class=\"head\">工资管理</span> </div>", html);
        }

        [Theory]
        [InlineData("NavMenu.CSS.NavMenu.css", "text/css", ".collapsed")]
        [InlineData("NavMenu.Javascript.NavMenu.js", "text/javascript", "NavMenu.prototype.init")]
        public void ServesEmbeddedResource(string name, string contentType, string text)
        {
            var assembly = typeof(NavMenu).Assembly;
            // Single fails if a name is declared twice or not at all, so each resource needs
            // exactly one attribute.
            WebResourceAttribute attribute = assembly.GetCustomAttributes(typeof(WebResourceAttribute), false)
                .Cast<WebResourceAttribute>().Single(a => a.WebResource == name);
            Assert.Equal(contentType, attribute.ContentType);
            // The manifest resource name must equal the attribute's name for the stream to be
            // found. A null stream makes the StreamReader constructor throw.
            using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(name)))
            {
                Assert.Contains(text, reader.ReadToEnd());
            }
        }

        [Fact]
        public void ConvertersOfTheProperties()
        {
            TypeConverter css = TypeDescriptor.GetProperties(typeof(NavMenu))["CssFilePath"].Converter;
            // The CSS path offers only the embedded-CSS value as a standard choice, and the list
            // is not exclusive, so other paths can still be entered.
            Assert.Equal(new[] { CssFilePathConverter.EmbeddedCss }, css.GetStandardValues().Cast<string>());
            Assert.False(css.GetStandardValuesExclusive());

            TypeConverter item = TypeDescriptor.GetConverter(typeof(NavMenuItem));
            // Each item converter builds a fresh default object from null or empty input and
            // converts an instance of its own type to that type's name. Each one throws
            // ArgumentException when given the other item type.
            Assert.IsType<NavMenuItem>(item.ConvertFrom(null, null, null));
            Assert.IsType<NavMenuItem>(item.ConvertFrom(""));
            Assert.Equal("NavMenuItem", item.ConvertToString(new NavMenuItem()));
            Assert.Throws<ArgumentException>(() => item.ConvertToString(new NavMenuSubItem()));

            TypeConverter subItem = TypeDescriptor.GetConverter(typeof(NavMenuSubItem));
            Assert.IsType<NavMenuSubItem>(subItem.ConvertFrom(null, null, null));
            Assert.IsType<NavMenuSubItem>(subItem.ConvertFrom(""));
            Assert.Equal("NavMenuSubItem", subItem.ConvertToString(new NavMenuSubItem()));
            Assert.Throws<ArgumentException>(() => subItem.ConvertToString(new NavMenuItem()));
        }
    }
}
