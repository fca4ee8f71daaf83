# Builds the native stand-ins, the solution, and runs the tests or the desktop extension.
NATIVE := $(CURDIR)/stubs/native/bin
EXE := $(CURDIR)/src/ElteNo.DesktopExtension/bin/Debug/net48/ElteNo.DesktopExtension.exe
STANDIN_DIR ?= $(CURDIR)/.standin
export LD_LIBRARY_PATH := $(NATIVE)$(if $(LD_LIBRARY_PATH),:$(LD_LIBRARY_PATH))

.PHONY: native build test run example
native: $(patsubst stubs/native/%.c,$(NATIVE)/lib%.so,$(wildcard stubs/native/*.c))

$(NATIVE)/lib%.so: stubs/native/%.c $(wildcard stubs/native/*.h)
	mkdir -p $(NATIVE)
	gcc -shared -fPIC -O2 -Wall -o $@ $<

build: native
	dotnet build ElteNo.slnx

test: native
	dotnet test ElteNo.slnx

# The instrumentation library's example: its three events end up in $(STANDIN_DIR)/etw.log.
example: native
	mkdir -p $(STANDIN_DIR)
	STANDIN_DIR=$(STANDIN_DIR) dotnet run --project example/ElteNo.Example.csproj
	tail -n 3 $(STANDIN_DIR)/etw.log

# The desktop extension under mono with the stand-ins: arguments in ARGS, app-service requests on standard input.
# The build reports on standard error, so that standard output carries only the program's answers.
run: native
	@dotnet build src/ElteNo.DesktopExtension/ElteNo.DesktopExtension.csproj -v q --nologo </dev/null >&2
	@mkdir -p $(STANDIN_DIR)
	@STANDIN_DIR=$(STANDIN_DIR) PATH=$(CURDIR)/stubs/bin:$$PATH mono $(EXE) $(ARGS)
