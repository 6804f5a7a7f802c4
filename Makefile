XBUILD = xbuild /nologo /verbosity:quiet
DB ?= mes.db

build:
	$(XBUILD) BOMDefine.sln

test: build
	xvfb-run -a nunit-console -nologo bin/Tests.dll

$(DB):
	sqlite3 $(DB) < src/App/mes.sql

run: build $(DB)
	mono bin/BOMDefine.exe $(DB)

.PHONY: build test run
