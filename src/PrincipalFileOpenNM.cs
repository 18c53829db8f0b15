/*
 * Loads a saved calculation back into the caller's variables. After the user picks a file through
 * OpenFileListFrm, the file is read line by line, and the zero-based line counter decides which
 * output each line fills. The first line is the version, the next six fill the ref parameters, and
 * the eighth to eleventh lines set values on the object returned by APMMemory.GetInstance. Parsing
 * happens only when the version matches the one format this code knows. The layout mirrors what
 * PrincipalFileSaveNM writes, so the two must change together.
 */
using System;
using C1.C1Excel;
using System.Windows.Forms;
using System.IO;

namespace TalviLio
{
    public class PrincipalFileOpenNM
    {
        /// <summary>
        /// The specific date and pay arrays must already be allocated with at least
        /// specificIndex slots, because values are written into them and never resized.
        /// </summary>
        public void RUN(
            ref string version,
            
            ref double rate, 
            ref int nper, 
            ref double real_const_pv, 
            ref int specificIndex, 
            ref string[] specificDate, 
            ref double[] specificPay)
        {
            // Counts the lines read so far and selects the field each line is parsed into, so the
            // order of lines in the file is the whole format.
            int lineIndex = 0;
            OpenFileListFrm ofl = new OpenFileListFrm();
            if (ofl.ShowDialog() == DialogResult.OK)
            {
                // An OK result with an empty filename still ends here, leaving every ref argument
                // unchanged.
                if (ofl.filename == "")
                {
                    MessageBox.Show("파일이 없거나, 파일을 선택하지 않았습니다.!!");
                    return;
                }

                string rFileName = ofl.filename;

                string sLineData = "";
                string sLineData1 = "";

                using (System.IO.StreamReader reader = new System.IO.StreamReader(rFileName))
                {
                    while ((sLineData = reader.ReadLine()) != null)
                    {
                        if (lineIndex == 0)
                        {
                            // The first line is stored both as the version handed back to the
                            // caller and in sLineData1, which then stays fixed for the rest of the
                            // read.
                            sLineData1 = sLineData;
                            version = sLineData1;
                        }

                        // With any other version string all parsing is skipped, so the caller gets
                        // back only the version and every other ref argument keeps what it held
                        // before the call.
                        if (sLineData1 == "2024.06.09.01")
                        {
                            if (lineIndex != 0)
                            {
                                if (lineIndex == 1)
                                {
                                    rate = Convert.ToDouble(sLineData);
                                    Console.WriteLine("[" + rate.ToString() + "]");
                                }
                                else if (lineIndex == 2)
                                {
                                    nper = Convert.ToInt32(sLineData);
                                    Console.WriteLine("[" + nper.ToString() + "]");
                                    
                                }
                                else if (lineIndex == 3)
                                {
                                    real_const_pv = Convert.ToDouble(sLineData);
                                    Console.WriteLine("[" + real_const_pv.ToString() + "]");
                                }
                                else if (lineIndex == 4)
                                {
                                    // This count is read before the two list lines because it
                                    // bounds both loops below, so it must not exceed the lengths
                                    // of the preallocated specificDate and specificPay arrays.
                                    specificIndex = Convert.ToInt32(sLineData);
                                    Console.WriteLine("[" + specificIndex.ToString() + "]");
                                }
                                else if (lineIndex == 5)
                                {
                                    // Tokens are slash-separated, and the saver ends the line with
                                    // a trailing slash. With specificIndex 2, "a/b/" splits into
                                    // three tokens, and the empty third token is never read.
                                    string[] tagTokenList = sLineData.Split('/');

                                    for (int i = 0; i < specificIndex; i++)
                                    {
                                        specificDate[i] = tagTokenList[i];
                                        Console.WriteLine("[" + specificDate[i] + "]");
                                    }
                                }
                                else if (lineIndex == 6)
                                {
                                    string[] tagTokenList = sLineData.Split('/');

                                    for (int i = 0; i < specificIndex; i++)
                                    {
                                        specificPay[i] = Convert.ToDouble(tagTokenList[i]);
                                        Console.WriteLine("[" + specificPay[i].ToString() + "]");
                                    }
                                }
                                else if (lineIndex == 7)
                                {
                                    // From here on the values go to the APMMemory.GetInstance
                                    // object instead of the ref parameters, in the same order the
                                    // saver writes them.
                                    APMMemory.GetInstance.BankRateContractDate = sLineData;
                                }
                                else if (lineIndex == 8)
                                {
                                    APMMemory.GetInstance.RentMoney = Convert.ToDouble(sLineData);
                                }
                                else if (lineIndex == 9)
                                {
                                    APMMemory.GetInstance.RentRate = Convert.ToDouble(sLineData);
                                }
                                else if (lineIndex == 10)
                                {
                                    APMMemory.GetInstance.RentPeriod = Convert.ToDouble(sLineData);
                                }

                            }
                        }

                        // The counter is incremented after all checks, so the first line is index
                        // 0. Lines after the eleventh are still read but ignored.
                        lineIndex++;
                    }
                }

            }
        }
    }
}
