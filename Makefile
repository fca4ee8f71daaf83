# Builds the native stand-ins, the solution, and runs the tests or the desktop extension.
NATIVE := $(CURDIR)/stubs/native/bin
STANDIN_DIR ?= $(CURDIR)/.standin
export LD_LIBRARY_PATH := $(NATIVE)$(if $(LD_LIBRARY_PATH),:$(LD_LIBRARY_PATH))

.PHONY: native build test example
native: $(patsubst stubs/native/%.c,$(NATIVE)/lib%.so,$(wildcard stubs/native/*.c))

$(NATIVE)/lib%.so: stubs/native/%.c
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
