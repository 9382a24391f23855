namespace Tellevio.OCR
{
	/// <summary>
	/// Base of a page (LSSeite), a section (LSAbschnitt) and a sentence (LSSatz): the text, its
	/// length in the joined text, and the steps that the speech option chooses.
	/// </summary>
	public abstract class TLSText
	{
		private int m_Length;

		public abstract void setText(string text);

		public abstract string getAllText();

		public abstract string getTextToSpeech();

		public abstract void AnalyseText(string pText);

		public abstract void setSpeechOptions(int pOption);

		public abstract bool next();

		public abstract bool perv();

		public abstract void first();

		public abstract void last();

		/// <summary>
		/// Start of the current unit, counted in the text that getAllText gives.
		/// </summary>
		public abstract int getPos();

		public int getLength()
		{
			return m_Length;
		}

		public void setLength(int pLength)
		{
			m_Length = pLength;
		}
	}
}
