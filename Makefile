src/bin/SyncfusionMvcApplication6.dll: src/*.cs src/Models/*.cs stubs/*.cs
	mkdir -p src/bin
	cp /usr/lib/mono/4.5/System.Web.Mvc.dll src/bin
	mcs -t:library -out:$@ -r:System.Web -r:System.Web.Mvc -r:System.Web.Extensions -r:Microsoft.CSharp $^
	cd src && npm install

deps:
	apt-get update
	apt-get install -y mono-complete mono-fastcgi-server4 nginx

start: src/bin/SyncfusionMvcApplication6.dll
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf -g "daemon off;"; kill $$!

test: src/bin/SyncfusionMvcApplication6.dll
	$(MAKE) start >/dev/null 2>&1 &
	curl -sf --retry 30 --retry-connrefused -H "Content-Type: application/json" -H 'rowDropDetails: {}' -d '{"changed":[{"SortOrder":2},{"SortOrder":9}]}' localhost:8080/Orderables/RowDropHandler | grep -Fx '[{"SortOrder":2},{"SortOrder":9}]'
	curl -sf localhost:8080/Orderables/Index | grep -F '[{"SortOrder":1},{"SortOrder":2},{"SortOrder":3}]'
	nginx -p . -c nginx.conf -s stop
