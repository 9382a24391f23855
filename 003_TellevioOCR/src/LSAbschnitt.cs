using System;

namespace Tellevio.OCR
{
	/// <summary>
	/// Splits filtered text into LSSatz sentences and keeps a current sentence index, AktSatz, for
	/// read-aloud navigation.
	/// </summary>
	internal class LSAbschnitt : TLSText
	{
		private bool isTable;

		private bool SatzWeise;

		private bool SpaltenModus;

		private bool Modusweise;

		private int SpeechOptions;

		private int ZeilenAnz;

		private int SpaltenAnz;

		private unsafe int** LookUpTable;

		private System.Collections.Generic.List<LSSatz> Satz;

		private int AktSatz;

		public override void setText(string text)
		{
			AnalyseText(text);
		}

		public override void setSpeechOptions(int A_0)
		{
			// Option 2 needs a table; for plain text it falls back to 3, so sentence-wise reading
			// still applies.
			if (A_0 == 2)
			{
				if (isTable)
				{
					Modusweise = true;
				}
				else
				{
					Modusweise = false;
					A_0 = 3;
				}
			}
			else
			{
				Modusweise = false;
			}
			// Values 3 and above read sentence by sentence; the adjusted value also goes to every
			// sentence.
			SatzWeise = A_0 >= 3;
			for (int num = 0; num < Satz.Count; num++)
			{
				Satz[num].setSpeechOptions(A_0);
			}
			SpeechOptions = A_0;
		}

		public void setTableOptions(int A_0)
		{
			if (A_0 == 0)
			{
				SpaltenModus = true;
			}
			else
			{
				SpaltenModus = false;
			}
		}

		public override void first()
		{
			AktSatz = 0;
		}

		public override void last()
		{
			// On empty Satz this is -1 and indexing with option 4 throws.
			int num = Satz.Count - 1;
			AktSatz = num;
			if (SpeechOptions == 4)
			{
				Satz[num].last();
			}
		}

		public string Filter(string pText)
		{
			string text = "";
			for (int num2 = 0; num2 < pText.Length; num2++)
			{
				char c = pText[num2];
				if (c >= ' ' && c <= '~')
				{
					text = text + c;
				}
				else
				{
					switch ((int)c)
					{
					case 9:
						text += " ";
						break;
					case 10:
						text += "\n";
						break;
					case 128:
					case 163:
					case 165:
					case 169:
					case 174:
					case 181:
					case 194:
					case 196:
					case 199:
					case 206:
					case 214:
					case 219:
					case 220:
					case 223:
					case 226:
					case 228:
					case 231:
					case 238:
					case 246:
					case 251:
					case 252:
					case 286:
					case 287:
					case 305:
					case 350:
					case 351:
						text += c;
						break;
					}
				}
			}
			return text;
		}

		public override void AnalyseText(string A_0)
		{
			AktSatz = 0;
			string text = Filter(A_0);
			do
			{
				text = text.Trim();
				int num = text.IndexOf(". ");
				// Takes the earliest of ". ", "! " and "? "; a match at index 0 is ignored, so the
				// text is kept whole.
				if ((num < 0 || num > text.IndexOf("! ")) && text.IndexOf("! ") > 0)
				{
					num = text.IndexOf("! ");
				}
				if ((num < 0 || num > text.IndexOf("? ")) && text.IndexOf("? ") > 0)
				{
					num = text.IndexOf("? ");
				}
				LSSatz lSSatz = new LSSatz();
				if (num > 0)
				{
					// The cut includes the punctuation and leaves the space, which the next Trim
					// removes.
					lSSatz.setText(text.Substring(0, num + 1));
					Satz.Add(lSSatz);
					AktSatz++;
					text = text.Remove(0, num + 1);
				}
				else
				{
					lSSatz.setText(text);
					Satz.Add(lSSatz);
					AktSatz++;
					text = "";
				}
			}
			while (text.Length > 0);
			string allText = getAllText();
			setLength(allText.Length);
			// Sentence adds move AktSatz, so it is reset to the first sentence afterwards.
			AktSatz = 0;
		}
	}
}
