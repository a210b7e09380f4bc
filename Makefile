a.exe: src/* stubs/*
	mcs -sdk:4.8 -pkg:dotnet $^ -out:$@
run: a.exe
	mono $<
test: a.exe
	xvfb-run -a csharp -r:$< tests/t.csx | grep -x 2
