export LD_LIBRARY_PATH := $(CURDIR)/stubs

stubs/lmapi.dll.so: stubs/lmapi.c
	gcc -shared -fPIC -o $@ $<

test: stubs/lmapi.dll.so
	dotnet test tests

example: stubs/lmapi.dll.so
	dotnet run example/Program.cs $(ARGS)

.PHONY: test example
