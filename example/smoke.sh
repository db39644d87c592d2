#!/bin/bash
# Smoke test of the example site: starts it, adds two staff members, fetches Default.aspx as a current Chrome,
# checks the menu, its stylesheet and scripts and the staff grid, then removes the rows and stops the site.
set -uo pipefail
cd "$(dirname "$0")"
export PORT=${PORT:-8080}
URL=http://127.0.0.1:$PORT
UA="Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/131.0.0.0 Safari/537.36"
SQL="DELETE FROM T_STAF WHERE STAFFID LIKE 'SMOKE%'"
trap 'mysql SalaryCheckInout -e "$SQL"; bash start.sh stop' EXIT
bash start.sh || exit 1
mysql SalaryCheckInout -e "$SQL; INSERT INTO T_STAF (STAFFID, STAFFNAME, DEPT) VALUES ('SMOKE1', '张三', '财务部'), ('SMOKE2', '李四', '人事部')"

passed=0 failed=0
check() {  # check NAME TEXT PATTERN
    if grep -qF -- "$3" <<<"$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
for i in $(seq 30); do page=$(curl -fsS -A "$UA" "$URL/Default.aspx" 2>/dev/null) && break; sleep 1; done
check "menu" "$page" '<div class="NavMenuContainer" id="Menu_Container"'
check "menu item" "$page" '<div class="collapsed"><span class="">员工管理</span> <a  title="查看所有员工" href="Default.aspx" target="_self"'
check "stylesheet link" "$page" 'type="text/css" rel="Stylesheet"'
check "start-up script" "$page" 'Menu_Container = new NavMenu("Menu_Container");Menu_Container.init();'
check "first staff row" "$page" '<td>SMOKE1</td><td>张三</td>'
check "second staff row" "$page" '<td>SMOKE2</td><td>李四</td>'
resources=$(grep -o '/WebResource.axd?[^"]*' <<<"$page" | sed 's/&amp;/\&/g')
check "stylesheet served" "$(curl -fsS -A "$UA" "$URL$(sed -n 1p <<<"$resources")")" '.NavMenuContainer div.collapsed a { display: none; }'
check "script served" "$(curl -fsS -A "$UA" "$URL$(sed -n 2p <<<"$resources")")" 'NavMenu.prototype.init = function'
echo "smoke: $passed passed, $failed failed"
[ "$failed" -eq 0 ]
