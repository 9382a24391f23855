using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using FREngine;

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
			foreach (LSSatz lSSatz in Satz)
			{
				lSSatz.first();
			}
		}

		public override void last()
		{
			// On empty Satz this is -1 and indexing with option 4 and up throws.
			int num = Satz.Count - 1;
			AktSatz = num;
			if (SpeechOptions >= 4)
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
			Satz.Clear();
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

		public LSAbschnitt()
		{
			Satz = new List<LSSatz>();
		}

		unsafe ~LSAbschnitt()
		{
			if (LookUpTable != null)
			{
				Marshal.FreeHGlobal((IntPtr)LookUpTable);
			}
		}

		/// <summary>
		/// Sentences are joined by a space, table cells by a line break: one character each, which
		/// getPos, setPos and getTextToSpeech(int) count.
		/// </summary>
		public override string getAllText()
		{
			return string.Join(isTable ? "\n" : " ", Satz.ConvertAll(s => s.getAllText()));
		}

		/// <summary>
		/// Options 0 and 1 read the whole section; otherwise the current cell, sentence, word or letter.
		/// </summary>
		public override string getTextToSpeech()
		{
			if (!SatzWeise && !Modusweise)
			{
				return getAllText();
			}
			return Satz[AktSatz].getTextToSpeech();
		}

		/// <summary>
		/// The unit at A_0 from A_0 on; past the end the whole unit (as LSSeite does for the page).
		/// </summary>
		public string getTextToSpeech(int A_0)
		{
			if (!SatzWeise && !Modusweise)
			{
				return A_0 < getLength() ? getAllText().Remove(0, A_0) : getAllText();
			}
			int num = SatzAn(ref A_0);
			return Satz[num].getTextToSpeech(A_0);
		}

		/// <summary>
		/// Steps to the next unit; false at the section's end (always for options 0 and 1).
		/// </summary>
		public override bool next()
		{
			if (Modusweise)
			{
				int num = Schritt(1);
				if (num < 0)
				{
					return false;
				}
				AktSatz = num;
				return true;
			}
			if (!SatzWeise || Satz[AktSatz].next())
			{
				return SatzWeise;
			}
			if (AktSatz >= Satz.Count - 1)
			{
				return false;
			}
			AktSatz++;
			Satz[AktSatz].first();
			return true;
		}

		public override bool perv()
		{
			if (Modusweise)
			{
				int num = Schritt(-1);
				if (num < 0)
				{
					return false;
				}
				AktSatz = num;
				return true;
			}
			if (!SatzWeise || Satz[AktSatz].perv())
			{
				return SatzWeise;
			}
			if (AktSatz <= 0)
			{
				return false;
			}
			AktSatz--;
			Satz[AktSatz].last();
			return true;
		}

		public override int getPos()
		{
			if (!SatzWeise && !Modusweise)
			{
				return 0;
			}
			int num = 0;
			for (int i = 0; i < AktSatz; i++)
			{
				num += Satz[i].getLength() + 1;
			}
			return num + Satz[AktSatz].getPos();
		}

		public void setPos(int A_0)
		{
			AktSatz = SatzAn(ref A_0);
			Satz[AktSatz].setPos(A_0);
		}

		// The sentence at A_0 (the last one for a position past the end); A_0 becomes the offset in it.
		private int SatzAn(ref int A_0)
		{
			int num = 0;
			while (num < Satz.Count - 1 && A_0 >= Satz[num].getLength() + 1)
			{
				A_0 -= Satz[num].getLength() + 1;
				num++;
			}
			return num;
		}

		/// <summary>
		/// A table block: each cell becomes one LSSatz, in order of rows; LookUpTable[row][column]
		/// holds its index (-1 where no cell starts). Read by rows, or by columns in SpaltenModus.
		/// </summary>
		public unsafe void setText(ITableCells pCells)
		{
			List<ITableCell> list = Zellen(pCells);
			isTable = true;
			Satz.Clear();
			ZeilenAnz = 0;
			SpaltenAnz = 0;
			foreach (ITableCell cell in list)
			{
				ZeilenAnz = Math.Max(ZeilenAnz, cell.Top + 1);
				SpaltenAnz = Math.Max(SpaltenAnz, cell.Left + 1);
			}
			// One block: the row pointers, then the rows.
			LookUpTable = (int**)Marshal.AllocHGlobal(ZeilenAnz * sizeof(int*) + ZeilenAnz * SpaltenAnz * sizeof(int));
			for (int z = 0; z < ZeilenAnz; z++)
			{
				LookUpTable[z] = (int*)(LookUpTable + ZeilenAnz) + z * SpaltenAnz;
				for (int s = 0; s < SpaltenAnz; s++)
				{
					LookUpTable[z][s] = -1;
				}
			}
			foreach (ITableCell cell in list)
			{
				LookUpTable[cell.Top][cell.Left] = Satz.Count;
				LSSatz lSSatz = new LSSatz();
				lSSatz.setText(Filter(ZellenText(cell)));
				Satz.Add(lSSatz);
			}
			AktSatz = 0;
			setLength(getAllText().Length);
		}

		/// <summary>
		/// The table as text for single-column mode: one cell a line, row by row.
		/// </summary>
		public static string SplitTable(ITableCells pCells)
		{
			string text = "";
			foreach (ITableCell cell in Zellen(pCells))
			{
				text = text + ZellenText(cell) + "\n";
			}
			return text;
		}

		private static List<ITableCell> Zellen(ITableCells pCells)
		{
			List<ITableCell> list = new List<ITableCell>();
			for (int i = 0; i < pCells.Count; i++)
			{
				list.Add(pCells[i]);
			}
			list.Sort((a, b) => a.Top != b.Top ? a.Top - b.Top : a.Left - b.Left);
			return list;
		}

		// A cell's paragraphs, joined by spaces; line separators (8232) become spaces.
		private static string ZellenText(ITableCell pCell)
		{
			string text = "";
			IParagraphs paragraphs = pCell.Block.GetAsTextBlock().Text.Paragraphs;
			for (int i = 0; i < paragraphs.Count; i++)
			{
				text = text + paragraphs[i].Text.Replace('\u2028', ' ') + " ";
			}
			return text.Trim();
		}

		// The cell at place k of the reading order (by rows, or by columns in SpaltenModus).
		private unsafe int Zelle(int k)
		{
			if (SpaltenModus)
			{
				return LookUpTable[k % ZeilenAnz][k / ZeilenAnz];
			}
			return LookUpTable[k / SpaltenAnz][k % SpaltenAnz];
		}

		// The next (A_0 = 1) or previous (A_0 = -1) cell after AktSatz in reading order; -1 at the end.
		private int Schritt(int A_0)
		{
			int num = ZeilenAnz * SpaltenAnz;
			int k = 0;
			while (k < num && Zelle(k) != AktSatz)
			{
				k++;
			}
			for (k += A_0; k >= 0 && k < num; k += A_0)
			{
				if (Zelle(k) >= 0)
				{
					return Zelle(k);
				}
			}
			return -1;
		}
	}
}
