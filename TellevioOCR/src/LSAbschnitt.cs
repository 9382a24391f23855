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

		public override void setSpeechOptions(int pOption)
		{
			// Option 2 needs a table; for plain text it falls back to 3, so sentence-wise reading
			// still applies.
			if (pOption == 2)
			{
				if (isTable)
				{
					Modusweise = true;
				}
				else
				{
					Modusweise = false;
					pOption = 3;
				}
			}
			else
			{
				Modusweise = false;
			}
			// Values 3 and above read sentence by sentence; the adjusted value also goes to every
			// sentence.
			SatzWeise = pOption >= 3;
			for (int i = 0; i < Satz.Count; i++)
			{
				Satz[i].setSpeechOptions(pOption);
			}
			SpeechOptions = pOption;
		}

		public void setTableOptions(int pOption)
		{
			if (pOption == 0)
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
			int letzter = Satz.Count - 1;
			AktSatz = letzter;
			if (SpeechOptions >= 4)
			{
				Satz[letzter].last();
			}
		}

		public string Filter(string pText)
		{
			string text = "";
			for (int i = 0; i < pText.Length; i++)
			{
				char c = pText[i];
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

		public override void AnalyseText(string pText)
		{
			AktSatz = 0;
			Satz.Clear();
			string text = Filter(pText);
			do
			{
				text = text.Trim();
				int ende = text.IndexOf(". ");
				// Takes the earliest of ". ", "! " and "? "; a match at index 0 is ignored, so the
				// text is kept whole.
				if ((ende < 0 || ende > text.IndexOf("! ")) && text.IndexOf("! ") > 0)
				{
					ende = text.IndexOf("! ");
				}
				if ((ende < 0 || ende > text.IndexOf("? ")) && text.IndexOf("? ") > 0)
				{
					ende = text.IndexOf("? ");
				}
				LSSatz lSSatz = new LSSatz();
				if (ende > 0)
				{
					// The cut includes the punctuation and leaves the space, which the next Trim
					// removes.
					lSSatz.setText(text.Substring(0, ende + 1));
					Satz.Add(lSSatz);
					AktSatz++;
					text = text.Remove(0, ende + 1);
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
		/// The unit at pPos from pPos on; past the end the whole unit (as LSSeite does for the page).
		/// </summary>
		public string getTextToSpeech(int pPos)
		{
			if (!SatzWeise && !Modusweise)
			{
				return pPos < getLength() ? getAllText().Remove(0, pPos) : getAllText();
			}
			int satzNr = SatzAn(ref pPos);
			return Satz[satzNr].getTextToSpeech(pPos);
		}

		/// <summary>
		/// Steps to the next unit; false at the section's end (always for options 0 and 1).
		/// </summary>
		public override bool next()
		{
			if (Modusweise)
			{
				int zelle = Schritt(1);
				if (zelle < 0)
				{
					return false;
				}
				AktSatz = zelle;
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
				int zelle = Schritt(-1);
				if (zelle < 0)
				{
					return false;
				}
				AktSatz = zelle;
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
			int pos = 0;
			for (int i = 0; i < AktSatz; i++)
			{
				pos += Satz[i].getLength() + 1;
			}
			return pos + Satz[AktSatz].getPos();
		}

		public void setPos(int pPos)
		{
			AktSatz = SatzAn(ref pPos);
			Satz[AktSatz].setPos(pPos);
		}

		// The sentence at pPos (the last one for a position past the end); pPos becomes the offset in it.
		private int SatzAn(ref int pPos)
		{
			int i = 0;
			while (i < Satz.Count - 1 && pPos >= Satz[i].getLength() + 1)
			{
				pPos -= Satz[i].getLength() + 1;
				i++;
			}
			return i;
		}

		/// <summary>
		/// A table block: each cell becomes one LSSatz, in order of rows; LookUpTable[row][column]
		/// holds its index (-1 where no cell starts). Read by rows, or by columns in SpaltenModus.
		/// </summary>
		public unsafe void setText(ITableCells pCells)
		{
			List<ITableCell> zellen = Zellen(pCells);
			isTable = true;
			Satz.Clear();
			ZeilenAnz = 0;
			SpaltenAnz = 0;
			foreach (ITableCell cell in zellen)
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
			foreach (ITableCell cell in zellen)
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

		// The next (pRichtung = 1) or previous (pRichtung = -1) cell after AktSatz in reading order; -1 at the end.
		private int Schritt(int pRichtung)
		{
			int anz = ZeilenAnz * SpaltenAnz;
			int k = 0;
			while (k < anz && Zelle(k) != AktSatz)
			{
				k++;
			}
			for (k += pRichtung; k >= 0 && k < anz; k += pRichtung)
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
