// Reads a TXT page aloud unit by unit: csharp -r:TellevioOCR/bin/Debug/net48/Tellevio.OCR.dll TellevioOCR/Vorlesen.csx
// The file comes from SEITE, the speech option (0 page .. 5 letters) from OPTION.
var seite = new Tellevio.OCR.LSSeite();
seite.LoadSeiteFromTxtFile(Environment.GetEnvironmentVariable("SEITE"));
seite.setSpeechOptions(int.Parse(Environment.GetEnvironmentVariable("OPTION") ?? "3"));
seite.first();
do Console.WriteLine("[" + seite.getPos() + "] " + seite.getTextToSpeech()); while (seite.next());
