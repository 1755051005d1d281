Triggers.exe: src/*.cs stubs/*.cs
	mcs -r:System.Data -out:$@ $^

test: Triggers.exe
	test "$$(mono Triggers.exe Insert Update Delete)" = "$$(printf 'SELECT * FROM INSERTED\nSELECT * FROM DELETED')"
