build:
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:src/bin/Telerik.Web.UI.dll stubs/Telerik.Web.UI.cs
	mcs -t:library -r:System.Web -r:System.Web.Extensions -r:src/bin/Telerik.Web.UI.dll -out:src/bin/Default.dll src/Default.aspx.cs

run: build
	cd src && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & trap 'kill $$!' EXIT INT TERM; nginx -p $(CURDIR) -c nginx.conf

test:
	tests/page.sh
