#!/bin/bash
# Builds and starts the application with start.sh, makes its calls with curl as a browser and the grid make them, then stops it.
cd "$(dirname "$0")" || exit 1
./start.sh > /tmp/mvcapplication2.log 2>&1 &
trap 'kill $!; wait' EXIT
url=http://127.0.0.1:8080
for i in $(seq 180); do kill -0 $! && ! curl -sf -o /dev/null -m 60 $url/ || break; sleep 1; done
passed=0 failed=0
check() { # what, the text expected, curl's arguments
    if curl -s -m 60 "${@:3}" | tr -d '\n' | grep -qE "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
ajax=(-H 'X-Requested-With: XMLHttpRequest')
rows='\{"Data":\[\{"Id":1,"Name":"A","Notes":"test"\},\{"Id":2,"Name":"B","Notes":"test2"\}\],"Total":2\}'
check "home page" '<h2>Welcome to ASP.NET MVC!</h2>' $url/
check "grid page" '<td>A</td>.*value="test".*<td>B</td>.*value="test2"' $url/Business/List
check "grid rows" "^$rows$" "${ajax[@]}" -d '' $url/Business/List
check "save" '^\{"Data":\[\{"Id":1,"Name":"A","Notes":"saved"\},\{"Id":2,"Name":"B","Notes":"test2"\}\],"Total":2\}$' "${ajax[@]}" -d 'id=1&notes=new' $url/Business/SaveAjaxEditing
check "save without id" "^$rows$" "${ajax[@]}" -d 'notes=new' $url/Business/SaveAjaxEditing
check "save of an unknown id" "^$rows$" "${ajax[@]}" -d 'id=9&notes=new' $url/Business/SaveAjaxEditing
echo "$passed passed, $failed failed"
[ $failed = 0 ]
