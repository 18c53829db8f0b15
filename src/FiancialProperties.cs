/*
 * Plain data holder for one row of a financial schedule, with every field kept as a string, so
 * values must be parsed before any arithmetic is done on them.
 */
using C1.C1Excel;

namespace TalviLio
{
    public class FiancialProperties
    {
        public string index { get; set; }
        public string date { get; set; }
        public string repaymethod { get; set; }
        public string contractrate { get; set; }
        public string month { get; set; }
        public string originpay { get; set; }
        public string rate_real_to_bank { get; set; }
        public string reapy_real_to_bank { get; set; }
        public string rate_real_to_bank_sum { get; set; }
    }
}
