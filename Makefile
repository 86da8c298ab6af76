# Builds the stand-ins and databases, starts the site (nginx on 127.0.0.1:8080 in front of
# fastcgi-mono-server4 on 127.0.0.1:9000) and runs the tests against it.
BIN := src/bin
STUBS := $(BIN)/Microsoft.BizTalk.Operations.dll $(BIN)/System.Web.DataVisualization.dll
DATABASES := $(patsubst %.sql,%.sqlite,$(wildcard src/App_Data/*.sql))
FASTCGI := fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:9000
NGINX := nginx -p $(CURDIR)/ -c nginx.conf -e stderr

build: $(STUBS) $(DATABASES)

$(BIN)/Microsoft.BizTalk.Operations.dll: stubs/Microsoft.BizTalk.Operations.cs
	mkdir -p $(BIN)
	mcs -target:library -out:$@ $<

$(BIN)/System.Web.DataVisualization.dll: stubs/System.Web.DataVisualization.cs
	mkdir -p $(BIN)
	mcs -target:library -r:System.Web -r:System.Drawing -out:$@ $<

src/App_Data/%.sqlite:
	sqlite3 $@ < src/App_Data/$*.sql

start: build
	mkdir -p run
	$(FASTCGI) & trap "kill $$!" EXIT; $(NGINX)

test: build
	mkdir -p run
	$(FASTCGI) > run/fastcgi.log 2>&1 & echo $$! > run/fastcgi.pid
	$(NGINX) 2> run/nginx.log & echo $$! > run/nginx.pid
	python3 -m pytest tests; status=$$?; kill `cat run/fastcgi.pid` `cat run/nginx.pid`; exit $$status

.PHONY: build start test
