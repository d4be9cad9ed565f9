#!/bin/bash
# End-to-end test: builds, starts the site and uploads through the page as a browser does.
cd "$(dirname "$0")/.."
dotnet build -nologo -v q || exit 1
setsid ./start.sh >/dev/null 2>&1 & pid=$!
t=$(mktemp -d)
trap 'kill -- -$pid; rm -rf "$t" src/a.txt src/a.aspx' EXIT
url=http://127.0.0.1:8080/Default.aspx
for i in $(seq 60); do curl -sf $url >/dev/null && break; sleep 1; done
pass=0 fail=0
check() { if [ "$2" = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
post() {
    page=$(curl -s $url)
    field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
    out=$(curl -s $url -F "fileHandle=$1" -F uploadBtn=Upload \
        --form-string "__VIEWSTATE=$(field __VIEWSTATE)" --form-string "__EVENTVALIDATION=$(field __EVENTVALIDATION)")
}
label() { grep -q "<span id=\"errorLbl\">$1" <<<"$out"; }
echo one > "$t/a"; echo two > "$t/c"
post "@$t/a;filename=a.txt"; cmp -s "$t/a" src/a.txt && label 'Run: 0</span>'; check "file saved byte for byte" $?
post "@$t/c;filename=a.txt"; cmp -s "$t/c" src/a.txt; check "same name replaces" $?
before=$(ls -a src)
post "@/dev/null;filename=\"\""; label 'Run: 0</span>'; r=$?
post "@$t/a;filename=a.aspx"
post "@$t/a;filename=.."; label 'Run: 0</span>'
[ $? = 0 ] && [ "$before" = "$(ls -a src)" ]; check "empty field, .. and a.aspx save nothing" $(($? + r))
post "@$t/a;filename=bin"; label 'System.*Exception'; check "bin folder shows exception" $?
echo "$pass passed, $fail failed"
[ $fail = 0 ]
