SHELL = /bin/bash
MCS = mcs -target:library -r:System.Web -r:System.Data -r:System.Drawing -r:System.Configuration

build: bin/OnlineHotel.dll bin/OwnerLogin.dll

# the page's string resource is the Win32 resource 101 that ReadStringResource reads
bin/OnlineHotel.dll: src/*.cs src/OwnerHotelDetailsForReports.aspx.html
	mkdir -p bin
	echo '101 3771 "src/OwnerHotelDetailsForReports.aspx.html"' > bin/page.rc
	llvm-rc -no-preprocess -fo bin/page.res bin/page.rc
	$(MCS) -win32res:bin/page.res -out:$@ src/*.cs

bin/OwnerLogin.dll: stubs/OwnerLogin.cs
	mcs -target:library -r:System.Web -out:$@ $<

# the site at http://127.0.0.1:8080/OwnerHotelDetailsForReports.aspx, in the foreground until it is stopped
run: build
	mkdir -p bin/nginx
	service mariadb start
	mariadb < db/OnlineHotel.sql
	/usr/bin/python3 stubs/SqlServer.py & sql=$$!; \
	fastcgi-mono-server4 /applications=/:$(CURDIR) /socket=tcp:127.0.0.1:9000 & mono=$$!; \
	trap 'kill $$sql $$mono' EXIT; \
	nginx -p $(CURDIR)/ -c nginx.conf -g 'daemon off;'

test: build
	setsid $(MAKE) run > bin/run.log 2>&1 & site=$$!; \
	for i in $$(seq 60); do (echo > /dev/tcp/127.0.0.1/8080 && echo > /dev/tcp/127.0.0.1/9000 && echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 1; done; \
	/usr/bin/python3 -m pytest -q tests; status=$$?; \
	kill -- -$$site; exit $$status

.PHONY: build run test
