# make test: builds both interop assemblies, the stand-ins in stubs/, the example and the tests, and runs the tests under mono.
# make example: runs the example.
export LD_LIBRARY_PATH := $(CURDIR)/stubs/ole32
PACKAGES = $(shell dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
BIN = bin/Release/net48

test: stubs/ole32/libole32.so
	dotnet build example
	dotnet build tests
	mono $(PACKAGES)xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/$(BIN)/Tests.dll -parallel none

example: stubs/ole32/libole32.so
	dotnet build example
	mono example/$(BIN)/Example.exe

stubs/ole32/libole32.so: stubs/ole32/ole32.c
	gcc -shared -fPIC -o $@ $<

.PHONY: test example
