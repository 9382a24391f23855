using System.Collections.Generic;

namespace Tellevio.OCR
{
	/// <summary>
	/// One sentence (or table cell). Up to option 3 it is one unit; option 4 steps word by word and
	/// 5 and above letter by letter (Buchstabieren). Positions count from the sentence's start.
	/// </summary>
	internal class LSSatz : TLSText
	{
		private string m_Text = "";

		private int m_SpeechOptions;

		// Start and length of each unit that next/perv step through, and the current one.
		private List<int> m_Start = new List<int>();

		private List<int> m_Laenge = new List<int>();

		private int m_AktTeil;

		public override void setText(string text)
		{
			AnalyseText(text);
		}

		public override void AnalyseText(string pText)
		{
			m_Text = pText;
			setLength(pText.Length);
			setSpeechOptions(m_SpeechOptions);
		}

		public override string getAllText()
		{
			return m_Text;
		}

		public override void setSpeechOptions(int pOption)
		{
			m_SpeechOptions = pOption;
			m_Start.Clear();
			m_Laenge.Clear();
			m_AktTeil = 0;
			for (int i = 0; pOption >= 4 && i < m_Text.Length; i++)
			{
				if (char.IsWhiteSpace(m_Text[i]))
				{
					continue;
				}
				int ende = i + 1;
				while (pOption == 4 && ende < m_Text.Length && !char.IsWhiteSpace(m_Text[ende]))
				{
					ende++;
				}
				m_Start.Add(i);
				m_Laenge.Add(ende - i);
				i = ende - 1;
			}
			// The whole sentence is the unit below option 4, and an empty sentence has one empty unit.
			if (m_Start.Count == 0)
			{
				m_Start.Add(0);
				m_Laenge.Add(pOption >= 4 ? 0 : m_Text.Length);
			}
		}

		public override string getTextToSpeech()
		{
			return m_Text.Substring(m_Start[m_AktTeil], m_Laenge[m_AktTeil]);
		}

		/// <summary>
		/// The unit at pPos from pPos on; a position after the unit gives the whole unit.
		/// </summary>
		public string getTextToSpeech(int pPos)
		{
			int teil = Teil(pPos);
			int offset = pPos - m_Start[teil];
			if (offset < m_Laenge[teil])
			{
				return m_Text.Substring(pPos, m_Laenge[teil] - offset);
			}
			return m_Text.Substring(m_Start[teil], m_Laenge[teil]);
		}

		public override bool next()
		{
			if (m_AktTeil < m_Start.Count - 1)
			{
				m_AktTeil++;
				return true;
			}
			return false;
		}

		public override bool perv()
		{
			if (m_AktTeil > 0)
			{
				m_AktTeil--;
				return true;
			}
			return false;
		}

		public override void first()
		{
			m_AktTeil = 0;
		}

		public override void last()
		{
			m_AktTeil = m_Start.Count - 1;
		}

		public override int getPos()
		{
			return m_Start[m_AktTeil];
		}

		public void setPos(int pPos)
		{
			m_AktTeil = Teil(pPos);
		}

		// The last unit that starts at or before pPos.
		private int Teil(int pPos)
		{
			int teil = 0;
			while (teil < m_Start.Count - 1 && m_Start[teil + 1] <= pPos)
			{
				teil++;
			}
			return teil;
		}
	}
}
