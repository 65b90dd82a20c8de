bin/App_Web.dll: src/*.cs
	mkdir -p bin
	mcs -t:library -r:System.Web.dll -r:System.Data.dll -out:$@ src/*.cs

run: bin/App_Web.dll
	fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & nginx -c $(CURDIR)/nginx.conf

test: bin/App_Web.dll
	bash tests/run.sh

.PHONY: run test
