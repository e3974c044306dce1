using System;
using System.Configuration;

namespace TimeRecorder.Classes
{
    class TimeCalculation
    {
        private TimeSpan tS;

        public TimeCalculation()
        {
            
        }

        public TimeCalculation(TimeSpan timeSpan)
        {
            this.tS = timeSpan;
        }

        public TimeSpan TS 
        {
            get { return tS; }
            set { tS = value; }
        }

        public int Minutes 
        {
            get 
            {
                int minutes = 60 * (24 * tS.Days + tS.Hours) + tS.Minutes;
                return minutes; 
            }
            set 
            {
                tS = new TimeSpan(0, value, 0);
            }
        }

        public int Hours
        {
            get { return 24 * tS.Days + tS.Hours; }
        }

        public int HoursMinutes
        {
            get { return tS.Minutes; }
        }

        public decimal DecimalTime
        {
            get
            {
                decimal dT = ((decimal)this.Minutes) / (new decimal(60));
                return dT;
            }
            set
            {
                int i = Convert.ToInt32(value * (new decimal(60)));
                tS = new TimeSpan(0,i,0);
            }
        }

        public int UnitSize
        {
            get 
            {
                int unitSize = 0;
                try
                {
                    unitSize = Convert.ToInt32(ConfigurationManager.AppSettings.Get("UnitSize"));                    
                }
                catch 
                {
                    unitSize = 0;
                }
                return unitSize;
            }
        }

        public decimal Units
        {
            get
            {
                if (this.UnitSize > 0)
                    return (((decimal)this.Minutes) / ((decimal)this.UnitSize));
                else
                    return ((decimal)0.0);
            }
            set
            {
                int i = Convert.ToInt32(value * ((decimal)this.UnitSize));
                tS = new TimeSpan(0, i, 0);
            }
        }
       
    }
}
