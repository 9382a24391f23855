/*
 * Collects the outcome of OCR runs: character, suspicious-character and word counts, per-page
 * results in Seiten, log lines, status flags and file paths. The + operator merges two results by
 * summing counts, OR-ing the recognition and barcode flags and appending logs and pages, those of
 * a before those of b. ToString joins the pages' text.
 */
using System;
using System.Collections.Generic;

namespace Tellevio.OCR
{
    public class OCRResult
    {
        public int TotalCharsCount;
        public int SuspiciousCharsCount;
        public TimeSpan TotalProcessingTime;

        public int allWordsCount;

        public List<LSSeite> Seiten;
        public List<string> Log;

        public bool pageRecognized;
        public bool EngineLoadFailed;
        public string Image_File;
        public string RTF_File;

        public bool BarcodeScanned;

        public OCRResult()
        {
            TotalCharsCount = 0;
            SuspiciousCharsCount = 0;
            allWordsCount = 0;

            pageRecognized = false;
            EngineLoadFailed = false;

            BarcodeScanned = false;

            RTF_File = Image_File = "";
            Seiten = new List<LSSeite>();
            Log = new List<string>();
        }

        /// <summary>
        /// Neither operand is modified: the new lists hold the same page objects and log strings as
        /// a and b.
        /// </summary>
        public static OCRResult operator +(OCRResult a, OCRResult b)
        {
            // TotalProcessingTime, EngineLoadFailed and both file paths keep their constructor
            // defaults in the combined result.
            OCRResult result = new OCRResult();

            // For example, 100 characters in a and 40 in b give 140.
            result.TotalCharsCount = a.TotalCharsCount + b.TotalCharsCount;
            result.SuspiciousCharsCount = a.SuspiciousCharsCount + b.SuspiciousCharsCount;
            result.allWordsCount = a.allWordsCount + b.allWordsCount;

            if (a.pageRecognized || b.pageRecognized)
                result.pageRecognized = true;

            if (a.BarcodeScanned || b.BarcodeScanned)
                result.BarcodeScanned = true;

            result.Log.AddRange(a.Log);
            result.Log.AddRange(b.Log);

            result.Seiten.AddRange(a.Seiten);
            result.Seiten.AddRange(b.Seiten);

            return result;
        }

        public override string ToString()
        {
            // With no pages this stays null; otherwise each page's text is followed by two
            // newlines.
            string result = null;
            foreach (var seite in Seiten)
            {
                // Adding text to a null string yields just that text, so the first page needs no
                // separator before it.
                result += seite.getAllText() + "\n\n";
            }
            return result;
        }
    }
}
