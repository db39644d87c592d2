// NavMenu 客户端脚本：点击每项的标题 span，展开或收起该项的链接
function NavMenu(id) {
    this.container = document.getElementById(id);
}

NavMenu.prototype.init = function () {
    var items = this.container.getElementsByTagName("div");
    for (var i = 0; i < items.length; i++) {
        var header = items[i].getElementsByTagName("span")[0];
        if (header) header.onclick = NavMenu.toggle(items[i]);
    }
};

NavMenu.toggle = function (item) {
    return function () {
        item.className = item.className == "collapsed" ? "expanded" : "collapsed";
    };
};
