/*
 * Holds a duration and presents it as total minutes, whole hours with leftover minutes, decimal
 * hours, or units whose size in minutes comes from the UnitSize app setting. Every setter rebuilds
 * tS from whole minutes, so seconds are dropped.
 */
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
                // Days are folded into hours so that spans over a day are not lost. For example, 1
                // day 2 h 30 min gives 60 × (24 + 2) + 30 = 1590.
                return 60 * (24 * tS.Days + tS.Hours) + tS.Minutes;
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
                return this.Minutes / 60m;
            }
            set
            {
                // Convert.ToInt32 rounds to the nearest even value, so 1.25 h becomes 75 minutes.
                tS = new TimeSpan(0, Convert.ToInt32(value * 60m), 0);
            }
        }

        public int UnitSize
        {
            get 
            {
                // A missing setting yields null, which converts to 0. A non-numeric value throws
                // and also gives 0.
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
                // With UnitSize 15, 90 minutes gives 6 units. A size of 0 reports 0 rather than
                // dividing by zero.
                if (this.UnitSize > 0)
                    return (decimal)this.Minutes / this.UnitSize;
                else
                    return 0m;
            }
            set
            {
                // When UnitSize is 0, any value sets a zero span.
                tS = new TimeSpan(0, Convert.ToInt32(value * this.UnitSize), 0);
            }
        }
       
    }
}
