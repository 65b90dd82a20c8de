#!/bin/bash
# Starts the site as `make run` does, fetches the panel page and checks what its controls render.
cd "$(dirname "$0")/.."
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & mono=$!
nginx -c "$PWD/nginx.conf" & nginx=$!
trap 'kill $mono $nginx' EXIT
for i in $(seq 60); do
    page=$(curl -sf http://127.0.0.1:8080/Manage/I/Default.aspx) && break
    sleep 2
done
passed=0 failed=0
check() {
    name=$1; shift
    for s; do
        grep -qF "$s" <<< "$page" || { failed=$((failed+1)); echo "FAIL: $name"; return; }
    done
    passed=$((passed+1))
}
check "a parent's hidden child list holds the child's link" \
    "id='a1' class='list1'><span class='list_span'>服装</span><span class='glyphicon glyphicon-chevron-down'></span></a><ul class='tvNav tvNav_ul' style='display:none;'><li><a onclick='ShowMain(\"\",\"/Manage/I/Shop/ProductManage.aspx?NodeID=2\");'>衬衫</a></li>"
check "a top-level leaf's link" \
    "</ul></li><li><a onclick='ShowMain(\"\",\"/Manage/I/Shop/ProductManage.aspx?NodeID=4\");'>图书</a></li>"
check "the user guide's button and search address" \
    '_search_Btn" />' '"/Manage/I/User/UserManage.aspx?keyWord="'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
