<%@ Page Language="C#" %>
<%@ Register Assembly="NavMenuControl" Namespace="VelroRel.NavMenu" TagPrefix="cc" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        StaffGrid.DataSource = new BLL.Employeebll().selectT_STAFall();
        StaffGrid.DataBind();
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>SalaryCheckInout</title>
</head>
<body>
    <form id="MainForm" runat="server">
        <div style="float:left; width:200px">
            <cc:NavMenu ID="Menu" runat="server">
                <cc:NavMenuItem Text="员工管理">
                    <cc:NavMenuSubItem Text="员工列表" Title="查看所有员工" NavigationURL="Default.aspx" Target="_self" />
                    <cc:NavMenuSubItem Text="添加员工" Title="录入新员工" NavigationURL="Default.aspx?add=1" Target="_self" />
                </cc:NavMenuItem>
                <cc:NavMenuItem Text="工资管理">
                    <cc:NavMenuSubItem Text="工资查询" Title="按月份查询工资" NavigationURL="Default.aspx?wage=1" Target="_self" />
                    <cc:NavMenuSubItem Text="工资录入" Title="录入月工资" NavigationURL="Default.aspx?wage=2" Target="_blank" />
                </cc:NavMenuItem>
            </cc:NavMenu>
        </div>
        <div style="margin-left:220px">
            <h2>员工列表</h2>
            <asp:GridView ID="StaffGrid" runat="server" EmptyDataText="没有员工" />
        </div>
    </form>
</body>
</html>
