/*
 * Holds one wage record, keyed by a MONTH string and a STAFFID, as twenty settable properties:
 * those two strings plus eighteen decimal amounts. Every property is a plain get/set over a
 * private field, so nothing here computes, checks or links the amounts. MONEYALL, BEFORETAX,
 * TAXBATE and AFTERTAX keep whatever the caller assigns, and changing one does not update another.
 * An instance is either created empty and filled through setters, or filled in one call by the
 * twenty-argument constructor. The COUNTn/MONEYn properties form five parallel slots that are
 * handled identically.
 */
namespace Model
{
    public class T_WAGEmodel
    {   
        #region 参数
        
        /// <summary>
        /// MONTH is stored as an unchecked string, and no date parsing or format rule is applied
        /// here.
        /// </summary>
        private string _MONTH;
        public string MONTH
        {
           get { return _MONTH; }
           set { _MONTH = value; }
         }
       

        private string _STAFFID;
        public string STAFFID
        {
           get { return _STAFFID; }
           set { _STAFFID = value; }
         }
       

        /// <summary>
        /// The amounts use decimal, which avoids binary floating-point rounding, and an amount that
        /// was never set reads as 0 rather than null.
        /// </summary>
        private decimal _BASEWAGE;
        public decimal BASEWAGE
        {
           get { return _BASEWAGE; }
           set { _BASEWAGE = value; }
         }
       

        private decimal _POSITIONWAGE;
        public decimal POSITIONWAGE
        {
           get { return _POSITIONWAGE; }
           set { _POSITIONWAGE = value; }
         }
       

        private decimal _BONUS;
        public decimal BONUS
        {
           get { return _BONUS; }
           set { _BONUS = value; }
         }
       

        private decimal _WITHHOLD;
        public decimal WITHHOLD
        {
           get { return _WITHHOLD; }
           set { _WITHHOLD = value; }
          }


        /// <summary>
        /// COUNT1 and MONEY1 begin five count/amount pairs. Each pair is independent, and MONEY1 is
        /// not derived from COUNT1 here.
        /// </summary>
        private decimal _COUNT1;
        public decimal COUNT1
        {
            get { return _COUNT1; }
            set { _COUNT1 = value; }
        }


        private decimal _MONEY1;
        public decimal MONEY1
        {
            get { return _MONEY1; }
            set { _MONEY1 = value; }
        }


        private decimal _COUNT2;
        public decimal COUNT2
        {
            get { return _COUNT2; }
            set { _COUNT2 = value; }
        }


        private decimal _MONEY2;
        public decimal MONEY2
        {
            get { return _MONEY2; }
            set { _MONEY2 = value; }
        }


        private decimal _COUNT3;
        public decimal COUNT3
        {
            get { return _COUNT3; }
            set { _COUNT3 = value; }
        }


        private decimal _MONEY3;
        public decimal MONEY3
        {
            get { return _MONEY3; }
            set { _MONEY3 = value; }
        }


        private decimal _COUNT4;
        public decimal COUNT4
        {
            get { return _COUNT4; }
            set { _COUNT4 = value; }
        }

        private decimal _MONEY4;
        public decimal MONEY4
        {
            get { return _MONEY4; }
            set { _MONEY4 = value; }
        }

        private decimal _COUNT5;
        public decimal COUNT5
        {
            get { return _COUNT5; }
            set { _COUNT5 = value; }
        }


        private decimal _MONEY5;
        public decimal MONEY5
        {
            get { return _MONEY5; }
            set { _MONEY5 = value; }
        }


        /// <summary>
        /// MONEYALL is stored, not computed, so changing BASEWAGE, BONUS or any MONEYn leaves it
        /// unchanged until it is assigned again.
        /// </summary>
        private decimal _MONEYALL;
        public decimal MONEYALL
        {
           get { return _MONEYALL; }
           set { _MONEYALL = value; }
        }
       

        private decimal _BEFORETAX;
        public decimal BEFORETAX
        {
           get { return _BEFORETAX; }
           set { _BEFORETAX = value; }
        }
      

        /// <summary>
        /// TAXBATE, like BEFORETAX and AFTERTAX, is only stored and no tax arithmetic happens in
        /// this class, so the three can disagree if they are set separately.
        /// </summary>
        private decimal _TAXBATE;
        public decimal TAXBATE
        {
           get { return _TAXBATE; }
           set { _TAXBATE = value; }
         }
       

        private decimal _AFTERTAX;
        public decimal AFTERTAX
        {
           get { return _AFTERTAX; }
           set { _AFTERTAX = value; }
         }
       

        #endregion

        /// <summary>
        /// Leaves MONTH and STAFFID null and every decimal at 0.
        /// </summary>
        public T_WAGEmodel()
        { }

      

        #region Foot_methord
        /// <summary>
        /// All twenty parameters are positional and eighteen are decimals, so two amounts passed in
        /// swapped order compile and are stored without error. Each value goes through its property
        /// setter.
        /// </summary>
        public T_WAGEmodel(string _MONTH, string _STAFFID, decimal _BASEWAGE, decimal _POSITIONWAGE, decimal _BONUS, decimal _WITHHOLD, decimal _COUNT1, decimal _MONEY1, decimal _COUNT2, decimal _MONEY2, decimal _COUNT3, decimal _MONEY3, decimal _COUNT4, decimal _MONEY4, decimal _COUNT5, decimal _MONEY5, decimal _MONEYALL, decimal _BEFORETAX, decimal _TAXBATE, decimal _AFTERTAX)
        {
            this.MONTH = _MONTH;
            this.STAFFID = _STAFFID;
            this.BASEWAGE = _BASEWAGE;
            this.POSITIONWAGE = _POSITIONWAGE;
            this.BONUS = _BONUS;
            this.WITHHOLD = _WITHHOLD;
            this.COUNT1 = _COUNT1;
            this.MONEY1 = _MONEY1;
            this.COUNT2 = _COUNT2;
            this.MONEY2 = _MONEY2;
            this.COUNT3 = _COUNT3;
            this.MONEY3 = _MONEY3;
            this.COUNT4 = _COUNT4;
            this.MONEY4 = _MONEY4;
            this.COUNT5 = _COUNT5;
            this.MONEY5 = _MONEY5;
            this.MONEYALL = _MONEYALL;
            this.BEFORETAX = _BEFORETAX;
            this.TAXBATE = _TAXBATE;
            this.AFTERTAX = _AFTERTAX;
        }
        #endregion

    }
}
