/*
 * Writes the current calculation to a new text file, one value per line, in the order
 * PrincipalFileOpenNM reads it back. The order is version, rate, period count, present value, and
 * the number of specific entries. Next come those entries' dates and amounts as slash-separated
 * lists, then four values from APMMemory.GetInstance. The file name is built from the current time
 * with a relative path, so the file lands in the working directory.
 */
using System;
using C1.C1Excel;
using System.Windows.Forms;
using System.IO;

namespace TalviLio
{
    public class PrincipalFileSaveNM
    {
        public void RUN(
            string version, 
            double rate, 
            int nper, 
            double real_const_pv, 
            int specificIndex, 
            string[] specificDate, 
            double[] specificPay)
        {
            int i = 0;
            string tag_str = "";
            string rfilename = "";
            DateTime dt = DateTime.Now;

            // The yyyyMMddHHmmss format has one-second resolution. AppendText creates the file if
            // it is absent and appends to it otherwise.
            rfilename = "fiancial_" +  dt.ToString("yyyyMMddHHmmss") + ".txt";

            Console.WriteLine(rfilename);

            using (System.IO.StreamWriter sw = System.IO.File.AppendText(rfilename))
            {
                // tagData Save
                tag_str = "";
                // The version is written as given, but the loader parses the remaining lines only
                // when it equals the one version string it recognises.
                tag_str += version;
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += rate.ToString();
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += nper.ToString();
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += real_const_pv.ToString();
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += specificIndex.ToString();
                sw.WriteLine(tag_str);
                Console.WriteLine(tag_str);

                tag_str = "";
                // Every entry gets a trailing slash, including the last one, and a specificIndex
                // of 0 writes an empty line.
                for (i = 0; i < specificIndex ; i++)
                {
                    tag_str += specificDate[i] + "/";
                    Console.WriteLine(tag_str);
                }
                sw.WriteLine(tag_str);

                tag_str = "";
                for (i = 0; i < specificIndex; i++)
                {
                    tag_str += specificPay[i].ToString() + "/";
                    Console.WriteLine(tag_str);
                }
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += APMMemory.GetInstance.BankRateContractDate;
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += APMMemory.GetInstance.RentMoney.ToString();
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += APMMemory.GetInstance.RentRate.ToString();
                sw.WriteLine(tag_str);

                tag_str = "";
                tag_str += APMMemory.GetInstance.RentPeriod.ToString();
                sw.WriteLine(tag_str);
            }

            MessageBox.Show(rfilename + " created!!");
        }
    }
}
