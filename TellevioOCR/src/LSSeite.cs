/*
 * Holds one recognised page as an ordered list of LSAbschnitt sections and lets a reader step
 * through it and fetch text for speech. Text arrives either from OCR layout blocks through
 * setTextOCR, which turns tables and text blocks into sections, or as a plain string or text file,
 * which Filter cleans and AnalyseText splits at blank lines. getAllText joins the sections with
 * two newlines, so every position method counts each section's length plus 2. The speech option
 * picks the navigation unit: whole page (0 or less), whole section (1) or steps inside the current
 * section (above 1), with AktAbschnitt as the shared cursor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FREngine;

namespace Tellevio.OCR
{
    public class LSSeite :TLSText 
    {
      private enum eTextOrientierung
      {
          TO_NoRotation,
          TO_Clockwise,
          TO_Upsidedown,
          TO_Counterclockwise,
          /// <summary>
          /// Set only by LoadSeiteFromTxtFile; the other values come from setTextOrientierung.
          /// </summary>
          TO_DokLoad
      }

        /// <summary>
        /// True when the speech option is 1 or more; it switches getTextToSpeech, next and perv
        /// from whole-page to per-section behaviour.
        /// </summary>
        private bool AbschnittsWeise;
        /// <summary>
        /// Read by Filter, AnalyseTextBlock and AnalyseBlock, so it must be set before text is
        /// loaded to have any effect on it.
        /// </summary>
        private bool SingleColumnMode;
        private int SpeechOptions;
        /// <summary>
        /// Index into Abschnitt of the section the reader is on.
        /// </summary>
        private int AktAbschnitt;
        /// <summary>
        /// Stored by getTextToSpeech(int) and setTextStart and returned by getTextStart; nothing
        /// else in this class reads it.
        /// </summary>
        private int TextStart;
        private eTextOrientierung TextOrientierung;
        private List<LSAbschnitt> Abschnitt;

        public LSSeite()
        {
            Abschnitt = new List<LSAbschnitt>();
        }

        public  override void setText(string text)
        {
            // AnalyseText appends sections and never clears Abschnitt, so calling this again adds
            // to the page instead of replacing it.
            AnalyseText(text);
        }


        public  override string getAllText()
        {
            string AText = "";
            for (var i = 0; i < Abschnitt.Count; i++)
            {
                // Two newlines follow every section, including the last; the +2 in
                // getTextToSpeech(int), getPos and setPos depends on this.
                AText = AText + Abschnitt[i].getAllText() + "\n\n";
            }

            return AText;
        }

        public string getTextToSpeech(int Pos)
        {
            
            TextStart = Pos;

            if (!AbschnittsWeise)
            {
                // Without sections, the page text from Pos onward is returned; a Pos at or past
                // the length gives the whole text.
                if (Pos < getLength())
                    return getAllText().Remove(0, Pos);
                else
                    return getAllText();
            } else
            {
                int PosRest = 0;
                for (int i = 0; i < Abschnitt.Count; i++)
                {
                    // Finds the section whose span, including its two trailing newlines, contains
                    // Pos. Example: sections of length 5 and 3 span 0–6 and 7–11, so Pos 8 goes to
                    // section 1 at offset 1.
                    if (Pos < PosRest + Abschnitt[i].getLength() + 2 )
                    {
                        return Abschnitt[i].getTextToSpeech(Pos - PosRest);
                    }

                    PosRest = Abschnitt[i].getLength() + PosRest + 2;
                }
            }
            // Reached when Pos lies past the last section's span.
            return getAllText();
        }

        public override string getTextToSpeech()
        {
            if (!AbschnittsWeise)
            {
                return getAllText();
            } else
                return Abschnitt[AktAbschnitt].getTextToSpeech();
        }

        public int getTextStart()
        {
            return TextStart;
        }

        public void setTextStart(int pStart)
        {
            TextStart = pStart;
        }


        /// <summary>
        /// Writes each section followed by an empty line; any I/O exception is swallowed, leaving a
        /// possibly partial file.
        /// </summary>
        public void SaveSeiteToTxtFile(string pFileName)
        {
            try
            {
                using (StreamWriter LWriter = File.CreateText(pFileName))
                {
                    foreach (var LAbschnitt in Abschnitt)
                    {
                        LWriter.WriteLine(LAbschnitt.getAllText());
                        LWriter.WriteLine();
                    }
                }
            }
            catch (Exception) { }

        }



        public void LoadSeiteFromTxtFile(string pFileName)
        {
            string LLine = null;
            string LText = null;
         

            try
            {
               using  (StreamReader LReader = new StreamReader(pFileName))
                {
                    while ((LLine = LReader.ReadLine()) != null)
                    {
                        // Each file line is followed by a blank line, so after AnalyseText every
                        // non-empty line becomes its own section.
                        LText = LText + LLine + "\n\n";
                        
                    }
                }
               
                setText(LText);
                TextOrientierung = eTextOrientierung.TO_DokLoad;

            }
            catch (Exception) { }
        }



        public override void setSpeechOptions(int pOption)
        {
            if (pOption >= 1)
            {
                this.AbschnittsWeise = true;
            }
            else
            {
                this.AbschnittsWeise = false;
            }

            // Only sections that already exist receive the option; sections created later keep
            // their own default.
            for (var i = 0; i < Abschnitt.Count; i++)
            {
                Abschnitt[i].setSpeechOptions(pOption);
            }


            SpeechOptions = pOption;
        }

        public int getSpeechOptions()
        {
            return SpeechOptions;
        }

        public void setTableOptions(int pOption)
        {
            // Like setSpeechOptions, this reaches only the sections present at the time of the
            // call.
            for (var i = 0; i < Abschnitt.Count; i++)
            {
                Abschnitt[i].setTableOptions(pOption);
            }
        }


        public override bool next()
        {
            // Option 0 reads the whole page as one unit, so there is no step.
            if (!AbschnittsWeise)
            {
                return false;
            }

            // Option 1 steps whole sections and resets the new one to its start.
            if (SpeechOptions == 1)
            {
                if (AktAbschnitt < Abschnitt.Count - 1)
                {
                    AktAbschnitt += 1;
                    Abschnitt[AktAbschnitt].first();
                }
                else
                    return false;
            }
            else
            if (!Abschnitt[AktAbschnitt].next())
            {
                if (AktAbschnitt < Abschnitt.Count - 1)
                {
                    AktAbschnitt += 1;
                    Abschnitt[AktAbschnitt].first();
                }
                else
                    return false;
            }
            // A false return always leaves AktAbschnitt unchanged at the first or last section.
            return true;
        }

        public override bool perv()
        {
            if (!AbschnittsWeise)
            {
                return false;
            }

            if (SpeechOptions == 1)
            {
                if (AktAbschnitt > 0)
                {
                    AktAbschnitt -= 1;
                    Abschnitt[AktAbschnitt].first();
                }
                else
                    return false;
            }
            else
            if (!Abschnitt[AktAbschnitt].perv())
            {
                if (AktAbschnitt > 0)
                {
                    AktAbschnitt -= 1;
                    // Moving backwards lands at the end of the previous section so reading
                    // continues seamlessly in reverse.
                    Abschnitt[AktAbschnitt].last();
                }
                else
                    return false;
            }
            return true;
        }

        public override void first()
        {
            AktAbschnitt = 0;
            // Every section is reset, not just the current one, so later steps start from a known
            // place in each.
            foreach (var LAbschnitt in Abschnitt)
            {
                LAbschnitt.first();
            }
        }

        public override void last()
        {
            AktAbschnitt = Abschnitt.Count - 1;
            foreach (var LAbschnitt in Abschnitt)
            {
                LAbschnitt.last();
            }
        }



        public override int getPos()
        {
            int PosRest = 0;

            // With option 1 the result is the start of the current section: the sum of the earlier
            // sections' lengths plus 2 each. Options above 1 add the offset within the current
            // section; option 0 or less always gives 0.
            if (SpeechOptions > 0)
            {
                if (AktAbschnitt > 0)
                {
                for (var i = 0; i < AktAbschnitt; i++)
                    {
                        PosRest = Abschnitt[i].getLength() + PosRest + 2;
                    }
                }

                if (SpeechOptions > 1)
                {
                    PosRest = Abschnitt[AktAbschnitt].getPos() + PosRest;
                }
            }

            return PosRest;
        }

        public void setPos(int pPos)
        {
            int PosRest = 0;
            int Pos;

            for (var i = 0; i < Abschnitt.Count; i++)
            {
                // Same span test as getTextToSpeech(int); a position past the last span leaves the
                // cursor and all sections unchanged.
                if (pPos < PosRest + Abschnitt[i].getLength() + 2)
                {
                    AktAbschnitt = i;
                    Pos = pPos - PosRest;
                    Abschnitt[i].setPos(Pos);
                    break;

                }

                PosRest = Abschnitt[i].getLength() + PosRest + 2;
            }

        }


        public string Filter(string pText)
        {
            // Outside single-column mode, a hyphen or ¬ at a line end is removed together with the
            // break to rejoin split words, e.g. "Wort-\n\nende" becomes "Wortende". The longer
            // patterns go first so no newline is left behind.
            if (!SingleColumnMode)
            {
                pText = pText.Replace("-\n\n", "");
                pText = pText.Replace("¬\n\n", "");

                pText = pText.Replace("-\n ", "");
                pText = pText.Replace("¬\n ", "");

                pText = pText.Replace("-\n", "");
                pText = pText.Replace("¬\n", "");
            }

            string Rückgabe = "";

            for (var i = 0; i < pText.Length; i++ )
            {
                // Printable ASCII passes unchanged; below, tab turns into a space, newline is
                // kept, the listed code points are kept and every other character, including
                // carriage return, is dropped.
                if (pText[i]  >= 32 && pText[i] <= 126)
                {
                    Rückgabe += pText[i];
                    continue;
                }
                switch (((int)pText[i]))
                {
                    case 9:
                        Rückgabe += " ";
                        break; 
                    case 10:
                        Rückgabe += "\n";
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
                        Rückgabe += pText[i];
                        break;

                    default:
                        break;
                }
            }
            return Rückgabe;
        }


        public override void AnalyseText(string pText)
        {
            pText = Filter(pText);
            // Each pass trims the rest and cuts at the first blank line, keeping one newline with
            // the section. Example: "ab\n\ncd" gives "ab\n", then "\ncd" trims to "cd", which
            // becomes the last section. Even empty text yields one section.
            do
            {
                pText = pText.Trim();
                int LSonderLineBreak = pText.IndexOf("\n\n");

                LSAbschnitt LAbschnitt = new LSAbschnitt();
                // An index of 0 cannot occur after Trim, so this branch means no blank line
                // remains.
                if (LSonderLineBreak <= 0)
                {
                    LAbschnitt.setText(pText);
                    Abschnitt.Add(LAbschnitt);
                    pText = "";
                }
                else
                {
                    LAbschnitt.setText(pText.Substring(0, LSonderLineBreak + 1));
                    Abschnitt.Add(LAbschnitt);
                    pText = pText.Remove(0, LSonderLineBreak + 1);
                }


            }
            while (pText.Length > 0);


            string LAllText = getAllText();
            // The stored length matches getAllText, which the position methods rely on.
            setLength(LAllText.Length);

        }

        private eTextOrientierung getTextOrientierung()
        {
            return TextOrientierung;
        }

        public void setTextOrientierung(RotationTypeEnum pImageRotation)
        {
            // The enum value is shifted by one before matching; values outside 0–4 leave the
            // orientation unchanged.
            switch ((int)pImageRotation + 1)
            {
                case 0:
                case 1:
                    TextOrientierung = eTextOrientierung.TO_Upsidedown;
                    break;
                case 2:
                    TextOrientierung = eTextOrientierung.TO_Counterclockwise;
                    break;
                case 3:
                    TextOrientierung = eTextOrientierung.TO_Clockwise;
                    break;
                case 4:
                    TextOrientierung = eTextOrientierung.TO_NoRotation;
                    break;
            }
        }

        public void setSingleColumnMode(bool pSingleColumnMode)
        {
            SingleColumnMode = pSingleColumnMode;
        }

        public bool getSingleColumnMode()
        {
            return SingleColumnMode;
        }


        public void Merge(LSSeite destSeite)
        {
            // The target page receives this page's sections appended after its own, and its length
            // is recomputed.
            destSeite.addAbschnitte(Abschnitt);
        }

        internal void setTextOCR(IFRPage frPage)
        {
            ILayoutBlocks LBlocks = frPage.Layout.Blocks;

            for (int i = 0; i < LBlocks.Count; i++)
            {
                IBlock LBlock = LBlocks[i];

                AnalyseBlock(LBlock);
            }
        }

        internal void addAbschnitte(List<LSAbschnitt> srcAbschnitt)
        {
            foreach (LSAbschnitt Abschnitt in srcAbschnitt)
            {
                this.Abschnitt.Add(Abschnitt);
            }
            setLength(getAllText().Length);
        }

        private void AnalyseTextBlock(IText pText)
        {
            string LZeile;
            string LParagraphText;
            string LText = "";

            for (int i = 0;
                i < pText.Paragraphs.Count;
                i++)
            {
                LParagraphText = pText.Paragraphs[i].Text;
                LZeile = "";

                for (int ii = 0;
                    ii < LParagraphText.Length;
                    ii++)
                {
                    // In single-column mode this character becomes a blank line, which AnalyseText
                    // then treats as a section break; otherwise it stays a line break inside the
                    // section.
                    if (LParagraphText[ii] == 8232)
                    {
                        if (SingleColumnMode)
                            LZeile += "\n\n";
                        else
                            LZeile += "\n";
                    }
                    else
                    {
                        LZeile += LParagraphText[ii];
                    }
                }

                // The blank line after each paragraph makes AnalyseText start a new section per
                // paragraph.
                LText = LText + LZeile + "\n\n";

            }

            AnalyseText(LText);

        }

        private void AnalyseBlock(IBlock pBlock)
        {
            // Only table and text blocks are used; any other block type adds nothing to the page.
            if (pBlock.Type == BlockTypeEnum.BT_Table)
            {
                ITableBlock LTableBlock = pBlock.GetAsTableBlock();
                LSAbschnitt LAbschnitt = new LSAbschnitt();
                // Single-column mode stores the table as text from SplitTable; otherwise the
                // section keeps the cells with table option 1.
                if (SingleColumnMode)
                    LAbschnitt.setText(LSAbschnitt.SplitTable(LTableBlock.Cells));
                else
                {
                    LAbschnitt.setTableOptions(1);
                    LAbschnitt.setText(LTableBlock.Cells);
                }
                Abschnitt.Add(LAbschnitt);
                setLength(getAllText().Length);
            }


            if (pBlock.Type == BlockTypeEnum.BT_Text)
            {
                ITextBlock LTextBlock = pBlock.GetAsTextBlock();
                AnalyseTextBlock(LTextBlock.Text);
            }
        }

    }
}
