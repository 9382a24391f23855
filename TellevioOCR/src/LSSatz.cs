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

		public override void AnalyseText(string A_0)
		{
			m_Text = A_0;
			setLength(A_0.Length);
			setSpeechOptions(m_SpeechOptions);
		}

		public override string getAllText()
		{
			return m_Text;
		}

		public override void setSpeechOptions(int A_0)
		{
			m_SpeechOptions = A_0;
			m_Start.Clear();
			m_Laenge.Clear();
			m_AktTeil = 0;
			for (int i = 0; A_0 >= 4 && i < m_Text.Length; i++)
			{
				if (char.IsWhiteSpace(m_Text[i]))
				{
					continue;
				}
				int num = i + 1;
				while (A_0 == 4 && num < m_Text.Length && !char.IsWhiteSpace(m_Text[num]))
				{
					num++;
				}
				m_Start.Add(i);
				m_Laenge.Add(num - i);
				i = num - 1;
			}
			// The whole sentence is the unit below option 4, and an empty sentence has one empty unit.
			if (m_Start.Count == 0)
			{
				m_Start.Add(0);
				m_Laenge.Add(A_0 >= 4 ? 0 : m_Text.Length);
			}
		}

		public override string getTextToSpeech()
		{
			return m_Text.Substring(m_Start[m_AktTeil], m_Laenge[m_AktTeil]);
		}

		/// <summary>
		/// The unit at A_0 from A_0 on; a position after the unit gives the whole unit.
		/// </summary>
		public string getTextToSpeech(int A_0)
		{
			int num = Teil(A_0);
			int num2 = A_0 - m_Start[num];
			if (num2 < m_Laenge[num])
			{
				return m_Text.Substring(A_0, m_Laenge[num] - num2);
			}
			return m_Text.Substring(m_Start[num], m_Laenge[num]);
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

		public void setPos(int A_0)
		{
			m_AktTeil = Teil(A_0);
		}

		// The last unit that starts at or before A_0.
		private int Teil(int A_0)
		{
			int num = 0;
			while (num < m_Start.Count - 1 && m_Start[num + 1] <= A_0)
			{
				num++;
			}
			return num;
		}
	}
}
