SOURCES = $(shell find src stubs -name "*.cs")
FLAGS = -r:System.Drawing -r:System.Windows.Forms

run:
	mcs $(FLAGS) -out:Project1.exe $(SOURCES)
	mono Project1.exe

test:
	mcs $(FLAGS) -main:ChaosGameTest -out:Test.exe $(SOURCES) tests/ChaosGameTest.cs
	xvfb-run -a mono Test.exe
