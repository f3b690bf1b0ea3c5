MCS = mcs -sdk:4.8 -r:System.Windows.Forms
DLL = bin/Melverel.MB.WUI.dll

$(DLL): src/*.cs
	mkdir -p bin
	$(MCS) -t:library -out:$@ $^

test: $(DLL)
	$(MCS) -r:$(DLL) -out:bin/Tests.exe tests/Tests.cs
	xvfb-run -a mono bin/Tests.exe

example: $(DLL)
	$(MCS) -t:winexe -r:$(DLL) -out:bin/Example.exe example/Example.cs

.PHONY: test example
