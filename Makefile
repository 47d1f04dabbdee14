NUGET_PACKAGES ?= $(shell dotnet nuget locals global-packages --list | sed -n 's/^global-packages: //p')

build: stubs/modemlines.so
	dotnet build Program.csproj

stubs/modemlines.so: stubs/modemlines.c
	gcc -shared -fPIC -o $@ $< -ldl

test: stubs/modemlines.so
	dotnet build tests/Program.Tests.csproj
	LD_PRELOAD=$(CURDIR)/stubs/modemlines.so mono $(NUGET_PACKAGES)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Program.Tests.dll -noappdomain

.PHONY: build test
