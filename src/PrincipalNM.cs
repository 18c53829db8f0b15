/*
 * Computes an equal-installment (annuity) loan repayment schedule and writes grid data to an Excel
 * sheet. RUN walks calendar days from the contract date, builds one FiancialProperties entry per
 * monthly due date using Pmt and Ppmt, and returns the list. ExcelRUN separately copies a
 * DataGridView's rows into the first sheet of a C1XLBook and saves it through ExcelNMM. Pmt, Ppmt
 * and Ipmt follow the spreadsheet sign convention, in which a positive present value gives
 * negative payments.
 */
using C1.C1Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TalviLio
{
    public class PrincipalNM
    {
        /// <summary>
        /// The layout puts the title at row 1, column 0, the headers in row 3, and one data row per
        /// grid row from row 4, in columns 0 to 7. Every cell goes through
        /// ExcelNMM.GetInstance.ExcelCellData with the same bordered style.
        /// </summary>
        public void ExcelRUN(DataGridView tmpDataGridView, C1XLBook book)
        {
            XLSheet sheet1 = book.Sheets[0];

            sheet1.Name = "주담대원리금균등상환";
            int int_CurrentRow = 1;

            XLStyle singleBorderStyle = new XLStyle(book);
            singleBorderStyle.AlignHorz = XLAlignHorzEnum.Center;
            singleBorderStyle.AlignVert = XLAlignVertEnum.Center;
            singleBorderStyle.SetBorderStyle(XLLineStyleEnum.Medium);

            singleBorderStyle.BorderLeft = singleBorderStyle.BorderTop =
              singleBorderStyle.BorderRight = singleBorderStyle.BorderBottom = XLLineStyleEnum.Medium;
            singleBorderStyle.BorderColorLeft = singleBorderStyle.BorderColorTop =
              singleBorderStyle.BorderColorRight = singleBorderStyle.BorderColorBottom = Color.Black;

            XLCell item = sheet1[int_CurrentRow, 0];
            item.Value = "원리금균등상환계산" + "[" + DateTime.Now.ToString("yyyy-MM-dd") + "]" ;

            // This leaves row 2 empty, so the header row is row 3.
            int_CurrentRow += 2 ;

            string[] str = new string[8] { "번호",  "상환방법",  "날짜",  "약정개월",  "약정원금",  "이자상환금액",  "원금상환금액",  "원리금균등금액" };

            int cellplus = 0;

            for (int i = 0; i < 8; i++)
            {
                ExcelNMM.GetInstance.ExcelCellData(sheet1, singleBorderStyle, item, int_CurrentRow, cellplus, str[i]);
                cellplus++;
            }

            // The grid cell under each header: 전체번호, 상환방법, 일자, 약정개월수, 약정원금,
            // 원리금균등이자, 원리금균등원금 and 원리금균등(이자+원금).
            int[] gridCells = new int[8] { 0, 3, 2, 5, 6, 7, 8, 9 };

            // The last grid row is skipped. Every other row needs non-null values in those cells,
            // or ToString throws.
            for (int i = 0; i < tmpDataGridView.Rows.Count - 1; i++)
            {
                // The row is incremented before writing, so the first data row is 4, directly
                // below the headers.
                int_CurrentRow++;
                cellplus = 0;
                for (int j = 0; j < 8; j++)
                {
                    ExcelNMM.GetInstance.ExcelCellData(sheet1, singleBorderStyle, item, int_CurrentRow, cellplus, tmpDataGridView.Rows[i].Cells[gridCells[j]].Value.ToString());
                    cellplus += 1;
                }
            }

            ExcelNMM.GetInstance.SaveExcelFile(book, "원리금균등상환계산");
        }

        /// <summary>
        /// rate is the monthly rate. contract_date and specificdate are yyyyMMdd strings. The
        /// result holds at most nper entries, and an nper of zero or less returns an empty list.
        /// </summary>
        public List<FiancialProperties> RUN(double rate, int nper, double real_const_pv, string contract_date, string specificdate)
        {
            var result_tmpobj = new List<FiancialProperties>();

            var idx = 1;
            var NPer = nper;
            var PresentValue = real_const_pv; // Present Value
            double FutureValue = 0;
            int PaymentType = 0;
            double 월_이자상환금액 = 0;
            double 월_원금상환금액 = 0;
            double 총_이자상환금액 = 0;
            double 총_원금상환금액 = 0;

            double 월_원리금균등금액 = 0;

            // The time of day is fixed, and only the date parts are ever read.
            var start_date = DateTime.ParseExact(contract_date + "121212", "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
            DateTime development_date;
            int _index = 0;

            // This is the fixed installment, negated so it is positive.
            월_원리금균등금액 = Pmt(rate, NPer, PresentValue, FutureValue, PaymentType) * -1;

            while (true)
            {
                FiancialProperties result = new FiancialProperties();
                development_date = start_date.AddDays(_index);

                if (result_tmpobj.Count > nper - 1)
                {
                    break;
                }

                // A due date has the contract's day of month in any month after the contract
                // month. A contract on the 15th gives due dates on the 15th of each following
                // month.
                if (development_date.ToString("yyyyMM") != contract_date.Substring(0, 6) && development_date.ToString("dd") == contract_date.Substring(6, 2))
                {
                    // Recomputing with the remaining NPer and PresentValue gives the same
                    // installment. idx stays 1, so Ppmt gives the principal for the first period
                    // of the remaining balance.
                    double tmp_Pmt = Pmt(rate, NPer, PresentValue, FutureValue, PaymentType) * -1;
                    double _tmp_ppmt = Ppmt(rate, idx, NPer, PresentValue, FutureValue, PaymentType) * -1;

                    // This reduces to PresentValue * rate. For example, with rate 0.01, nper 2 and
                    // pv 1000, the installment is 507.51. In the first month the interest is 10,
                    // the principal is 497.51 and the balance becomes 502.49. In the second month
                    // the interest is 5.02 and the principal is 502.49.
                    월_이자상환금액 = tmp_Pmt - _tmp_ppmt ;
                    총_이자상환금액 += 월_이자상환금액;

                    월_원금상환금액 = 월_원리금균등금액 - 월_이자상환금액;
                    총_원금상환금액 += 월_원금상환금액;

                    result.index = (result_tmpobj.Count + 1).ToString("00000");
                    result.date = development_date.ToString("yyyy-MM-dd");
                    result.repaymethod = "은행이자출금";
                    // rate is per month. For display it becomes an annual percentage, so 0.003
                    // becomes 3.6.
                    result.contractrate = (rate * 100 * 12).ToString("00000.000");
                    result.month = nper.ToString("00000");
                    // The #,### format rounds to whole units and adds group separators.
                    result.originpay = string.Format("{0:#,###}", real_const_pv);

                    result.rate_real_to_bank = string.Format("{0:#,###}", 월_이자상환금액);
                    result.reapy_real_to_bank = string.Format("{0:#,###}", 월_원금상환금액);
                    result.rate_real_to_bank_sum = string.Format("{0:#,###}", 월_이자상환금액 + 월_원금상환금액);

                    Console.WriteLine("" +
                        "[" + result.index + "]" +
                        "[" + result.date + "]" +
                        "[" + result.repaymethod + "]" +
                        "[" + result.month + "]" +
                        "[" + result.originpay + "]" +
                        "[" + result.rate_real_to_bank + "]" +
                        "[" + result.reapy_real_to_bank + "]" +
                        "[" + result.rate_real_to_bank_sum + "]"
                        );

                    result_tmpobj.Add(result);
                    // The term and the balance shrink together, so the next due date is computed
                    // as period 1 of the remaining loan.
                    NPer--;
                    PresentValue -= _tmp_ppmt;
                }


                // This check runs after the entry is added, so a due date equal to specificdate is
                // included. If no date matches, only the nper count ends the loop.
                if (development_date.ToString("yyyyMMdd") == specificdate)
                {
                    break;
                }

                _index++;
            }
            
            return result_tmpobj;
        }

        /// <summary>
        /// x = (1+rate)^nper, and the payment is -rate(pv·x + fv)/(x-1). type 1, payment at the
        /// start of each period, divides this by 1+rate. A rate of 0 gives 0/0, which is NaN.
        /// </summary>
        public double Pmt(double rate , int nper , double pv , double fv , int type)
        {
            double x = Math.Pow(1 + rate, nper);

            double Pmt = (rate / (x - 1)) * -(pv * x + fv);

            if (type == 1)
            {
                Pmt /= (1 + rate);
            }

            return Pmt;
        }

        /// <summary>
        /// The principal part is the payment minus the interest part. Both are negative for a
        /// positive pv.
        /// </summary>
        public double Ppmt(double rate, int per, int nper, double pv, double fv, int type)
        {
            double payment = Pmt(rate, nper, pv, fv, type);
            double ipmt = Ipmt(rate, per, nper, pv, fv, type);

            return payment - ipmt;
        }

        /// <summary>
        /// Period 1 charges interest on the opening balance. Later periods roll the balance forward
        /// per-1 times, and each negative principal part lowers it. The interest is then charged on
        /// the balance that results.
        /// </summary>
        public double Ipmt(double rate, int per, int nper, double pv, double fv, int type)
        {
            double payment = Pmt(rate, nper, pv, fv, type);
            double ipmt;

            if (per == 1)
            {
                if (type == 1)
                {
                    ipmt = 0;
                }
                else
                {
                    ipmt = -pv * rate;
                }
            }
            else
            {
                double pernow = pv;
                for (int i = 1; i < per; i++)
                {
                    ipmt = -pernow * rate;
                    double ppmt = payment - ipmt;
                    pernow = pernow + ppmt;
                }

                ipmt = -pernow * rate;
            }
            return ipmt;
        }


    }
}
