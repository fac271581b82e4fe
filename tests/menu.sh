# Starts the site and checks the menu, its table kept per session, and a postback
. ./start.sh
P=0 F=0
check() { n=$1; shift; if "$@"; then P=$((P+1)); else F=$((F+1)); echo "FAIL: $n"; fi; }
url=http://127.0.0.1:8080/Default.aspx jar=$(mktemp)
for i in $(seq 60); do page=$(curl -sf -c $jar $url) && break; sleep 2; done
one=$(tr -d '\r\n\t' <<<"$page")
check "top level in displayOrder" grep -q '>Home</a></li><li><a[^>]*>Help</a></li><li><a[^>]*>Reports</a><ul' <<<"$one"
check "children in their parent in displayOrder" grep -q '>Reports</a><ul[^>]*><li><a[^>]*>Stock</a></li><li><a[^>]*>Sales</a></li></ul>' <<<"$one"
check '"#" gives no page link' grep -q 'href="javascript:__doPostBack([^"]*">Reports<' <<<"$one"
mysql menu -e "UPDATE MenuMaster SET MenuName='Manual' WHERE PageID=3"
check "same session keeps its table" grep -q '>Help<' <<<"$(curl -s -b $jar $url)"
check "new session reads the database" grep -q '>Manual<' <<<"$(curl -s $url)"
mysql menu -e "UPDATE MenuMaster SET MenuName='Help' WHERE PageID=3"
field() { grep -o "id=\"$1\" value=\"[^\"]*" <<<"$page" | cut -d'"' -f4; }
read t a < <(sed -n "s/.*__doPostBack(&#39;\([^&]*\)&#39;,&#39;\([^&]*\)&#39;).*/\1 \2/p" <<<"$page")
post=$(curl -s -b $jar --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" --data-urlencode "__EVENTTARGET=$t" --data-urlencode "__EVENTARGUMENT=$a" $url)
check "postback shows each item once" test $(grep -o 'a class="[^"]*level1' <<<"$post" | wc -l) = 3
check "postback marks the clicked item" grep -q 'selected"[^>]*>Reports<' <<<"$post"
kill $FASTCGI_PID $NGINX_PID
rm -f $jar
echo "$P passed, $F failed"
[ $F = 0 ]
