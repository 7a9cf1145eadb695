#!/bin/bash
# Opens the page and posts it back as a node click does: each time both trees must hold one "Root"
# with "Node #1".."Node #499".
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8080/Default.aspx
page=$(mktemp)
setsid make run > $page.log 2>&1 &
pid=$!
for i in $(seq 60); do curl -sf $url -o $page && break; sleep 1; done
expect=$(for t in oTree oTree1; do echo ${t}_0 Root; for i in $(seq 499); do echo ${t}_0_$((i - 1)) Node \#$i; done; done)
passed=0
failed=0
check()
{
    if [ "$(grep -o 'id="oTree1\?_[0-9_]*_txt"[^>]*>[^<]*' $page | sed 's/id="\(.*\)_txt".*>/\1 /')" = "$expect" ]
    then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL: $1"
    fi
}
check open
fields=()
for f in $(grep -o '<input type="hidden" name="[^"]*" id="[^"]*" value="[^"]*"' $page | grep -v __EVENT | sed 's/.*name="\([^"]*\)".*value="/\1=/; s/"$//')
do
    fields+=(--data-urlencode "$f")
done
curl -s $url -o $page "${fields[@]}" --data-urlencode __EVENTTARGET=oTree --data-urlencode "__EVENTARGUMENT=sel|0_6"
check postback
kill -- -$pid
echo "$passed passed, $failed failed"
[ $failed = 0 ]
