using C1.C1Excel;

namespace TalviLio
{
    /// <summary>
    /// One row of the schedule detail; every value is held as a string, as in FiancialProperties.
    /// </summary>
    public class FiancialDetailProperties
    {
        public string index { get; set; }
        public string date { get; set; }
        public string originpay { get; set; } // 원금
        public string contractrate { get; set; } // 계약이자율
        public string rate_real_to_bank { get; set; } // 실제 실질 이자금액
        public string reapy_real_to_bank { get; set; } // 실제 실질 지급 이자
        public string original_rent_pay { get; set; } // 원래 계약금액 
    }
}
