/*
 * Keeps one shared object holding two date strings, two monthly integers and three doubles,
 * reached through the GetInstance property. The private constructor leaves creation to that
 * property. It builds the object on first read and returns the same one afterwards, so every
 * caller reads and writes the same fields.
 */
namespace TalviLio
{
    public class APMMemory
    {
        #region Properties
        /// <summary>
        /// The single shared instance; it stays null until GetInstance is first read.
        /// </summary>
        private static APMMemory apmMemory;

        /// <summary>
        /// Starts as an empty string rather than null, so reads before any assignment return "".
        /// </summary>
        private string bankrepaycontractdate = string.Empty;
        public string BankRepayContractDate
        {
            get { return bankrepaycontractdate; }
            set { bankrepaycontractdate = value; }
        }

        private string bankratecontractdate = string.Empty;
        public string BankRateContractDate
        {
            get { return bankratecontractdate; }
            set { bankratecontractdate = value; }
        }

        #endregion


        #region [프로그램변수]
        /// <summary>
        /// Integer fields start at zero, and the double fields below default to 0.0.
        /// </summary>
        private int monthlyrepayday = 0;
        public int MonthlyRePayDay
        {
            get { return monthlyrepayday; }
            set { monthlyrepayday = value; }
        }

        private int monthlyrepay = 0;
        public int MonthlyRePay
        {
            get { return monthlyrepay; }
            set { monthlyrepay = value; }
        }
        #endregion
        #region 임대주택
        private double rentMoney;
        public double RentMoney
        {
            get { return rentMoney; }
            set { rentMoney = value; }
        }

        private double rentRate;
        public double RentRate
        {
            get { return rentRate; }
            set { rentRate = value; }
        }

        private double rentPeriod;
        public double RentPeriod
        {
            get { return rentPeriod; }
            set { rentPeriod = value; }
        }
        #endregion
        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private APMMemory()
        {

        }

        public static APMMemory GetInstance
        {
            get
            {
                // The object is created on first access, and later reads skip this branch and
                // return the stored one.
                if (apmMemory == null)
                {
                    apmMemory = new APMMemory();
                }
                return apmMemory;
            }
        }
    }
}
