/*
 * Splits text into at most nSet lines of about nMax characters each. Only characters that are not
 * combining vowel or tone marks are counted, and a break before a space or a leading vowel is
 * preferred.
 */
using System;
using System.Collections;

namespace MiriZa
{
    class ThaiString
    {
        /// <summary>
        /// cValue must not be null. Text no longer than nMax is returned whole in the first slot.
        /// </summary>
        public String[] ThaiCut(string cValue, int nMax, int nSet)
        {
            ArrayList aCut = new ArrayList();
            string[] cValue2 = new string[nSet];

            for (int k = 0; k < cValue2.Length; k++) cValue2[k] = " "; 

            // เงื่อนไข ตรวจว่า อักษร ห้ามอยู่ตัวท้าย
            string[] cCutWord = { "อุ", "อู", "อึ", "อั", "อ๊", "อี", "อํ", "อ้", "อ็", "อ๋", "อ่", "อิ", "อื", "อ์", "อฺ" };
            string cNotLastChar = "";

            for (int k = 0; k < cCutWord.Length; k++)
            {
                // Each cCutWord entry is a base letter followed by one mark; keeping the second
                // character builds the set of marks that add no width.
                cNotLastChar = cNotLastChar + cCutWord[k].Substring(1, 1);
            }

            // เงื่อนไข ตรวจว่า อักษร ตัวต่อไปห้ามเป็น
            string cNotCharF = " เแโไใ";

            if (cValue.Length > nMax)
            {
                string cValue3 = "";
                string cChar;
                int nCut = 0;
                // nSys counts the width of the current piece, starting at 1; only non-mark
                // characters increase it.
                int nSys = 1;

                try
                {
                    for (int i = 0; i < cValue.Length; i++)
                    {
                        cChar = cValue.Substring(i, 1);
                        if (cNotLastChar.IndexOf(cChar) < 0)
                        {
                            nSys++;
                        }

                        // Once the width reaches nMax - 2, a cut is made before the next space or
                        // leading vowel; if none comes, the cut is forced when the width passes
                        // nMax. With nMax 10 and "abcdefghijklmno", the forced cut at index 9
                        // gives "abcdefghi" and leaves "jklmno".
                        if (nSys >= (nMax - 2))
                        {
                            if (cNotCharF.IndexOf(cChar) >= 0)
                            {
                                if (i > nCut)
                                {
                                    cValue3 = cValue.Substring(nCut, i - nCut);
                                }
                                else
                                {
                                    cValue3 = "";
                                }
                                aCut.Add(cValue3.Trim());
                                // The character at the cut starts the next piece.
                                nCut = i;
                                nSys = 1;
                            }
                            else
                            {
                                if (nSys > nMax)
                                {
                                    if (i > nCut)
                                    {
                                        cValue3 = cValue.Substring(nCut, i - nCut);
                                    }
                                    else
                                    {
                                        cValue3 = "";
                                    }

                                    aCut.Add(cValue3.Trim());
                                    nCut = i;
                                    nSys = 1;
                                }
                            }
                        }
                    }

                    if (cValue.Length > nCut)
                    {
                        cValue3 = cValue.Substring(nCut, cValue.Length - nCut);
                        aCut.Add(cValue3.Trim());
                    }
                }
                catch
                { }
            }
            else
            {
                aCut.Add(cValue);
            }

            // Pieces beyond nSet are dropped, and unused or empty slots keep a single space, so
            // the result always has nSet entries.
            for (int k = 0; k < Math.Min(aCut.Count, cValue2.Length); k++)
            {
                if (aCut[k].ToString().Length > 0) cValue2[k] = aCut[k].ToString();
            }

            return cValue2;
        }
    }
}
